/*
 * Creates or edits a 2D laser cutout filling operation from one planar face of a part. OnStart
 * builds a single-step face selection sequence. Its pre-selection handler moves non-face items and
 * non-planar faces into RemovedItems. Accepting the step rebuilds Operation.Regions from the
 * selection. Accepting the command passes the outer contour of the first region to the base
 * contour command, and it is vetoed while no region exists. When an operation that already has a
 * region is edited, that face is put back into the selection and the sequence is not started.
 */
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using MiteVex.LaserTools.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    /// <summary>
    /// Custom command to create custom laser cut operations.
    /// </summary>
    public class Laser2DCutoutFillingCommand : ContourCommand<Laser2DCutoutFillingOperation>
    {
        #region Constructor

        /// <summary>
        /// Constructor for a new operation. InitializeOperation later creates the operation because
        /// Operation is still null.
        /// </summary>
        public Laser2DCutoutFillingCommand() : base(typeof(Laser2DCutoutFillingCommand).FullName, typeof(Laser2DCutoutFillingCommand).Name, Resources.Resources.sCAMLaserCuttingOperation2D)
        {
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(SCLaser2DCutoutFilling),
                UseCommandSideControl = true
            };
        }

        /// <summary>
        /// Constructor when reading an existing milling project.
        /// </summary>
        public Laser2DCutoutFillingCommand(object camObject) : base(camObject, typeof(Laser2DCutoutFillingCommand).Name, typeof(Laser2DCutoutFillingCommand).FullName, Resources.Resources.sCAMLaserCuttingOperation2D)
        {
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(SCLaser2DCutoutFilling),
                UseCommandSideControl = true
            };

            // An object of any other type yields null here, and InitializeOperation then creates a
            // new operation instead of copying one.
            Operation = camObject as Laser2DCutoutFillingOperation;
        }

        #endregion
        #region Public Properties

        public static LicenseModules LicenseModules
        {
            get { return LicenseModules.Laser_Cutting; }
        }

        public bool FlipSide { get; set; }

        public event EventHandler UpdateFinished;

        public double ToolRadius { get; set; }

        public override CommandUIControl UIProvider
        {
            get; protected set;
        }

        #endregion
        #region PublicMethods

        /// <summary>
        /// Empties both Contours and Regions, then adds one CAMGeometryRegion for each selected
        /// face whose parent stack maps to a feature. Selected items that have no feature, or that
        /// are not faces, add nothing, and Operation.Contours is left empty.
        /// </summary>
        public void UpdateContours()
        {
            Operation.Contours.Clear();
            Operation.Regions.Clear();

            foreach (devDept.Eyeshot.SelectedItem item in m_FaceSelectionStep.Selection)
            {
                AFeature f = Document.GetFeatureForParentStack(item.Parents);
                if (f != null)
                {
                    if (item is SelectedFace face)
                    {
                        Operation.Regions.Add(new CAMGeometryRegion(face, f));
                    }
                }

            }


        }

        #endregion
        #region Private Methods

        private void M_FaceSelectionStep_OnPreSelection(object sender, SelectionChangedEventArgs e)
        {
            // Nothing new was picked, so there is nothing to filter.
            if (e.AddedItems.Count == 0)
            {
                return;
            }

            foreach (devDept.Eyeshot.SelectedItem o in e.AddedItems)
            {
                // Only SelectedFace items whose surface is a PlanarSurf stay out of RemovedItems.
                // For example, picking a cylindrical face and an edge together puts both into
                // RemovedItems.
                if (o is SelectedFace f)
                {
                    var face = BRepUtil.GetFace(f);
                    if (!(face.Surface is PlanarSurf))
                    {
                        e.RemovedItems.Add(o);
                    }


                }
                else
                {
                    e.RemovedItems.Add(o);
                }

            }
        }




        /// <summary>
        /// Each accept of the face step replaces the regions, so they follow the latest selection.
        /// </summary>
        private void M_FaceSelectionStep_OnAccept(object sender, EventArgs e)
        {
            UpdateContours();
        }

        protected override void OnAccept(ref bool veto)
        {
            // Only the first region's outer contour is passed on; with no regions the accept is
            // vetoed, so a face must be accepted before this point.
            var firstRegion = Operation.Regions.FirstOrDefault();
            if (firstRegion == null)
            {
                veto = true;
                return;
            }
            // The outer contour goes into the command's own Contours before the base accept runs.
            Contours.Add(firstRegion.OuterContour);
            base.OnAccept(ref veto);
        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);
        }

        protected override void OnStart()
        {
            base.OnStart();

            Initialise();
        }

        protected void Initialise()
        {
            // Surfaces may only be picked under CAM.Features.Part parents, and each pick replaces
            // the current selection.
            m_FaceSelectionStep = new EntityByParentTypeSelection(typeof(CAM.Features.Part), SelectionModes.ReplaceCurrentSelection, SelectionFilterTypes.Surface, Resources.Resources.sSelectFace, 1);
            var region = Operation.Regions.FirstOrDefault();
            if (region != null)
            {
                // Rebuilds the stored face from its source feature, entity index and face index,
                // so that an edited operation opens with its earlier face selected.
                m_FaceSelectionStep.Add(new devDept.Eyeshot.SelectedFace(region.SourceFeature.GetReferenceStack(null), region.SourceFeature.Entities.GetEntityByIndex(region.FeatureEntityIndex), Operation.Regions.First().FaceIndex));
            }
            m_FaceSelectionStep.Viewport = Project.Viewport;
            m_FaceSelectionStep.OnPreSelection += M_FaceSelectionStep_OnPreSelection;
            m_FaceSelectionStep.OnAccept += M_FaceSelectionStep_OnAccept;


            SelectionSequence = new SelectionSequence(new List<ASelectionStep>()
                {
                    m_FaceSelectionStep,
                })
            {
                Viewport = Project.Viewport
            };
            // The sequence is started only for a fresh pick. With a restored face it is not
            // started here.
            if (region == null)
            {
                SelectionSequence.Start();
            }
        }

        protected override void InitializeOperation()
        {
            if (Operation == null)
            {
                Operation = new CAM.Operations.Laser2DCutoutFillingOperation(Resources.Resources.sLaserContourFillOperation, base.Project);

                Operation.CommandTypeName = typeof(Laser2DCutoutFillingCommand).FullName;

                // Errors while reading the defaults are swallowed, so the constructed values stay
                // in place.
                try
                {
                    Operation.ReadDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder());
                }
                catch
                {
                }
            }
            else
            {
                // The existing operation is kept in m_OldOp, and a new one is built from it for
                // editing.
                m_OldOp = Operation;

                Operation = new CAM.Operations.Laser2DCutoutFillingOperation(Operation);
                Operation.CommandTypeName = typeof(Laser2DCutoutFillingCommand).FullName;
            }

            Contour = null;
        }

        /// <summary>
        /// No origin symbols are required, so null is returned.
        /// </summary>
        protected override List<OriginSymbol> BuildRequiredOriginSymbols()
        {
            return null;
        }





        #endregion Private methods

    }
}
