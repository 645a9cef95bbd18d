/*
 * An exception that carries only a message, passed unchanged to Exception.
 */
using System;

namespace GalmeNo
{
    public class UCException : Exception
    {
        public UCException(string message) : base(message)
        {

        }
    }
}
