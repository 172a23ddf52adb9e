using System;
using System.Text.RegularExpressions;
using System.Xml.Serialization;

namespace MiteVex.LaserTools.CAM.Parser
{
    /// <summary>
    /// Class SyntaxElement represents the syntax definitions.
    /// </summary>
    [Serializable]
    public class SyntaxElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SyntaxElement" /> class.
        /// </summary>
        /// <remarks>This constructor should only be used when deserializing an instance of this class.</remarks>
        public SyntaxElement()
        {
            this.Type = CmdType.None;
            this.RegexText = string.Empty;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SyntaxElement"/> class.
        /// </summary>
        /// <param name="type">The type of the command.</param>
        /// <param name="rgx">The Regexp.</param>
        public SyntaxElement(CmdType type, string rgx)
        {
            // The Regex is not built here; it is null until something sets it, for example Load.
            this.Type = type;
            this.RegexText = rgx;
        }

        /// <summary>
        /// Gets or sets the type of the command.
        /// </summary>
        /// <value>The type of the command.</value>
        [XmlAttribute()]
        public CmdType Type { get; set; }

        /// <summary>
        /// Gets or sets the Regular expression to match the command.
        /// </summary>
        /// <value>The Regular expression to match the command.</value>
        [XmlAttribute()]
        public string RegexText { get; set; }

        /// <summary>
        /// Gets or sets the Regular Expression.
        /// </summary>
        /// <value>The Regular Expression.</value>
        [XmlIgnore()]
        public Regex Regex { get; set; }
    }
}
