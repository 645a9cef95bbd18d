/*
 * An exception that carries only a message, passed unchanged to Exception.
 */
using System;

namespace GalmeNo
{
    public class ServerException : Exception
    {
        public ServerException(string message) : base(message)
        {

        }
    }
}
