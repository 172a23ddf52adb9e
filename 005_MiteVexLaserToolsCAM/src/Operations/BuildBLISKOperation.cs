/*
 * Holds the settings of a BLISK build operation on a face set: feeds, retract distances, layer
 * geometry, sorting modes, constant-offset settings, technology settings and a reference geometry
 * axis. There are four constructors: a protected one that takes an entity collection, a copy
 * constructor, a name-and-project constructor and an XML constructor. All four set the sorting
 * modes and the start-curve inclusion to the same fixed values. The first three build
 * OffsetOptions directly. The copy and XML constructors derive OffsetOptions from Offset,
 * NumLayers and LayerHeight when none exists. ContourFeed and TechnologyTableName read through
 * TechnologySettings when it is present.
 */
using MiteVex.MathLib;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Operations.ConstantOffsets;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.CAM.Toolpath;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Serialization;

namespace MiteVex.LaserTools.CAM.Operations
{
	public partial class BuildBLISKOperation : FaceSetOperation, System.ICloneable, IGeometryAxisOperation, MiteVex.LaserTools.CAM.Operations.IAxisNormalProviderParent, MiteVex.LaserTools.CAM.Operations.INormalProviderParent, MiteVex.LaserTools.CAM.Operations.IGeometryAxisParent
	{
		public double AdvancingAngle
		{
			get;
			set;
		}

		public MiteVex.LaserTools.CAM.Util.NormalAngleLimit AngleLimits
		{
			get;
			set;
		}

		public MiteVex.LaserTools.CAM.Settings.NormalsChangeRateSmoothingSettings NormalsChangeRateSmoothingSettings
		{
			get;
			set;
		}

		public MiteVex.LaserTools.CAM.Operations.ConstantOffsets.BLISKLayer[] BLISKLayers
		{
			get;
			set;
		}

		public double ConnectionFeed
		{
			get;
			set;
		} = 2000.0;

		public double ConnectionRetractHeight
		{
			get;
			set;
		}

		public MiteVex.LaserTools.CAM.Settings.TechnologySettings TechnologySettings
		{
			get;
			set;
		}

		public string TechnologyTableName
		{
			get
			{
				// A missing settings object and a blank or whitespace preset both give null, so
				// callers never receive an empty table name.
				if (TechnologySettings == null || string.IsNullOrWhiteSpace(TechnologySettings.LaserTechPreset))
				{
					return null;
				}
				return TechnologySettings.LaserTechPreset;
			}
		}

		public double ContourFeed
		{
			get
			{
				// With no TechnologySettings the feed lives in m_ContourFeed (default 100.0). For
				// example, setting 250 with no settings stores 250 there, but once
				// TechnologySettings is assigned the getter returns its FeedRate instead and the
				// stored 250 is ignored.
				if (TechnologySettings == null)
				{
					return m_ContourFeed;
				}
				return TechnologySettings.FeedRate;
			}
			set
			{
				// The setter writes to the same place the getter reads, so a value set while
				// settings exist goes into TechnologySettings.FeedRate and leaves m_ContourFeed
				// unchanged.
				if (TechnologySettings != null)
				{
					TechnologySettings.FeedRate = value;
					return;
				}
				m_ContourFeed = value;
			}
		}

		public double ContourTolerance
		{
			get;
			set;
		} = 0.1;

		public double LayerAngle
		{
			get;
			set;
		} = 90.0;

		public double LayerAngleIncrement
		{
			get;
			set;
		}

		public double LayerHeight
		{
			get;
			set;
		} = 5.0;

		public double LayerOffsetCorrectionPertubation
		{
			get;
			set;
		} = 0.025;

		public double LeadInFeed
		{
			get;
			set;
		} = 100.0;

		public double LeadOutFeed
		{
			get;
			set;
		} = 100.0;

		public MiteVex.LaserTools.CAM.Toolpath.CurveSortingMode LeftSortingMode
		{
			get;
			set;
		}

		public double MinimalRetractDistance
		{
			get;
			set;
		} = 0.1;

		public MiteVex.LaserTools.Core.Geometry.BrepMeshConversionSettings MeshConversionSettings
		{
			get;
			set;
		}

