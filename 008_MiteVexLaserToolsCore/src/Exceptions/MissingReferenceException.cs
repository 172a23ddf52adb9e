/*
 * Reports a missing file: the message quotes the path, and FilePath keeps the raw path for
 * callers.
 */
using System;
namespace MiteVex.LaserTools.Core.Exceptions {
    public class MissingReferenceException : Exception {
        public MissingReferenceException(string filePath)
            : base(string.Format(s_FileNotFoundText, filePath)) {
            this.FilePath = filePath;
        }

        public string FilePath { get; }

        static readonly string s_FileNotFoundText = "File not found: \"{0}\"";
    }
}
