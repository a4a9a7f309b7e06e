/*
 * Defines a library exception type with the three usual Exception constructors: no arguments, a
 * message, and a message with an inner exception.
 */
using System;

namespace S7AClassLibrary
{
    public class CS7AException : Exception
    {
        public CS7AException()
        { }

        public CS7AException(string message)
            : base(message)
        { }

        public CS7AException(string message, Exception inner)
            : base(message, inner)
        { }
    }
}
