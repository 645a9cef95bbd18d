/*
 * Declares an exception type that only forwards its message to Exception.
 */
using System;

namespace GalmeNo
{
    public class RequestException : Exception
    {
        public RequestException(string message) : base(message)
        {
        }
    }
}
