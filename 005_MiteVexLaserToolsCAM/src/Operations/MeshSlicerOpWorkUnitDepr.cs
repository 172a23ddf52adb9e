/*
 * Closes out a mesh slicing background job and supplies a slice generator whose output is empty.
 * Cancel and failure clear the operation's Features and CAMGroup and re-enable document updates.
 * Completion only re-enables updates, then defers to the base handler. MeshSlicerGenerator
 * installs empty callbacks and returns an empty GCodeFile.
 */
using gs;
using Serilog;
using MiteVex.LaserTools.Settings;
using System.Collections.Generic;

namespace MiteVex.LaserTools.CAM.Operations
{
	public class MeshSlicerWorkUnitDepr : devDept.WorkUnit
	{
		public MeshSlicerWorkUnitDepr(MeshSlicerOperation op)
		{
			m_Op = op;
		}

		public List<PlanarMeshSliceDepr> CreatedSlices { get;private set; }

		public override void WorkCancelled(object environment)
		{
			// Each clear sits in its own try, so an exception from Features still lets CAMGroup be
			// cleared and SuspendUpdates be reset.
			try { m_Op.Features.Clear(); } catch { }
			try { m_Op.CAMGroup.Clear(); } catch { }
			m_Op.Project.Doc.SuspendUpdates = false;
		}

		public override void WorkCompleted(object environment)
		{
			m_Op.Project.Doc.SuspendUpdates = false;

			base.WorkCompleted(environment);

		}

		public override void WorkFailed(object environment)
		{	
			try { m_Op.Features.Clear(); } catch { }
			try { m_Op.CAMGroup.Clear(); } catch { }
			m_Op.Project.Doc.SuspendUpdates = false;
		}

		MeshSlicerOperation m_Op;
	}

	class MeshSlicerGenerator : ThreeAxisPrintGenerator
	{
		public MeshSlicerGenerator()
		{
			BeginLayerF = OnBeginLayer;
			BeginShellF = OnBeginShell;
			PathBuilderFactoryF = (pld) => {
				return new ToolpathSetBuilder(null);
			};
			PathFilterF = PathFilter;
		}


		private void OnBeginLayer(PrintLayerData pld)
		{
		}

		private void OnBeginShell(IFillPolygon fillPoly, int layer)
		{
		}

		private bool PathFilter(FillPolyline2d fillPoly)
		{
			return false;
		}

		protected override GCodeFile extract_result()
		{
            return new GCodeFile();
		}
	}
}
