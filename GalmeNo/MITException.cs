/*
 * Exception type carrying only a message, which it hands to the base Exception constructor.
 */
using System;

namespace GalmeNo
{
    public class MITException : Exception
    {
        public MITException(string message) : base(message)
        { }
    }
}
