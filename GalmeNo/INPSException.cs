/*
 * Exception type with just a message, which is forwarded unchanged to the base Exception.
 */
using System;

namespace GalmeNo
{
	public class INPSException : Exception
	{
		public INPSException(string message) : base(message)
		{ }
	}
}
