/*
 * Holds the component that describes a work axis and evaluates it to a line for a given model
 * state. The Axis setter raises a change notification only when a different instance is assigned.
 * The copy constructor takes a Copy of the other definition's axis component, or null when it has
 * none. Compute throws a DefinitionException when no axis is set.
 */
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Settings;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAD.Features
{
    public class WorkAxisDefinition : AModelFeatureDefinition
    {
        private AAxisComponent m_Axis = default;
        #region properties
        public AAxisComponent Axis { get => m_Axis; set { if (m_Axis == value) { return; } m_Axis = value;  NotifyPropertyChanged(); } }


        #endregion

        #region construction
        public WorkAxisDefinition() : base()
        {
        }

        public WorkAxisDefinition(WorkAxisDefinition other) : base(other)
        {
            Axis = other.Axis?.Copy();
        }

        public Line Compute(ModelState state)
        {
            if (Axis == null) { throw new DefinitionException("Missing axis definition"); }
            // The line comes wholly from the component evaluated against the given state, so the
            // same definition yields different lines as the state changes.
            return Axis.GetLine(state);
        }
        #endregion

        #region serialization
        public WorkAxisDefinition(XElement elmt, CADModelSerializationContext context) : base(elmt, context) { }

        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
        {
            return base.ConvertToXElement(name, ctx);
        }
        #endregion
    }
}
