/*
 * Exception type whose only constructor forwards its message string to Exception.
 */
using System;
using System.Net.Http;
using System.Text.Json;

namespace GalmeNo
{  
    public class ANISTException : Exception
    {
        public ANISTException(String message) : base(message)
        {
                
        }
    }
}
