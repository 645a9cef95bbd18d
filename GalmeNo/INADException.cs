/*
 * Exception type that holds only a message, which is forwarded to the base Exception.
 */
using System;

namespace GalmeNo
{
    public class INADException : Exception
    {
        public INADException(string message) : base(message)
        { }
    }
}
