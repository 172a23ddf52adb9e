/*
 * Lets the user pick one boundary edge of a brep, then previews and applies an extension of the
 * face that owns it, grown past that edge by a length or by a raw parameter amount. Picking an
 * edge sets ExtensionEdge, whose change event runs UpdateInputGeometry to find which side of the
 * face's surface domain the edge lies on, then UpdatePreview to build the extended surface. A
 * change to the amount or its mode rebuilds only the preview. Apply turns the last preview surface
 * into a brep, stitches it to the original when the brep has several faces, and replaces the
 * original in the document, after which the selection sequence restarts for the next edge.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.EntityProperties;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.UserControls.SideControls;
using DevExpress.XtraEditors;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Serilog;

namespace MiteVex.LaserTools.Commands.Modification3D
{
    /// <summary>
    /// Extend a face of a selected brep. Option to make it a new face or merge with selected face.
    /// </summary>
    public class ExtendFace : AGeometry3DCommand
    {
        /// <summary>
        /// Edge picked by the user; its owning item is the brep that gets extended.
        /// </summary>
        SelectedEdge m_ExtensionEdge;
        /// <summary>
        /// First parametric surface of the edge's face, set by UpdateInputGeometry and cloned for
        /// every preview so it is never extended in place.
        /// </summary>
        Surface m_OriginalSurface;
        double m_ExtensionAmount;
        /// <summary>
        /// Domain value of the boundary the edge lies on (Low or High of U or V); the extended
        /// surface is split here to separate the new strip from the old face.
        /// </summary>
        double m_OriginalParam;
        /// <summary>
        /// True when the edge lies on the High end of the domain, so the surface grows past High
        /// rather than below Low.
        /// </summary>
        bool m_ExtendPositiveSide;
        /// <summary>
        /// True when the edge is a U boundary, so extension and split use the U direction;
        /// otherwise V is used.
        /// </summary>
        bool m_ExtendU;
        /// <summary>
        /// When true, ExtensionAmount is a model length converted to a parameter step by
        /// EstimateExtensionParam; when false, it is added to the domain directly.
        /// </summary>
        bool m_ExtensionAmountIsLength;
        bool m_CreateNewFace;

        public event EventHandler ExtensionAmountChanged;
        public event EventHandler ExtensionEdgeChanged;

        public ExtendFace()
            : base(true, true, false, "Extend face", typeof(ExtendFace).FullName)
        {
            UIProvider = new CommandUIControl
            {
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(SCExtendFace),
                UseCommandSideControl = true
            };

            SelectionSequence = new SelectionSequence(new List<ASelectionStep>
            {
                new AnyEntitySelection(SelectionModes.Single, selectionFilterType.Edge, Resources.Resources.sSelectEdge)
            });
            // The amount and mode are set before the handlers are attached below, so these
            // assignments raise no events and build no preview while the command is constructed.
            ExtensionAmount = 1.0;
            ExtensionAmountIsLength = true;

            ExtensionAmountChanged += ExtendFace_ExtensionAmountChanged;
            ExtensionEdgeChanged += ExtendFace_ExtensionEdgeChanged;
        }

        public override CommandUIControl UIProvider { get; protected set; }

        public double ExtensionAmount
        {
            get { return m_ExtensionAmount; }
            set
            {
                // Changes of 0.001 or less are dropped with no event; for example, going from 1.0
                // to 1.0005 keeps 1.0 and leaves the preview as it is.
                if (Math.Abs(m_ExtensionAmount - value) > 0.001)
                {
                    m_ExtensionAmount = value;
                    ExtensionAmountChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public bool ExtensionAmountIsLength
        {
            get { return m_ExtensionAmountIsLength; }
            set 
            {
                if (m_ExtensionAmountIsLength != value)
                {
                    m_ExtensionAmountIsLength = value;
                    ExtensionAmountChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public SelectedEdge ExtensionEdge
        {
            get 
            {
                return m_ExtensionEdge;
            }
            private set 
            {
                // Assigning a different edge, or null, raises ExtensionEdgeChanged, which
                // recomputes the input geometry and the preview; assigning the same edge again
                // does nothing.
                if (m_ExtensionEdge != value)
                {
                    m_ExtensionEdge = value;
                    ExtensionEdgeChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public bool CreateNewFace
        {
            get { return m_CreateNewFace; }
            set { m_CreateNewFace = value; }
        }    
        
        /// <summary>
        /// Surface that Apply turns into a brep: only the new strip for a multi-face brep, the
        /// whole extended surface for a single-face brep, and null when no valid preview exists.
        /// </summary>
        public Surface ExtensionSurface { get; private set; }

        public override void Add3DPoint(double x, double y, double z)
        {
        }

        public void Apply()
        {
            try
            {
                // Nothing happens until UpdatePreview has built a surface, for example when the
                // amount is below 0.0001 or the geometry step failed.
                if (ExtensionSurface == null)
                    return;
                ClearPreview();
                Brep extensionBrep = ExtensionSurface.ConvertToBrep();
                Brep origBrep = ExtensionEdge.Item as Brep;
                // With several faces, the strip is stitched to the original brep with edge
                // regeneration and topology fixing, and the stitched brep replaces it; a
                // single-face brep is replaced by the extended surface alone.
                if (origBrep.Faces.Length > 1)
                {
                    BrepOperations.StitchWorkUnit stitch = new BrepOperations.StitchWorkUnit
                    {
                        ActiveCommand = this,
                        InitialSelection = new List<SelectedItem> { ExtensionEdge, new SelectedItem(ExtensionEdge.Parents, extensionBrep) },
                        RegenEdges = true,
                        FixTopology = true,
                        BrepTargetColor =((Entity)ExtensionEdge.Item as Brep).Color,
                        EdgeRebuildTolerance = 0.01,
                        Viewport = Viewport
                    };
                    stitch.DoWork();
                    extensionBrep = stitch.StitchResult;
                }
                
                // Display settings of the original brep are copied to the result before it takes
                // the original's place.
                new EntityDisplayInfo(origBrep).ApplyTo(extensionBrep, null);
                ExtensionEdge.Replace(extensionBrep, Viewport.Document);
                // Clearing the edge raises ExtensionEdgeChanged; UpdateInputGeometry then returns
                // at once and UpdatePreview clears the preview and ExtensionSurface, so a second
                // Apply does nothing.
                ExtensionEdge = null;
                Viewport.Entities.Regen();
                Viewport.Invalidate();
                SelectionSequence.ResetToStep(0);
                SelectionSequence.Start();
            }
            catch (Exception ex)
            {
                // Any failure in conversion, stitching or replacement is shown to the user in a
                // message box, and the selection sequence is not restarted.
                XtraMessageBox.Show(Resources.Resources.sOperationFailed + ": " + ex.Message);
            }
        }

        /// <summary>
        /// Removes the preview entities from the viewport, empties the temporary entities and shows
        /// the cursor again; runs when the command is cancelled.
        /// </summary>
        void Cleanup()
        {
            if (m_PreviewEntities != null)
            {
                foreach (Entity preview in m_PreviewEntities)
                    Viewport.Entities.Remove(preview);
                m_PreviewEntities.Clear();
            }
            Viewport.TempEntities.Clear();
            Viewport.CursorVisible = true;
        }

        private void ExtendFace_ExtensionAmountChanged(object sender, EventArgs e)
        {
            UpdatePreview();
        }

        private void ExtendFace_ExtensionEdgeChanged(object sender, EventArgs e)
        {
            UpdateInputGeometry();
            UpdatePreview();
        }

        void SelectionSequence_OnSequenceFinish(object sender, EventArgs e)
        {
            if (SelectionSequence[0].Selection.Count < 1)
                return;
            // Only the first selected item is used; if it is not a SelectedEdge, the edge becomes
            // null and the preview is cleared.
            ExtensionEdge = SelectionSequence[0].Selection[0] as SelectedEdge;
        }

        private void SelectionSequence_OnValidateSelection(object sender, SelectionValidationArgs e)
        {
            foreach (SelectedItem item in e.Items)
            {
                SelectedEdge edge = item as SelectedEdge;
                if (edge == null)
                {
                    e.VetoItems.Add(item);
                    continue;
                }

                Brep.Edge eItem = BRepUtil.GetEdge(edge);
                // Edges with a null parent list, edges shared by more than one face, and items
                // that are not edges are all vetoed.
                if (eItem.Parents == null || eItem.Parents.Length > 1)
                    e.VetoItems.Add(item);
            }
        }

        void UpdateInputGeometry()
        {
            try
            {
                if (ExtensionEdge == null)
                    return;

                Brep origBrep = ExtensionEdge.GetItem<Brep>();

                Brep.Edge edge = BRepUtil.GetEdge(ExtensionEdge);
                // The edge's first parent face is the one extended; validation has already
                // rejected edges with a second parent.
                Brep.Face face = origBrep.Faces[edge.Parents[0]];

                // A face without parametric data triggers a rebuild of the brep; if it still has
                // none, the throw below lands in the catch.
                if (face.Parametric == null)
                    origBrep.Rebuild(0, false);

                if (face.Parametric == null || face.Parametric.Length < 1)
                    throw new Exception("Face parametric is null and rebuild did not work.");

                Surface s = face.Parametric[0];
                // The edge midpoint is projected into the surface's (u, v) space to tell which of
                // the four domain bounds the edge runs along.
                Point3D testPoint = edge.Curve.PointAt(edge.Curve.Domain.Mid);

                Point2D testPointParam;
                if (!s.Project(testPoint, out testPointParam))
                    throw new Exception("Edge mid point could not be projected onto face.");

                // The bounds are tested in the order U low, U high, V low, V high with a 1e-6
                // tolerance, and the first match wins. Example: with DomainU [0, 2] and DomainV
                // [0, 5], a midpoint projecting to (2.0, 1.3) matches U high, so the surface grows
                // in U on the positive side from parameter 2.
                if (Math.Abs(testPointParam.X - s.DomainU.Low) < 1e-6)
                {
                    m_ExtendU = true;
                    m_ExtendPositiveSide = false;
                    m_OriginalParam = s.DomainU.Low;
                }
                else if (Math.Abs(testPointParam.X - s.DomainU.High) < 1e-6)
                {
                    m_ExtendU = true;
                    m_ExtendPositiveSide = true;
                    m_OriginalParam = s.DomainU.High;
                }
                else if (Math.Abs(testPointParam.Y - s.DomainV.Low) < 1e-6)
                {
                    m_ExtendU = false;
                    m_ExtendPositiveSide = false;
                    m_OriginalParam = s.DomainV.Low;
                }
                else if(Math.Abs(testPointParam.Y - s.DomainV.High) < 1e-6)
                {
                    m_ExtendU = false;
                    m_ExtendPositiveSide = true;
                    m_OriginalParam = s.DomainV.High;
                }
                else
                {
                    throw new Exception("Selected edge does not seem to lie on the outer bounds of the face?");
                }

                m_OriginalSurface = s;
            }
            catch (Exception ex)
            {
                // On failure m_OriginalSurface is cleared, so no preview is built from an earlier edge.
                m_OriginalSurface = null;
                ExtensionSurface = null;
                Log.Debug(ex, "Error in ExtendFace.UpdateInputGeometry");
            }
        }

        void UpdatePreview()
        {
            try
            {
                // Every rebuild starts by removing the old preview and dropping ExtensionSurface,
                // so a failed or skipped rebuild leaves nothing for Apply.
                ClearPreview();
                ExtensionSurface = null;
                // Amounts below 0.0001 create no surface and leave ExtensionSurface empty.
                if (ExtensionEdge == null || m_OriginalSurface == null || ExtensionAmount < 0.0001)
                    return;

                Brep origBrep = ExtensionEdge.Item as Brep;

                Surface s = m_OriginalSurface.Clone() as Surface;
                double param = ExtensionAmount;
                if (m_ExtensionAmountIsLength)
                    param = EstimateExtensionParam(ExtensionAmount, m_ExtendU, s, BRepUtil.GetEdge(ExtensionEdge));

                if (m_ExtendU)
                {
                    // Example: DomainU [0, 2] with a step of 0.5 gives 2.5 on the positive side
                    // and -0.5 on the negative side.
                    double extensionParam = m_ExtendPositiveSide ? s.DomainU.High + param : s.DomainU.Low - param;
                    s.ExtendAtU(extensionParam);
                }
                else
                {
                    double extensionParam = m_ExtendPositiveSide ? s.DomainV.High + param : s.DomainV.Low - param;
                    s.ExtendAtV(extensionParam);
                }

                Surface s0, s1, returnSurface;
                // Splitting at the original boundary separates the old face from the new strip,
                // which is s1 past a High bound and s0 below a Low bound. With DomainV [0, 5], the
                // negative side and a step of 0.5, the surface spans [-0.5, 5] and s0 is the strip
                // [-0.5, 0].
                if (m_ExtendU)
                    s.SplitAtU(m_OriginalParam, out s0, out s1);
                else
                    s.SplitAtV(m_OriginalParam, out s0, out s1);

                if (m_ExtendPositiveSide)
                    returnSurface = s1;
                else
                    returnSurface = s0;

                // The strip is drawn in semi-transparent teal (alpha 150), tessellated with
                // tolerance 0.1 and added as the only preview entity.
                returnSurface.Color = Color.FromArgb(150, Color.Teal);
                returnSurface.ColorMethod = colorMethodType.byLayer;
                returnSurface.Regen(0.1);
                AddPreviewEntity(returnSurface);

                // For a single-face brep, the whole extended surface becomes ExtensionSurface and
                // gets the same color, though only the strip is shown in the preview.
                if (origBrep.Faces.Length > 1)
                {
                    ExtensionSurface = returnSurface;
                }
                else
                {
                    s.Color = Color.FromArgb(150, Color.Teal);
                    s.ColorMethod = colorMethodType.byLayer;
                    ExtensionSurface = s;
                }

                Viewport.Entities.Regen();
                Viewport.Invalidate();

            }
            catch (Exception ex)
            {
                ExtensionSurface = null;
                Log.Debug(ex, "Error in ExtendFace.UpdatePreview");
            }
        }

        /// <summary>
        /// Converts a model length into a parameter step along U or V. It samples the edge every
        /// sixteenth of its length, projects each sample onto the surface, and divides the target
        /// length by the length of the first partial derivative in the extension direction there,
        /// then averages these steps. Example: a target of 2 with derivative lengths 4 and 5 at two
        /// samples gives 0.5 and 0.4, averaged to 0.45. This is a first-order estimate that is
        /// exact only where the derivative length stays constant.
        /// </summary>
        double EstimateExtensionParam(double targetLength, bool dirU, Surface s, Brep.Edge edge)
        {
            Point3D[] pts = edge.Curve.GetPointsByLength(edge.Curve.Length() / 16.0);
            double paramTotal = 0;
            foreach (var pt in pts)
            {
                s.Project(pt, out Point2D uv);
                var partials = s.Evaluate(uv, 1);
                var tangent = dirU ? partials[1, 0] : partials[0, 1];
                double param = targetLength / tangent.Length;
                paramTotal += param;
            }

            return paramTotal / pts.Length;
        }

        protected override void OnCancel(ref bool veto)
        {
            Cleanup();
        }

        protected override void OnStart()
        {
            // Without a visible viewport, the command cancels itself before any selection starts.
            if (Viewport == null || !Viewport.Visible)
            {
                Cancel();
                return;
            }

            // The validation and finish handlers are attached here, before the sequence starts,
            // rather than in the constructor.
            SelectionSequence.OnValidateSelection += SelectionSequence_OnValidateSelection;
            SelectionSequence.OnSequenceFinish += SelectionSequence_OnSequenceFinish;

            SelectionSequence.Start();

        }
    }
}
