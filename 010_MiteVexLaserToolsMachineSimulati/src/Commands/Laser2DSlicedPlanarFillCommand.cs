/*
 * Creates or edits a sliced planar fill operation from a set of faces and a slice plane picked on
 * the geometry. OnStart creates a PlaneByGeometryAction seeded from the stored plane and limits it
 * to the operation's part. The limit is renewed whenever faces are added or removed. Each plane
 * change is saved in part-local coordinates and redrawn as a translucent yellow square whose side
 * equals the diagonal of the part's bounding box. While the plane action is active, Accept and
 * Cancel go to it and veto the command; otherwise they reach the base and then Cleanup runs.
 */
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Actions;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using MiteVex.LaserTools.Resources;
using System;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    public class Laser2DSlicedPlanarFillCommand : FaceSetCommand<CAM.Operations.SlicedPlanarFillOperation>
    {
        /// <summary>
        /// Diagonal of the axis-aligned box around the part's Brep entities, used as the side of
        /// the preview square. It stays 0 while no part has been seen.
        /// </summary>
        private double m_PartDiagonal = 0.0d;

        #region Constructor

        public Laser2DSlicedPlanarFillCommand() : base(typeof(Laser2DSlicedPlanarFillCommand).FullName, typeof(Laser2DSlicedPlanarFillCommand).Name, Resources.Resources.sCAMLaserCuttingOperation2D)
        {
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(SCLaser2DPlanarFill),
                UseCommandSideControl = true
            };
        }

        /// <summary>
        /// Constructor when reading an existing milling project.
        /// </summary>
        public Laser2DSlicedPlanarFillCommand(object camObject) : base(camObject, typeof(Laser2DSlicedPlanarFillCommand).Name, typeof(Laser2DSlicedPlanarFillCommand).FullName, Resources.Resources.sCAMLaserCuttingOperation2D)
        {
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(SCLaser2DPlanarFill),
                UseCommandSideControl = true
            };

            // An object of another type leaves Operation null, so InitializeOperation creates a
            // new operation.
            Operation = camObject as CAM.Operations.SlicedPlanarFillOperation;
        }

        #endregion
        #region Public Properties

        public static LicenseModules LicenseModules
        {
            get { return LicenseModules.Laser_Cutting; }
        }

        public override CommandUIControl UIProvider
        {
            get; protected set;
        }

        public PlaneByGeometryAction SlicePlaneOnGeometryAction
        {
            get; private set;
        }
        #endregion
        #region Public Methods

        public void UpdateSlicePlanePreview()
        {
            // The old preview is cleared first. When there is no plane or no part, nothing more is
            // drawn.
            Viewport.TempEntities.Clear();
            ClearPreview();

            if (Operation.SlicePlane != null && Operation.Part != null)
            {
                Frame transformedPlaneFrame = new MiteVex.LaserTools.Core.Geometry.Frame(Operation.SlicePlane);
                // The stored slice plane is in part-local coordinates, so it is moved into global
                // space before drawing, using the frame of Operation.Part.
                transformedPlaneFrame = Operation.Part.GlobalFrame.ToGlobalFrame(transformedPlaneFrame);

                // For example, a part box spanning 30 by 40 by 0 gives a diagonal of 50, so the
                // preview is a 50 by 50 square.
                devDept.Eyeshot.Entities.Brep brep1 = BRepUtil.BuildRectangle(m_PartDiagonal, m_PartDiagonal, transformedPlaneFrame);
                // An alpha of 100 out of 255 makes the square translucent, so the part stays
                // visible through it.
                brep1.Color = System.Drawing.Color.FromArgb(100, System.Drawing.Color.Yellow);
                brep1.ColorMethod = colorMethodType.byLayer;
                brep1.LineWeight = 2f;
                brep1.LineWeightMethod = colorMethodType.byLayer;
                // Regen builds the entity's display data, at a tolerance of 0.01, before it is
                // added to the preview.
                brep1.Regen(0.01);

                AddPreviewEntity(brep1);
            }

            Viewport.Invalidate();
        }

        #endregion
        #region Event Handlers

        #endregion
        #region Private Methods

        /// <summary>
        /// Reverses the subscriptions made in OnStart and removes the temporary preview entities.
        /// </summary>
        private void Cleanup()
        {
            SlicePlaneOnGeometryAction.PlaneFrameChanged -= SlicePlaneOnGeometryAction_PlaneFrameChanged;

            FacesAdded -= Laser2DSlicedPlanarFillCommand_FacesAdded;
            FacesRemoved -= Laser2DSlicedPlanarFillCommand_FacesRemoved;

            Viewport.TempEntities.Clear();
        }

        protected override void OnAccept(ref bool veto)
        {
            // The first Accept only completes the plane pick, and the veto keeps the command open.
            // A later Accept, made with the action inactive, reaches the base.
            if (SlicePlaneOnGeometryAction.Active == true)
            {
                SlicePlaneOnGeometryAction.Accept();

                veto = true;
                return;
            }
            else
            {
                base.OnAccept(ref veto);

                if (veto)
                {
                    return;
                }

                // Cleanup runs only after the base has accepted without a veto, so a vetoed accept
                // keeps the handlers and the preview.
                Cleanup();
            }
        }

        protected override void OnCancel(ref bool veto)
        {
            // Cancel first abandons the plane pick, and only a later Cancel can close the command.
            if (SlicePlaneOnGeometryAction.Active == true)
            {
                SlicePlaneOnGeometryAction.Cancel();

                veto = true;
                return;
            }
            else
            {
                base.OnCancel(ref veto);

                if (veto)
                {
                    return;
                }

                Cleanup();
            }
        }

        protected override void OnStart()
        {
            base.OnStart();

            // The action is created after base.OnStart and Initialise.
            // UpdateSlicePlaneActionParams reads Operation.Part and the action, so both must exist
            // before it runs.
            Initialise();

            SlicePlaneOnGeometryAction = new PlaneByGeometryAction(Viewport);
            // Seeded with a frame built from the stored plane, or with null when none is stored.
            SlicePlaneOnGeometryAction.PlaneFrame = Operation.SlicePlane != null ? new Frame(Operation.SlicePlane) : null;
            SlicePlaneOnGeometryAction.PlaneFrameChanged += SlicePlaneOnGeometryAction_PlaneFrameChanged;

            UpdateSlicePlaneActionParams();

            UpdateSlicePlanePreview();

            // The face handlers are hooked last because both of them call
            // UpdateSlicePlaneActionParams, which needs the action.
            FacesAdded += Laser2DSlicedPlanarFillCommand_FacesAdded;
            FacesRemoved += Laser2DSlicedPlanarFillCommand_FacesRemoved;
        }

        private void Laser2DSlicedPlanarFillCommand_FacesRemoved(object sender, FaceSetFacesEventArgs e)
        {
            UpdateSlicePlaneActionParams();
        }

        private void Laser2DSlicedPlanarFillCommand_FacesAdded(object sender, FaceSetFacesEventArgs e)
        {
            UpdateSlicePlaneActionParams();
        }

        private void UpdateSlicePlaneActionParams()
        {
            // The set of valid parents is about to change, so any pick in progress is cancelled
            // first.
            if (SlicePlaneOnGeometryAction.Active)
            {
                SlicePlaneOnGeometryAction.Cancel();
            }

            SlicePlaneOnGeometryAction.ValidParentFeatures.Clear();

            // Without a part, the valid parent list stays empty and m_PartDiagonal keeps its
            // previous value.
            if (Operation.Part != null)
            {
                SlicePlaneOnGeometryAction.ValidParentFeatures.Add(Operation.Part);

                var l_Entities = Operation.Part.Entities.OwnedEntities.OfType<Brep>();
                BoundingBoxUtil.BuildAABB(l_Entities, out Point3D l_Min, out Point3D l_Max);

                m_PartDiagonal = l_Min.DistanceTo(l_Max);
            }
        }

        private void SlicePlaneOnGeometryAction_PlaneFrameChanged(object sender, EventArgs e)
        {
            // A cleared plane or a missing part removes the stored plane, so the next preview
            // draws nothing.
            if (SlicePlaneOnGeometryAction.PlaneFrame == null || Operation.Part == null)
            {
                Operation.SlicePlane = null;
            }
            else
            {
                // The plane is stored relative to the part's GlobalFrame, and the preview converts
                // it back with ToGlobalFrame. It is rebuilt from the frame's root and its X and Y
                // axes.
                Frame localPlaneFrame = Operation.Part.GlobalFrame.ToLocalFrame(SlicePlaneOnGeometryAction.PlaneFrame);
                Operation.SlicePlane = new Plane(localPlaneFrame.Root, localPlaneFrame.X, localPlaneFrame.Y);
            }

            UpdateSlicePlanePreview();
        }

        protected override void InitializeOperation()
        {
            if (Operation == null)
            {
                // Unlike the contour-based commands, this path does not reset Contour.
                Operation = new CAM.Operations.SlicedPlanarFillOperation(Resources.Resources.sLaserContourFillOperation, m_Project);

                Operation.CommandTypeName = typeof(Laser2DSlicedPlanarFillCommand).FullName;

                try
                {
                    // Errors while loading the defaults are swallowed, so the constructed values
                    // stay in place.
                    Operation.ReadDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder());
                }
                catch
                {
                }
            }
            else
            {
                // The existing operation is kept in m_OldOp, and work carries on with a new
                // operation constructed from it.
                m_OldOp = Operation;

                Operation = new CAM.Operations.SlicedPlanarFillOperation(Operation);
                Operation.CommandTypeName = typeof(Laser2DSlicedPlanarFillCommand).FullName;
            }
        }

        #endregion
    }
}
