/*
 * Turns SAT text into a header and a list of raw token records. The first three lines are read as
 * the header, the rest of the text is split at '#' into one record per part, and each part is
 * tokenized with support for @-prefixed counted strings. Records are numbered by their position
 * among kept records, which is the index that $n references are resolved against.
 */
using System;
using System.Collections.Generic;

namespace MiteVex.LaserTools.SAT.Parsing
{
    public class SatParser
    {
        public SatHeader Header { get; private set; }

        public List<SatRecord> Parse(string filePath)
        {
            using (var reader = new System.IO.StreamReader(filePath))
            {
                return Parse(reader);
            }
        }

        /// <summary>
        /// The header is read before the entity records, and ReadEntityRecords copies Header into
        /// each record; with the calls reversed, records would get a null header and no version
        /// fields would be skipped.
        /// </summary>
        public List<SatRecord> Parse(System.IO.TextReader reader)
        {
            Header = ReadHeader(reader);
            return ReadEntityRecords(reader);
        }

        private SatHeader ReadHeader(System.IO.TextReader reader)
        {
            var header = new SatHeader();

            // Line 1: version info
            var line1 = reader.ReadLine()?.Trim() ?? string.Empty;
            var tokens1 = line1.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            // Example: a first line "700 0 1 0" gives major 700 and minor 1; the second token is
            // not read.
            if (tokens1.Length >= 1 && int.TryParse(tokens1[0], out var major))
                header.FormatVersionMajor = major;
            if (tokens1.Length >= 3 && int.TryParse(tokens1[2], out var minor))
                header.FormatVersionMinor = minor;

            // Line 2: product ID
            header.ProductId = reader.ReadLine()?.Trim();

            // Line 3: AcisVersion restart_state resabs resnor
            var line3 = reader.ReadLine()?.Trim() ?? string.Empty;
            var tokens3 = line3.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            // Only the second and third tokens of line three are parsed, with invariant culture so
            // a '.' decimal point works under any locale.
            if (tokens3.Length >= 2 && double.TryParse(
                    tokens3[1],
                    System.Globalization.NumberStyles.Float,
                    System.Globalization.CultureInfo.InvariantCulture,
                    out var resabs))
                header.ResAbs = resabs;
            if (tokens3.Length >= 3 && double.TryParse(
                    tokens3[2],
                    System.Globalization.NumberStyles.Float,
                    System.Globalization.CultureInfo.InvariantCulture,
                    out var resnor))
                header.ResNor = resnor;

            return header;
        }

        private List<SatRecord> ReadEntityRecords(System.IO.TextReader reader)
        {
            var raw = reader.ReadToEnd();
            // Each record ends at its '#'; text after the last '#' becomes a final part, and parts
            // with no tokens are skipped below.
            var parts = raw.Split(new[] { '#' });
            var records = new List<SatRecord>();
            int index = 0;

            foreach (var part in parts)
            {
                var tokens = Tokenize(part);
                if (tokens.Count == 0) continue;

                // First token may be a bare integer (pointer), e.g. "0 body none $-1 ..."
                int tokenOffset = 0;
                // Example: "0 body $-1 ..." drops the leading 0 so "body" becomes the type, while
                // a part that is only "-1" ends reading.
                if (tokens.Count > 1 && int.TryParse(tokens[0], out _))
                {
                    tokenOffset = 1; // skip the pointer value
                }
                else if (tokens[0] == "-1" && tokens.Count == 1)
                {
                    // Terminator — end of data
                    break;
                }

                var entityType = tokens[tokenOffset];
                // Reaching End-of-ACIS-data stops the loop, so nothing after it becomes a record.
                if (entityType == "End-of-ACIS-data" || entityType == "-1")
                    break;

                var entityTokens = tokens.GetRange(tokenOffset + 1, tokens.Count - tokenOffset - 1);
                // index counts only kept records, so skipped empty parts do not shift later
                // positions.
                var record = new SatRecord(index++, entityType, entityTokens);
                record.Header = Header;
                records.Add(record);
            }

            return records;
        }

        private static List<string> Tokenize(string raw)
        {
            var tokens = new List<string>();
            int i = 0;
            while (i < raw.Length)
            {
                while (i < raw.Length && char.IsWhiteSpace(raw[i])) i++;
                if (i >= raw.Length) break;

                // "@5 hello" yields the single token "hello" read by length, so it may contain
                // spaces; if the count is not an integer, the count token is dropped, and the
                // length is clamped so a string shorter than its count is taken up to the end of
                // the part.
                if (raw[i] == '@')
                {
                    i++; // skip '@'
                    int cntStart = i;
                    while (i < raw.Length && !char.IsWhiteSpace(raw[i])) i++;
                    var cntStr = raw.Substring(cntStart, i - cntStart);
                    if (int.TryParse(cntStr, out var len))
                    {
                        while (i < raw.Length && char.IsWhiteSpace(raw[i])) i++;
                        var strSpan = System.Math.Min(len, raw.Length - i);
                        tokens.Add(raw.Substring(i, strSpan));
                        i += len;
                    }
                }
                else
                {
                    int start = i;
                    while (i < raw.Length && !char.IsWhiteSpace(raw[i])) i++;
                    tokens.Add(raw.Substring(start, i - start));
                }
            }
            return tokens;
        }
    }
}
