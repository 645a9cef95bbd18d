/*
 * Exception type carrying just a message, passed unchanged to System.Exception.
 */
using System.Net.Http;
using System.Text.Json;

namespace GalmeNo
{
    public class ADEException : System.Exception
    {
        public ADEException(string message) : base(message)
        {

        }
    }
}
