/*
 * Builds tube-shaped support geometry for a mesh on a background worker. The Eyeshot input mesh is
 * converted to a g3 DMesh3 and indexed with an AABB tree. A support-graph generator runs on it,
 * and GraphTubeMesher turns the resulting graph into tube geometry, which is converted back to an
 * Eyeshot mesh. Work only stores ResultMesh; WorkComplete later colors that mesh and adds it to
 * the viewport. The owning MeshGraphTubeSupport command fills every setting property before it
 * starts the unit.
 */
using System.ComponentModel;
using System.Drawing;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using g3;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Resources;
using gs;

namespace MiteVex.LaserTools.Commands.Meshes
{
    public class GraphTubeSupportWorkUnit : ACommandWorkUnit
    {
        #region Ctor

        public GraphTubeSupportWorkUnit(MeshGraphTubeSupport cmd) : base(cmd)
        {
        }

        #endregion Ctor

        #region Properties
        /// <summary>
        /// Radius handed to the tube mesher as GroundRadius.
        /// </summary>
        public double BaseRadius { get; set; }
        public double CellSize { get; set; }
        public float ForceMinY { get; set; }
        public Mesh InputMesh { get; set; }

        public double OverhangAngle { get; set; }

        /// <summary>
        /// Stays null if Work throws before conversion finishes, so WorkComplete then adds nothing.
        /// </summary>
        public Mesh ResultMesh { get; private set; }
        public double SamplerCellSize { get; set; }
        /// <summary>
        /// Radius handed to the tube mesher as PostRadius.
        /// </summary>
        public double TipRadius { get; set; }
        /// <summary>
        /// Used as the alpha channel in Color.FromArgb, so it must lie in 0 to 255 or that call
        /// throws.
        /// </summary>
        public int TransparencyValue { get; set; }

        #endregion Properties

        #region Methods

        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            try
            {
                // Start the background animation
                StartContinuousAnimation(Resources.Resources.sWorkUnitWorking, worker);

                DMesh3 dMesh = EyeshotGeometry3.EyeshotMeshToDMesh3(InputMesh, true, true);
                // The Y/Z swap mirrors the mesh, so restore outward triangle winding; vertex normals are already swapped.
                dMesh.ReverseOrientation(false);

                // The spatial tree is built over the converted mesh so the generator can query it.
                DMeshAABBTree3 spatial = new DMeshAABBTree3(dMesh, true);
                // CellSize is also passed to the mesher as ActualCellSize, so both stages work at
                // the same scale.
                GraphSupportGenerator sgen = new GraphSupportGenerator(dMesh, spatial, CellSize);
                sgen.DebugPrint = true;
                sgen.ForceMinY = 0f;
                sgen.OverhangAngleDeg = this.OverhangAngle;
                // Generate must finish before the mesher is set up, because Graph, TipVertices and
                // GroundVertices are read from the generator afterwards.
                sgen.Generate();

                GraphTubeMesher tmesher = new GraphTubeMesher(sgen.Graph);
                tmesher.TipVertices = sgen.TipVertices;
                tmesher.GroundVertices = sgen.GroundVertices;
                tmesher.GroundRadius = this.BaseRadius;
                tmesher.PostRadius = this.TipRadius;
                tmesher.ActualCellSize = this.CellSize;
                tmesher.SamplerCellSizeHint = this.SamplerCellSize;
                tmesher.Generate();

                // The conversion runs on the worker, but the entity only enters the scene in
                // WorkComplete.
                this.ResultMesh = EyeshotGeometry3.DMesh3ToEyeshotMesh(tmesher.ResultMesh, true);
            }
            catch
            {
                throw;
            }
            finally
            {
                // Stop the background animation
                StopContinuousAnimation(worker);
            }
        }

        protected override void WorkComplete(Workspace environment)
        {
            // ResultMesh is null when Work failed, and then the viewport is left unchanged.
            if (this.ResultMesh != null)
            {
                // Keeps the RGB of the configured support color and replaces its alpha with
                // TransparencyValue.
                this.ResultMesh.Color = Color.FromArgb(this.TransparencyValue, LaserToolsApp.Instance.Settings.CADSettings.SupportMeshColor);
                this.ResultMesh.ColorMethod = colorMethodType.byEntity;

                // Add the resulting mesh to the workspace
                this.Viewport.Entities.Add(ResultMesh);
            }
        }

        #endregion Methods
    }
}
