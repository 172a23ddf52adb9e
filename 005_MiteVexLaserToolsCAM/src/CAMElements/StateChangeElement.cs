/*
 * A state-change node holding named variable assignments. Applying it passes the state through
 * SetVar once per entry, in dictionary enumeration order. The variables round-trip as children of
 * a VariableChanges element, each element named by its key and written and read by Variant.
 */
using System.Xml.Linq;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.States;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.Core.Serialization;
using System.Collections.Generic;

namespace MiteVex.LaserTools.CAM.CAMElements
{
    public class StateChangeElement : ACAMNode, IStateChangeElement
    {
        public StateChangeElement(Project project) : base(project)
        {
            VariableChanges = new Dictionary<string, Variant>();
        }

        public StateChangeElement(StateChangeElement other) : base(other)
        {
            // A new dictionary filled from the other's entries, so adding or removing keys on the
            // clone leaves the original's dictionary unchanged.
            VariableChanges = new Dictionary<string, Variant>();
            foreach (var d in other.VariableChanges)
            {
                VariableChanges.Add(d.Key, d.Value);
            }
        }

        public StateChangeElement(XElement elmt, CAMDefinitionSerializationContext ctx) : base(elmt, ctx)
        {
            VariableChanges = new Dictionary<string, Variant>();
            var xVars = elmt.Element("VariableChanges");
            // A missing VariableChanges element leaves the dictionary empty. Each child's element
            // name becomes the key, so a repeated name throws from Add.
            if (xVars != null)
            {
                foreach (var xVar in xVars.Elements())
                {
                    VariableChanges.Add(xVar.Name.ToString(), new Variant(xVar));
                }
            }
        }

        public Dictionary<string, Variant> VariableChanges { get; set; }

        public State ApplyChangesToState(State state)
        {
            // Each SetVar result replaces state, so later entries build on earlier ones. An empty
            // dictionary returns the input unchanged.
            foreach (var varChange in VariableChanges)
            {
                state = state.SetVar(varChange.Key, varChange.Value.Value);
            }
            return state;
        }

        public override ACAMNode Clone()
        {
            return new StateChangeElement(this);
        }

        public override XElement ConvertToXElement(CAMDefinitionSerializationContext ctx)
        {
            var xElmt = base.ConvertToXElement(ctx);
            var xVars = new XElement("VariableChanges");
            foreach (var variantKVP in VariableChanges)
            {
                // The key becomes the element name, so every key must be a valid XML name for
                // saving to succeed.
                xVars.Add(variantKVP.Value.ConvertToXElement(variantKVP.Key));
            }
            xElmt.Add(xVars);
            return xElmt;
        }
    }
}
