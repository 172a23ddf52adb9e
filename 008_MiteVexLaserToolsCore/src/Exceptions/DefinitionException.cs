/*
 * Plain exception type offering the usual empty, message, and message-with-inner-exception
 * constructors, and adding no extra data.
 */
using System;

namespace MiteVex.LaserTools.Core.Exceptions {
    public class DefinitionException : Exception {
        public DefinitionException() { }
        public DefinitionException(string message) : base(message) { }
        public DefinitionException(string msg, Exception innerException) : base(msg, innerException) { }
    }
}
