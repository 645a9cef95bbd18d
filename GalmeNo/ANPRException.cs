/*
 * Message-only exception; its single constructor passes the text to Exception.
 */
using System;
using System.Net.Http;

namespace GalmeNo
{
    public class ANPRException : Exception
    {
        public ANPRException(string message) : base(message) { }

    }
    
}
