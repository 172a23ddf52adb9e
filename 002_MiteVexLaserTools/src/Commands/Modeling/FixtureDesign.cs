/*
 * Lets the user pick one Brep, then lays out two families of workplanes across it and turns them
 * into fixture features. When the selection step finishes, the Brep is stored and a root plane is
 * built through its bounding-box centre for each family, with normals along X and along Y. When
 * the sequence finishes, dragging of the X root begins. The public Add and Set methods rebuild
 * evenly spaced copies of a root. StartTranslation and AcceptTranslation share m_TranslateAction
 * and m_CurrentWorkplane, so only one plane is dragged at a time. On accept, every plane becomes a
 * FixturePlate inside a Fixture group, together with one FixtureBasePlate, and a FixtureWorkUnit
 * processes the group asynchronously.
 */
using DevExpress.Utils;
using DevExpress.XtraTreeList.Nodes;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Actions;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.UserControls.SideControls;
using MiteVex.LaserTools.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using MiteVex.LaserTools.Core;

namespace MiteVex.LaserTools.Commands.Modeling
{
    public class FixtureDesign : AGeometry3DCommand
    {
        /// <summary>
        /// The two workplane lists are created only here and are later cleared and refilled but
        /// never replaced, so WorkPlanesX and WorkPlanesY are never null.
        /// </summary>
        public FixtureDesign()
          : base(true, true, false, typeof(FixtureDesign).Name, typeof(FixtureDesign).FullName, typeof(FixtureDesign).Name, string.Empty)
        {
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                SideControlType = typeof(SCFixtureDesign),
                UseCommandSideControl = true
            };


            // The only selection step takes Brep entities through any selection filter type, so
            // finishing it also finishes the sequence.
            SelectionSequence = new SelectionSequence(new List<ASelectionStep>()
            {
                  // Select a body with any type of selection

                  new EntityByTypeSelection( typeof(Brep), SelectionModes.Select, devDept.Eyeshot.selectionFilterType.IsAny, MiteVex.LaserTools.Resources.Resources.sSelectBrep, 1),

              });
            // Step finish builds the root planes as soon as a Brep is picked, and sequence finish
            // then attaches the drag manipulator to the X root.
            SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
            SelectionSequence.OnSequenceFinish += SelectionSequence_OnSequenceFinish;

            WorkPlanesX = new List<WorkplaneEntity>();
            WorkPlanesY = new List<WorkplaneEntity>();

            // An alpha of 100 out of 255 draws the pale yellow planes semi-transparent, so the
            // Brep stays visible behind them.
            WorkplaneColor = Color.FromArgb(100, 255, 255, 100);

            // These defaults are copied unchanged onto every FixturePlate in ProcessSupport.
            LargeCutoutThreshold = 50.0;

            LargeCutoutOrientation = 1;
            CutoutOrientation = 0;
        }

        /// <summary>
        /// After AddWorkplaneX the X root is the first entry, followed by its offset copies; all of
        /// them share the root's normal.
        /// </summary>
        public List<WorkplaneEntity> WorkPlanesX { get; }
        public List<WorkplaneEntity> WorkPlanesY { get; }
        public Color WorkplaneColor { get; set; }

        /// <summary>
        /// Must be assigned before UpdateTree runs with a Brep selected, because UpdateTree uses it
        /// without a null check.
        /// </summary>
        public TreeList TreeListPlanes { get; set; }
        public double OffsetHolesWidth { get; set; }
        public double OffsetHolesDepth { get; set; }
        public double OffsetCornersWidth { get; set; }
        public double OffsetCornersDepth { get; set; }
        public double SheetThickness { get; set; }
        public double ContourConnectionTolerance { get; set; }
        public double MinimumCutoutWidth { get; set; }
        /// <summary>
        /// X plates receive this flag as it is and Y plates receive its negation, so the two
        /// families always get opposite settings.
        /// </summary>
        public bool SlotOrthogonalFromBottomX { get; set; }
        public double SlotHeight { get; set; }
        public double SlotSideGap { get; set; }
        public double SlotHeightGap { get; set; }
        public double SlotCapRadius { get; set; }
        public int SlotCornerType { get; set; }

