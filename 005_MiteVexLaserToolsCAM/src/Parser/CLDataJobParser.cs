using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Kinematics;

namespace MiteVex.LaserTools.CAM.Parser
{
    /// <summary>
    /// Registers CLData as a source type and parses its cutter location records: GOTO/ x y z [i j k] gives a linear
    /// move to the point with the tool axis as normal, FEDRAT/ sets the feed, RAPID makes the next move a rapid; other
    /// records are kept, in order, in text elements. Values may be separated by spaces or commas.
    /// </summary>
    internal class CLDataJobParser : ParserBase
    {
        public override SourceType SourceType => SourceType.CLData;

        public override void ParseStream(ICodeReader reader, CAMGroup parent, Point3D initialPosition, JointConfiguration initialCfg, Machine machine, Action<double> progressUpdateAction)
        {
            Point3D pos = initialPosition != null ? initialPosition.Copy() : new Point3D();
            Vector3D normal = new Vector3D(0, 0, 1);
            double feed = 100.0;
            bool rapid = false;
            var textLines = new List<string>();
            string line;
            int index = -1;

            while ((line = reader.ReadLine()) != null)
            {
                index++;
                progressUpdateAction?.Invoke(reader.Progress);

                string record = line.Trim();
                string upper = record.ToUpperInvariant();
                try
                {
                    if (upper.StartsWith("GOTO"))
                    {
                        TokensToPoint(Tokenize(record.Replace(',', ' ')), out Point3D target, out Vector3D axis);
                        axis = axis ?? normal;
                        var move = new LinearMove(parent.Project, pos, target, normal, axis)
                        {
                            FeedRate = feed,
                            Rapid = rapid,
                            LineIndex = index
                        };
                        FlushText(textLines, parent);
                        parent.Add(move);
                        pos = target;
                        normal = axis;
                        // RAPID holds for the one motion after it.
                        rapid = false;
                    }
                    else if (upper.StartsWith("FEDRAT"))
                    {
                        // The first number of the record, e.g. "FEDRAT/ MMPM, 1200.0" or "FEDRAT/ 1200".
                        feed = Tokenize(record.Replace(',', ' '))
                            .Select(t => double.TryParse(t, NumberStyles.Float, CultureInfo.InvariantCulture, out double v) ? (double?)v : null)
                            .First(v => v.HasValue).Value;
                        textLines.Add(line);
                    }
                    else if (upper.StartsWith("RAPID"))
                    {
                        rapid = true;
                        textLines.Add(line);
                    }
                    else if (record.Length > 0)
                    {
                        textLines.Add(line);
                    }
                }
                catch (Exception ex)
                {
                    FlushText(textLines, parent);
                    parent.Add(new ErrorElement(ex.Message, parent.Project) { LineIndex = index });
                }
            }

            FlushText(textLines, parent);
            progressUpdateAction?.Invoke(100.0);
        }

        private static void FlushText(List<string> lines, CAMGroup group)
        {
            if (lines.Count == 0)
                return;
            group.Add(new TextElement(new List<string>(lines), group.Project));
            lines.Clear();
        }
    }
}
