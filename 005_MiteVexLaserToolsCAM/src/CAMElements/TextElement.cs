/*
 * CAM node holding lines of text, a comment flag and a Traori flag. It serializes as an IsComment
 * attribute plus one Line child per text line. Applying it to a State changes only Traori.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using MiteVex.LaserTools.CAM.Attributes;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.States;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAM.CAMElements
{
    public class TextElement : ACAMNode, IStateChangeElement
    {
        public TextElement(TextElement other) : base(other)
        {
            // The copy gets its own list, so editing its lines leaves the original unchanged.
            this.TextLines = new List<string>(other.TextLines);
            this.IsComment = other.IsComment;
            this.Traori = other.Traori;
        }

        public TextElement(Project p) : base(p)
        {
            this.TextLines = new List<string>();
        }

        public TextElement(XElement elmt, CAMDefinitionSerializationContext ctx) : base(elmt, ctx)
        {
            // IsComment is false when the attribute is absent. Traori is neither read here nor
            // written by ConvertToXElement, so it is false after a round trip.
            var commentAtt = elmt.Attribute("IsComment");
            this.IsComment = commentAtt != null ? commentAtt.AsBool() : false;
            var lineElements = elmt.Elements("Line");
            this.TextLines = new List<string>();
            foreach (var lelm in lineElements)
            {
                this.TextLines.Add(lelm.Value);
            }
        }

        public TextElement(List<string> textLines, Project p)
            : this(p)
        {
            // The caller's list is kept as is, not copied, so later changes to it show up in this
            // element.
            this.TextLines = textLines;
        }

        public TextElement(string text, Project p)
            : this(new List<string> { text }, p)
        {
        }

        public List<string> TextLines { get; }

        public bool IsComment { get; set; }

        public bool Traori { get; set; }

        public State ApplyChangesToState(State state)
        {
            // Only Traori reaches the state; the text and IsComment have no effect on it.
            return state.SetTraori(this.Traori);
        }

        public override ACAMNode Clone()
        {
            return new TextElement(this);
        }

        public override XElement ConvertToXElement(CAMDefinitionSerializationContext ctx)
        {
            var elmt = base.ConvertToXElement(ctx);
            elmt.SetAttributeValue("IsComment", this.IsComment);
            // Lines keep their order; an empty list produces no Line children.
            foreach (var line in this.TextLines)
            {
                var lineElmt = new XElement("Line");
                lineElmt.Value = line;
                elmt.Add(lineElmt);
            }

            return elmt;
        }
    }
}