        public int CutoutOrientation
        {
            get; set;
        }
        public int LargeCutoutOrientation
        {
            get;set;
        }
        public double LargeCutoutThreshold
        {
            get; set;
        }
        public int CutoutBoundaryType
        {
            get; set;
        }
        public double BasePlateThickness
        {
            get;set;
        }
        public double BasePlateOffsetX
        {
            get;set;
        }
        public double BasePlateOffsetY
        {
            get;set;
        }
        public double BasePlateBarWidth
        {
            get;set;
        }
        public double BasePlateBorderWidth
        {
            get;set;
        }
        public devDept.Geometry.Point3D BottomPlaneRoot
        {
            get;set;
        }
        /// <summary>
        /// In AddWorkplane, 1 places copies only along the negative normal, 2 places them on both
        /// sides, and 0 or any other value places them only along the positive normal.
        /// </summary>
        public int DirectionIndexX { get; set; } = 0;
        public int DirectionIndexY { get; set; } = 0;
        /// <summary>
        /// Starts dragging the X root only if a Brep was picked and the root was built; any
        /// exception raised while doing so is swallowed.
        /// </summary>
        private void SelectionSequence_OnSequenceFinish(object sender, EventArgs e)
        {
            try
            {
                if (m_WorkplaneRoot_X != null)
                {
                    StartTranslation(m_WorkplaneRoot_X);
                }

            }
            catch
            {

            }
        }

        #region AGeometry3DCommand Props

        public override CommandUIControl UIProvider
        {
            get;
            protected set;
        }

        #endregion

        #region AGeometry3DCommand Methods

        public override void Add3DPoint(double x, double y, double z)
        {
            // No override
        }
       
        // Start the command
        protected override void OnStart()
        {
            SelectionSequence.Start();
        }

        /// <summary>
        /// The drag is cancelled without applying its delta, and Cleanup then removes the planes
        /// from the viewport.
        /// </summary>
        protected override void OnCancel(ref bool veto)
        {
            SelectionSequence.Cancel();
            m_TranslateAction?.Cancel();
            Cleanup();
        }

        /// <summary>
        /// ProcessSupport commits any drag that is still in progress before it reads the plane
        /// origins.
        /// </summary>
        protected override void OnAccept(ref bool veto)
        {
            ProcessSupport();
        }

        /// <summary>
        /// Removes the planes from the viewport only; WorkPlanesX and WorkPlanesY keep their
        /// entries.
        /// </summary>
        private void Cleanup()
        {
            foreach (var p in WorkPlanesX)
            {
                Viewport.Entities.Remove(p);
            }
            foreach (var p in WorkPlanesY)
            {
                Viewport.Entities.Remove(p);
            }
        }

