using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Plane = devDept.Geometry.Plane;

namespace MiteVex.LaserTools.Core.Features
{
    /// <summary>
    /// Represents a feature in the Eyeshot viewport. A Plane in the shape of a plane.
    /// </summary>
    public class WorkPlane : AFeature
    {
        private WorkPoint m_Root;
        private Plane m_Plane;
        private Frame m_Frame;

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkPlane"/> class.
        /// </summary>
        /// <param name="elmt">The element.</param>
        /// <param name="serData">The ser data.</param>
        public WorkPlane(XElement elmt, FeatureSerializationContext serData) : base(elmt, serData, new FixedFeatureEntityCollection())
        {
            // The root is looked up in features already loaded, so it has to be read before this
            // plane.
            Root = (WorkPoint)serData.Features[elmt.Attribute(nameof(AFeature.RootID))];

            // Axis IDs are stored as one ";"-separated string; an empty string means no defining
            // axes.
            var axesString = elmt.Element("Axes").Value;
            if (!string.IsNullOrEmpty(axesString))
            {
                DefinitionAxes = axesString
                    .Split(';')
                    .Select(s => (WorkAxis)serData.Features[ulong.Parse(s)])
                    .ToList();
            }
            else
            {
                DefinitionAxes = new List<WorkAxis>();
            }

            m_Plane = elmt.Element("Plane").XMLToPlane();
            // Older files saved no plane, so it is rebuilt from the root and one normal axis or
            // two in-plane axes.
            if (m_Plane == null && Root != null && DefinitionAxes.Count > 0)
            {
                // for backward compatibility
                switch (DefinitionAxes.Count)
                {
                    case 1: m_Plane = new Plane(Root.Coordinates, DefinitionAxes[0].Dir); break;
                    case 2: m_Plane = new Plane(Root.Coordinates, DefinitionAxes[0].Dir, DefinitionAxes[1].Dir); break;
                    // With three or more axes the plane stays null.
                    default: break;
                }

            }

            // The frame is always taken from the plane, so a plane that is still null throws here.
            m_Frame = new Frame(m_Plane.Origin, m_Plane.AxisX, m_Plane.AxisY, m_Plane.AxisZ, true);
            // Inputs are added only when the base did not already restore them, so they are never
            // listed twice.
            if (InputFeatures.Count == 0)
            {
                InputFeatures.Add(Root);
                foreach (var axis in DefinitionAxes)
                    InputFeatures.Add(axis);
            }

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkPlane"/> class.
        /// </summary>
        /// <param name="n">The n.</param>
        /// <param name="doc">The document.</param>
        /// <param name="planeDef">The plane definition.</param>
        public WorkPlane(string n, DocumentWrapper doc, Plane planeDef) : base(n, doc, null)
        {

            // A plane given directly has no root or axes and so no inputs to follow.
            Root = null;
            DefinitionAxes = new List<WorkAxis>();
            m_Plane = planeDef;
            m_Frame = new Frame(m_Plane.Origin, m_Plane.AxisX, m_Plane.AxisY, m_Plane.AxisZ, true);
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="WorkPlane"/> class.
        /// </summary>
        /// <param name="n">The n.</param>
        /// <param name="doc">The document.</param>
        /// <param name="frame">The frame.</param>
        public WorkPlane(string n, DocumentWrapper doc, Frame frame) : base(n, doc, null)
        {
            Root = null;
            DefinitionAxes = new List<WorkAxis>();
            // Only the frame origin and its X and Y axes are used; the plane's normal comes from
            // them.
            m_Plane = new Plane(frame.Root, frame.X, frame.Y);
            m_Frame = new Frame(m_Plane.Origin, m_Plane.AxisX, m_Plane.AxisY, m_Plane.AxisZ, true);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkPlane"/> class.
        /// </summary>
        /// <param name="n">The n.</param>
        /// <param name="doc">The document.</param>
        /// <param name="root">The root.</param>
        /// <param name="normal">The normal.</param>
        public WorkPlane(string n, DocumentWrapper doc, WorkPoint root, WorkAxis normal) : base(n, doc, null)
        {
            Root = root;
            DefinitionAxes = new List<WorkAxis>() { normal };
            // The axis direction is used as the plane normal.
            m_Plane = new Plane(m_Root.Coordinates, normal .Dir);
            m_Frame = new Frame(m_Plane.Origin, m_Plane.AxisX, m_Plane.AxisY, m_Plane.AxisZ, true);
            InputFeatures.Add(root);
            InputFeatures.Add(normal);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkPlane"/> class.
        /// </summary>
        /// <param name="n">The n.</param>
        /// <param name="doc">The document.</param>
        /// <param name="root">The root.</param>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        public WorkPlane(string n, DocumentWrapper doc, WorkPoint root, WorkAxis x, WorkAxis y) : base(n, doc, null)
        {
            Root = root;
            DefinitionAxes = new List<WorkAxis>() { x, y };
            m_Plane = new Plane(root.Coordinates, x.Dir, y.Dir);
            // Unlike the other constructors, this frame is built from the axes directly, not from
            // the finished plane.
            m_Frame = new Frame(root.Coordinates, x.Dir, y.Dir);
            InputFeatures.Add(root);
            InputFeatures.Add(x);
            InputFeatures.Add(y);
        }

        /// <summary>
        /// Gets the definition axes.
        /// </summary>
        public List<WorkAxis> DefinitionAxes { get; private set; }

        /// <summary>
        /// Gets the geometry.
        /// </summary>
        /// <value>
        /// The geometry.
        /// </value>
        public Plane Geometry => (Plane)m_Plane.Clone();

        /// <summary>
        /// Gets the plane frame.
        /// </summary>
        /// <value>
        /// The plane frame.
        /// </value>
        public Frame PlaneFrame => m_Frame;


        /// <summary>
        /// Gets the root.
        /// </summary>
        /// <value>
        /// The root.
        /// </value>
        public WorkPoint Root
        {
            get { return m_Root; }
            set
            {
                // Unhooking the old root keeps a replaced root from still raising changes on this
                // plane.
                if (m_Root != null)
                    m_Root.Changed -= m_Root_Changed;
                m_Root = value;
                if(m_Root!=null)
                    m_Root.Changed += m_Root_Changed;
                NotifyChanged();                
            }
        }

        /// <summary>
        /// Computes this instance.
        /// </summary>
        public override void Compute()
        {
        }

        /// <summary>
        /// Converts to XElement.
        /// </summary>
        /// <returns></returns>
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            var elmt = base.ConvertToXElement(ctx);
            // A missing root is saved as ID 0.
            elmt.SetAttributeValue(nameof(RootID), Root!=null ? ctx.Features[Root] : 0);
            // Axis IDs are joined in list order, which the loader relies on to tell the first axis
            // from the second.
            elmt.Add(new XElement("Axes", string.Join(";", DefinitionAxes.Select(a => ctx.Features[a].ToString()).ToArray())));
            elmt.Add(m_Plane.PlaneToXML("Plane"));
            return elmt;
        }

        private void m_Root_Changed(object sender, System.EventArgs e)
        {
            NotifyChanged();
        }
    }

}
