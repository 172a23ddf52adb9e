/*
 * Routes clicks on the model environment's bar items to operations. Almost every handler builds a
 * new command object and hands it to the command manager reached through the
 * LaserToolsApp.Instance singleton. The point cloud import handler instead calls the document
 * provider directly with the active viewport. No handler reads sender or e or keeps state of its
 * own, so the handlers are independent and can fire in any order. Some handlers wrap the start in
 * a try/catch that shows and logs a message naming the failing handler; the rest let any exception
 * escape to whatever raised the click event.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.AppCore.Commands;
using MiteVex.LaserTools.AppCore.Environments;
using MiteVex.LaserTools.Commands;
using MiteVex.LaserTools.Commands.BrepOperations;
using MiteVex.LaserTools.Commands.Curves3D;
using MiteVex.LaserTools.Commands.Meshes;
using MiteVex.LaserTools.Commands.Modification3D;
using MiteVex.LaserTools.Commands.Modeling;
using MiteVex.LaserTools.Commands.Primitives;
using MiteVex.LaserTools.Commands.Transform;
using MiteVex.LaserTools.Commands.Workplane;
using MiteVex.LaserTools.Commands.WorkAxis;
using MiteVex.LaserTools.CAD.UI;
using MiteVex.LaserTools.Core.Commands;

namespace MiteVex.LaserTools.Environments
{
    public partial class ModelEnvironment : DocumentBaseEnvironment
    {
        private void m_BBIMergeCurves_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The guard covers both constructing MergeCurves and the TryStartCommand call, so a
            // failure in either is reported here instead of leaving the click handler.
            try
            {
                // A fresh command object is created on every click, so no command state carries
                // over from one click to the next; this holds for every handler below as well.
                LaserToolsApp.Instance.CmdManager.TryStartCommand(new MergeCurves());
            }
            catch (Exception ex)
            {
                // For this handler the text reads "Error in
                // ModelEnvironment.m_BBIMergeCurves_ItemClick: " followed by the exception
                // message. GetType() returns the runtime type, so a derived environment would
                // report its own name. GetCurrentMethod supplies the handler name, which lets this
                // line stay word for word the same in every guarded handler.
                string msg = "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                // MessageBox.Show is modal and blocks until the user closes the dialog, so the log
                // entry below is only written after that.
                MessageBox.Show(msg);
                // The exception object is passed to Serilog along with the text, so the log keeps
                // the exception details while the dialog shows only ex.Message.
                Serilog.Log.Error(ex, msg);
            }
        }

        private void m_BBIMeshAutoRepair_ItemClick(object sender, ItemClickEventArgs e)
        {
            // No try/catch here: an exception from the MeshAutorepair constructor or from
            // TryStartCommand leaves the handler and reaches the code that raised the click.
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new MeshAutorepair());
        }

        private void m_BBIMeshBoolean_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new MeshBoolean());
        }

        private void m_BBIMeshCloseGap_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The item is named for closing gaps but starts MeshCloseLoopsCommand, so trace this
            // button by that type rather than by the item name.
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new MeshCloseLoopsCommand());
        }

        private void m_BBIMeshEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The edit item starts MeshFaceToolsCommand, whose name does not match the item's
            // name.
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new MeshFaceToolsCommand());
        }

        private void m_BBIMeshFromPointcloud_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new MeshConvertPointCloudCommand());
        }

        private void m_BBIMeshIterativeSmooth_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new MeshIterativeSmoothCommand());
        }

        private void m_BBIMeshLightweigthing_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new MeshLightweighting());
        }

        private void m_BBIMeshMateICP_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The ICP mate item starts ICPRegistration, unguarded like most mesh handlers.
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new ICPRegistration());
        }

        private void m_BBIMeshMerge_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same guarded pattern as the merge-curves handler. The catch body is identical in
            // every guarded handler; only the method name it reports at run time differs.
            try
            {
                LaserToolsApp.Instance.CmdManager.TryStartCommand(new MeshMerge());
            }
            catch (Exception ex)
            {
                string msg = "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                MessageBox.Show(msg);
                Serilog.Log.Error(ex, msg);
            }
        }

        private void m_BBIMeshProperties_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The properties item starts MeshAnalysis, so the names do not line up.
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new MeshAnalysis());
        }

        private void m_BBIMeshRepairMergeEdges_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new MeshMergeEdges());
        }

        private void m_BBIMeshShelling_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new MeshShelling());
        }

        private void m_BBIMeshSmoothEdges_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The smooth-edges item starts MeshSmoothLoopsCommand, another item and type whose
            // names do not match.
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new MeshSmoothLoopsCommand());
        }

        private void m_BBIMeshSplitByMesh_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new MeshSplitByMesh());
        }

        private void m_BBIMeshSplitByPlane_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new MeshSplitByPlaneCommand());
        }

        private void m_BBIMeshSplitDisjoint_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new MeshSplitDisjointCommand());
        }

        private void m_BBIMoveFeature_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The move-feature item starts MoveEdgeLoop, a type named differently from the item.
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new MoveEdgeLoop());
        }

        private void m_BBIMultipatchSurface_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The multipatch item starts GordonSurfaceCommand, again with no name match.
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new GordonSurfaceCommand());
        }

        private void m_BBIObjectDisplayProperties_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The constant false is fixed for this button; what it selects is decided inside
            // EditDisplayPropertiesCommand.
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new EditDisplayPropertiesCommand(false));
        }

        private void m_BBIPhysicalProperties_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Guarded: a failure while creating or starting PhysicalProperties produces the
                // dialog and the log entry.
                LaserToolsApp.Instance.CmdManager.TryStartCommand(new PhysicalProperties());
            }
            catch (Exception ex)
            {
                string msg = "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                MessageBox.Show(msg);
                Serilog.Log.Error(ex, msg);
            }
        }

        private void m_BBIPlanarSurface_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new BrepPlanarFaceCommand());
        }

        private void m_BBIPointcloudImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This bypasses the command manager. The import is called directly with whatever
            // viewport Application.ActiveViewport holds at click time. It is not guarded, so a
            // failure propagates out of the handler.
            LaserToolsApp.Instance.DocumentProvider.ImportPointCloud(Application.ActiveViewport);
        }

        private void m_BBIPrimitivesBox_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new CreateBox());
        }

        private void m_BBIPrimitivesCylinder_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new CreateCylinder());
        }

        private void m_BBIPrimitivesTorus_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new CreateTorus());
        }

        private void m_BBIProjectEdge2Plane_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new ProjectEdge2Plane());
        }

        private void m_BBIProjectSurface2Plane_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new ProjectSurface2Plane());
        }

        private void m_BBIReduce_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This reduce item works on meshes through MeshReduceCommand. Point cloud reduction is
            // the next handler and starts PointCloudFilterCommand.
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new MeshReduceCommand());
        }

        private void m_BBIReducePointCloud_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new PointCloudFilterCommand());
        }

        private void m_BBIRemesh_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new MeshRemeshCommand());
        }

        private void m_BBIReverseCurves_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Guarded in the same way as the other curve handlers, MergeCurves and
                // SplineOnSurface.
                LaserToolsApp.Instance.CmdManager.TryStartCommand(new ReverseCurve());
            }
            catch (Exception ex)
            {
                string msg = "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                MessageBox.Show(msg);
                Serilog.Log.Error(ex, msg);
            }
        }

        private void m_BBIRevolve_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new BrepRevolveCommand());
        }

        private void m_BBIScale_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Scaling is guarded, while the revolve and scan handlers around it are not.
                LaserToolsApp.Instance.CmdManager.TryStartCommand(new BodyScaleCommand());
            }
            catch (Exception ex)
            {
                string msg = "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                MessageBox.Show(msg);
                Serilog.Log.Error(ex, msg);
            }
        }

        private void m_BBIScan_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new PointCloudScanCommand());
        }

        private void m_BBISplineOnSurface_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                LaserToolsApp.Instance.CmdManager.TryStartCommand(new SplineOnSurface());
            }
            catch (Exception ex)
            {
                string msg = "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                MessageBox.Show(msg);
                Serilog.Log.Error(ex, msg);
            }
        }

        private void m_BBISplitAtCurve_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Two similarly named items start different types: split-at-curve starts
            // BrepSplitFaceByCurveCommand, while split-by-curve below starts SplitSurfaceByCurve.
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new BrepSplitFaceByCurveCommand());
        }

        private void m_BBISplitBrepByCharacteristic_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new SplitBrepByCharacteristic());
        }

        private void m_BBISplitByCurve_ItemClick(object sender, ItemClickEventArgs e)
        {
            // See the split-at-curve handler above; this item goes through SplitSurfaceByCurve
            // instead.
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new SplitSurfaceByCurve());
        }

        private void m_BBISplitByFace_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new BrepSplitFaceByFaceCommand());
        }

        private void m_BBISplitObject_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The constant false is fixed for this item; its meaning is defined by
            // BrepSplitByPlaneCommand.
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new BrepSplitByPlaneCommand(false));
        }

        private void m_BBIStitch2Solid_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new BrepStitchCommand());
        }

        private void m_BBISurfaceBlend_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new BrepBlendFaceCommand());
        }

        private void m_BBISurfaceOffset_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new BrepOffsetFaceCommand());
        }

        private void m_BBISurfaceOnMesh_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Guarded: an exception from creating or starting SurfaceOnMesh is shown and
                // logged as "Error in ModelEnvironment.m_BBISurfaceOnMesh_ItemClick: " plus the
                // exception message.
                LaserToolsApp.Instance.CmdManager.TryStartCommand(new SurfaceOnMesh());
            }
            catch (Exception ex)
            {
                string msg = "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                MessageBox.Show(msg);
                Serilog.Log.Error(ex, msg);
            }
        }

        private void m_BBISurfaceSplitUV_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new BrepSplitFaceUVCommand());
        }

        private void m_BBISurfaceSplitUVAtPoint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Splitting at a point starts SplitSurfaceByPointUV, which is a different type from
            // BrepSplitFaceUVCommand used just above.
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new SplitSurfaceByPointUV());
        }

        private void m_BBISurfIntersectionCurve_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new SurfIntersectionCurve());
        }

        private void m_BBISweep_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new BrepSweepCommand());
        }

        private void m_BBISwitchNormal_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new BrepFlipNormalCommand());
        }

        private void m_BBIToolCreator_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new ToolCreatorCommand());
        }

        private void m_BBITrimByFace_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Trimming reuses SplitByFace with the named trim argument set to true. The
            // split-by-face item starts a different type, BrepSplitFaceByFaceCommand.
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new SplitByFace(trim: true));
        }

        private void m_BBITubeSupportStructure_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new MeshGraphTubeSupport());
        }

        private void m_BBIUntrim_ItemClick(object sender, ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new BrepUntrimFaceCommand());
        }

        private void m_BBIWorkAxisByTwoCircles_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Of the work axis and workplane handlers, this one, the three-point workplane and
                // the offset-from-face workplane are guarded; the dynamic workplane is not.
                LaserToolsApp.Instance.CmdManager.TryStartCommand(new WorkAxisByTwoCircles());
            }
            catch (Exception ex)
            {
                string msg = "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                MessageBox.Show(msg);
                Serilog.Log.Error(ex, msg);
            }
        }

        private void m_BBIWorkplane3Points_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // A failure here is reported as "Error in
                // ModelEnvironment.m_BBIWorkplane3Points_ItemClick: " followed by the exception
                // message.
                LaserToolsApp.Instance.CmdManager.TryStartCommand(new WorkplaneBy3Points());
            }
            catch (Exception ex)
            {
                string msg = "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                MessageBox.Show(msg);
                Serilog.Log.Error(ex, msg);
            }
        }

        private void m_BBIWorkplaneDynamic_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Unlike its guarded neighbours, an exception here is neither shown nor logged by this
            // handler; it propagates to the caller of the click event.
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new WorkplaneDynamic());
        }

        private void m_BBIWorkplaneOffsetFromFace_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                LaserToolsApp.Instance.CmdManager.TryStartCommand(new WorkplaneOffsetFromFace());
            }
            catch (Exception ex)
            {
                // The same message format applies, naming m_BBIWorkplaneOffsetFromFace_ItemClick
                // as the failing handler.
                string msg = "Error in " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                MessageBox.Show(msg);
                Serilog.Log.Error(ex, msg);
            }
        }
    }
}
