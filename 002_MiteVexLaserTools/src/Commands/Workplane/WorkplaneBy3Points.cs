/*
 * Builds a new workplane from three points that the user picks as vertices or point entities, or
 * types as coordinates. Picked items are turned into global points and passed through Add3DPoint,
 * which checks each point, stores it in m_Points and calls UpdateFrame to move a preview origin
 * symbol. The first point moves the origin, the second sets the X axis, and the third fixes the XY
 * plane and ends the selection step, after which the object manipulator lets the frame be
 * adjusted. Accepting then adds a WorkPlane feature from the manipulator's transformation, and
 * Cleanup removes the preview. OnStart must run first, since it creates m_Points and the preview
 * symbol.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.Manipulators;
using MiteVex.LaserTools.Core.Symbols;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Settings;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.UserControls.SideControls;
using MiteVex.LaserTools.UserControls.ContextMenus;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using devDept.Eyeshot;
using Point = devDept.Geometry.Point3D;
using Vector = devDept.Geometry.Vector3D;

namespace MiteVex.LaserTools.Commands.Workplane
{
    public class WorkplaneBy3Points : AGeometry3DCommand
    {
        private readonly AnyEntitySelection m_SelectionStep;
        /// <summary>
        /// Prompts indexed by how many points are already stored, so index 0 asks for the first
        /// point and index 2 for the third.
        /// </summary>
        private readonly string[] m_SelectionStepTexts = new string[3];

        private Point m_CurrentCoordinateInput;
        private List<Point> m_Points;
        private ObjectManipulatorInfo m_ObjectManipulatorHelper;

        private devDept.Geometry.Transformation m_CurrentTransformation;
        /// <summary>
        /// The setter also pushes the value to the manipulator and the active viewport's origin
        /// symbol, so assigning it in OnStart keeps all three in step.
        /// </summary>
        public devDept.Geometry.Transformation CurrentTransformation
        {
            get { return m_CurrentTransformation; }
            set
            {
                m_CurrentTransformation = value;
                Viewport.ObjectManipulator.Transformation = m_CurrentTransformation;
                Viewport.ActiveViewport.OriginSymbol.Transformation = m_CurrentTransformation;
            }
        }

        /// <summary>
        /// Preview symbol created in OnStart and disposed in Cleanup; UpdateFrame writes its
        /// transformation after each accepted point.
        /// </summary>
        private OriginSymbol m_OriginSymbol;

        #region Constructors

        public WorkplaneBy3Points() : base(true, true, false, "Workplane by 3 points", typeof(WorkplaneBy3Points).FullName, null)
        {
            UIProvider = new CommandUIControl
            {
                SideControlType = typeof(UserControlSideWorkplaneBy3Points),
                UseCommandSideControl = true,

                ContextFormType = typeof(frmContextMenuWorkplane),
                UseContextForm = true
            };
            // Placeholder until OnStart replaces it with the active viewport's origin
            // transformation.
            m_CurrentTransformation = new devDept.Geometry.Transformation(1);

            // The alternate selection key name is formatted into every prompt; the second and
            // third prompts only add a "[2]" or "[3]" suffix.
            string onKeyText = Resources.SystemTranslation.GetTranslation(LaserToolsApp.Instance.Settings.SelectionSettings.AlternateSelectionModifierKey);
            m_SelectionStepTexts[0] = StringUtil.TryFormat(Resources.Resources.sSelectRootpointForWorkplane, onKeyText);
            m_SelectionStepTexts[1] = StringUtil.TryFormat(Resources.Resources.sSelectRootpointForWorkplane + "   [2]", onKeyText);
            m_SelectionStepTexts[2] = StringUtil.TryFormat(Resources.Resources.sSelectRootpointForWorkplane + "   [3]", onKeyText);

            m_SelectionStep = new AnyEntitySelection(SelectionModes.ProvideFromCalling, selectionFilterType.Vertex, m_SelectionStepTexts[0], 3)
            {
                SelectionFilterType = SelectionFilterTypes.Points
            };
            // Selected items are not used directly: the handler routes them through Add3DPoint, so
            // picked and typed points go through the same checks.
            m_SelectionStep.OnSelectionChanged += M_SelectionStep_OnSelectionChanged;
            m_SelectionStep.OnStop += M_SelectionStep_OnStop;

            SelectionSequence = new SelectionSequence(m_SelectionStep);
        }

        #endregion Constructors



        #region Properties

        public override CommandUIControl UIProvider { get; protected set; }

        #endregion Properties



        #region public Methods

        /// <summary>
        /// A fourth point is ignored, as is one rejected by IsValidAddition. After the first point
        /// Count is 1, so the status bar shows m_SelectionStepTexts[1], the "[2]" prompt; after the
        /// third point the prompt is left as it is.
        /// </summary>
        public override void Add3DPoint(double x, double y, double z)
        {
            if (m_Points.Count == 3) return;

            var p = new Point(x, y, z);
            if (!IsValidAddition(p)) return;

            m_CurrentCoordinateInput = p;
            m_Points.Add(m_CurrentCoordinateInput);

            if (m_Points.Count < 3)
                m_SelectionStep.StatusBarText = m_SelectionStepTexts[m_Points.Count];

            UpdateFrame();
        }

        #endregion



        #region private Methods

        /// <summary>
        /// Places the manipulator on the preview frame and enables it so the frame can still be
        /// dragged; does nothing before OnStart or after Cleanup, when no symbol exists.
        /// </summary>
        private void UpdateWorkplane()
        {
            if (m_OriginSymbol == null) return;

            Viewport.ObjectManipulator.Transformation = m_OriginSymbol.Transformation;
            Viewport.ObjectManipulator.Enable(m_OriginSymbol.Transformation, false);
            Viewport.ObjectManipulator.Visible = true;

            Viewport.Entities.Regen();
            Viewport.Invalidate();
        }

        /// <summary>
        /// X runs from the root point to the target point; without a Z hint the manipulator's
        /// current Z axis is used, so the new frame keeps the existing orientation as far as
        /// Frame.FromXAxis allows. Returns null if either point is null.
        /// </summary>
        private Frame AlignAxisX(Point rootPoint, Point targetPoint, Vector initialVectorZ = null)
        {
            if (rootPoint == null || targetPoint == null)
                return null;

            var v = new Vector(rootPoint, targetPoint);
            Vector ez;
            if (initialVectorZ == null)
                ez = m_ObjectManipulatorHelper.GetVectorAxisZ();
            else
                ez = initialVectorZ;
            return Frame.FromXAxis(rootPoint, v, ez);
        }

        private void UpdateFrame()
        {
            if (m_Points.Count == 0) return;

            Frame f = null;

            switch (m_Points.Count)
            {
                case 1:
                    // With one point only the origin moves; the orientation stays that of
                    // m_CurrentTransformation.
                    f = new Frame(m_CurrentTransformation);
                    f.MoveTo(m_Points[0]);
                    break;
                case 2:
                    f = AlignAxisX(m_Points[0], m_Points[1]);
                    break;
                case 3:
                    {
                        Vector x = new Vector(m_Points[0], m_Points[1]);
                        x.Normalize();
                        Vector inc = new Vector(m_Points[0], m_Points[2]);
                        inc.Normalize();
                        var dot = Vector.Dot(x, inc);
                        // A third point almost in line with the first two gives no usable plane,
                        // so it is dropped from both the list and the selection. For example,
                        // (0,0,0), (1,0,0) and (2,0.001,0) give a dot of about 0.99999988, which
                        // is above 0.9999.
                        if (Math.Abs(dot) > 0.9999)
                        {
                            m_Points.RemoveAt(2);
                            if (m_SelectionStep.Selection.Count == 3)
                            {
                                m_SelectionStep.Selection.Remove(m_SelectionStep.Selection[2]);
                                return;
                            }
                        }

                        // Removes the part of inc that lies along x, leaving a Y direction in the
                        // plane. For example, x=(1,0,0) and a raw inc of (0.707,0.707,0) give a
                        // dot of 0.707; subtracting 0.707·x leaves (0,0.707,0), which normalizes
                        // to (0,1,0).
                        inc -= dot * x;
                        inc.Normalize();

                        f = new Frame(m_Points[0], x, inc);
                        // Three points complete the input, so the selection step is ended; its
                        // OnStop handler then shows the manipulator.
                        m_SelectionStep.Cancel();
                    }
                    break;
            }

            if (f == null) return;

            m_OriginSymbol.Transformation = f.GetTransform();

            // The manipulator is only enabled once the frame is complete; with one or two points
            // only the preview symbol moves.
            if (m_Points.Count == 3)
                UpdateWorkplane();

            Viewport.Invalidate();
        }

        /// <summary>
        /// A second point is rejected only if it exactly equals the first. A third point is
        /// rejected when its direction from the first point is within about 2.6 degrees of the
        /// first-to-second direction (|cos| &gt; 0.999).
        /// </summary>
        private bool IsValidAddition(Point p)
        {
            if (m_Points.Count == 1 && m_Points[0].DistanceTo(p) == 0) return false;

            if (m_Points.Count == 2)
            {
                Vector u1 = new Vector(m_Points[0], m_Points[1]);
                u1.Normalize();
                Vector u2 = new Vector(m_Points[0], p);
                u2.Normalize();

                if (Math.Abs(Vector.Dot(u1, u2)) > 0.999) return false;
            }

            return true;
        }

        #endregion



        #region Events

        /// <summary>
        /// Point entities give their EndPoint. The point is then carried through the parents'
        /// transformations to global coordinates, so picks inside block references land in world
        /// space.
        /// </summary>
        private void M_SelectionStep_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            foreach (var item in e.AddedItems)
            {
                Point p = null;
                if (item is devDept.Eyeshot.SelectedVertex)
                    p = ((devDept.Eyeshot.SelectedVertex)item).GetPoint();
                else if (item.Item is devDept.Eyeshot.Entities.Point)
                    p = ((devDept.Eyeshot.Entities.Point)item.Item).EndPoint;

                //  Transform point until root entity
                //
                p = new Frame(EntityUtil.GetTransformation(item.Parents)).ToGlobalPoint(p);

                if (p != null)
                {
                    Add3DPoint(p.X, p.Y, p.Z);
                }
            }
        }

        private void M_SelectionStep_OnStop(object sender, EventArgs e)
        {
            UpdateWorkplane();
        }

        /// <summary>
        /// While the selection step is still waiting, Accept only finishes that step and the veto
        /// keeps the command open. Otherwise the workplane is taken from the manipulator's
        /// transformation, so any dragging after the third point is included.
        /// </summary>
        protected override void OnAccept(ref bool veto)
        {
            if (m_SelectionStep.State == InteractionStates.StarAndWaiting)
            {
                m_SelectionStep.Accept();
                veto = true;
            }
            else
            {
                var frame = new Frame(Viewport.ObjectManipulator.Transformation);

                //  Create new workplane feature
                //
                var fdWorkplane = new WorkPlane(Resources.Resources.sWorkplane, Document, frame);
                Document.Features.Add(fdWorkplane);
                Cleanup();
            }
        }

        /// <summary>
        /// Same two stages as accepting: the first cancel only ends a waiting selection step, and a
        /// later one tears down the preview.
        /// </summary>
        protected override void OnCancel(ref bool veto)
        {
            if (m_SelectionStep.State == InteractionStates.StarAndWaiting)
            {
                m_SelectionStep.Cancel();
                veto = true;
            }
            else
            {
                Cleanup();
            }
        }

        protected override void OnStart()
        {
            //  Cancel if no viewport exists
            //
            if (Viewport == null || !Viewport.Visible)
            {
                this.Cancel();
                return;
            }

            //  Prepare
            //
            m_Points = new List<Point>();
            // Set before the preview symbol is created, so the symbol starts at the current
            // viewport origin.
            CurrentTransformation = App.ActiveViewport.ActiveViewport.OriginSymbol.Transformation;
            m_ObjectManipulatorHelper = new ObjectManipulatorInfo(Viewport.ObjectManipulator);
            m_OriginSymbol = Core.Symbols.Util.CreateNewCoordinateSystem(MiteVex.LaserTools.Resources.Resources.sWorkplane, new Frame(CurrentTransformation));

            Viewport.OriginManager.Add(m_OriginSymbol);
            Viewport.ObjectManipulator.StyleMode = ObjectManipulator.styleType.Translation;
            Viewport.CompileUserInterfaceElements();

            // Started last, because the selection handlers need m_Points and m_OriginSymbol to
            // exist.
            SelectionSequence.Start();
        }

        /// <summary>
        /// Also runs on cancel, so the viewport origin takes the manipulator's transformation in
        /// both cases. A clone is assigned so the origin symbol does not hold the manipulator's own
        /// instance.
        /// </summary>
        private void Cleanup()
        {
            //  Remove UserInterfaceSymbol
            Viewport.OriginManager.Remove(m_OriginSymbol);
            Viewport.ActiveViewport.OriginSymbol.Transformation = (devDept.Geometry.Transformation)App.ActiveViewport.ObjectManipulator.Transformation.Clone();
            Viewport.ActiveViewport.OriginSymbol.Visible = true;
            m_OriginSymbol?.Dispose();
            m_OriginSymbol = null;

            Viewport.ObjectManipulator.Cancel();
            Viewport.ObjectManipulator.Visible = false;

            Viewport.RootBlock.Entities.Regen();
            Viewport.Invalidate();
        }

        /// <summary>
        /// Only passes the event on to the base command; no preview is updated while the mouse
        /// moves.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs args)
        {
            base.OnMouseMove(args);
        }

        #endregion
    }
}