		public int NumLayers
		{
			get;
			set;
		} = 20;

		public double Offset
		{
			get;
			set;
		} = 1.0;

		public double BuildSurfaceDiameter
		{
			get;
			// Defaults to NaN, so any numeric comparison against it is false until a value is
			// assigned.
			set;
		} = double.NaN;

		public System.Collections.Generic.Dictionary<int, MiteVex.LaserTools.CAM.Operations.ConstantOffsets.LayerData> OffsetLayers
		{
			get;
			set;
		}

		public MiteVex.LaserTools.CAM.Settings.ConstantOffsetSettings OffsetOptions
		{
			get;
			set;
		}

		public MiteVex.LaserTools.CAM.Toolpath.ToolPathSortingMode OverallSortingMode
		{
			get;
			set;
		}

		public static int ParallelizationDegree
		{
			get
			{
				// Keeps two processors free when there are more than two; for example 8 gives 6,
				// while 2 gives 2 and 1 gives 1.
				if (Environment.ProcessorCount > 2)
				{
					return Environment.ProcessorCount - 2;
				}
				return Environment.ProcessorCount;
			}
		}

		public MiteVex.LaserTools.CAM.Settings.RadialDistributionSettings PatternSettings
		{
			get;
			set;
		}

		public MiteVex.LaserTools.CAM.Toolpath.CurveSortingMode RightSortingMode
		{
			get;
			set;
		}

		public MiteVex.LaserTools.Core.Geometry.Frame RotationCenterFrame
		{
			get;
			set;
		}

		private devDept.Geometry.Vector3D RotationAxisVector
		{
			get
			{
				// Requires ReferenceGeometryAxis to be set, since it is dereferenced without a
				// null check.
				return ReferenceGeometryAxis.AxisVector;
			}
		}

		public MiteVex.LaserTools.CAM.Geometry.CAMGeometryAxis ReferenceGeometryAxis
		{
			get;
			set;
		}

		public double SafeRetractDistance
		{
			get;
			set;
		} = 10.0;

		public double SafeRetractFeed
		{
			get;
			set;
		} = 200.0;

		public double SideAngle
		{
			get;
			set;
		}

		public MiteVex.LaserTools.CAM.Toolpath.StartCurveInclusionMode StartCurveInclusion
		{
			get;
			set;
		} = MiteVex.LaserTools.CAM.Toolpath.StartCurveInclusionMode.InBetween;

		public MiteVex.LaserTools.CAM.Toolpath.ToolpathNormalsSource ToolpathNormalSource
		{
			get;
			set;
		}

		public double WallOffset
		{
			get;
			set;
		} = 2.0;

		/// <summary>
		/// Always reports Cylinder (normals about the reference axis). Assigned values are not stored.
		/// </summary>
		public MiteVex.LaserTools.Core.Geometry.NormalProviderType NormalProviderType
		{
			get
			{
				return MiteVex.LaserTools.Core.Geometry.NormalProviderType.Cylinder;
			}
			set
			{
			}
		}


		public override void HandlePartReplacement(PartReplacement replacement)
		{
			// The base class handles the replacement first, then the axis gets it too. The cast to
			// object makes the null test bypass any overloaded equality operator on the axis type.
			base.HandlePartReplacement(replacement);
			{
				var n = ReferenceGeometryAxis;
				if ((object)n != null)
				{
					n.HandlePartReplacement(replacement);
				}
			}
		}

