/*
 * Holds a single point whose coordinates come from a swappable definition object, and mirrors it
 * in a Point entity owned by the feature. The definition is built from fixed coordinates or read
 * from XML. Once a definition is registered, its inputs' dirty flags are watched so that an input
 * turning dirty marks this point dirty. Compute re-evaluates a dirty definition and then copies
 * the result into the entity. Serialization always writes the definition under a "Definition"
 * child.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Linq;
using System.Xml.Linq;

namespace MiteVex.LaserTools.Core.Features
{
    /// <summary>
    /// Represents a feature in the Eyeshot viewport whose shape is a point.
    /// </summary>
    public class WorkPoint : AFeature
    {
        /// <summary>
        /// Coordinates and the entity position are both read from this definition.
        /// </summary>
        private AWorkPointDefinition m_Definition;

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkPoint"/> class.
        /// </summary>
        /// <param name="elmt">The element.</param>
        /// <param name="serData">The ser data.</param>
        public WorkPoint(XElement elmt, FeatureSerializationContext serData) : base(elmt, serData, new FixedFeatureEntityCollection())
        {
            // A "Coords" child marks a fixed point; otherwise the "Definition" child is parsed
            // with the context, which can resolve the features it references.
            var coordsElmt = elmt.Element("Coords");
            if(coordsElmt != null)
            {
                m_Definition = new FixedWorkPointDefinition(Point3DExtensions.FromXElement(coordsElmt));                
            }
            else
            {                
                m_Definition = AWorkPointDefinition.FromXElement(elmt.Element("Definition"), serData);
            }
            // Subscribing before any compute means later input changes will mark this feature
            // dirty.
            RegisterDefinitionEvents();
                        
            // An entity is created only if the base constructor restored none; the definition is
            // recomputed first only when one of its inputs is already dirty, and the new point
            // starts hidden.
            if (Entities.OwnedEntities.Count == 0)
            {
                if (m_Definition.Inputs.Any(i => i.Dirty))
                    m_Definition.Compute();
                var pointEntity = new devDept.Eyeshot.Entities.Point(m_Definition.Coordinates);
                Entities.Add(pointEntity);
                Visible = false;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkPoint"/> class.
        /// </summary>
        /// <param name="n">The n.</param>
        /// <param name="doc">The document.</param>
        /// <param name="p">The p.</param>
        public WorkPoint(string n, DocumentWrapper doc, Point3D p) : base(n, doc, new FixedFeatureEntityCollection())
        {           
            // The fixed definition and the entity start at the same point; Compute relies on an
            // owned entity existing at index 0.
            m_Definition = new FixedWorkPointDefinition(p);
            Entities.Add(new Point(p));
        }

        /// <summary>
        /// Gets the coordinates.
        /// </summary>
        /// <value>
        /// The coordinates.
        /// </value>
        public Point3D Coordinates => m_Definition.Coordinates;

        /// <summary>
        /// Gets or sets the definition.
        /// </summary>
        /// <value>
        /// The definition.
        /// </value>
        public AWorkPointDefinition Definition
        {
            get
            {
                return m_Definition;
            }
            set
            {
                // Reassigning the same instance does nothing, and a system feature throws before
                // any state changes.
                if(m_Definition != value)
                {
                    if(IsSystemFeature)
                    {
                        throw new Exception("cannot change a system feature.");
                    }
                    // Handlers move from the old definition's inputs to the new ones, so only the
                    // current inputs can dirty this point.
                    UnregisterDefinitionEvents();
                    m_Definition = value;
                    RegisterDefinitionEvents();
                    Dirty.Value = true;
                    NotifyChanged();
                }                
            }
        }

        /// <summary>
        /// Computes this instance.
        /// </summary>
        public override void Compute()
        {
            // The definition is recomputed only when dirty, but the entity position is refreshed
            // on every call.
            if (Dirty)
            {
                m_Definition.Compute();   
                this.Dirty.Value = false;
            }
            var ptEntity = Entities.OwnedEntities[0] as devDept.Eyeshot.Entities.Point;
            ptEntity.Position = m_Definition.Coordinates.Copy();            
        }

        /// <summary>
        /// Converts to XElement.
        /// </summary>
        /// <returns></returns>
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            var elmt = base.ConvertToXElement(ctx);
            // The definition writes itself, taking the context so it can record its referenced
            // features.
            elmt.Add(m_Definition.ToXElement("Definition", ctx));            
            return elmt;
        }

        //=====================================
        #region Dependencies
        private void Input_Dirty_Changed(object sender, EventArgs e)
        { if ((sender as Interfaces.IHaveDirtyFlag)?.Dirty == true) Dirty.Value = true; }

        /// <summary>
        /// The handler only ever sets Dirty to true; an input whose flag is cleared leaves this
        /// point dirty until Compute runs.
        /// </summary>
        private void RegisterDefinitionEvents()
        {
            if (m_Definition == null) return;
            foreach (Interfaces.IHaveDirtyFlag i in m_Definition.Inputs)
                i.Dirty.Changed += Input_Dirty_Changed;
        }

        private void UnregisterDefinitionEvents()
        {
            if (m_Definition == null) return;
            foreach (Interfaces.IHaveDirtyFlag i in m_Definition.Inputs)
                i.Dirty.Changed -= Input_Dirty_Changed;
        }
        #endregion
    }

}
