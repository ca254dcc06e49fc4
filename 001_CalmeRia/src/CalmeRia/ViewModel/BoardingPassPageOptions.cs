/*
 * Carries one settable Boolean flag, which stays false unless set, because the constructor assigns
 * nothing.
 */
using System;

namespace CalmeRia.ViewModel
{
    public class BoardingPassPageOptions
    {
        public Boolean PresentCheckInConfirmation { get; set; }

        public BoardingPassPageOptions()
        {
        }
    }
}
