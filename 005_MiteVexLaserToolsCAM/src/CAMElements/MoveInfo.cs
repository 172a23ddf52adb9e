/*
 * Describes what leads a move at its start and end. LeadingInfo selects either per-axis
 * configuration values, keyed by axis name, or a pair of start and end normal vectors. The XML
 * round trip writes and reads only the branch that matches LeadingInfo, so data in the other
 * branch does not survive a reload. Lerp blends the end of one move with the start of the next to
 * produce info for a span between them.
 */
using devDept.Geometry;
using DevExpress.Utils.Extensions;
using MiteVex.LaserTools.Core.Geometry;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAM.CAMElements
{
    public class MoveInfo
    {
        /// <summary>
        /// LeadingInfo keeps its enum default here, the config dictionaries start empty and the
        /// normals are null.
        /// </summary>
        public MoveInfo()
        {
            StartConfig = new Dictionary<string, double>();
            EndConfig = new Dictionary<string, double>();

            StartNormal = null;
            EndNormal = null;
        }

        /// <summary>
        /// Selects Normal mode; the configuration dictionaries stay empty.
        /// </summary>
        public MoveInfo(Vector3D startNormal, Vector3D endNormal) : this()
        {
            LeadingInfo = LeadingInfo.Normal;

            StartConfig = new Dictionary<string, double>();
            EndConfig = new Dictionary<string, double>();
            StartNormal = startNormal.Copy();
            EndNormal = endNormal.Copy();
        }

        /// <summary>
        /// The dictionaries come from this(), and the other's entries are added to them, so adding
        /// or removing axes on the copy does not affect b. Null normals stay null.
        /// </summary>
        public MoveInfo(MoveInfo b) : this()
        {
            // Configs
            b.StartConfig.ForEach(kvp => StartConfig.Add(kvp.Key, kvp.Value));
            b.EndConfig.ForEach(kvp => EndConfig.Add(kvp.Key, kvp.Value));

            // Normals
            StartNormal = b.StartNormal?.Copy();
            EndNormal = b.EndNormal?.Copy();

            // Leading
            LeadingInfo = b.LeadingInfo;
        }

        public MoveInfo(XElement elmt) : this()
        {
            // Enum.Parse is case-sensitive and throws on a missing attribute or an unknown name.
            LeadingInfo = (LeadingInfo)Enum.Parse(typeof(LeadingInfo), elmt.Attribute("LeadingInfo").Value);

            // Configs
            if (LeadingInfo == LeadingInfo.Configuration)
            {
                // Values are parsed with the invariant culture, and a repeated Axis throws from
                // Dictionary.Add.
                elmt.Elements("SCfg").ForEach(c => StartConfig.Add(c.Attribute("Axis").Value, double.Parse(c.Attribute("Value").Value, CultureInfo.InvariantCulture)));
                elmt.Elements("ECfg").ForEach(c => EndConfig.Add(c.Attribute("Axis").Value, double.Parse(c.Attribute("Value").Value, CultureInfo.InvariantCulture)));
            }
            // Normals
            else if (LeadingInfo == LeadingInfo.Normal)
            {
                StartNormal = elmt.Element("StartNormal").FromXElement().AsVector;
                EndNormal = elmt.Element("EndNormal").FromXElement().AsVector;
            }
        }

        public LeadingInfo LeadingInfo { get; set; }

        public Dictionary<string, double> StartConfig { get; set; }

        public Dictionary<string, double> EndConfig { get; set; }

        public Vector3D StartNormal { get; set; }

        public Vector3D EndNormal { get; set; }

        public XElement ConvertToXElement(string name)
        {
            XElement elmt = new XElement(name);
            elmt.SetAttributeValue("LeadingInfo", LeadingInfo);

            // Configs
            if (LeadingInfo == LeadingInfo.Configuration)
            {
                // XAttribute formats doubles culture-independently, which matches the
                // InvariantCulture parse when loading.
                elmt.Add(StartConfig.Select(kvp => new XElement("SCfg", new XAttribute("Axis", kvp.Key), new XAttribute("Value", kvp.Value))));
                elmt.Add(EndConfig.Select(kvp => new XElement("ECfg", new XAttribute("Axis", kvp.Key), new XAttribute("Value", kvp.Value))));
            }
            // Normals
            else if (LeadingInfo == LeadingInfo.Normal)
            {
                elmt.Add(StartNormal.ToXElement("StartNormal"));
                elmt.Add(EndNormal.ToXElement("EndNormal"));
            }
            return elmt;
        }

        /// <summary>
        /// Start values blend a's end with b's start by startDataLerpF, and end values do the same
        /// by endDataLerpF. Example: a.End X=10, b.Start X=20, start 0.25 and end 0.75 give
        /// StartConfig X=12.5 and EndConfig X=17.5. LeadingInfo is taken from a.
        /// </summary>
        public static MoveInfo Lerp(MoveInfo a, MoveInfo b, double startDataLerpF, double endDataLerpF)
        {
            // Pre
            var cfga = new Dictionary<string, double>(a.EndConfig);
            var cfgb = new Dictionary<string, double>(b.StartConfig);
            // Each loop copies the axes missing on one side from the other side. Both dictionaries
            // then hold the same keys, so cfgb[kvp.Key] below never misses, and an axis known on
            // only one side stays constant; for example, 5 in a only yields 5 at both ends.
            foreach (var vkp in cfga)
            {
                if (!cfgb.ContainsKey(vkp.Key))
                    cfgb.Add(vkp.Key, vkp.Value);
            }
            foreach (var vkp in cfgb)
            {
                if (!cfga.ContainsKey(vkp.Key))
                    cfga.Add(vkp.Key, vkp.Value);
            }

            // Calc
            var c = new MoveInfo();
            c.LeadingInfo = a.LeadingInfo;
            foreach (var kvp in cfga)
            {
                c.StartConfig.Add(kvp.Key, kvp.Value * (1.0 - startDataLerpF) + cfgb[kvp.Key] * (startDataLerpF));
                c.EndConfig.Add(kvp.Key, kvp.Value * (1.0 - endDataLerpF) + cfgb[kvp.Key] * (endDataLerpF));
            }
            // The blended normals are normalized to unit length. If either source normal is
            // missing, c keeps null normals.
            if (a.EndNormal != null && b.StartNormal != null)
            {
                c.StartNormal = a.EndNormal.Lerp(b.StartNormal, startDataLerpF);
                c.StartNormal.Normalize();
                c.EndNormal = a.EndNormal.Lerp(b.StartNormal, endDataLerpF);
                c.EndNormal.Normalize();
            }
            return c;
        }
    }
}
