using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Kinematics;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;

namespace MiteVex.LaserTools.CAM.Parser
{
    /// <summary>
    /// Wird als Basisklasse fuer Parser von Nc Code verwendet.
    /// </summary>
    public abstract class ParserBase
    {
        protected ParserBase()
        {
            // Each instance copies the shared colours; UpdateParserColors updates the registered
            // instances again before each parse.
            m_Feedrate = ParserBase.s_Feedrate;
            m_Rapid = ParserBase.s_Rapid;
            m_Arc = ParserBase.s_Arc;
            m_Arc3D = ParserBase.s_Arc3D;
        }

        /// <summary>
        /// Farbe der Bewegungen im forschub.
        /// </summary>
        protected static Color s_Feedrate = Color.Red;

        /// <summary>
        /// Farbe der Bewegungen im eilgang.
        /// </summary>
        protected static Color s_Rapid = Color.Yellow;

        protected static Color s_Arc = Color.LightCyan;

        protected static Color s_Arc3D = Color.DarkCyan;

        /// <summary>
        /// List of parsers, used for the selectable nc language formats.
        /// </summary>
        private static readonly Dictionary<SourceType, ParserBase> s_Parsers
            = new Dictionary<SourceType, ParserBase>
            {
                { SourceType.CLData,    new CLDataJobParser() },
                { SourceType.LST,       new LSTJobParser() },
                {SourceType.GenericNC,  new GenericNCJobParser() },
                {SourceType.RoboDK,  new RoboDKJobParser() },
                { SourceType.Fanuc,  new FanucParser() },
            };

        public abstract SourceType SourceType { get; }

        /// <summary>
        /// Parses the code supplied by <paramref name="reader"/> and adds all moves to <paramref name="parent"/>.
        /// </summary>
        /// <param name="reader">The code reader.</param>
        /// <param name="parent">The parent <see cref="CAMGroup"/> that would contain the moves.</param>
        /// <param name="initialPosition">The initial position.</param>
        /// <param name="initialCfg">The initial configuration.</param>
        /// <param name="machine">The machine.</param>
        /// <param name="progressUpdateAction">The progress update action.</param>
        public abstract void ParseStream(ICodeReader reader, CAMGroup parent, Point3D initialPosition, JointConfiguration initialCfg, Machine machine, Action<double> progressUpdateAction);

        /// <summary>
        /// Farbe der Bewegungen im forschub.
        /// </summary>
        protected Color m_Feedrate;

        /// <summary>
        ///     Farbe der Bewegungen im eilgang.
        /// </summary>
        protected Color m_Rapid;

        protected Color m_Arc;

        protected Color m_Arc3D;

        #region Properties
        /// <summary>
        /// Setting a colour changes only the static value; the registered instances pick it up at
        /// the next ParseCode or ParseStream.
        /// </summary>
        public static Color FeedrateColor { get => s_Feedrate; set => s_Feedrate = value; }

        public static Color RapidColor { get => s_Rapid; set => s_Rapid = value; }

        public static Color ArcColor { get => s_Arc; set => s_Arc = value; }

        public static Color Arc3DColor { get => s_Arc3D; set => s_Arc3D = value; }
        public KinematicMovesFactory MoveCurveFactory { get; set; }
        #endregion
        /// <summary>
        /// Aendert die Farbe im Attribut aller Parser.
        /// </summary>
        protected static void UpdateParserColors()
        {
            foreach (KeyValuePair<SourceType, ParserBase> kvp in s_Parsers)
            {
                kvp.Value.m_Rapid = s_Rapid;
                kvp.Value.m_Feedrate = s_Feedrate;
                kvp.Value.m_Arc = s_Arc;
                kvp.Value.m_Arc3D = s_Arc3D;
            }
        }

