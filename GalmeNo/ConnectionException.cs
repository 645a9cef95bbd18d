/*
 * Exception type that carries only a message, which is passed straight to the base Exception.
 */
using System;

namespace GalmeNo
{
    public class ConnectionException : Exception
    {
        public ConnectionException(string message) : base(message)
        { }
    }
}
