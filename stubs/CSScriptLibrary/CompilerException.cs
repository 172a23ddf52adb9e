// Stand-in for CS-Script's CompilerException: a script did not compile; the message lists the compiler's errors.
using System;

namespace CSScriptLibrary
{
    public class CompilerException : ApplicationException
    {
        public CompilerException(string message) : base(message) { }
    }
}