        #endregion
       private Brep m_SelectedBrep;
        private FixtureWorkUnit m_WorkUnit;
        /// <summary>
        /// Calls AcceptTranslation first so that a pending drag delta reaches CurrentPlane before
        /// each plate's name, frame and extents are read from it.
        /// </summary>
        public void ProcessSupport()
        {
            AcceptTranslation();

            if (m_SelectedBrep != null)
            {

                // Rebuilds the Brep at a tolerance of 0.01 before the plates are built from it.
                m_SelectedBrep.Rebuild(0.01);

                
                int counter = 1;

                var group = new Fixture(MiteVex.LaserTools.Resources.Resources.sFixtureFeature, Document);
         

                foreach (var item in WorkPlanesX)
                {
                    // The name shows the origin coordinate with three decimals, for example "X:
                    // 12.500". Each X plate gets the Y list as its orthogonal workplanes.
                    var feature = new FixturePlate("X: " + item.CurrentPlane.Origin.X.ToString("F3"), Document, m_SelectedBrep)
                    {
                        OffsetHolesWidth = OffsetHolesWidth,
                        OffsetHolesDepth = OffsetHolesDepth,
                        OffsetCornersWidth = OffsetCornersWidth,
                        OffsetCornersDepth = OffsetCornersDepth,
                        ContourConnectionTolerance = ContourConnectionTolerance,
                        MinimumCutoutWidth = MinimumCutoutWidth,
                        SheetThickness = SheetThickness,
                        OrthogonalWorkplanes = WorkPlanesY,
                        CutOrthogonalFromBottom = SlotOrthogonalFromBottomX,
                        SlotHeight = SlotHeight,
                        SlotGapHeight = SlotHeightGap,
                        SlotGapSide = SlotSideGap,
                        SlotCapRadius = SlotCapRadius,
                        SlotCornerType = SlotCornerType,
                        CutoutOrientation = CutoutOrientation,
                        LargeCutoutOrientation = LargeCutoutOrientation,
                        LargeCutoutThreshold = LargeCutoutThreshold,
                        CutoutBoundaryType = CutoutBoundaryType,
                        BottomPlaneRoot = new devDept.Geometry.Point3D(0, item.CurrentPlane.Origin.Y, 0)
                    };
                    // The frame takes the plane normal as its normal and the plane's Y axis as its
                    // up vector, starting from a cloned copy of the origin.
                    var origin = (devDept.Geometry.Point3D)item.CurrentPlane.Origin.Clone();
                    var normal = item.CurrentPlane.AxisZ;
                    var up = item.CurrentPlane.AxisY;

                    feature.GlobalFrame = Frame.ForNormalAndUpVector(origin, normal, up);

                    group.Features.Add(feature);
                    counter++;
                }
                counter = 1;
                foreach (var item in WorkPlanesY)
                {
                    // Mirrors the X loop, but the name uses Origin.Y, the orthogonal list is
                    // WorkPlanesX, and the slot flag is inverted.
                    var feature = new FixturePlate("Y: " + item.CurrentPlane.Origin.Y.ToString("F3"), Document, m_SelectedBrep)
                    {
                        OffsetHolesWidth = OffsetHolesWidth,
                        OffsetHolesDepth = OffsetHolesDepth,
                        OffsetCornersWidth = OffsetCornersWidth,
                        OffsetCornersDepth = OffsetCornersDepth,
                        ContourConnectionTolerance = ContourConnectionTolerance,
                        MinimumCutoutWidth = MinimumCutoutWidth,
                        SheetThickness = SheetThickness,
                        OrthogonalWorkplanes = WorkPlanesX,
                        CutOrthogonalFromBottom = !SlotOrthogonalFromBottomX,
                        SlotHeight = SlotHeight,
                        SlotGapHeight = SlotHeightGap,
                        SlotGapSide = SlotSideGap,
                        SlotCapRadius = SlotCapRadius,
                        SlotCornerType = SlotCornerType,
                        CutoutOrientation = CutoutOrientation,
                        LargeCutoutOrientation = LargeCutoutOrientation,
                        LargeCutoutThreshold = LargeCutoutThreshold,
                        CutoutBoundaryType = CutoutBoundaryType,
                        BottomPlaneRoot = new devDept.Geometry.Point3D(0, item.CurrentPlane.Origin.Y, 0)
                    };
                    var origin = (devDept.Geometry.Point3D)item.CurrentPlane.Origin.Clone();
                    var normal = item.CurrentPlane.AxisZ;
                    var up = item.CurrentPlane.AxisY;

                    feature.GlobalFrame = Frame.ForNormalAndUpVector(origin, normal, up);

       

                    group.Features.Add(feature);
                    counter++;
                }


                // The extents are the smallest and largest origin coordinates of each family. For
                // example, X planes at 10, 30 and 50 give MinX 10 and MaxX 50. An empty list
                // leaves both of its bounds at 0.
                double minX = 0;
                double minY = 0;
                double maxX = 0;
                double maxY = 0;
                if (WorkPlanesX.Any())
                {
                    minX = WorkPlanesX.Min(x => x.CurrentPlane.Origin.X);
                    maxX = WorkPlanesX.Max(x => x.CurrentPlane.Origin.X);
                }
                if (WorkPlanesY.Any())
                {
                    minY = WorkPlanesY.Min(y => y.CurrentPlane.Origin.Y);
                    maxY = WorkPlanesY.Max(y => y.CurrentPlane.Origin.Y);


                }


                // The base plate receives only the FixturePlate entries of the group, and the
                // group holds plates from both families.
                var basePlateFeature = new FixtureBasePlate(MiteVex.LaserTools.Resources.Resources.sFixtureBasePlate, Document, group.Features.OfType<MiteVex.LaserTools.Core.Features.FixturePlate>())
                {
                    MinX = minX,
                    MinY = minY,
                    MaxX = maxX,
                    MaxY = maxY,
                    BaseThickness = BasePlateThickness,
                    BorderWidth = BasePlateBorderWidth,
                    SupportWidth = BasePlateBarWidth,
                    OffsetX = BasePlateOffsetX,
                    OffsetY = BasePlateOffsetY
                };


                group.Features.Add(basePlateFeature);


                // The group is added to the document so that its Parent gets set. It is then
                // detached from that parent, and both are handed to the work unit. If Parent is
                // null, nothing is removed and null is passed on.
                Document.Features.Add(group);


                var parent = group.Parent;
                parent?.Features.Remove(group);

                StartWorkUnit(group, parent);
            }
            // Runs whether or not a Brep was selected, so the preview planes always leave the
            // viewport on accept.
            Cleanup();


        }

