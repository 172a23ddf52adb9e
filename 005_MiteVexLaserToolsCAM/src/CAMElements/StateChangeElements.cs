/*
 * Two CAM tree nodes that implement IStateChangeElement. Each keeps settings, writes them as XML
 * attributes and reads them back with defaults. ApplyChangesToState stores the settings as named
 * variables and returns the State produced by SetVar. RadiusCompensationChangeElement sets the
 * compensation mode; TechnologyTableChangeElement switches the technology table, its use flag, the
 * laser program and the variant.
 */
using System.Xml.Linq;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.States;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAM.CAMElements
{
    public class RadiusCompensationChangeElement : ACAMNode, IStateChangeElement
    {
        public RadiusCompensationChangeElement(Project prj, RadiusCompensationMode mode) : base(prj)
        {
            this.Mode = mode;
        }

        public RadiusCompensationChangeElement(XElement elmt, CAMDefinitionSerializationContext ctx) : base(elmt, ctx)
        {
            // A missing Mode attribute reads as Off.
            this.Mode = elmt.EnumAttribute("Mode", RadiusCompensationMode.Off);
        }

        public RadiusCompensationMode Mode { get; set; }

        public State ApplyChangesToState(State state)
        {
            // The mode is stored as the enum's integer value.
            return state.SetVar("RadiusCompensation", (int)this.Mode);
        }

        public override ACAMNode Clone()
        {
            // The copy carries only Project and Mode.
            return new RadiusCompensationChangeElement(this.Project, this.Mode);
        }

        public override XElement ConvertToXElement(CAMDefinitionSerializationContext ctx)
        {
            var xml = base.ConvertToXElement(ctx);
            // The enum is written as its name, which EnumAttribute reads back on load.
            xml.SetAttributeValue("Mode", this.Mode);
            return xml;
        }
    }

    /// <summary>
    /// Allows us to switch the technology table.
    /// </summary>
    internal class TechnologyTableChangeElement : ACAMNode, IStateChangeElement
    {
        public TechnologyTableChangeElement(
            Project prj,
            string newTableName,
            bool useTable,
            string technologySlot = null,
            MiteVex.LaserTools.CAM.Settings.TechnologySettings technology = null) : base(prj)
        {
            this.NewTableName = newTableName;
            this.UseTechnologyTable = useTable;
            // A null slot becomes "Main". Program and variant come from the settings object, or 0
            // when none is passed.
            this.TechnologySlot = technologySlot ?? "Main";
            this.LaserProgram = technology?.LaserProgram ?? 0;
            this.TechnologyVariant = technology?.TechnologyVariant ?? 0;
        }

        public TechnologyTableChangeElement(XElement elmt, CAMDefinitionSerializationContext ctx) : base(elmt, ctx)
        {
            // Missing attributes give an empty table name, table use on, slot "Main", and program
            // and variant 0.
            this.NewTableName = elmt.StringAttribute("NewTableName", "");
            this.UseTechnologyTable = elmt.BoolAttribute("UseTechnologyTable", true);
            this.TechnologySlot = elmt.StringAttribute("TechnologySlot", "Main");
            this.LaserProgram = elmt.IntAttribute("LaserProgram", 0);
            this.TechnologyVariant = elmt.IntAttribute("TechnologyVariant", 0);
        }

        public string NewTableName { get; set; }

        public bool UseTechnologyTable { get; set; }

        public string TechnologySlot { get; set; }

        public int LaserProgram { get; set; }

        public int TechnologyVariant { get; set; }

        public State ApplyChangesToState(State state)
        {
            // TechnologySlot is not written to the state; only these four values are chained, each
            // SetVar acting on the previous result.
            return state.SetVar("TechnologyTable", this.NewTableName)
                        .SetVar("UseTechnologyTable", this.UseTechnologyTable)
                        .SetVar("LaserProgram", this.LaserProgram)
                        .SetVar("TechnologyVariant", this.TechnologyVariant);
        }

        public override ACAMNode Clone()
        {
            // No settings object is passed, so the constructor sets program and variant to 0; the
            // initializer then restores the real values.
            return new TechnologyTableChangeElement(this.Project, this.NewTableName, this.UseTechnologyTable,
                this.TechnologySlot)
            {
                LaserProgram    = this.LaserProgram,
                TechnologyVariant = this.TechnologyVariant
            };
        }

        public override XElement ConvertToXElement(CAMDefinitionSerializationContext ctx)
        {
            var xml = base.ConvertToXElement(ctx);
            xml.SetAttributeValue("NewTableName", this.NewTableName);
            xml.SetAttributeValue("UseTechnologyTable", this.UseTechnologyTable);
            xml.SetAttributeValue("TechnologySlot", this.TechnologySlot);
            xml.SetAttributeValue("LaserProgram", this.LaserProgram);
            xml.SetAttributeValue("TechnologyVariant", this.TechnologyVariant);
            return xml;
        }
    }
}