		protected BuildBLISKOperation(string n, Project p, MiteVex.LaserTools.CAM.CAMElements.CAMGroup camGroup, MiteVex.LaserTools.Core.Features.AFeatureEntityCollection entities) : base(n, p, camGroup, entities)
		{
			// Unlike the public name-and-project constructor, this one creates no
			// TechnologySettings and no AngleLimits, so both stay null here. ContourFeed then
			// falls back to m_ContourFeed.
			MeshConversionSettings = new MiteVex.LaserTools.Core.Geometry.BrepMeshConversionSettings();
			OverallSortingMode = MiteVex.LaserTools.CAM.Toolpath.ToolPathSortingMode.LeftThenRight | MiteVex.LaserTools.CAM.Toolpath.ToolPathSortingMode.BiDirectional;
			LeftSortingMode = MiteVex.LaserTools.CAM.Toolpath.CurveSortingMode.ToStartCurve;
			RightSortingMode = MiteVex.LaserTools.CAM.Toolpath.CurveSortingMode.FromStartCurve;
			StartCurveInclusion = MiteVex.LaserTools.CAM.Toolpath.StartCurveInclusionMode.InBetween;
			PatternSettings = new MiteVex.LaserTools.CAM.Settings.RadialDistributionSettings();
			NormalsChangeRateSmoothingSettings = new MiteVex.LaserTools.CAM.Settings.NormalsChangeRateSmoothingSettings();
			// These offset defaults are independent of the Offset, NumLayers and LayerHeight
			// properties. LayerHeight 0.8 and LayerCount 1 differ from the property defaults of
			// 5.0 and 20.
			OffsetOptions = new MiteVex.LaserTools.CAM.Settings.ConstantOffsetSettings
			{
				Offset = 1.0,
				LayerCount = 1.0,
				LayerHeight = 0.8,
				StartOffset = 0.0,
				PositionTolerance = 0.01,
				UsePositionFilter = false,
				OffsetCount = 999,
				StraighteningMode = MiteVex.LaserTools.CAM.Toolpath.StraighteningMode.Linear | MiteVex.LaserTools.CAM.Toolpath.StraighteningMode.LinearDecrease
			};
			// After the defaults are assigned, both the boundary options and the offset settings
			// are marked as not dirty.
			OffsetOptions.BoundaryOptions.CreateBoundary = true;
			OffsetOptions.BoundaryOptions.Dirty.Value = false;
			OffsetOptions.Dirty.Value = false;
			RotationCenterFrame = new MiteVex.LaserTools.Core.Geometry.Frame();
		}

