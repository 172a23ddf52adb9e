using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;

namespace MiteVex.LaserTools.CAM.Parser
{
    /// <summary>
    /// Set of command-matching rules loaded from or saved to XML; the order of Elements is the
    /// order in which they are matched.
    /// </summary>
    [Serializable]
    [XmlRoot]
    public class ParserConfig
    {
        public ParserConfig()
        {
            Elements = new List<SyntaxElement>();
        }

        public ParserConfig(IEnumerable<SyntaxElement> elements)
        {
            Elements = elements?.ToList() ?? new List<SyntaxElement>();
        }

        [XmlArrayItem("Element")]
        public List<SyntaxElement> Elements { get; set; }

        /// <summary>Returns a default instance of the ParserConfig class.</summary>
        /// <returns>ParserConfig.</returns>
        public static ParserConfig Default() => new ParserConfig(new List<SyntaxElement>
        {
            new SyntaxElement(CmdType.ToolOn, "Much Bzzzzz!"),
            new SyntaxElement(CmdType.ToolOff, "Bzzzzz no more!")
        });

        /// <summary>
        /// Saves the current instance of the <see cref="ParserConfig"/> class to a specified file.
        /// </summary>
        /// <param name="path">The path to the file to which the current instance will save.</param>
        /// <exception cref="System.Exception">Error saving syntax config:  + ex.Message</exception>
        public void Save(string path)
        {
            try
            {
                // FileMode.Create overwrites an existing file.
                using (var fileStream = new FileStream(path, FileMode.Create))
                {
                    var xmlSerializer = new XmlSerializer(typeof(ParserConfig));
                    xmlSerializer.Serialize(fileStream, this);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error saving syntax config: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Loads a instance of the <see cref="ParserConfig"/> class from a file.
        /// </summary>
        /// <param name="path">The path to the file from which the current instance will be loaded.</param>
        /// <exception cref="System.Exception">Error loading syntax config:  + ex.Message</exception>
        /// <returns>ParserConfig.</returns>
        public static ParserConfig Load(string path)
        {
            try
            {
                // FileShare.ReadWrite lets the file be read while another process has it open for
                // writing.
                using (var fileStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    var xmlSerializer = new XmlSerializer(typeof(ParserConfig));
                    var config = (ParserConfig)xmlSerializer.Deserialize(fileStream);
                    // Construct the Regex instances from from the regex text.
                    foreach (SyntaxElement elmt in config.Elements)
                    {
                        // Regex is not serialized, so it must be rebuilt here; an invalid pattern
                        // makes the whole load fail with the wrapped exception.
                        elmt.Regex = new Regex(elmt.RegexText);
                    }
                    return config;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error loading syntax config: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Gets the type of the command that matches to the line.
        /// </summary>
        /// <param name="line">The line.</param>
        /// <param name="matches">Out parameter passing the regex group matches.</param>
        /// <returns>CamCmdType.</returns>
        public CmdType GetCmdType(string line, out MatchCollection matches)
        {
            // The first element that matches wins, so more specific patterns must come before
            // general ones; an element without a Regex throws here.
            foreach (SyntaxElement elmt in this.Elements)
            {
                matches = elmt.Regex.Matches(line);
                if (matches.Count > 0)
                    return elmt.Type;
            }
            // When nothing matches, matches is null, not an empty collection.
            matches = null;
            return CmdType.None;
        }

    }
}
