/*
 * Holds the approach and retract options of a toolpath: on/off, distances, rapid or fed moves with
 * their feeds, and an adaptive mode with a step size and two nested AdaptiveStepSettings, one per
 * direction. Each setter raises the inherited dirty flag only on a real change, and the property
 * setters wire the nested settings' own dirty flags to Settings_Dirty_Changed. ToXElement and
 * ReadXElement persist and restore the settings, but not Part or NormalProvider.
 * BuildNormalProvider turns NormalProviderType and ReferenceGeometryAxis into the NormalProvider
 * object, and HandlePartReplacement forwards a part swap to the axis and to Part.
 */
using System;
using System.Xml.Linq;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Interfaces;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAM.Settings
{
    public class ApproachRetractSettings : ACAMSettings, IAxisNormalProviderParent, INormalProviderParent, IGeometryAxisParent, IHandlePartReplacement
    {
        /// <summary>
        /// Cloned by the copy constructor; read from XML only when a serialization context is
        /// given.
        /// </summary>
        private CAMGeometryAxis m_ReferenceGeometryAxis = null;
        private bool m_Enabled = true;
        private NormalProviderType m_NormalProviderType = NormalProviderType.MoveNormals;
        private double m_ApproachDistance = 20;
        private double m_RetractDistance = 20;
        private bool m_Rapid = true;
        /// <summary>
        /// Default for a new object; ReadXElement falls back to 2000 instead when the feed
        /// attribute is missing, so a loaded element without feeds does not match a new instance.
        /// </summary>
        private double m_ApproachFeed = 10000;
        private double m_RetractFeed = 10000;
        private bool m_Adaptive = false;
        private double m_AdaptiveStepSize = 0.1;
        /// <summary>
        /// Created by the field initializer in every constructor, but only the parameterless
        /// constructor subscribes to its dirty flag; the copy constructor and ReadXElement rely on
        /// the property setter to subscribe replacements.
        /// </summary>
        private AdaptiveStepSettings m_AdaptiveApproachSettings = new AdaptiveStepSettings();
        private AdaptiveStepSettings m_AdaptiveRetractSettings = new AdaptiveStepSettings();
        /// <summary>
        /// Not copied by the copy constructor, not written by ToXElement and not read by
        /// ReadXElement, so a clone or a loaded object starts with no part.
        /// </summary>
        private Part m_Part = null;
        public ApproachRetractSettings() 
        {
            // With the default RetractDistance of 20 this gives Math.Min(0.1, 20) = 0.1, equal to
            // the field's value, so the setter's tolerance check leaves the dirty flag untouched.
            AdaptiveStepSize = Math.Min(0.1, this.RetractDistance);
            // Child flag changes are routed to Settings_Dirty_Changed; the property setters move
            // these subscriptions when a child is replaced.
            m_AdaptiveApproachSettings.Dirty.Changed += new EventHandler(Settings_Dirty_Changed);
            m_AdaptiveRetractSettings.Dirty.Changed += new EventHandler(Settings_Dirty_Changed);
        }

        public ApproachRetractSettings(ApproachRetractSettings other)
            :base(other)
        {
            if(other != null)
            {
                m_Enabled = other.m_Enabled;
                m_ApproachDistance = other.m_ApproachDistance;
                m_RetractDistance = other.m_RetractDistance;
                m_Rapid = other.m_Rapid;
                m_ApproachFeed = other.m_ApproachFeed;
                m_RetractFeed = other.m_RetractFeed;
                m_Adaptive = other.m_Adaptive;
                m_AdaptiveStepSize = other.m_AdaptiveStepSize;
                // The setter unsubscribes from the field-initializer object (never subscribed in
                // this constructor, so nothing is removed), subscribes to the copy and raises
                // Dirty.
                this.AdaptiveApproachSettings = new AdaptiveStepSettings(other.m_AdaptiveApproachSettings);
                this.AdaptiveRetractSettings = new AdaptiveStepSettings(other.m_AdaptiveRetractSettings);
                m_NormalProviderType = other.m_NormalProviderType;
                // The axis is cloned rather than shared; Part and NormalProvider are not copied.
                this.m_ReferenceGeometryAxis = other.m_ReferenceGeometryAxis?.Clone() as CAMGeometryAxis;
                // Must come after the setters above, since they raise Dirty and this restores the
                // source's state.
                this.Dirty.Value = other.Dirty.Value;
            }
        }

        // Constructor for read from xml file
        public ApproachRetractSettings(XElement elmt, FeatureSerializationContext ctx)
            : base(elmt, ctx)
        {
            // Resets whatever the base constructor left in the flag, so a newly read object starts
            // clean.
            Dirty.Value = false;
        }

        public Part Part
        {
            get { return m_Part; }
            set
            {
                if (m_Part != value)
                {
                    // Only replacing an existing part marks the settings dirty; the first
                    // assignment from null just stores the value.
                    if (m_Part != null)
                    {
                        m_Part = value;
                        this.Dirty.Value = true;
                    }
                    else
                    {
                        m_Part = value;
                    }
                }
            }
        }
        public bool Enabled
        {
            get { return m_Enabled; }
            set
            {
                if (m_Enabled != value)
                {
                    m_Enabled = value;
                    this.Dirty.Value = true;
                }
            }
        }
        public NormalProviderType NormalProviderType
        {
            get { return m_NormalProviderType; }
            set
            {
                if(m_NormalProviderType != value)
                {
                    m_NormalProviderType = value;
                    this.Dirty.Value = true;
                }
            }
        }
        public CAMGeometryAxis ReferenceGeometryAxis // Used when the normal provider type is Cylinder, Cone or Sphere
        {
            get { return m_ReferenceGeometryAxis; }
            set
            {
                if (m_ReferenceGeometryAxis != value)
                {
                    // Same rule as Part: setting the axis when none was set does not raise Dirty,
                    // and ReadXElement writes the field directly without raising it.
                    if (m_ReferenceGeometryAxis != null)
                    {
                        m_ReferenceGeometryAxis = value;
                        this.Dirty.Value = true;
                    }
                    else
                    {
                        m_ReferenceGeometryAxis = value;
                    }
                }
            }
        }
        /// <summary>
        /// Not persisted or copied; filled only by BuildNormalProvider, which leaves it null for
        /// MoveNormals.
        /// </summary>
        public IToolpathNormalProvider NormalProvider { get; set; }

        public double ApproachDistance
        {
            get { return m_ApproachDistance; }
            set
            {
                // Changes within 0.00001 are ignored: setting 20.000005 over 20 keeps 20 and
                // leaves Dirty as it was. The other double setters use the same tolerance.
                if (Math.Abs(m_ApproachDistance - value) > 0.00001)
                {
                    m_ApproachDistance = value;
                    this.Dirty.Value = true;
                }
            }
        }
        public double RetractDistance
        {
            get { return m_RetractDistance; }
            set
            {
                if (Math.Abs(m_RetractDistance - value) > 0.00001)
                {
                    m_RetractDistance = value;
                    this.Dirty.Value = true;
                }
            }
        }
        public bool Rapid
        {
            get { return m_Rapid; }
            set
            {
                if (m_Rapid != value)
                {
                    m_Rapid = value;
                    this.Dirty.Value = true;
                }
            }
        }
        public double ApproachFeed
        {
            get { return m_ApproachFeed; }
            set
            {
                if (Math.Abs(m_ApproachFeed - value) > 0.00001)
                {
                    m_ApproachFeed = value;
                    this.Dirty.Value = true;
                }
            }
        }
        public double RetractFeed
        {
            get { return m_RetractFeed; }
            set
            {
                if (Math.Abs(m_RetractFeed - value) > 0.00001)
                {
                    m_RetractFeed = value;
                    this.Dirty.Value = true;
                }
            }
        }
        public bool Adaptive
        {
            get { return m_Adaptive; }
            set
            {
                if (m_Adaptive != value)
                {
                    m_Adaptive = value;
                    this.Dirty.Value = true;
                }
            }
        }
        public double AdaptiveStepSize
        {
            get { return m_AdaptiveStepSize; }
            set
            {
                if (Math.Abs(m_AdaptiveStepSize - value) > 0.00001)
                {
                    m_AdaptiveStepSize = value;
                    this.Dirty.Value = true;
                }
            }
        }
        
        public AdaptiveStepSettings AdaptiveApproachSettings
        {
            get { return m_AdaptiveApproachSettings; }
            set
            {
                if (m_AdaptiveApproachSettings != value)
                {
                    // When the current child is null the new one is stored without a subscription
                    // and without raising Dirty; otherwise the handler moves from the old child to
                    // the new one before the change is flagged.
                    if(m_AdaptiveApproachSettings != null)
                    {
                        m_AdaptiveApproachSettings.Dirty.Changed -= new EventHandler(Settings_Dirty_Changed);
                        m_AdaptiveApproachSettings = value;
                        m_AdaptiveApproachSettings.Dirty.Changed += new EventHandler(Settings_Dirty_Changed);
                        this.Dirty.Value = true;
                    }
                    else
                    {
                        m_AdaptiveApproachSettings = value;
                    }
                }
            }
        }
        public AdaptiveStepSettings AdaptiveRetractSettings
        {
            get { return m_AdaptiveRetractSettings; }
            set
            {
                if (m_AdaptiveRetractSettings != value)
                {
                    // Follows the same steps as AdaptiveApproachSettings, for the retract side.
                    if(m_AdaptiveRetractSettings != null)
                    {
                        m_AdaptiveRetractSettings.Dirty.Changed -= new EventHandler(Settings_Dirty_Changed);
                        m_AdaptiveRetractSettings = value;
                        m_AdaptiveRetractSettings.Dirty.Changed += new EventHandler(Settings_Dirty_Changed);
                        this.Dirty.Value = true;
                    }
                    else
                    {
                        m_AdaptiveRetractSettings = value;
                    }
                }
            }
        }

        /// <summary>
        /// The part's global frame is used only by the static-axis types.
        /// </summary>
        public void BuildNormalProvider(Frame globalPartFrame)
        {
            // The curved types build a frame at the world origin that takes only the direction of
            // ReferenceGeometryAxis, with 1e-1 passed as the provider's second argument.
            switch (this.NormalProviderType)
            {
                case NormalProviderType.MoveNormals:
                    NormalProvider = null;
                    break;
                case NormalProviderType.Cylinder:
                    NormalProvider = new CylinderNormalProvider(new Frame(devDept.Geometry.Point3D.Origin, this.ReferenceGeometryAxis.AxisVector), 1e-1);
                    break;
                case NormalProviderType.Cone:
                    NormalProvider = new ConeNormalProvider(new Frame(devDept.Geometry.Point3D.Origin, this.ReferenceGeometryAxis.AxisVector), 1e-1);
                    break;
                case NormalProviderType.Sphere:
                    NormalProvider = new SphereNormalProvider(new Frame(devDept.Geometry.Point3D.Origin, this.ReferenceGeometryAxis.AxisVector), 1e-1);
                   break;
                // Every other enum value goes to StaticAxisNormalProvider, which receives the type
                // itself along with the part frame.
                default:
                    NormalProvider = new StaticAxisNormalProvider(globalPartFrame, this.NormalProviderType);
                    break;
            }

            // This second switch runs after the first and decides the final NormalProvider. Cone
            // and Sphere keep the provider from the first switch. For Cylinder with no axis, the
            // provider from the first switch is kept.
            switch (this.NormalProviderType)
            {
                case NormalProviderType.MoveNormals:
                    NormalProvider = null;
                    break;
                case NormalProviderType.Cylinder:
                    if(this.ReferenceGeometryAxis != null)
                        NormalProvider = new CylinderNormalProvider(new Frame(devDept.Geometry.Point3D.Origin, this.ReferenceGeometryAxis.AxisVector), 1e-1);
                    break;
                case NormalProviderType.Cone:
                case NormalProviderType.Sphere:
                    break;
                default:
                    NormalProvider = new StaticAxisNormalProvider(globalPartFrame, this.NormalProviderType);
                    break;
            }
        }

        public override void ReadXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            if (elmt != null)
            {
                m_Enabled = elmt.BoolAttribute("Enabled", true);
                m_ApproachDistance = elmt.DoubleAttribute("ApproachDistance", 20.0);
                m_RetractDistance = elmt.DoubleAttribute("RetractDistance", 20.0);
                // A UseRapidMoves attribute, if present, takes precedence over Rapid, the name
                // ToXElement writes; UseRaycast likewise takes precedence over Adaptive below.
                if (elmt.Attribute("UseRapidMoves") != null)
                {
                    m_Rapid = elmt.BoolAttribute("UseRapidMoves", true);
                }
                else
                {
                    m_Rapid = elmt.BoolAttribute("Rapid", true);
                }
                m_ApproachFeed = elmt.DoubleAttribute("ApproachFeed", 2000);
                m_RetractFeed = elmt.DoubleAttribute("RetractFeed", 2000);
                if (elmt.Attribute("UseRaycast") != null)
                {
                    m_Adaptive = elmt.BoolAttribute("UseRaycast", false);
                }
                else
                {
                    m_Adaptive = elmt.BoolAttribute("Adaptive", false);
                }
                m_AdaptiveStepSize = elmt.DoubleAttribute("AdaptiveStepSize", 0.1);

                XElement epcElmt;
                // Nested settings are replaced only when their element exists, and through the
                // setters, so the dirty subscription moves to the new objects and Dirty is raised.
                if((epcElmt = elmt.Element("AdaptiveApproachSettings")) != null)
                {
                    this.AdaptiveApproachSettings = new AdaptiveStepSettings(epcElmt, ctx);
                }
                if((epcElmt = elmt.Element("AdaptiveRetractSettings")) != null)
                {
                    this.AdaptiveRetractSettings = new AdaptiveStepSettings(epcElmt, ctx);
                }

                // Falls back to the current type, which is MoveNormals for a freshly constructed
                // object.
                m_NormalProviderType = elmt.EnumAttribute<NormalProviderType>("NormalProviderType", this.NormalProviderType);
                // The axis needs the context to load; without one, any axis already held is kept
                // as it is.
                if (ctx != null)
                {
                    XElement geomElmt = elmt.Element("ReferenceGeometryAxis");
                    if (geomElmt != null)
                    {
                        m_ReferenceGeometryAxis = new CAMGeometryAxis(geomElmt, ctx);
                    }
                }
            }
        }
        public override XElement ToXElement(string name, FeatureSerializationContext ctx)
        {
            XElement elmt = new XElement(name);

            // Only the Rapid and Adaptive names are written; Part and NormalProvider are left out,
            // so NormalProvider has to be rebuilt with BuildNormalProvider after loading.
            elmt.SetAttributeValue("Enabled", this.Enabled);
            elmt.SetAttributeValue("ApproachDistance", this.ApproachDistance);
            elmt.SetAttributeValue("RetractDistance", this.RetractDistance);
            elmt.SetAttributeValue("Rapid", this.Rapid);
            elmt.SetAttributeValue("ApproachFeed", this.ApproachFeed);
            elmt.SetAttributeValue("RetractFeed", this.RetractFeed);
            elmt.SetAttributeValue("Adaptive", this.Adaptive);
            elmt.SetAttributeValue("AdaptiveStepSize", this.AdaptiveStepSize);
            elmt.Add(this.AdaptiveApproachSettings.ToXElement("AdaptiveApproachSettings", ctx));
            elmt.Add(this.AdaptiveRetractSettings.ToXElement("AdaptiveRetractSettings", ctx));

            elmt.SetAttributeValue("NormalProviderType", this.NormalProviderType);

            // Without a context the axis is dropped from the output, matching ReadXElement, which
            // reads it only when a context is given.
            if (this.ReferenceGeometryAxis != null && ctx != null)
            {
                elmt.Add(this.ReferenceGeometryAxis.ConvertToXElement("ReferenceGeometryAxis", ctx));
            }
            return elmt;
        }
        public override Object Clone()
        {
            return new ApproachRetractSettings(this);
        }
        public void HandlePartReplacement(PartReplacement replacement)
        {
            // The axis is updated first; Part is then swapped only when it is the replaced part,
            // through the setter, so Dirty is raised when a previous part existed.
            ReferenceGeometryAxis?.HandlePartReplacement(replacement);

            if (replacement.OldPart == m_Part)
            {
                Part = replacement.NewPart;
            }
        }
    }
}
