using System;

namespace GalmeNo
{
    /// <summary>
    /// This is GalmeNo.AuthenticationException, not System.Security.Authentication's type, so
    /// catch blocks must name this namespace.
    /// </summary>
    public class AuthenticationException : Exception
    {
        public AuthenticationException(string message) : base(message)
        {

        }
    }

}
