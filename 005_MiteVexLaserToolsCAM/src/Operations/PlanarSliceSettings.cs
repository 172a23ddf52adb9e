/*
 * Stores the planar slicing parameters for an operation, tracks edits through a Dirty flag, and
 * round-trips them through an XElement. Each property setter writes its backing field and raises
 * Dirty only when the value actually differs, and the nested mesh conversion settings forward
 * their own dirty changes up to this flag. Objects come from defaults, from a copy of another
 * instance, or from a saved element. ToXElement writes the attribute names the element constructor
 * reads, so a saved object reloads with the same values, while older elements that lack some
 * attributes are filled from fallbacks.
 */
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Interfaces;
using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAM.Operations
{
    public class PlanarSliceSettings : IHaveDirtyFlag
	{
        private double m_PathSpacing;
        public double PathSpacing
        {
            get { return m_PathSpacing; }
            // Values are compared with plain double inequality, so any change, however small,
            // marks the object dirty, and assigning the current value leaves Dirty as it was. No
            // setter here ever sets Dirty back to false.
            set { if (value != m_PathSpacing) { m_PathSpacing = value; Dirty.Value = true; } }
        }

        private double m_StepZ;
        public double StepZ
        {
            get { return m_StepZ; }
            set { if (value != m_StepZ) { m_StepZ = value; Dirty.Value = true; } }
        }


		private double m_FillRotationAngleDeg;
		public double FillRotationAngleDeg
        {
            get { return m_FillRotationAngleDeg; }
            set { if (m_FillRotationAngleDeg != value) { m_FillRotationAngleDeg = value; Dirty.Value = true; } }
        }

        private double m_FillRotationAngleIncrementDeg;

        private double m_FillContourOffset;
        public double FillContourOffset
        {
            get { return m_FillContourOffset; }
            set { if( m_FillContourOffset != value ) { m_FillContourOffset = value; Dirty.Value = true; } }
        }

        private int m_ContourCount;
        public int ContourCount
        {
            get { return m_ContourCount; }
            set { if (m_ContourCount != value) { m_ContourCount = value; Dirty.Value = true; } }
        }

        private double m_BeamCompensation;
        public double BeamCompensation
        {
            get { return m_BeamCompensation; }
            set { if (m_BeamCompensation != value) { m_BeamCompensation = value; Dirty.Value = true; } }
        }


        private double m_ContourOffset;
        public double ContourOffset
        {
            get { return m_ContourOffset; }
            set { if (m_ContourOffset != value) { m_ContourOffset = value; Dirty.Value = true; } }
        }

        private double m_OuterContourTiltAngle;
        public double OuterContourTiltAngle
        {
            get { return m_OuterContourTiltAngle; }
            set { if (m_OuterContourTiltAngle != value) { m_OuterContourTiltAngle = value; Dirty.Value = true; } }
        }

        private double m_InnerContourTiltAngle;
        public double InnerContourTiltAngle
        {
            get { return m_InnerContourTiltAngle; }
            set { if (m_InnerContourTiltAngle != value) { m_InnerContourTiltAngle = value; Dirty.Value = true; } }
        }

        private StartContour m_StartContour;
        public StartContour StartContour
        {
            get { return m_StartContour; }
            set { if (m_StartContour != value) { m_StartContour = value; Dirty.Value = true; } }
        }

        private StartContour m_MiddleContourReference;
        public StartContour MiddleContourReference
        {
            get { return m_MiddleContourReference; }
            set { if (m_MiddleContourReference != value) { m_MiddleContourReference = value; Dirty.Value = true; } }
        }

        private double m_MiddleContourOffset;
        public double MiddleContourOffset
        {
            get { return m_MiddleContourOffset; }
            set { if (m_MiddleContourOffset != value) { m_MiddleContourOffset = value; Dirty.Value = true; } }
        }

        private FillType m_FillType;
        public FillType FillType
        {
            get { return m_FillType; }
            set { if (m_FillType != value) { m_FillType = value; Dirty.Value = true; } }
        }

        private FillMethod m_FillMethod;
        public FillMethod FillMethod
        {
            get { return m_FillMethod; }
            set { if (m_FillMethod != value) { m_FillMethod = value; Dirty.Value = true; } }
        }

        private ConnectionType m_ConnectionType;
        public ConnectionType ConnectionType
        {
            get { return m_ConnectionType; }
            set { if (m_ConnectionType != value) { m_ConnectionType = value; Dirty.Value = true; } }
        }

        private double m_ConnectionZOffset;
        public double ConnectionZOffset
        {
            get { return m_ConnectionZOffset; }
            set { if (m_ConnectionZOffset != value) { m_ConnectionZOffset = value; Dirty.Value = true; } }
        }

        private double m_ConnectionExtension;
        public double ConnectionExtension
        {
            get { return m_ConnectionExtension; }
            set { if (m_ConnectionExtension != value) { m_ConnectionExtension = value; Dirty.Value = true; } }
        }

        private bool m_ConnectionsUseRapid;
        public bool ConnectionsUseRapid
        {
            get { return m_ConnectionsUseRapid; }
            set { if (m_ConnectionsUseRapid != value) { m_ConnectionsUseRapid = value; Dirty.Value = true; } }
        }

        private bool m_RandomContourStartPoint;
        public bool RandomContourStartPoint
        {
            get { return m_RandomContourStartPoint; }
            set { if (m_RandomContourStartPoint != value) { m_RandomContourStartPoint = value; Dirty.Value = true; } }
        }

		/// <summary>
		/// Written to and read from a child element named MeshConversionSettings rather than from
		/// an attribute.
		/// </summary>
		public BrepMeshConversionSettings MeshConversionSettings { get; set; }

		/// <summary>
		/// Get-only and created last in every constructor, after the nested subscription. A fresh
		/// instance is made each time, so a copy never inherits the source's dirty state.
		/// </summary>
		public Flag Dirty { get; }

        /// <summary>
        /// The float literals widen to double exactly for these values. MiddleContourReference and
        /// MiddleContourOffset are not set here and keep their type defaults, whereas the element
        /// constructor sets them explicitly.
        /// </summary>
        public PlanarSliceSettings()
        {
            m_PathSpacing = 1.0F;
            m_ContourOffset = 1.0F;
            m_BeamCompensation = 1.0F;
            m_FillContourOffset = 1.0F;
            m_FillRotationAngleDeg = 0.0F;
            m_FillRotationAngleIncrementDeg = 0.0F;
            m_StartContour = StartContour.Inner;
            m_FillType = FillType.ContourFill;
            m_FillMethod = FillMethod.Bidirectional;
            m_ConnectionType = ConnectionType.Straight;
            m_ContourCount = 1;
            m_ConnectionZOffset = 0.0F;
            m_ConnectionExtension = 0.0F;
            m_ConnectionsUseRapid = true;
            m_OuterContourTiltAngle = 0.0F;
            m_InnerContourTiltAngle = 0.0F;
            m_StepZ = 1.0F;
            m_RandomContourStartPoint = true;
            MeshConversionSettings = new BrepMeshConversionSettings();
			MeshConversionSettings.Dirty.Changed += MeshConversionSettings_DirtyFlag_Changed;
            Dirty = new Flag(this);
        }

		/// <summary>
		/// Some values are read through other's properties and some through its private fields,
		/// which gives the same result because the getters only return the field. A new
		/// BrepMeshConversionSettings is built from other's settings rather than assigning the same
		/// instance.
		/// </summary>
		public PlanarSliceSettings(PlanarSliceSettings other)
		{
            m_PathSpacing = other.PathSpacing;
            m_ContourOffset = other.ContourOffset;
            m_FillRotationAngleDeg = other.FillRotationAngleDeg;
            m_StartContour = other.m_StartContour;
            m_MiddleContourReference = other.m_MiddleContourReference;
            m_MiddleContourOffset = other.m_MiddleContourOffset;
            m_FillType = other.FillType;
            m_FillMethod = other.FillMethod;
            m_FillContourOffset = other.m_FillContourOffset;
            m_ContourCount = other.ContourCount;
            m_ConnectionType = other.ConnectionType;
            m_ConnectionZOffset = other.ConnectionZOffset;
            m_ConnectionExtension = other.ConnectionExtension;
            m_ConnectionsUseRapid = other.ConnectionsUseRapid;
            m_OuterContourTiltAngle = other.OuterContourTiltAngle;
            m_InnerContourTiltAngle = other.InnerContourTiltAngle;
            m_RandomContourStartPoint = other.RandomContourStartPoint;
            m_StepZ = other.m_StepZ;
            m_BeamCompensation = other.m_BeamCompensation;
			// As in the default constructor, Dirty changes from the nested mesh settings are
			// passed up to this object's Dirty flag.
			MeshConversionSettings = new BrepMeshConversionSettings(other.MeshConversionSettings);
			MeshConversionSettings.Dirty.Changed += MeshConversionSettings_DirtyFlag_Changed;
            Dirty = new Flag(this);
        }

		/// <summary>
		/// Several attributes are stored under short names: FillAngle for FillRotationAngleDeg,
		/// RetractZ for ConnectionZOffset, PathExt for ConnectionExtension and RapidConn for
		/// ConnectionsUseRapid. The tilt angles and StepZ pass 0 as their fallback argument,
		/// whereas the default constructor sets StepZ to 1.
		/// </summary>
		public PlanarSliceSettings(XElement elmt)
		{
            // Fields are filled in this order because the fallbacks below read PathSpacing and
            // ContourOffset, which must already hold the loaded values.
            m_PathSpacing = elmt.Attribute("PathSpacing").AsDouble();
            m_ContourOffset = elmt.Attribute("ContourOffset").AsDouble();
            m_FillRotationAngleDeg = elmt.Attribute("FillAngle").AsDouble();
            m_FillType = elmt.Attribute("FillType").AsEnum<FillType>();
            m_FillMethod = elmt.Attribute("FillMethod").AsEnum<FillMethod>();
            m_ConnectionZOffset = elmt.Attribute("RetractZ").AsDouble();
            m_ConnectionExtension = elmt.Attribute("PathExt").AsDouble();
            m_ConnectionsUseRapid = elmt.Attribute("RapidConn").AsBool();
            m_OuterContourTiltAngle = elmt.DoubleAttribute("OuterContourTiltAngle", 0d);
            m_InnerContourTiltAngle = elmt.DoubleAttribute("InnerContourTiltAngle", 0d);
            m_RandomContourStartPoint = elmt.Attribute("RandomContourStartPoint").AsBool();
            m_StepZ = elmt.DoubleAttribute("StepZ", 0d);

            // ContourCount marks the newer layout. If it is present, ContourCount,
            // BeamCompensation and FillContourOffset are read with fallbacks; if it is absent, all
            // three are derived. Example: PathSpacing="0.5", ContourOffset="0.2" and no
            // ContourCount give one contour, BeamCompensation 0.2 and FillContourOffset 0.5.
            if (elmt.Attribute("ContourCount") != null)
            {
                m_ContourCount = elmt.IntAttribute("ContourCount", 1);
                m_BeamCompensation = elmt.DoubleAttribute("BeamCompensation", 0d);
                // The fallback is the PathSpacing just loaded, which matches the derived value in
                // the branch below.
                m_FillContourOffset = elmt.DoubleAttribute("FillContourOffset", PathSpacing);
            }
            else
            {
                m_ContourCount = 1;
                m_BeamCompensation = ContourOffset;
                m_FillContourOffset = PathSpacing;
            }

            // Each of these three checks presence first. A missing attribute yields Inner for the
            // two contour references and 0 for MiddleContourOffset.
            if (elmt.Attribute("StartContour") != null)
            {
                m_StartContour = elmt.EnumAttribute<StartContour>("StartContour", StartContour.Inner);
            }
            else
            {
                m_StartContour = StartContour.Inner;
            }


            if (elmt.Attribute("MiddleContourReference") != null)
            {
                m_MiddleContourReference = elmt.EnumAttribute<StartContour>("MiddleContourReference", StartContour.Inner);
            }
            else
            {
                m_MiddleContourReference = StartContour.Inner;
            }


            if (elmt.Attribute("MiddleContourOffset") != null)
            {
                m_MiddleContourOffset = elmt.DoubleAttribute("MiddleContourOffset", 0d);
            }
            else
            {
                m_MiddleContourOffset = 0.0;
            }

            // A missing child element gives freshly constructed default mesh settings instead of
            // null, so MeshConversionSettings is never null after this constructor and the
            // subscription below can proceed.
            XElement elem = elmt.Element("MeshConversionSettings");
            if (elem != null)
			{
				MeshConversionSettings = new BrepMeshConversionSettings(elem);
			}
			else
			{
				MeshConversionSettings = new BrepMeshConversionSettings();
			}

			// As in the copy constructor, Dirty changes from the nested mesh settings are passed
			// up to this object's Dirty flag.
			MeshConversionSettings.Dirty.Changed += MeshConversionSettings_DirtyFlag_Changed;
			Dirty = new Flag(this);
		}

		/// <summary>
		/// Writes every value the element constructor reads, including ContourCount, so a reloaded
		/// element always takes the newer-layout branch. SetAttributeValue formats doubles and
		/// bools in culture-independent XML form and enums by their names.
		/// </summary>
		internal XElement ToXElement(string name)
		{
			XElement elmt = new XElement(name);

			elmt.SetAttributeValue("PathSpacing", PathSpacing);
			elmt.SetAttributeValue("ContourCount", ContourCount);
			elmt.SetAttributeValue("BeamCompensation", BeamCompensation);
			elmt.SetAttributeValue("FillContourOffset", FillContourOffset);
			elmt.SetAttributeValue("ContourOffset", ContourOffset);
			elmt.SetAttributeValue("FillAngle", FillRotationAngleDeg);
			elmt.SetAttributeValue("FillType", FillType);
			elmt.SetAttributeValue("FillMethod", FillMethod);
			elmt.SetAttributeValue("RetractZ", ConnectionZOffset);
			elmt.SetAttributeValue("PathExt", ConnectionExtension);
			elmt.SetAttributeValue("RapidConn", ConnectionsUseRapid);
			elmt.SetAttributeValue("OuterContourTiltAngle", OuterContourTiltAngle);
			elmt.SetAttributeValue("InnerContourTiltAngle", InnerContourTiltAngle);
			elmt.SetAttributeValue("RandomContourStartPoint", RandomContourStartPoint);
			elmt.SetAttributeValue("StepZ", m_StepZ);
			elmt.SetAttributeValue("StartContour", m_StartContour);
            elmt.SetAttributeValue("MiddleContourReference", m_MiddleContourReference);
            elmt.SetAttributeValue("MiddleContourOffset", m_MiddleContourOffset);

            // The nested settings go in as a child element under the name the element constructor
            // looks up.
            XElement elemMCS = MeshConversionSettings.ConvertToXElement("MeshConversionSettings");
            elmt.Add(elemMCS);

			return elmt;
		}
		/// <summary>
		/// Forwards only a change to true. The nested flag going false leaves this object's Dirty
		/// unchanged, and this class never clears a true value here.
		/// </summary>
		private void MeshConversionSettings_DirtyFlag_Changed(object sender, EventArgs e)
		{
			if ((bool)MeshConversionSettings.Dirty)
			{
				Dirty.Value = true;
			}
		}
	}
}
