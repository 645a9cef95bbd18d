/*
 * Exception type with a single message constructor that delegates to the base Exception.
 */
using System;

namespace GalmeNo
{
    public class PermissionDeniedException : Exception
    {
        public PermissionDeniedException(string message) : base(message)
        { }
    }
}
