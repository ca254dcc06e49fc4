/*
 * Storage contract for payment option records: save a list, read all back, or delete all. There is
 * no single-record save.
 */
using System.Collections.Generic;

namespace CalmeRia.Database
{
    public interface IMemberPaymentOptionsDataAccessor
    {
        int SavePaymentOptionsInfo(List<PaymentOptionDBModel> info);

        List<PaymentOptionDBModel> GetPaymentOptionsInfo();

        void DeleteAllPaymentOptions();
    }
}
