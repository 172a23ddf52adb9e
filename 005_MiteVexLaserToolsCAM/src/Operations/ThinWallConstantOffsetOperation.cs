/*
 * Defines a constant-offset operation run in thin-wall mode, built on ConstantOffsetOperation. New
 * operations start with SideAngle at -90, and ones read from XML are marked for a complete
 * recalculation. Compute runs the offset work unit with ThinWall set only when something is dirty,
 * and logs how long it took; serialization defers to the base.
 */
using System.Xml.Linq;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Serialization;
using Serilog;
using System.Diagnostics;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace MiteVex.LaserTools.CAM.Operations
{
	public class ThinWallConstantOffsetOperation : ConstantOffsetOperation
	{
		public ThinWallConstantOffsetOperation(ThinWallConstantOffsetOperation oldOp) : base(oldOp)
		{ }

		public ThinWallConstantOffsetOperation(string name, Project p) : base(name, p)
		{
			// Only a newly created operation gets this side angle; copies and loaded operations
			// keep whatever the base set.
			SideAngle = -90;
		}

		public ThinWallConstantOffsetOperation(XElement elmt, CAMOperationSerializationContext ctx, CAMDefinitionSerializationContext camDefData)
			: base(elmt, ctx, camDefData)
		{
			ReadPropertiesFromXElement(elmt, ctx);
			// Forces the first Compute after loading to rebuild, even if no geometry or offset
			// option is marked dirty.
			NeedsCompleteReCalculation = true;
		}

		public override void Compute()
		{
			var sw = new Stopwatch();
			sw.Start();

			// Any one of the three flags triggers a rebuild; the work unit builds moves but skips
			// updating render data.
			if (this.NeedsCompleteReCalculation || GeometryIsDirty || OffsetOptions.Dirty)
				new ConstantOffsets.ConstantOffsetWorkUnit(this) { BuildMoves = true, UpdateRenderData = false, ThinWall = true }.DoWork();

			sw.Stop();

			// The elapsed time is logged even when nothing was rebuilt.
			Log.Debug("Building toolpaths from offset curves took, overall {0:F2}ms",
					 sw.Elapsed.TotalMilliseconds);
		}

		public override XElement ConvertToXElement(FeatureSerializationContext ctx)
		{
			var elem = base.ConvertToXElement(ctx);
            WritePropertiesToXElement(elem, ctx);

			return elem;
		}
		public override void ReadPropertiesFromXElement(XElement elmt, FeatureSerializationContext ctx)
		{
			base.ReadPropertiesFromXElement(elmt, ctx);
		}
		public override void WritePropertiesToXElement(XElement elmt, FeatureSerializationContext ctx)
		{
			base.WritePropertiesToXElement(elmt, ctx);
		}

	}
}
