/*
 * Command that creates work axes through the centers of two circles, each owned by a
 * CircleFeature. One selection step asks for two Circle entities. When the sequence finishes, the
 * circles are paired with their owning features and turned into a definition whose root and
 * point-on-axis are the two center references. A 100-unit preview line built from the computed
 * root and direction is kept in Lines and drawn in the overlay. Accept first confirms a running
 * step; a later accept turns every collected definition into a WorkAxis feature. Accept and cancel
 * both clear the preview lines.
 */
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Features.References;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.Symbols;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.UserControls.ContextMenus;
using MiteVex.LaserTools.UserControls.SideControls;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.Commands.WorkAxis
{
    public class WorkAxisByTwoCircles : AGeometry3DCommand
    {
        private devDept.Eyeshot.SelectedItem m_HoverItem;
        private OriginSymbol m_HoverSymbol;

        private double m_LineLength = 100;

        private ASelectionStep m_CircSelectionStep;
        private Transformation m_CurrentTransformation;

        public WorkAxisByTwoCircles()
            : base(true, true, false, typeof(WorkAxisByTwoCircles).Name, typeof(WorkAxisByTwoCircles).FullName, typeof(WorkAxisByTwoCircles).Name, String.Empty)
        {
            this.UIProvider = new CommandUIControl()
            {
                SideControlType = typeof(UserControlSideWorkAxisByTwoCircles),
                UseCommandSideControl = true,
                ContextFormType = typeof(frmContextMenuWorkplane),
                UseContextForm = true
            };
            // Starts from the identity transformation.
            this.m_CurrentTransformation = new Transformation(1);

            string description = Resources.Resources.sWorkAxisSelectCircles;
            // Requires two Circle entities whose parent is a CircleFeature, selected as whole
            // entities rather than edges.
            m_CircSelectionStep = new EntityByTypeAndParentTypeSelection(new List<Type> { typeof(Circle) }, typeof(CircleFeature), SelectionModes.Entity, selectionFilterType.Entity, description, 2);

            this.m_CircSelectionStep.OnSelectionChanged += M_FirstCircSelectionStep_OnSelectionChanged;
            this.m_CircSelectionStep.OnValidateSelection += M_FirstCircSelectionStep_OnValidateSelection;
            this.m_CircSelectionStep.OnStop += M_FirstCircSelectionStep_OnStop;
            SelectionSequence = new SelectionSequence(m_CircSelectionStep);
            SelectionSequence.OnSequenceFinish += SelectionSequence_OnSequenceFinish;
            // Each finished selection sequence appends one definition. Cleanup clears only Lines,
            // not this list.
            Definitions = new List<WorkAxisByTwoPointRefsDefinition>();

        }
        public Transformation CurrentTransformation
        {
            get
            {
                return this.m_CurrentTransformation;
            }
            set
            {
                this.m_CurrentTransformation = value;
                // Setting this pushes the same transformation to the object manipulator and the
                // active viewport's origin symbol, so it needs a Viewport.
                this.Viewport.ObjectManipulator.Transformation = m_CurrentTransformation;
                this.Viewport.ActiveViewport.OriginSymbol.Transformation = m_CurrentTransformation;
            }
        }

        /// <summary>
        /// Preview lines, one appended for each definition in AddDefinition and drawn by
        /// OnDrawOverlay.
        /// </summary>
        private List<Line> Lines = new List<Line>();

        public List<Line> Curves
        {
            get;
        }

        public List<WorkAxisByTwoPointRefsDefinition> Definitions
        {
            get;
        }

        public override CommandUIControl UIProvider { get; protected set; }
        public DummyObject WorkObject { get; }
        public event EventHandler ModeChanged;
        public override void Add3DPoint(double x, double y, double z)
        {
        }

        private void AddDefinition(List<Circle> circles)
        {
            // Pairs each circle with its owning feature; a circle found in no CircleFeature gets a
            // null feature. The first pair becomes the root and the second the point on the axis,
            // so at least two circles are needed and any further ones are ignored.
            var tuples = circles.ConvertAll(circ => (circFeature: GetCircleFeature(circ), circ: circ)).ToList();

            WorkAxisByTwoPointRefsDefinition wad = new WorkAxisByTwoPointRefsDefinition()
            {
                RootRef = new CenterPointReference(tuples.First().circFeature, tuples.First().circ),
                PointOnAxisRef = new CenterPointReference(tuples.ElementAt(1).circFeature, tuples.ElementAt(1).circ)
            };

            wad.Compute(out Point3D p1,out Vector3D v1);
            Lines.Add(BuildLine(p1, v1));
            Definitions.Add(wad);
        }

        private Line BuildLine(Point3D root, Vector3D dir)
        {
            // The line is centred on root and reaches half of m_LineLength along each direction.
            // For example, root (0,0,0) with unit dir +Z gives endpoints (0,0,-50) and (0,0,50).
            var line = new Line(root - dir * m_LineLength * 0.5, root + dir * m_LineLength * 0.5)
            {
                Visible = true
            };

            return line;
        }

        private void Cleanup()
        {
            this.Lines.Clear();

            this.Viewport.RootBlock.Entities.Regen();
            this.Viewport.Invalidate();
        }

        private void CreateFeatures()
        {
            // Adds one WorkAxis feature per collected definition, each computed before it is added
            // to the document.
            foreach (WorkAxisByTwoPointRefsDefinition wad in Definitions)
            {
                Core.Features.WorkAxis wa = new Core.Features.WorkAxis(Resources.Resources.sFeatureWorkAxis, this.Document, wad);
                wa.Compute();
                this.Document.Features.Add(wa);
            }
        }

        private void M_FirstCircSelectionStep_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Keeps the first selected item as the hover item; an emptied selection leaves the
            // previous value in place.
            if (m_CircSelectionStep.Selection.Count > 0)
            {
                this.m_HoverItem = m_CircSelectionStep.Selection[0];
            }
        }

        private void M_FirstCircSelectionStep_OnStop(object sender, EventArgs e)
        {

        }

        private void M_FirstCircSelectionStep_OnValidateSelection(object sender, SelectionValidationArgs e)
        {
            // Records the first candidate, or null when there are none, and vetoes nothing, so
            // every item passes validation.
            m_HoverItem = e.Items.FirstOrDefault();
        }
        private void SelectionSequence_OnSequenceFinish(object sender, EventArgs e)
        {
             // Each selected item is cast to Circle; an item that is not a Circle becomes null in
             // the list.
             var c1 = m_CircSelectionStep.Selection.ConvertAll(se => { return se.Item as Circle; });

           AddDefinition(c1);
        }

        protected CircleFeature GetCircleFeature(Entity ent)
        {
            // Returns the first CircleFeature whose Entities list contains ent, or null when none
            // does.
            return this.Document.Features.Where(f => f is CircleFeature).FirstOrDefault(bf => bf.Entities.IndexOf(ent) != -1) as CircleFeature;
        }

        protected override void OnAccept(ref bool veto)
        {
            // While the step runs, accept only confirms the selection and vetoes ending the
            // command, so features are created on a later accept.
            if (this.m_CircSelectionStep.State == InteractionStates.Run)
            {
                m_CircSelectionStep.Accept();
                veto = true;
            }
            else
            {
                CreateFeatures();
                Cleanup();
            }
        }

        protected override void OnCancel(ref bool veto)
        {
            if (this.m_CircSelectionStep.State == InteractionStates.Run)
            {
                m_CircSelectionStep.Cancel();
                veto = true;
            }
            else
            {
                Cleanup();
            }
        }

        protected override void OnDrawOverlay(DrawOverlayEventArgs args)
        {
            base.OnDrawOverlay(args);
            // Each preview line is highlighted at alpha 128 in the 3D geometry colour and edge
            // thickness from the settings. Any exception while drawing is swallowed, so the rest
            // of the overlay pass still completes.
            try
            {
                foreach (Line line in Lines)
                {
                    OverlayUtil.DrawHighlight(this.Viewport, line, 128, LaserToolsApp.Instance.Settings.CADSettings.GeometryColor3D, LaserToolsApp.Instance.Settings.DisplaySettings.EdgeThickness);
                }
            }
            catch { }

        }

        /// <summary>
        /// Cancel(false) is followed by a return, so the following calls only run with a visible viewport.
        /// </summary>
        protected override void OnStart()
        {
            //Make sure, there is a viewport to a execute this command
            if ((this.Viewport == null) || !this.Viewport.Visible)
            {
                this.Cancel(false);
                return;
            }
            this.Viewport.Entities.Regen();
            this.Viewport.Invalidate();

            // Adds a coordinate-system symbol with a default frame to the origin manager, hidden,
            // and also hides the active viewport's own origin symbol.
            m_HoverSymbol = Util.CreateNewCoordinateSystem(null, new Frame(), 1);
            this.Viewport.OriginManager.Add(m_HoverSymbol, true);
            this.Viewport.ActiveViewport.OriginSymbol.Visible = false;
            m_HoverSymbol.Visible = false;

            // The step is given the command's App and Viewport before the sequence starts.
            m_CircSelectionStep.App = this.App;
            m_CircSelectionStep.Viewport = this.Viewport;

            this.SelectionSequence.Start();
        }
    }
}
