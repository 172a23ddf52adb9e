using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Xml.Linq;

namespace MiteVex.LaserTools.Core.Features
{
    /// <summary>
    /// Represents a feature in the Eyeshot viewport whose shape is a line. A Points that has a root and a direction.
    /// </summary>
    public class WorkAxis : AFeature
    {
        /// <summary>
        /// Definition that yields the root point and direction; null when built with only a name,
        /// and then Compute draws nothing.
        /// </summary>
        private AWorkAxisDefinition m_Definition;
        /// <summary>
        /// Total drawn length of the axis line, centred on the root, so 50 units lie on each side.
        /// </summary>
        private double m_LineLength = 100;

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkAxis"/> class.
        /// </summary>
        /// <param name="elmt">The element.</param>
        /// <param name="serData">The ser data.</param>
        public WorkAxis(XElement elmt, FeatureSerializationContext serData) : base(elmt, serData, new FixedFeatureEntityCollection())
        {
            // A "Definition" element is the current layout; without it the file uses the older
            // RootID attribute plus a "Dir" element.
            var defElmt = elmt.Element("Definition");
            if (defElmt != null)
            {
                m_Definition = AWorkAxisDefinition.FromXElement(defElmt,serData);
                Dirty.Value = true;
            }
            else
            {
                // The root WorkPoint must already be in serData.Features, so points have to be
                // loaded before the axes that use them.
                var root = (WorkPoint)serData.Features[ulong.Parse(elmt.Attribute("RootID").Value)];
                var dir = Vector3DExtensions.FromXElement(elmt.Element("Dir"));
                m_Definition = new WorkAxisByPointRefAndDirDefinition(root, dir);
                Dirty.Value = true;
            }

            RegisterDefinitionEvents();

            // Saved entities are reused as the geometry; a recompute happens only when none were
            // stored.
            if (Entities.OwnedEntities.Count == 0)
            {
                Compute();
            }
            else
            {
                Geometry = Entities.OwnedEntities[0] as Line;
            }
            // Leaves the axis clean after loading, whether it recomputed or took the saved line.
            Dirty.Value = false;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkAxis"/> class.
        /// </summary>
        /// <param name="n">The n.</param>
        /// <param name="doc">The document.</param>
        public WorkAxis(string n, DocumentWrapper doc) : base(n, doc, new FixedFeatureEntityCollection())
        {
            // Goes through the setter so event registration and the dirty flag follow the usual
            // path.
            Definition = null;
            Dirty.Value = false;
        }

        public WorkAxis(string n, DocumentWrapper doc, AWorkAxisDefinition definition) : base(n, doc, new FixedFeatureEntityCollection())
        {
            Definition = definition;
            Dirty.Value = true;
            Compute();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkAxis"/> class.
        /// </summary>
        /// <param name="n">The n.</param>
        /// <param name="doc">The document.</param>
        /// <param name="wp">The wp.</param>
        /// <param name="dir">The dir.</param>
        public WorkAxis(string n, DocumentWrapper doc, WorkPoint wp, Vector3D dir) : base(n, doc, new FixedFeatureEntityCollection())
        {
            m_Definition = new WorkAxisByPointRefAndDirDefinition(wp, dir);
            RegisterDefinitionEvents();
            Dirty.Value = true;
            Compute();
        }

        /// <summary>
        /// Gets or sets the definition.
        /// </summary>
        public AWorkAxisDefinition Definition
        {
            get { return m_Definition; }
            set
            {
                // Unhooking from the old inputs first keeps a replaced definition from still
                // marking this axis dirty.
                UnregisterDefinitionEvents();
                m_Definition = value;
                RegisterDefinitionEvents();
                Dirty.Value = true;
            }
        }

        /// <summary>
        /// Reads the direction stored on the definition, not the drawn line, and throws if the
        /// definition is null.
        /// </summary>
        public Vector3D Dir => m_Definition.Direction;

        /// <summary>
        /// Gets the geometry.
        /// </summary>
        /// <value>
        /// The geometry.
        /// </value>
        public Line Geometry { get; private set; }

        /// <summary>
        /// Gets the root.
        /// </summary>
        /// <value>
        /// The root.
        /// </value>
        public Point3D Root => m_Definition.Root;

        /// <summary>
        /// Computes this instance.
        /// </summary>
        public override void Compute()
        {
            // Does nothing while clean; the geometry is only rebuilt after an input or the
            // definition marks it dirty.
            if (Dirty)
            {
                // Old entities are cleared even with no definition, so a null definition leaves an
                // empty viewport entry.
                Entities.Clear();
                if (m_Definition != null)
                {
                    try
                    {                        
                        m_Definition.Compute(out Point3D root, out Vector3D dir);
                        Geometry = BuildLine(root, dir);
                        Entities.Add(Geometry);
                    }
                    catch (Exception ex)
                    {
                        // Wraps any definition failure so the caller sees which feature failed,
                        // with the cause as inner exception; the dirty flag is then still set.
                        throw new Exception("WorkAxis compute failed.", ex);
                    }
                }
                Dirty.Value = false;
            }
        }

        /// <summary>
        /// Converts to XElement.
        /// </summary>
        /// <returns></returns>
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            var elmt = base.ConvertToXElement(ctx);
            
            if (m_Definition != null)
            {
                elmt.Add(m_Definition.ToXElement("Definition",ctx));
            }
            return elmt;
        }

        private Line BuildLine(Point3D root, Vector3D dir)
        {
            // Example: root (0,0,0), unit dir (1,0,0) and length 100 give a line from (-50,0,0) to
            // (50,0,0); a non-unit dir scales the length.
            return new Line(root - dir * m_LineLength * 0.5, root + dir * m_LineLength * 0.5)
            {
                Visible = true
            };
        }

        /// <summary>
        /// Only a change to dirty, not back to clean, is passed on to this axis.
        /// </summary>
        private void Input_Dirty_Changed(object sender, EventArgs e)
        { if ((sender as Interfaces.IHaveDirtyFlag)?.Dirty == true) Dirty.Value = true; }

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
    }

}