		public BuildBLISKOperation(BuildBLISKOperation other) : base((FaceSetOperation)other)
		{
			// TechnologySettings is copied before ContourFeed is assigned. The ContourFeed
			// assignment therefore lands in the copy's own settings when the source has them, or
			// in m_ContourFeed when it does not.
			TechnologySettings = other.TechnologySettings != null ? new MiteVex.LaserTools.CAM.Settings.TechnologySettings(other.TechnologySettings) : null;
			SafeRetractDistance = other.SafeRetractDistance;
			SafeRetractFeed = other.SafeRetractFeed;
			ConnectionFeed = other.ConnectionFeed;
			ContourFeed = other.ContourFeed;
			LeadInFeed = other.LeadInFeed;
			LeadOutFeed = other.LeadOutFeed;
			RotationCenterFrame = other.RotationCenterFrame?.Copy();
			// The axis is cloned rather than shared, so part replacement on the copy does not
			// touch the source's axis.
			ReferenceGeometryAxis = other.ReferenceGeometryAxis?.Clone() as MiteVex.LaserTools.CAM.Geometry.CAMGeometryAxis;
			ContourTolerance = other.ContourTolerance;
			MeshConversionSettings = new MiteVex.LaserTools.Core.Geometry.BrepMeshConversionSettings(other.MeshConversionSettings);
			AngleLimits = new MiteVex.LaserTools.CAM.Util.NormalAngleLimit(other.AngleLimits);
			SideAngle = other.SideAngle;
			AdvancingAngle = other.AdvancingAngle;
			LayerAngle = other.LayerAngle;
			LayerHeight = other.LayerHeight;
			NumLayers = other.NumLayers;
			LayerAngleIncrement = other.LayerAngleIncrement;
			Offset = other.Offset;
			OffsetOptions = other.OffsetOptions != null ? new MiteVex.LaserTools.CAM.Settings.ConstantOffsetSettings(other.OffsetOptions) : null;
			// The sorting modes are not taken from the source; they are reset to the same fixed
			// values the other constructors use.
			OverallSortingMode = MiteVex.LaserTools.CAM.Toolpath.ToolPathSortingMode.LeftThenRight | MiteVex.LaserTools.CAM.Toolpath.ToolPathSortingMode.BiDirectional;
			LeftSortingMode = MiteVex.LaserTools.CAM.Toolpath.CurveSortingMode.ToStartCurve;
			RightSortingMode = MiteVex.LaserTools.CAM.Toolpath.CurveSortingMode.FromStartCurve;
			StartCurveInclusion = MiteVex.LaserTools.CAM.Toolpath.StartCurveInclusionMode.InBetween;
			ConnectionRetractHeight = other.ConnectionRetractHeight;
			MinimalRetractDistance = other.MinimalRetractDistance;
			WallOffset = other.WallOffset;
			LayerOffsetCorrectionPertubation = other.LayerOffsetCorrectionPertubation;
			ToolpathNormalSource = other.ToolpathNormalSource;
			// A null PatternSettings in the source yields fresh default pattern settings instead
			// of null.
			PatternSettings = other.PatternSettings != null ? new MiteVex.LaserTools.CAM.Settings.RadialDistributionSettings(other.PatternSettings) : new MiteVex.LaserTools.CAM.Settings.RadialDistributionSettings();
			NormalsChangeRateSmoothingSettings = new MiteVex.LaserTools.CAM.Settings.NormalsChangeRateSmoothingSettings(other.NormalsChangeRateSmoothingSettings);
			// This fallback reads Offset, NumLayers and LayerHeight, which must already be copied
			// above. For example, a source with NumLayers 20 and LayerHeight 5.0 gives LayerCount
			// 20 and LayerHeight 5.0 here.
			if (OffsetOptions == null)
			{
				OffsetOptions = new MiteVex.LaserTools.CAM.Settings.ConstantOffsetSettings
				{
					Offset = Offset,
					LayerCount = NumLayers,
					LayerHeight = LayerHeight,
					StartOffset = 0.0,
					PositionTolerance = 0.01,
					OffsetCount = 999,
					StraighteningMode = MiteVex.LaserTools.CAM.Toolpath.StraighteningMode.Linear | MiteVex.LaserTools.CAM.Toolpath.StraighteningMode.LinearDecrease
				};
				OffsetOptions.BoundaryOptions.CreateBoundary = true;
				OffsetOptions.BoundaryOptions.Dirty.Value = false;
				OffsetOptions.Dirty.Value = false;
			}
			if (other.BLISKLayers != null)
			{
				// Each layer is rebuilt with this operation passed as its new owner. A null array
				// in the source leaves BLISKLayers null. OffsetLayers is not copied and stays null
				// in the new instance.
				BLISKLayers = other.BLISKLayers.Select(bl => new MiteVex.LaserTools.CAM.Operations.ConstantOffsets.BLISKLayer(bl, this)).ToArray();
			}
			BuildSurfaceDiameter = other.BuildSurfaceDiameter;
		}

		public BuildBLISKOperation(string n, Project p) : base(n, p)
		{
			// The technology settings are created per operation and named after it. For example,
			// "Blisk1" gives "Blisk1 technology".
			TechnologySettings = MiteVex.LaserTools.CAM.Settings.TechnologySettings.CreateForNewOperation(p, n + " technology");
			AngleLimits = new MiteVex.LaserTools.CAM.Util.NormalAngleLimit();
			MeshConversionSettings = new MiteVex.LaserTools.Core.Geometry.BrepMeshConversionSettings();
			OverallSortingMode = MiteVex.LaserTools.CAM.Toolpath.ToolPathSortingMode.LeftThenRight | MiteVex.LaserTools.CAM.Toolpath.ToolPathSortingMode.BiDirectional;
			LeftSortingMode = MiteVex.LaserTools.CAM.Toolpath.CurveSortingMode.ToStartCurve;
			RightSortingMode = MiteVex.LaserTools.CAM.Toolpath.CurveSortingMode.FromStartCurve;
			StartCurveInclusion = MiteVex.LaserTools.CAM.Toolpath.StartCurveInclusionMode.InBetween;
			PatternSettings = new MiteVex.LaserTools.CAM.Settings.RadialDistributionSettings();
			NormalsChangeRateSmoothingSettings = new MiteVex.LaserTools.CAM.Settings.NormalsChangeRateSmoothingSettings();
			OffsetOptions = new MiteVex.LaserTools.CAM.Settings.ConstantOffsetSettings
			{
				Offset = 1.0,
				LayerCount = 1.0,
				LayerHeight = 0.8,
				StartOffset = 0.0,
				PositionTolerance = 0.01,
				OffsetCount = 999,
				StraighteningMode = MiteVex.LaserTools.CAM.Toolpath.StraighteningMode.Linear | MiteVex.LaserTools.CAM.Toolpath.StraighteningMode.LinearDecrease
			};
			OffsetOptions.BoundaryOptions.CreateBoundary = true;
			OffsetOptions.BoundaryOptions.Dirty.Value = false;
			OffsetOptions.Dirty.Value = false;
			RotationCenterFrame = new MiteVex.LaserTools.Core.Geometry.Frame();
		}