        /// <summary>
        /// Any earlier work unit is cancelled first, so only the newest one stays referenced.
        /// </summary>
        private void StartWorkUnit(Fixture group, IFeatureParent parent)
        {
            ClearWorkUnit();

            m_WorkUnit = new FixtureWorkUnit(this)
            {
                Group = group,
                ParentFeature = parent
            };
            m_WorkUnit.StartAsync();
        }

        private void ClearWorkUnit()
        {

            if (m_WorkUnit != null)
            {
                m_WorkUnit.CancelAsync();
                m_WorkUnit = null;
            }
        }
        /// <summary>
        /// Rebuilds the tree from scratch. Each root node's Tag holds its WorkplaneEntity. Child
        /// rows are made only for planes whose EntityData is null, which leaves out the roots: they
        /// are also in the lists, but are tagged "RootX" or "RootY".
        /// </summary>
        public void UpdateTree()
        {
            if (m_SelectedBrep == null)
            {
                return;
            }

            TreeListPlanes.ClearNodes();

            if (m_WorkplaneRoot_X != null)
            {
                TreeListNode rootX = TreeListPlanes.AppendNode(null, null);
                // "fnWorkplanes" is the field name of the tree column that shows the label.
                rootX.SetValue("fnWorkplanes", "X: " + m_WorkplaneRoot_X.CurrentPlane.Origin.X.ToString("F3"));
                rootX.Tag = m_WorkplaneRoot_X;

                foreach (WorkplaneEntity offsetWP in WorkPlanesX)
                {
                    if (offsetWP.EntityData == null)
                    {
                        TreeListNode child = TreeListPlanes.AppendNode(null, rootX);
                        child.Tag = offsetWP;
                        child.SetValue("fnWorkplanes", "X: " + offsetWP.CurrentPlane.Origin.X.ToString("F3"));


                    }
                }
                rootX.Expand(false);
            }

            if (m_WorkplaneRoot_Y != null)
            {
                TreeListNode rootY = TreeListPlanes.AppendNode(null, null);
                rootY.SetValue("fnWorkplanes", "Y: " + m_WorkplaneRoot_Y.CurrentPlane.Origin.Y.ToString("F3"));
                rootY.Tag = m_WorkplaneRoot_Y;
                rootY.StateImageIndex = 0;

                foreach (WorkplaneEntity offsetWP in WorkPlanesY)
                {
                    if (offsetWP.EntityData == null)
                    {
                        TreeListNode child = TreeListPlanes.AppendNode(null, rootY);
                        child.Tag = offsetWP;
                        child.SetValue("fnWorkplanes", "Y: " + offsetWP.CurrentPlane.Origin.Y.ToString("F3"));
                    }
                }
                rootY.Expand(false);
            }
        }
        private WorkplaneEntity m_WorkplaneRoot_X;
        private WorkplaneEntity m_WorkplaneRoot_Y;
        /// <summary>
        /// Requires m_SelectedBrep. The origin is the bounding-box centre dropped to Z = 0; a box
        /// from (0,0,0) to (100,40,20) gives (50,20,0).
        /// </summary>
        public void SetWorkPlaneRootX(devDept.Geometry.Vector3D planeNormal)
        {
            devDept.Geometry.Point3D planeOrig = (m_SelectedBrep.BoxMin + m_SelectedBrep.BoxMax) * 0.5;
            planeOrig.Z = 0;

            m_WorkplaneRoot_X = MiteVex.LaserTools.Core.Util.PlaneUtil.BuildWorkplaneEntity(Viewport, m_SelectedBrep.BoxMin, m_SelectedBrep.BoxMax, planeNormal, planeOrig);
            m_WorkplaneRoot_X.Color = WorkplaneColor;
            m_WorkplaneRoot_X.ColorMethod = colorMethodType.byEntity;
            m_WorkplaneRoot_X.Translate(new devDept.Geometry.Vector3D(0, 0, 0));
            // This tag is what lets UpdateTree tell the root apart from its copies.
            m_WorkplaneRoot_X.EntityData = "RootX";
            m_WorkplaneRoot_X.Rebuild();
            WorkPlanesX.Add(m_WorkplaneRoot_X);
            Viewport.Entities.Add(m_WorkplaneRoot_X);
            
        }
        public void SetWorkPlaneRootY(devDept.Geometry.Vector3D planeNormal)
        {
            devDept.Geometry.Point3D planeOrig = (m_SelectedBrep.BoxMin + m_SelectedBrep.BoxMax) * 0.5;
            planeOrig.Z = 0;

            m_WorkplaneRoot_Y = MiteVex.LaserTools.Core.Util.PlaneUtil.BuildWorkplaneEntity(Viewport, m_SelectedBrep.BoxMin, m_SelectedBrep.BoxMax, planeNormal, planeOrig);
            m_WorkplaneRoot_Y.Color = WorkplaneColor;
            m_WorkplaneRoot_Y.ColorMethod = colorMethodType.byEntity;
            m_WorkplaneRoot_Y.Translate(new devDept.Geometry.Vector3D(0, 0, 0));
            m_WorkplaneRoot_Y.EntityData = "RootY";
            m_WorkplaneRoot_Y.Rebuild();
            WorkPlanesY.Add(m_WorkplaneRoot_Y);
            Viewport.Entities.Add(m_WorkplaneRoot_Y);
           
        }


