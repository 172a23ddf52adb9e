/*
 * Supplies the two ICodeReader sources that ParserBase reads from: StreamReaderWithArray reads a
 * file stream and records each line it returns, so ParseFile can return them afterwards, and
 * TextReaderFromArray steps through an in-memory array for ParseCode. Both report Progress as a
 * percentage.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;

namespace MiteVex.LaserTools.CAM.Parser
{
    internal class StreamReaderWithArray : StreamReader, ICodeReader
    {
        private List<string> m_ReadLines;

        public StreamReaderWithArray(Stream data) : base(data)
        {
            m_ReadLines = new List<string>();
        }

        /// <summary>
        /// Uses the byte position of the underlying stream, which moves ahead in buffered blocks,
        /// so progress can lead the lines returned. For 512 of 1024 bytes it gives 50; an empty
        /// stream gives NaN.
        /// </summary>
        public double Progress => CurrentPosition * 100d / TotalLength;

        public long CurrentPosition => base.BaseStream.Position;

        public long TotalLength => base.BaseStream.Length;

        public string[] ReadLines => m_ReadLines.ToArray();

        public override string ReadLine()
        {
            var lineString = base.ReadLine();
            // The null that ends the stream is not recorded.
            if (lineString != null)
                m_ReadLines.Add(lineString);
            return lineString;
        }
    }

    internal class TextReaderFromArray : TextReader, ICodeReader
    {
        private int m_LineIdx;

        public TextReaderFromArray(string[] lines)
        {
            m_LineIdx = 0;
            this.Lines = lines;
        }

        public string[] Lines { get; }

        /// <summary>
        /// Counts lines, e.g. 1 of 3 read gives 33.3; an empty array gives NaN.
        /// </summary>
        public double Progress => CurrentPosition * 100d / TotalLength;

        public long CurrentPosition => m_LineIdx;

        public long TotalLength => Lines.Length;

        /// <summary>
        /// Reads a line.
        /// </summary>
        /// <returns>
        /// The next line from the input stream, or null if all characters have been read.
        /// </returns>
        public override string ReadLine()
        {
            if (Lines == null || m_LineIdx >= Lines.Length)
                return null;
            // Returns the current line, then advances the index.
            return Lines[m_LineIdx++];
        }
    }

}
