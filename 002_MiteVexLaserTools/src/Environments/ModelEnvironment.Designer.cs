using System;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Forms;

namespace MiteVex.LaserTools.Environments
{
    public partial class ModelEnvironment :  LaserTools.AppCore.Environments.DocumentBaseEnvironment
    {
        #region Test Methods

        private void m_BBIWorkplaneOnFace_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                LaserToolsApp.Instance.CmdManager.TryStartCommand(new LaserTools.Commands.Workplane.WorkplaneOnFace(), true, null);
            }
            catch (Exception ex)
            {
                string someErrorText = "Error in " + GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(someErrorText);
                Serilog.Log.Error(ex,someErrorText);
            }
        }

        private void m_BBIAlign_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                LaserToolsApp.Instance.CmdManager.TryStartCommand(new LaserTools.CAD.UI.AlignCommand(), true, null);
            }
            catch (Exception ex)
            {
                string someErrorText = "Error in " + GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(someErrorText);
                Serilog.Log.Error(ex,someErrorText);
            }
        }

        private void m_BBIWorkpointAtCoordinate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                LaserToolsApp.Instance.CmdManager.TryStartCommand(new LaserTools.Commands.Workpoint.CreateWorkpoint(), true, null);
            }
            catch (Exception ex)
            {
                string someErrorText = "Error in " + GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(someErrorText);
                Serilog.Log.Error(ex, someErrorText);
            }
        }

        private void m_BBIWorkpointByCircularEdgeCenter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                LaserToolsApp.Instance.CmdManager.TryStartCommand(new LaserTools.Commands.Workpoint.CreateWorkpointFromCircularEdge(), true, null);
            }
            catch (Exception ex)
            {
                string someErrorText = "Error in " + GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(someErrorText);
                Serilog.Log.Error(ex, someErrorText);
            }
        }

        private void m_BBIWorkpointByPlaneAndLinearEdge_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                LaserToolsApp.Instance.CmdManager.TryStartCommand(new LaserTools.Commands.Workpoint.CreateWorkpointByPlaneLineIntersection(), true, null);
            }
            catch (Exception ex)
            {
                string someErrorText = "Error in " + GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(someErrorText);
                Serilog.Log.Error(ex, someErrorText);
            }
        }

        private void m_BBIWorkpointOnEdge_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                LaserToolsApp.Instance.CmdManager.TryStartCommand(new LaserTools.Commands.Workpoint.CreateWorkpointOnEdge(), true, null);
            }
            catch (Exception ex)
            {
                string someErrorText = "Error in " + GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(someErrorText);
                Serilog.Log.Error(ex, someErrorText);
            }
        }

        private void m_BBIWorkpointOnFaceCenter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                LaserToolsApp.Instance.CmdManager.TryStartCommand(new LaserTools.Commands.Workpoint.CreateWorkpointOnFaceCenter(), true, null);
            }
            catch (Exception ex)
            {
                string someErrorText = "Error in " + GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(someErrorText);
                Serilog.Log.Error(ex, someErrorText);
            }
        }

        private void m_BBProjectCurveOnSurface_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                LaserToolsApp.Instance.CmdManager.TryStartCommand(new LaserTools.Commands.Modification3D.ProjectCurveOnSurface(), true);

            }
            catch (Exception ex)
            {
                string someErrorText = "Error in " + GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(someErrorText);
                Serilog.Log.Error(ex, someErrorText);
            }
        }
        private void m_BBIGenerateSurfaceEdges_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                LaserToolsApp.Instance.CmdManager.TryStartCommand(new LaserTools.Commands.Modification3D.GenerateSurfaceEdges(), true);

            }
            catch (Exception ex)
            {
                string someErrorText = "Error in " + GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(someErrorText);
                Serilog.Log.Error(ex, someErrorText);
            }

        }

        private void m_BBIWorkAxisByTwoPoints_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                LaserToolsApp.Instance.CmdManager.TryStartCommand(new LaserTools.Commands.WorkAxis.WorkAxisByTwoPoints(), true);

            }
            catch (Exception ex)
            {
                string someErrorText = "Error in " + GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(someErrorText);
                Serilog.Log.Error(ex, someErrorText);
            }
        }

        private void m_BBIWorkAxisByLinearEdge_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                LaserToolsApp.Instance.CmdManager.TryStartCommand(new LaserTools.Commands.WorkAxis.WorkAxisByLinearEdge(), true);

            }
            catch (Exception ex)
            {
                string someErrorText = "Error in " + GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(someErrorText);
                Serilog.Log.Error(ex, someErrorText);
            }
        }

        private void m_BBIWorkAxisByCylindricalFace_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                LaserToolsApp.Instance.CmdManager.TryStartCommand(new LaserTools.Commands.WorkAxis.WorkAxisByCylindricalFace(), true);

            }
            catch (Exception ex)
            {
                string someErrorText = "Error in " + GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(someErrorText);
                Serilog.Log.Error(ex, someErrorText);
            }
        }

        private void m_BBIWorkAxisByTwoPlaneIntersection_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                LaserToolsApp.Instance.CmdManager.TryStartCommand(new LaserTools.Commands.WorkAxis.WorkAxisByTwoPlaneIntersection(), true);

            }
            catch (Exception ex)
            {
                string someErrorText = "Error in " + GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(someErrorText);
                Serilog.Log.Error(ex, someErrorText);
            }
        }

        private void m_BBIShrinkWrap_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            LaserToolsApp.Instance.CmdManager.TryStartCommand(new CAD.UI.BrepHelixSurfaceShrinkwrapCommand(), true);
        }

        private void m_BBIAutoAlignFaceNormals_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new CAD.UI.BrepAlignNormalsCommand(), true);
        }
        private void m_BBIFixtureDesign_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            LaserToolsApp.Instance.CmdManager.TryStartCommand(new LaserTools.Commands.Modeling.FixtureDesign(), true);
        }

        private void m_BBIExplodeBrep_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new MiteVex.LaserTools.CAD.UI.BrepExplodeCommand(), true);
        }

        private void m_BBIMergePointClouds_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new MiteVex.LaserTools.CAD.UI.PointCloudMergeCommand(), true);

        }

        private void m_BBIRegionProjection_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new MiteVex.LaserTools.Commands.Modeling.RegionProjectionSurface(), true);

        }
        private void m_BBIWorkplaneOnMesh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new LaserTools.Commands.Workplane.WorkplaneOnMesh(), true);
        }

        private void m_BBIBoundaryCurvesOnMesh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new Commands.Meshes.MeshBoundaryCurves(), true);
        }

        private void m_BBITrimSurface_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new LaserTools.Commands.Modeling.TrimSurfaceByCurves(), true);

        }

        private void m_BBIMeshFlipNormal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new LaserTools.CAD.UI.MeshFlipNormalCommand(), true);
        }

        private void m_BBIAlignWithPointCloud_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new LaserTools.Commands.Transform.AlignWithPointcloud(), true);
        }

        private void m_BBIDeleteBodies_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new LaserTools.Commands.DeleteBodiesCommand(), true);
        }

        private void m_BBIMeshConvert2Pointcloud_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new MiteVex.LaserTools.CAD.UI.PointCloudConvertMeshCommand(), true);
        }

        private void m_BBIMeshAutorepair_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new LaserTools.CAD.UI.MeshAutoRepairCommand(), true);
        }

        private void m_BBIMeshBoundaryPatch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            LaserToolsApp.Instance.CmdManager.TryStartCommand(new LaserTools.CAD.UI.BrepMeshBoundaryPatchCommand(), true);

        }

        private void m_BBIBestFit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new LaserTools.CAD.UI.BestFitCommand(), true);
        }

        private void m_BBIBrepAnalysis_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new LaserTools.CAD.UI.BrepAnalysisCommand(), true);
        }

        private void m_BBIBladeLoft_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new LaserTools.CAD.UI.BrepBladeLoftCommand(), true);
        }

        private void m_BBITransformBodies_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new LaserTools.CAD.UI.TransformBodiesCommand(), true);
        }

        private void m_BBITrimSurfaceBySurfs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new MiteVex.LaserTools.CAD.UI.BrepTrimFacesByFacesCommand(), true);
        }
        private void m_BBIWorkpoint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new CAD.UI.WorkPointCommand(), true);
        }

        private void m_BBIParameters_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmParameters frm = new frmParameters();
            frm.ShowDialog();
        }

        private void m_BBIWorkAxis_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new LaserTools.CAD.UI.WorkAxisCommand(), true);
        }

        private void m_BBIWorkplane_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new LaserTools.CAD.UI.WorkPlaneCommand(), true);
        }

        private void m_BBIZebraAnalysis_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new AppCore.Commands.AnalyseZebra(), true);
        }

        private void m_BBITrimBrepByBrep_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new LaserTools.CAD.UI.BrepSplitByBodyCommand(), true);
        }

        private void m_BBISplitByBody_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new LaserTools.CAD.UI.BrepSplitByBodyCommand(), true);
        }

        private void m_BIDefeature_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new CAD.UI.BrepDefeatureCommand(), true);
        }

        private void m_BBIRemoveFaceLoops_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new CAD.UI.BrepRemoveFaceLoopsCommand(), true);
        }

        private void m_BBIDecomposeFace_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new CAD.UI.BrepDecomposeFaceCommand(), true);
        }

        private void m_BBIAnalyseFaces_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new MiteVex.LaserTools.CAD.UI.BrepProblemFaceAnalysisCommand(), true);
        }

        private void m_BBIRemeoveDegeneratedFaces_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new MiteVex.LaserTools.CAD.UI.BrepDeleteDegenerateFacesCommand(), true);
        }

        private void m_BBIManualPointCloud_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new MiteVex.LaserTools.CAD.UI.PointCloudByPointsCommand(), true);
        }

        private void m_BBIThreeCurvesPatch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new MiteVex.LaserTools.CAD.UI.Brep3CurvesPatchCommand(), true);
        }

        private void m_BBIMergeFaceEdges_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new MiteVex.LaserTools.CAD.UI.BrepMergeFaceEdgesCommand(), true);

        }

        private void m_BBIReplaceFaceEdges_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new MiteVex.LaserTools.CAD.UI.BrepReplaceEdgeWithCurveCommand(), true);
        }

        private void m_BBIModifySurface_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new MiteVex.LaserTools.CAD.UI.BrepManipulateFaceCommand(), true);
        }

        private void m_BBIModifySubDivsion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new MiteVex.LaserTools.CAD.UI.SubDivisionModificationCommand(), true);
        }

        private void m_BBIFillSurface_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new  MiteVex.LaserTools.CAD.UI.BrepFillPatchCommand(), true);

        }

        private void m_BBITest_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                devDept.Eyeshot.Entities.Brep brep_old = null;

                foreach (var ent in LaserToolsApp.Instance.ActiveViewport.Entities)
                {
                    if (ent is MiteVex.LaserTools.Core.Entities.BrepWithIDs brewWithIDs1)
                    {
                        brep_old = brewWithIDs1;
                    }
                }

                if (brep_old != null)
                {
                    string outputPath = MiteVex.LaserTools.Core.Util.BRepUtil.DumpBrepToFolder(brep_old, "ReferenceEyeshotBrep", @"C:\_GIT\MiteVex.LaserTools\Testfiles\SAT");


                    System.Windows.Forms.MessageBox.Show("Brep dump written to:" + System.Environment.NewLine + outputPath);
                }

                string fileIn = @"C:\_GIT\MiteVex.LaserTools\Testfiles\SAT\box10x10x10_R5_Hole4_R0.5_v7.sat";

                LaserTools.AppCore.LaserToolsApp.Instance.DocumentProvider.ImportDocument(fileIn, Application.ActiveViewport);
            }
            catch (Exception ex)
            {
                string someErrorText = "Error in " + GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                System.Windows.Forms.MessageBox.Show(someErrorText);
                Serilog.Log.Error(ex, someErrorText);
            }
        }
        #endregion Test Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }



}
