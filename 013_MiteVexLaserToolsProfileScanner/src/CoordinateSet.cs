/*
 * Collects one coordinate set, filled slot by slot from scanner text messages; a slot is NaN until
 * a value for it arrives. Two message formats feed it. AddMessageNew reads fixed-width
 * 29-character packages of three values each. AddMessage reads one named coordinate plus a set
 * index per message and decodes the number through TryParseDouble. Both reject a message whose set
 * index differs from the one already held, and AddMessage also drops partial data once the first
 * accepted message is more than five seconds old.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Linq;

namespace MiteVex.LaserTools.ProfileScanner
{
    public class CoordinateSet
    {
        /// <summary>
        /// TryParseDouble tries these cultures in this order and the first one that parses the text
        /// wins, so the machine culture is tried before en-US and de-DE.
        /// </summary>
        private static readonly List<CultureInfo> s_NumCulturesToTry = new List<CultureInfo>()
        { 
            CultureInfo.InvariantCulture,
            CultureInfo.CurrentCulture,
            new CultureInfo("en-US"),
            new CultureInfo("de-DE")
        };

        /// <summary>
        /// Maps each coordinate name in AddMessage to its slot in Values. P2 names take slots 0 to
        /// 5 and P3 names take 6 to 11, the same layout that AddMessageNew fills as packages 1 to
        /// 4.
        /// </summary>
        private static readonly Dictionary<string, int> s_CoordsToIndices = new Dictionary<string, int>()
            {
                { "P2X", 0 },
                { "P2Y", 1 },
                { "P2Z", 2 },
                { "P2B", 3 },
                { "P2C1", 4 },
                { "P2C2", 5 },
                { "P3X", 6 },
                { "P3Y", 7 },
                { "P3Z", 8 },
                { "P3B", 9 },
                { "P3C1", 10 },
                { "P3C2", 11 }
            };

        /// <summary>
        /// Index -1 marks a set with no index yet and NaN marks each slot not yet received.
        /// MaxValue as FirstMessageDate means no message has been accepted, which keeps the
        /// five-second reset in AddMessage from firing.
        /// </summary>
        public CoordinateSet()
        {
            this.Index = -1;
            this.Values = new double[12];
            for(int i = 0; i < this.Values.Length; ++i)
            {
                this.Values[i] = double.NaN;
            }
            this.FirstMessageDate = DateTime.MaxValue;
        }

        /// <summary>
        /// An empty set of valueCount slots, each NaN until received, for parsers that read a
        /// configured number of values.
        /// </summary>
        public CoordinateSet(int valueCount)
        {
            this.Index = -1;
            this.Values = new double[valueCount];
            for(int i = 0; i < this.Values.Length; ++i)
            {
                this.Values[i] = double.NaN;
            }
            this.FirstMessageDate = DateTime.MaxValue;
        }

        /// <summary>
        /// Copies at most twelve values. If values is shorter, the remaining slots keep 0 rather
        /// than NaN, so such a set already counts as Complete.
        /// </summary>
        public CoordinateSet(int index, double[] values, DateTime firstMessageDate)
        {
            this.Index = index;
            this.Values = new double[12];
            Array.Copy(values, this.Values, Math.Min(values.Length, 12));
            this.FirstMessageDate = firstMessageDate;
        }

        public int Index
        {
            get;
            set;
        }

        public double[] Values
        {
            get;
        }

        /// <summary>
        /// True only when no slot is NaN, so a set built with zero slots is always complete.
        /// </summary>
        public bool Complete
        {
            get
            {
                for(int i = 0; i < this.Values.Length; ++i)
                {
                    if(double.IsNaN(this.Values[i]))
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        public DateTime FirstMessageDate
        {
            get;
            private set;
        }

        /// <summary>
        /// Parses a 29-character package: 'I', a three-digit set index, a one-digit package number,
        /// then three eight-character integers in thousandths. For example, package 2 with a first
        /// field of 00012345 writes 12.345 into Values[3]. A set index that differs from Index
        /// fails with indexMismatch set, which tells it apart from a format error. Nothing is
        /// written on any failure, and FirstMessageDate is never touched.
        /// </summary>
        public bool AddMessageNew(string msg, out bool indexMismatch, out string error)
        {
            error = string.Empty;
            indexMismatch = false;

            if(msg.Length != 29)
            {
                error = "Invalid message length.";
                return false;
            }

            string[] msgParts = new string[4];
            msgParts[0] = msg.Substring(0, 5);
            msgParts[1] = msg.Substring(5, 8);
            msgParts[2] = msg.Substring(13, 8);
            msgParts[3] = msg.Substring(21, 8);

            if (!int.TryParse(msgParts[1], out int value1))
            {
                error = $"Invalid first number in second message part {msgParts[1]}";
                return false;
            }
            if (!int.TryParse(msgParts[2], out int value2))
            {
                error = $"Invalid second number in third message part {msgParts[2]}";
                return false;
            }
            if (!int.TryParse(msgParts[3], out int value3))
            {
                error = $"Invalid third number in fourth message part {msgParts[3]}";
                return false;
            }

            if(msgParts[0][0] != 'I')
            {
                error = "Invalid first message part: Missing I.";
                return false;
            }            
            if(!int.TryParse(msgParts[0].Substring(1, 3), out int index))
            {
                error = $"Invalid coord set idx in first message part {msgParts[0]}";
                return false;
            }
            if(!int.TryParse(msgParts[0].Substring(4, 1), out int pckgIdx))
            {
                error = $"Invalid package index in first message part {msgParts[0]}";
                return false;
            }

            if(index != this.Index)
            {
                error = "Coordinate set index does not match.";
                indexMismatch = true;
                return false;
            }

            // Package n fills slots 3(n-1) to 3(n-1)+2. Digits outside 1 to 4 are rejected only
            // after the index check has passed.
            switch(pckgIdx)
            {
                case 1:
                    this.Values[0] = value1 / 1000d;
                    this.Values[1] = value2 / 1000d;
                    this.Values[2] = value3 / 1000d;
                    break;
                case 2:
                    this.Values[3] = value1 / 1000d;
                    this.Values[4] = value2 / 1000d;
                    this.Values[5] = value3 / 1000d;
                    break;
                case 3:
                    this.Values[6] = value1 / 1000d;
                    this.Values[7] = value2 / 1000d;
                    this.Values[8] = value3 / 1000d;
                    break;
                case 4:
                    this.Values[9] = value1 / 1000d;
                    this.Values[10] = value2 / 1000d;
                    this.Values[11] = value3 / 1000d;
                    break;
                default:
                    error = $"Invalid package index {pckgIdx} in first message part {msgParts[0]}.";
                    return false;
            }

            return true;
        }

        public bool AddMessage(string msg, out string error)
        {
            DateTime now = DateTime.Now;
            error = string.Empty;

            string[] parameters = msg.Split(' ');//break message into parameters, each parameter handles one scanner data item (coordinate or index)
            if(parameters.Length != 2)
            {
                error = "Second parameter contains unknown data.";
                return false;
            }     

            //reset an incomplete set whose first message is more than five seconds old
            if (!this.Complete && now > this.FirstMessageDate)
            {
                // Discards partial data older than five seconds so stale coordinates never mix
                // into a new set; FirstMessageDate is cleared, so this message starts a new window.
                if ((now - this.FirstMessageDate).TotalSeconds > 5.0)
                { 
                    for(int i = 0; i < this.Values.Length; ++i)
                    {
                        this.Values[i] = double.NaN;
                    }
                    this.FirstMessageDate = DateTime.MaxValue;
                }
            }

            double value = double.NaN;
            int coordIndex = -1;
            int recievedIndex = -1;
            // If both pairs name coordinates, the last one wins and no index is found. If both are
            // I, no coordinate is found. Either case fails the check below.
            for(int i = 0; i < parameters.Length; ++i)
            {       
                string[] pair = parameters[i].Split(':');//each parameter has a format: <scancoordname/"I">:<scancoordvalue/recievedindex>                
                if(pair[0] == "I")
                {
                    if(!int.TryParse(pair[1], out int recvIdx))
                    {
                        error = "Invalid index I.";
                        return false;
                    }
                    if(this.Index != -1 && recvIdx != this.Index)
                    {
                        error = "Index I does not match.";
                        return false;
                    }
                    recievedIndex = recvIdx;
                }
                else
                {
                    if(!s_CoordsToIndices.TryGetValue(pair[0], out coordIndex))
                    {
                        error = $"Unknown coordinate \"{pair[0]}\".";
                        return false;
                    }
                    if (!this.TryParseDouble(pair[1], out value))
                    {
                        error = $"Invalid coordinate value \"{pair[1]}\".";
                        return false;
                    }
                }
            }

            if(recievedIndex == -1 || coordIndex == -1)
            {
                error = "No index and/or coordinate in message.";
                return false;
            }

            //all is OK, commit value
            if (this.FirstMessageDate > now)
            {
                this.FirstMessageDate = now;//store time for first message
            }
            // Values and Index are written only after both pairs parse, so a failing message
            // leaves the set unchanged apart from the stale reset.
            this.Values[coordIndex] = value;   
            this.Index = recievedIndex;
            return true;
        }

        /// <summary>
        /// Accepts the mantissa-EX-exponent form by rewriting it to standard E notation, so
        /// "-1.5EX-3" becomes "-1.5E-3"; only the matched part of the text is kept. The result is
        /// then parsed with each culture in s_NumCulturesToTry with thousands separators excluded.
        /// So "1,5" fails under invariant and en-US and reads as 1.5 under de-DE, unless the
        /// current culture accepts it first. If every culture fails, val is NaN.
        /// </summary>
        protected bool TryParseDouble(string text, out double val)
        {
            // Try pattern with exponent, e.g. +1.23456EX+2
            Regex doublePattern = new Regex(@"(?<Num>-?\d+\.\d+)EX(?<Exp>\+?-?\d+)");
            Match match = doublePattern.Match(text);
            if (match.Success)
            {
                // Rebuild, e.g. -1.23E+2
                text = $"{match.Groups["Num"].Value}E{match.Groups["Exp"].Value}";
            }

            foreach (CultureInfo ci in s_NumCulturesToTry)
            {
                if(double.TryParse(text, NumberStyles.Any & ~NumberStyles.AllowThousands, ci, out val))
                {
                    return true;
                }
            }

            val = double.NaN;
            return false;
        }

        /// <summary>
        /// Copies only the overlapping prefix and ignores extra input values; Index and
        /// FirstMessageDate stay as they are.
        /// </summary>
        public void SetValues(double[] values)
        {
            for(int i = 0; i < Math.Min(values.Length, this.Values.Length); ++i)
            {
                this.Values[i] = values[i];
            }
        }
    }
}
