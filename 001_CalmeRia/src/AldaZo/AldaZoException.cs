/*
 * An exception that adds a short description and a debug message to the usual message and inner
 * exception. Both extra texts can be set only through the constructors, and the constructor
 * without debugMessage leaves DebugMessage null.
 */
using System;

namespace AldaZo
{

    public class AldaZoException : Exception
    {
        public string ShortDescription
        {
            get;
            private set;
        }
        public string DebugMessage
        {
            get;
            private set;
        }
        public AldaZoException(string errorMessage, string shortMessage, string debugMessage, Exception innerException = null) :
            base(errorMessage, innerException)
        {
            ShortDescription = shortMessage;
            DebugMessage = debugMessage;
        }
        public AldaZoException(string errorMessage, string shortMessage, Exception innerException = null) :
            base(errorMessage, innerException)
        {
            ShortDescription = shortMessage;
        }

    }

}