		public BuildBLISKOperation(System.Xml.Linq.XElement elmt, MiteVex.LaserTools.CAM.Serialization.CAMOperationSerializationContext ctx, MiteVex.LaserTools.CAM.Serialization.CAMDefinitionSerializationContext camDefData) : base(elmt, ctx, camDefData)
		{
			// Properties are read first. The axis comes from a child element named
			// ReferenceGeometryAxis, and a missing child leaves the axis null, which
			// RotationAxisVector does not tolerate.
			ReadPropertiesFromXElement(elmt, ctx);
			System.Xml.Linq.XElement axisElement = elmt.Element("ReferenceGeometryAxis");
			if (axisElement != null)
			{
				ReferenceGeometryAxis = new MiteVex.LaserTools.CAM.Geometry.CAMGeometryAxis(axisElement, (MiteVex.LaserTools.Core.Serialization.FeatureSerializationContext)ctx);
			}
			// These assignments run after the XML is read, so any sorting values read for these
			// properties are replaced by the fixed defaults.
			OverallSortingMode = MiteVex.LaserTools.CAM.Toolpath.ToolPathSortingMode.LeftThenRight | MiteVex.LaserTools.CAM.Toolpath.ToolPathSortingMode.BiDirectional;
			LeftSortingMode = MiteVex.LaserTools.CAM.Toolpath.CurveSortingMode.ToStartCurve;
			RightSortingMode = MiteVex.LaserTools.CAM.Toolpath.CurveSortingMode.FromStartCurve;
			StartCurveInclusion = MiteVex.LaserTools.CAM.Toolpath.StartCurveInclusionMode.InBetween;
			// The fallback uses Offset, NumLayers and LayerHeight as read from XML, or their
			// defaults of 1.0, 20 and 5.0 when they were absent.
			if (OffsetOptions == null)
			{
				OffsetOptions = new MiteVex.LaserTools.CAM.Settings.ConstantOffsetSettings
				{
					Offset = Offset,
					LayerCount = NumLayers,
					LayerHeight = LayerHeight,
					StartOffset = 0.0,
					PositionTolerance = 0.01,
					OffsetCount = 999,
					StraighteningMode = MiteVex.LaserTools.CAM.Toolpath.StraighteningMode.Linear | MiteVex.LaserTools.CAM.Toolpath.StraighteningMode.LinearDecrease
				};
				OffsetOptions.BoundaryOptions.CreateBoundary = true;
				OffsetOptions.BoundaryOptions.Dirty.Value = false;
				OffsetOptions.Dirty.Value = false;
			}
		}

		/// <summary>
		/// These names identify the face sets of the base body and the build body; subclasses can
		/// change them.
		/// </summary>
		protected string BaseBodyFaceSetName = "BaseBodyFaceSet";

		protected string BuildBodyFaceSetName = "BuildBodyFaceSet";

		private MiteVex.LaserTools.CAM.Util.ConnectionMoveBuilder m_ConnectionMoveBuilder;

		/// <summary>
		/// Backing value for ContourFeed, used only while TechnologySettings is null.
		/// </summary>
		private double m_ContourFeed = 100.0;
	}
}
