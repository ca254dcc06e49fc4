/*
 * Sets convenience fees and computes a payment gateway's fee on a booking total, one way
 * asynchronously and one synchronously.
 */
using CalmeRia.Model;
using System.Threading.Tasks;
using Melmelor.Air.API.Client;

namespace CalmeRia.Services
{
    public interface IConvenienceFeeService
    {
        Task<bool> SetConvenienceFees();
        Task<double> CalculateConvenienceFees(PNRDisplayData pnrData, Gateway gateway, double total);
        double GetGatewayConvenienceCharge(Gateway gateway, double total, PNRDisplayData pnr);
    }
}
