/*
 * Holds the component that describes a work plane and evaluates it to a plane for a given model
 * state. The Plane setter raises a change notification only when a different instance is assigned.
 * The copy constructor takes a Copy of the other definition's plane component, or null when it has
 * none. Compute throws when no plane is set.
 */
using System;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Settings;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.CAD.Features
{
    public class WorkPlaneDefinition : AModelFeatureDefinition
    {
        private APlaneComponent m_Plane = default;
        #region properties
        public APlaneComponent Plane { get => m_Plane; set { if (m_Plane == value) { return; } m_Plane = value;  NotifyPropertyChanged(); } }
        #endregion

        #region construction
        public WorkPlaneDefinition() : base()
        {
        }

        public WorkPlaneDefinition(WorkPlaneDefinition other) : base(other)
        {
            Plane = other.Plane?.Copy();
        }

        public devDept.Geometry.Plane Compute(ModelState state)
        {
            // This throws a plain Exception, whereas the axis definition throws a
            // DefinitionException, so a handler for DefinitionException alone does not catch it.
            if (Plane == null) { throw new System.Exception("Missing plane definition"); }
            // The plane comes wholly from the component evaluated against the given state.
            return Plane.GetPlane(state);
        }
        #endregion
        #region serialization
        /// <summary>
        /// The Plane component is read by the base class, as every component is.
        /// </summary>
        public WorkPlaneDefinition(XElement elmt, CADModelSerializationContext context) : base(elmt, context) { }

        /// <summary>
        /// Writes only what the base definition writes.
        /// </summary>
        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
        {
            return base.ConvertToXElement(name, ctx);
        }
        #endregion
    }
}
