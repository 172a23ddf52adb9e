/*
 * Wraps one record's tokens behind a forward-only cursor; entity classes call the Read methods in
 * the order of their fields, and each call consumes tokens. Typed reads use invariant culture and
 * throw on a wrong token or on running out, so a malformed record surfaces as an exception rather
 * than a default value. PeekToken and RemainingTokens look ahead without consuming.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace MiteVex.LaserTools.SAT.Parsing
{
    public class SatRecord
    {
        private readonly List<string> _tokens;
        private int _cursor;

        public SatRecord(int index, string entityType, List<string> tokens)
        {
            Index = index;
            EntityType = entityType;
            _tokens = tokens;
            _cursor = 0;
        }

        public int Index { get; }
        public string EntityType { get; }
        /// <summary>
        /// True once every token is consumed; PeekToken returns null from then on.
        /// </summary>
        public bool EndOfRecord => _cursor >= _tokens.Count;
        public SatHeader Header { get; set; }

        public void SkipPatternAndSavedId()
        {
            if (Header == null) return;

            // Example: at major 1500 or higher a leading token such as "0" or "-1" is read as the
            // pattern flag, while a $ token is left for the saved id; at 700 and up one $
            // reference is then read as the saved id, below 700 nothing is skipped, and with no
            // header nothing at all.
            if (Header.FormatVersionMajor >= 1500)
            {
                // pattern_flag — consumed only when it is a numeric token
                var pf = PeekToken();
                if (!string.IsNullOrEmpty(pf) && !pf.StartsWith("$"))
                {
                    if (char.IsDigit(pf[0]) || (pf[0] == '-' && pf.Length > 1 && char.IsDigit(pf[1])))
                        ReadInt();
                }
            }

            if (Header.FormatVersionMajor >= 700)
            {
                // saved_id — always a pointer, always consume
                ReadEntityRef();
            }
        }

        public string PeekToken() => _cursor < _tokens.Count ? _tokens[_cursor] : null;

        /// <summary>
        /// Returns the next raw token without converting it.
        /// </summary>
        public string ReadRawToken()
        {
            if (EndOfRecord)
                throw new InvalidOperationException(
                    $"SAT record {Index} ({EntityType}): unexpected end of tokens at cursor {_cursor}.");
            return _tokens[_cursor++];
        }

        /// <summary>
        /// Reads a pointer token: strips '$', converts to int.
        /// </summary>
        public int ReadEntityRef()
        {
            // "$-1" yields -1 and "$12" yields 12; a token without '$' throws FormatException, and
            // a non-integer after '$' throws from int.Parse.
            var token = ReadRawToken();
            if (token.StartsWith("$"))
                return int.Parse(token.Substring(1), CultureInfo.InvariantCulture);
            throw new FormatException(
                $"SAT record {Index} ({EntityType}): expected entity-ref token, got '{token}'.");
        }

        public int ReadInt()
        {
            var token = ReadRawToken();
            return int.Parse(token, CultureInfo.InvariantCulture);
        }

        public double ReadDouble()
        {
            var token = ReadRawToken();
            return double.Parse(token, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        public string ReadKeyword() => ReadRawToken();

        public void SkipToken() => ReadRawToken();

        public devDept.Geometry.Point3D ReadPoint3D()
        {
            // C# evaluates arguments left to right, so the three doubles are read as x, y, z in
            // token order.
            return new devDept.Geometry.Point3D(ReadDouble(), ReadDouble(), ReadDouble());
        }

        public devDept.Geometry.Vector3D ReadVector3D()
        {
            return new devDept.Geometry.Vector3D(ReadDouble(), ReadDouble(), ReadDouble());
        }

        /// <summary>
        /// Skips two base-entity tokens (an entity ref followed by one raw token).
        /// </summary>
        public void SkipBaseAttributes()
        {
            ReadEntityRef();
            SkipToken();
        }

        /// <summary>
        /// Returns remaining tokens as an enumerable without advancing the cursor.
        /// </summary>
        public IEnumerable<string> RemainingTokens()
        {
            // The iterator body runs lazily, so the starting cursor is taken when enumeration
            // begins, not when this method is called.
            for (int i = _cursor; i < _tokens.Count; i++)
                yield return _tokens[i];
        }
    }
}