        /// <summary>
        /// Parses the file, and adds all moves to <paramref name="parent"/>.
        /// </summary>
        /// <param name="parent">The parent <see cref="CAMGroup"/> that would contain the moves.</param>
        /// <param name="filePath">The NC code file path.</param>
        /// <param name="machine">The machine</param>
        /// <param name="initialPosition">The initial position.</param>
        /// <param name="progressUpdateAction">The progress update action.</param>
        public static void ParseFile(CAMGroup parent, SourceType sourceType, string filePath, Machine machine, Point3D initialPosition, JointConfiguration initialCfg, Action<double> progressUpdateAction, out string[] readLines)
        {
            readLines = null;
            using (var stream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                using (var reader = new StreamReaderWithArray(stream))
                {
                    // Goes through the static ParseStream, so tangents are computed for file input
                    // as well.
                    ParserBase.ParseStream(reader, parent, sourceType, machine, initialPosition, initialCfg, progressUpdateAction);
                    readLines = reader.ReadLines;
                }
            }
        }

        /// <summary>
        /// Parses the code, which is a list of lines passed, and adds all moves to <paramref name="parent"/>.
        /// </summary>
        /// <param name="parent">The parent <see cref="CAMGroup"/> that would contain the moves.</param>
        /// <param name="lines">The NC code lines to parse.</param>
        /// <param name="machine">The machine</param>
        /// <param name="initialPosition">The initial position.</param>
        /// <param name="progressUpdateAction">The progress update action.</param>
        public static void ParseCode(CAMGroup parent, SourceType sourceType, string[] lines, Machine machine, Point3D initialPosition, JointConfiguration initialCfg, Action<double> progressUpdateAction)
        {
            UpdateParserColors();
            // Clears any moves from an earlier parse before new ones are added.
            parent.Clear();
            ParserBase parser;
            if (s_Parsers.TryGetValue(sourceType, out parser))
            {
                try
                {
                    // The start point is passed in global coordinates and converted to the group's
                    // local frame.
                    initialPosition = parent.GlobalFrame.ToLocalPoint(initialPosition);
                    var ownParentGlobalFrame = parent.GlobalFrame.Copy();
                    var ownLocalFrame = parent.LocalFrame.Copy();

                    var parentOfParentGroup = parent.Parent;
                    var grpIdx = -1;
                    // The group is detached and given its global frame as local frame, so parsing
                    // works in global terms; it is re-inserted at the same index afterwards.
                    if (parent.Parent != null)
                    {
                        grpIdx = parent.Parent.IndexOf(parent);
                        parent.Parent.Remove(parent);
                        parent.LocalFrame = ownParentGlobalFrame;
                    }
                    using (var reader = new TextReaderFromArray(lines))
                    {
                        parser.ParseStream(reader, parent, initialPosition, initialCfg, machine, progressUpdateAction);
                    }
                    // If parsing throws, the group stays detached with the changed frame, since
                    // this restore is not in the finally block.
                    if (parentOfParentGroup != null)
                    {
                        parentOfParentGroup.Insert(grpIdx, (ACAMNode)parent);
                        parent.LocalFrame = ownLocalFrame;
                    }
                }
                finally
                {
                    // The forced collection runs after every parse, including failed ones.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
            }
            else
            {
                throw new NotSupportedException("Unsupported source type \"" + sourceType.ToString() + "\".");
            }
        }

        /// <summary>
        /// Parses the arguemnt that represents the body of NC code lines and adds all moves parsed to <paramref name="parent"/>.
        /// </summary>
        /// <param name="parent">The parent <see cref="CAMGroup"/> that would contain the moves.</param>
        /// <param name="reader">An object that implements the <see cref="ICodeReader" /> interface.
        /// The reader is created by the caller depending if the source of code is a disc file, or a list of string.</param>
        /// <param name="machine">The machine</param>
        /// <param name="initialPosition">The initial position.</param>
        /// <param name="progressUpdateAction">The progress update action.</param>
        /// <exception cref="System.NotSupportedException">Unsupported source type \" + sourceType.ToString() + \"\".</exception>
        /// <exception cref="NotSupportedException">Unsupported source type \" + sourceType.ToString() + \"\".</exception>
        public static void ParseStream(ICodeReader reader, CAMGroup parent, SourceType sourceType, Machine machine, Point3D initialPosition, JointConfiguration initialCfg, Action<double> progressUpdateAction)
        {
            UpdateParserColors();
            parent.Clear();
            ParserBase parser;
            if (s_Parsers.TryGetValue(sourceType, out parser))
            {
                try
                {
                    initialPosition = parent.GlobalFrame.ToLocalPoint(initialPosition);
                    parser.ParseStream(reader, parent, initialPosition, initialCfg, machine, progressUpdateAction);
                    try
                    {
                        // Tangent errors are ignored so that a parse that succeeded still keeps
                        // its moves.
                        parent.ComputeMoveTangents();
                    }
                    catch
                    {
                    }
                }
                finally
                {
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
            }
            else
                throw new NotSupportedException("Unsupported source type \"" + sourceType.ToString() + "\".");
        }

        /// <summary>
        /// Parses a vector that has space separated doubles.
        /// </summary>
        /// <param name="tokens">The text tokens.</param>
        /// <returns>The parsed Vector.</returns>
        public static Vector3D TokensToVector(string[] tokens)
        {
            if (tokens.Length < 3)
                throw new ArgumentException();
            // The vector is built from the first three tokens.
            return new Vector3D(TokensToDoubles(tokens, 0, 3));
        }

        /// <summary>
        /// Parses the point and normal contained in the tokens.
        /// </summary>
        /// <param name="tokens">The tokens.</param>
        /// <param name="pos">The position computed.</param>
        /// <param name="normal">The normal computed.</param>
        /// <exception cref="System.ArgumentException"></exception>
        public static void TokensToPoint(string[] tokens, out Point3D pos, out Vector3D normal)
        {
            if (tokens.Length < 3)
                throw new ArgumentException();
            pos = new Point3D(TokensToDoubles(tokens, 0, 3));
            if (tokens.Length < 6)
            {
                normal = null;
                return;
            }
            normal = new Vector3D(TokensToDoubles(tokens, 3, 6));
        }

        /// <summary>
        /// Parses the string array as points.
        /// </summary>
        /// <param name="tokens">The tokens.</param>
        /// <param name="startAt">The token number to start at.</param>
        /// <param name="endAt">The token number to end before. Negative value indicates to read till the end.</param>
        /// <returns>The doubles parsed from the tokens.</returns>
        public static double[] TokensToDoubles(IEnumerable<string> tokens, int startAt = 0, int endAt = -1)
        {
            List<double> result = new List<double>();
            int index = 0;
            foreach (string _str in tokens)
            {
                // Removes the first two characters of a token that contains "=", which assumes a
                // one-letter name as in "X=1.5".
                string str = _str.Contains("=") ? _str.Substring(2) : _str;
                if (endAt >= 0 && index >= endAt) break;
                if (index >= startAt)
                {
                    // Throws FormatException on a token that is not a number.
                    result.Add(double.Parse(str, CultureInfo.InvariantCulture.NumberFormat));
                }
                index++;
            }
            return result.ToArray();
        }

        /// <summary>
        /// Splits the text line into string array of tokens.
        /// </summary>
        /// <param name="line">The text line.</param>
        /// <returns>The parsed tokens.</returns>
        public static string[] Tokenize(string line)
        {
            // Removes leading and trailing semicolons and spaces before the split.
            line = line.Trim(';', ' ');
            int sem = line.IndexOf('/');
            if (sem >= 0)
            {
                // Everything up to and including the first "/" is discarded, so only the part
                // after it is split into tokens.
                line = line.Remove(0, sem + 1);
            }
            return line.Split(new[] { " " }, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
