/*
 * Exception type that carries only a message and adds no state of its own.
 */
using System;

namespace Client
{
    public class FileException : Exception
    {
        public FileException(string message) : base(message)
        {
        }
    }
}
