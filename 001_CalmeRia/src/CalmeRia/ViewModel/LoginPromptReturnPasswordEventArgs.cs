/*
 * Event data that carries a single password string in a public field.
 */
using System;

namespace CalmeRia.ViewModel
{
    public class LoginPromptReturnPasswordEventArgs : EventArgs
    {
        public string Password;
    }
}