        /// <summary>
        /// The amount includes the root, so an amount of 4 yields the root plus 3 copies, or plus 6
        /// when DirectionIndexX is 2.
        /// </summary>
        public void AddWorkplaneX(double offset, int amount)
        {
            AddWorkplane(m_WorkplaneRoot_X, WorkPlanesX, offset, amount, true);
        }

        public void AddWorkplaneY(double offset, int amount)
        {
            AddWorkplane(m_WorkplaneRoot_Y, WorkPlanesY, offset, amount, false);
        }

        /// <summary>
        /// Replaces the whole list with the root plus amount−1 copies stepped by offset along the
        /// root's current normal. For example, offset 10 and amount 3 in mode 0 put copies at +10
        /// and +20, and mode 2 adds −10 and −20. An amount of 1 or less leaves only the root.
        /// </summary>
        public void AddWorkplane(WorkplaneEntity rootPlane, List<WorkplaneEntity> targetList, double offset, int amount, bool isAxisX)
        {
            if (m_SelectedBrep == null)
            {
                return;
            }
            int dirIndex = 0;
            if (isAxisX)
            {
                dirIndex = DirectionIndexX;
            }
            else
            {
                dirIndex = DirectionIndexY;
            }

            // Commits a pending drag first, so the root's current position is the one that gets
            // copied.
            AcceptTranslation();

            // First, make sure we remove extra irrelevant workplanes (if exists)
            foreach (WorkplaneEntity wp in targetList)
            {
                Viewport.Entities.Remove(wp);
            }
            targetList.Clear();


            // Add root workplane
            if (rootPlane == null)
            {
                // Thrown after the list has already been emptied and its planes taken off the
                // viewport.
                throw new ArgumentNullException();
            }
            targetList.Add(rootPlane);
            Viewport.Entities.Add(rootPlane);


            // Then start copying said plane with offset if we have the brep to use for boundaries
            if (m_SelectedBrep != null)
            {
                // Every copy is sized from the Brep's bounding box and starts at the root origin
                // before it is shifted.
                devDept.Geometry.Vector3D axis = rootPlane.CurrentPlane.AxisZ;
                devDept.Geometry.Point3D origin = rootPlane.CurrentPlane.Origin;
                devDept.Geometry.Point3D min = m_SelectedBrep.BoxMin;
                devDept.Geometry.Point3D max = m_SelectedBrep.BoxMax;
                double currentOffset = offset;
                for (int i = 1; i < amount; i++)
                {
                    devDept.Geometry.Point3D pOrig = new devDept.Geometry.Point3D();

                    WorkplaneEntity workplane = MiteVex.LaserTools.Core.Util.PlaneUtil.BuildWorkplaneEntity(Viewport, min, max, axis, origin);
                    workplane.Color = WorkplaneColor;
                    workplane.ColorMethod = colorMethodType.byEntity;
                    devDept.Geometry.Vector3D transMatrix;
                    if (dirIndex == 1)
                    {
                        transMatrix = axis * -currentOffset;
                    }
                    else
                    {
                        transMatrix = axis * currentOffset;
                    }


                    // Both the entity geometry and its CurrentPlane are moved, because tree labels
                    // and ProcessSupport read positions from CurrentPlane.
                    workplane.Translate(transMatrix);
                    workplane.CurrentPlane.Translate(transMatrix);

                    targetList.Add(workplane);
                    Viewport.Entities.Add(workplane);

                    if (dirIndex == 2)
                    {
                        workplane = MiteVex.LaserTools.Core.Util.PlaneUtil.BuildWorkplaneEntity(Viewport, min, max, axis, origin);
                        workplane.Color = WorkplaneColor;
                        workplane.ColorMethod = colorMethodType.byEntity;

                        transMatrix = axis * -currentOffset;

                        workplane.Translate(transMatrix);
                        workplane.CurrentPlane.Translate(transMatrix);

                        targetList.Add(workplane);
                        Viewport.Entities.Add(workplane);

                    }

                    currentOffset += offset;



                }
                Viewport.Invalidate();

                UpdateTree();
            }

            // Ends with the root plane attached to the drag manipulator.
            StartTranslation(rootPlane);
        }
        /// <summary>
        /// For each selected item, stores it as the Brep and refreshes its bounding box before the
        /// root planes read BoxMin and BoxMax from it.
        /// </summary>
        private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
            foreach (var item in e.Step.Selection)
            {
                m_SelectedBrep = item.Item as Brep;
               m_SelectedBrep?.UpdateBoundingBox(new devDept.Eyeshot.TraversalParams());
                SetWorkPlaneRootX(devDept.Geometry.Vector3D.AxisX);
                
                SetWorkPlaneRootY(devDept.Geometry.Vector3D.AxisY);
                UpdateTree();


            }
        }




        /// <summary>
        /// At most one translate action is alive at a time; m_CurrentWorkplane is the plane it
        /// moves.
        /// </summary>
        TranslateEntitiesAction m_TranslateAction;
        WorkplaneEntity m_CurrentWorkplane;

        /// <summary>
        /// Commits any earlier drag, then anchors the manipulator at the plane's box-max corner. On
        /// the axis where the normal has its largest component, that corner is pulled onto the
        /// plane origin. For a normal of (1,0,0), a box max of (60,40,20) and an origin X of 5, the
        /// anchor becomes (5,40,20). Ties between components fall through to the Y or Z branch.
        /// </summary>
        public void StartTranslation(WorkplaneEntity wp)
        {

            AcceptTranslation();
            m_CurrentWorkplane = wp;
            var plane = wp.CurrentPlane;

            devDept.Geometry.Point3D boxMax = (devDept.Geometry.Point3D)wp.BoxMax.Clone();
            var normal = wp.CurrentPlane.AxisZ;
            //Freeze the axis so it doesn't move outside of plane
            if (Math.Abs(normal.X) > Math.Abs(normal.Y) && Math.Abs(normal.X) > Math.Abs(normal.Z))
            {
                boxMax.X = wp.CurrentPlane.Origin.X;
            }
            else if (Math.Abs(normal.Y) > Math.Abs(normal.Z))
            {
                boxMax.Y = wp.CurrentPlane.Origin.Y;
            }
            else
            {
                boxMax.Z = wp.CurrentPlane.Origin.Z;
            }

            // enable the TranslateEntityAction
            m_TranslateAction = new TranslateEntitiesAction(Viewport)
            {
                Entities = new List<devDept.Eyeshot.Entities.Entity>() { wp },
                EnableX = false,
                EnableY = false,
                EnableZ = true,

                ManipulatorFrame = new Frame(boxMax, plane.AxisX, plane.AxisY, plane.AxisZ, true)
            };
            m_TranslateAction.ShowOverlayImmediately = false;
            // The drag handler keeps CurrentPlane and the outlines in step while the mouse moves;
            // the mouse-up handler only refreshes the view.
            m_TranslateAction.OnMouseDrag += M_TranslateAction_OnStartDrag;
            m_TranslateAction.OnMouseUp += M_TranslateAction_OnMouseUp;
            m_TranslateAction.Start();
        }

        private void M_TranslateAction_OnMouseUp(object sender, devDept.Eyeshot.Control.ObjectManipulator.ObjectManipulatorEventArgs e)
        {
            Viewport.RootBlock.Entities.Regen();
            Viewport.Invalidate();
        }

        /// <summary>
        /// Applies the action's current delta to CurrentPlane and rebuilds the outlines, so they
        /// follow the drag.
        /// </summary>
        private void M_TranslateAction_OnStartDrag(object sender, devDept.Eyeshot.Control.ObjectManipulator.ObjectManipulatorEventArgs e)
        {
            if (m_TranslateAction != null && m_CurrentWorkplane != null)
            {
                devDept.Geometry.Vector3D delta = m_TranslateAction.GetDelta();
                m_CurrentWorkplane.CurrentPlane.Translate(delta);
                m_CurrentWorkplane.BuildOutlines();
                Viewport.RootBlock.Entities.Regen();
                Viewport.Invalidate();
            }
        }

        /// <summary>
        /// Applies the final delta to CurrentPlane, accepts the action, unhooks both handlers and
        /// refreshes the view and, unless told not to, the tree. With no active action, it only
        /// clears m_CurrentWorkplane.
        /// </summary>
        public void AcceptTranslation(bool updateTree = true)
        {

            if (m_TranslateAction != null)
            {

                if (m_CurrentWorkplane != null)
                {
                    devDept.Geometry.Vector3D delta = m_TranslateAction.GetDelta();
                    m_CurrentWorkplane.CurrentPlane.Translate(delta);
                    m_CurrentWorkplane.BuildOutlines();
                }

                m_TranslateAction.Accept();

                m_TranslateAction.OnMouseDrag -= M_TranslateAction_OnStartDrag;
                m_TranslateAction.OnMouseUp -= M_TranslateAction_OnMouseUp;
                m_TranslateAction = null;



                Viewport.RootBlock.Entities.Regen();
                Viewport.Invalidate();
                if (updateTree)
                {
                    UpdateTree();
                }
            }
            m_CurrentWorkplane = null;


        }
        /// <summary>
        /// Drops the action without writing its delta into CurrentPlane.
        /// </summary>
        public void CancelTranslation()
        {

            m_CurrentWorkplane = null;
            if (m_TranslateAction != null)
            {
                m_TranslateAction.Cancel();
                m_TranslateAction = null;

                Viewport.Invalidate();
            }
        }
    }
}
