/*
 * Interactive command that builds a box-shaped brep in two phases. Mouse moves are tracked by
 * OnMouseMove, OnDrawOverlay draws a rubber-band rectangle from the first click to the cursor, and
 * the second click fixes the footprint and sets a height of 10. Every change to an extent property
 * goes through UpdateBox, which extrudes a new brep, queues the preview swap on the UI context
 * and, when few previews exist, calls DrawArrowOnPlanarFace to place arrow references and origin
 * symbols on the box faces. Picking an arrow mesh through the selection sequence turns on the
 * viewport's ObjectManipulator along that face's axis. Drag events write back into the extents,
 * and mouse-up rebuilds the arrows and restarts the sequence; accepting adds a clone of the box to
 * the viewport.
 */
using devDept.Eyeshot.Control;
using MiteVex.LaserTools.UserControls.ContextMenus;
namespace MiteVex.LaserTools.Commands.Primitives
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using devDept.Eyeshot;
    using devDept.Eyeshot.Control;
    using devDept.Eyeshot.Entities;
    using devDept.Geometry;
    using MiteVex.LaserTools.AppCore;
    using MiteVex.LaserTools.Core;
    using MiteVex.LaserTools.Core.Commands;
    using MiteVex.LaserTools.Core.Entities;
    using MiteVex.LaserTools.Core.Geometry;
    using MiteVex.LaserTools.Core.Selection;
    using MiteVex.LaserTools.Core.UI;
    using MiteVex.LaserTools.Core.UI.CommandUI;
    using MiteVex.LaserTools.UserControls.ContextMenus;
    using MiteVex.LaserTools.UserControls.SideControls;

    /// <summary>
    /// Interactively creates a rectangular brep (box).
    /// First the user picks the two opposite corners of its footprint, then
    /// resizes it by dragging the arrows on its faces.
    /// </summary>
    public class CreateBox : AGeometry2DCommand
    {
        /// <summary>
        /// Shared arrow geometry built once by BuildArrowBlock; every face arrow references it by
        /// block name, and DestroyBlock resets it to null so the next build recreates it.
        /// </summary>
        private Block m_ArrowBlock;
        /// <summary>
        /// Current box brep. UpdateBox replaces it on every extent change, and it stays null until
        /// both footprint corners exist.
        /// </summary>
        private Brep m_Box;
        /// <summary>
        /// Set by ActivateManipulator for the -X and -Y faces; the drag handler reads it to decide
        /// whether a drag moves the origin as well as the size.
        /// </summary>
        private bool m_IsDirectionInverted;
        private Region m_BoxBaseRegion;
        /// <summary>
        /// First and second footprint corners in draft coordinates; both must be non-null before
        /// UpdateBox builds anything.
        /// </summary>
        private Point2D m_PointA;
        private Point2D m_PointB;
        /// <summary>
        /// Latest cursor or typed point; HandleMouseClick consumes it as the next corner.
        /// </summary>
        private Point2D m_MouseMovePoint;
        private double m_OriginX;
        private double m_OriginY;
        private double m_BoxX;
        private double m_BoxY;
        private double m_BoxZ;
        /// <summary>
        /// Snapshot of the extents taken when the manipulator is activated; drag offsets are always
        /// applied to these values rather than to the live ones, so offsets never accumulate. They
        /// stay NaN until the first activation.
        /// </summary>
        private double m_DragStartX = double.NaN;
        private double m_DragStartY = double.NaN;
        private double m_DragStartZ = double.NaN;
        private double m_DragStartX_Min = double.NaN;
        private double m_DragStartY_Min = double.NaN;
        private double m_DragStartZ_Min = double.NaN;
        private ZoomInvariantBlockRef m_SelectedArrow;
        private bool m_ArrowDragging;
        /// <summary>
        /// Entities that were selectable before SetAllEntitiesUnselectable ran, so
        /// RestoreEntitiesSelectable re-enables only those.
        /// </summary>
        private List<Entity> m_UnselectableEntities = new List<Entity>();

        public CreateBox()
            : base(false, true, false, "Neues Rechteck", typeof(CreateBox).FullName, string.Empty, "2D Rechteck erzeugen")
        {
            // Side control and context form for this command; the side control type is the
            // box-specific one.
            this.UIProvider = new UserControlCreateGeometry2DCommand
            {
                Command = this,
                ContextFormType = typeof(frmContextMenuGeometry2D),
                UseContextForm = true,
                SideControlType = typeof(UserControlSideBox),
                UseCommandSideControl = true,
            };
            // The selection sequence must exist before DrawArrowOnPlanarFace runs, because that
            // method reads its step index and starts it.
            this.BuildSelectionSequence();
        }

        public event EventHandler ExtentsChanged;

        public double BoxX
        {
            get
            {
                return this.m_BoxX;
            }

            // Changes smaller than 0.00001 are ignored; for example, setting 10.000005 when the
            // value is 10 neither rebuilds the box nor raises ExtentsChanged. The same rule
            // applies to BoxY, BoxZ, OriginX and OriginY.
            set
            {
                if (Math.Abs(this.m_BoxX - value) > 0.00001)
                {
                    this.m_BoxX = value;
                    // The rebuild happens before the event, so handlers already see the new m_Box.
                    this.UpdateBox();
                    this.ExtentsChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public double BoxY
        {
            get
            {
                return this.m_BoxY;
            }

            set
            {
                if (Math.Abs(this.m_BoxY - value) > 0.00001)
                {
                    this.m_BoxY = value;
                    this.UpdateBox();
                    this.ExtentsChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public double BoxZ
        {
            get
            {
                return this.m_BoxZ;
            }

            set
            {
                if (Math.Abs(this.m_BoxZ - value) > 0.00001)
                {
                    this.m_BoxZ = value;
                    this.UpdateBox();
                    this.ExtentsChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public double OriginX
        {
            get
            {
                return this.m_OriginX;
            }

            set
            {
                if (Math.Abs(this.m_OriginX - value) > 0.00001)
                {
                    this.m_OriginX = value;
                    this.UpdateBox();
                    this.ExtentsChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public double OriginY
        {
            get
            {
                return this.m_OriginY;
            }

            set
            {
                if (Math.Abs(this.m_OriginY - value) > 0.00001)
                {
                    this.m_OriginY = value;
                    this.UpdateBox();
                    this.ExtentsChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <inheritdoc />
        public override CommandUIControl UIProvider { get; protected set; }

        #region Interaction

        /// <summary>
        /// Shows the ObjectManipulator on the given arrow, restricted to the arrow's axis.
        /// </summary>
        public void ActivateManipulator(DynamicDragArrow bd)
        {
            // Root point of the arrow's face; it is mirrored below for the faces whose normal
            // points toward -X or -Y.
            Point3D position = bd.RootPoint;
            // These handlers stay attached until DeActivateManipulator removes them. Calling this
            // method twice without deactivating would attach them twice.
            this.App.ActiveViewport.ObjectManipulator.MouseDrag += this.ObjectManipulator_MouseDrag;
            this.App.ActiveViewport.ObjectManipulator.MouseUp += this.ObjectManipulator_MouseUp;
            this.App.ActiveViewport.ObjectManipulator.Visible = true;
            this.App.ActiveViewport.ObjectManipulator.StyleMode = devDept.Eyeshot.Control.ObjectManipulator.styleType.Translate;
            this.App.ActiveViewport.ObjectManipulator.Ball.Selectable = false;
            // All translate axes start hidden, and only the one matching the arrow normal is
            // shown. A normal that matches none of the exact values below leaves all of them
            // hidden.
            this.App.ActiveViewport.ObjectManipulator.TranslateX.Visible = false;
            this.App.ActiveViewport.ObjectManipulator.TranslateY.Visible = false;
            this.App.ActiveViewport.ObjectManipulator.TranslateZ.Visible = false;
            Transformation transformation = null;
            this.m_IsDirectionInverted = false;
            if (bd.Normal.Z == 1)
            {
                this.App.ActiveViewport.ObjectManipulator.TranslateZ.Visible = true;
            }
            else if (bd.Normal.X == 1)
            {
                this.App.ActiveViewport.ObjectManipulator.TranslateX.Visible = true;
            }
            else if (bd.Normal.X == -1)
            {
                this.App.ActiveViewport.ObjectManipulator.TranslateX.Visible = true;
                this.m_IsDirectionInverted = true;
                // For the -X face the manipulator frame negates X and Z. Its local X handle then
                // points out of that face, and the drag handler treats movement along it as moving
                // the minimum edge.
                transformation = new Transformation(new Point3D(0, 0, 0), new Vector3D(-1, 0, 0), new Vector3D(0, 1, 0), new Vector3D(0, 0, -1));
                // Position uses the same X and Z negation as the axes of the transformation passed
                // to Enable.
                position = new Point3D(-bd.RootPoint.X, bd.RootPoint.Y, -bd.RootPoint.Z);
            }
            else if (bd.Normal.Y == 1)
            {
                this.App.ActiveViewport.ObjectManipulator.TranslateY.Visible = true;
            }
            else if (bd.Normal.Y == -1)
            {
                this.App.ActiveViewport.ObjectManipulator.TranslateY.Visible = true;
                this.m_IsDirectionInverted = true;
                // Same handling for the -Y face, with Y and Z negated instead.
                transformation = new Transformation(new Point3D(0, 0, 0), new Vector3D(1, 0, 0), new Vector3D(0, -1, 0), new Vector3D(0, 0, -1));
                position = new Point3D(bd.RootPoint.X, -bd.RootPoint.Y, -bd.RootPoint.Z);
            }

            this.App.ActiveViewport.ObjectManipulator.ScaleX.Visible = false;
            this.App.ActiveViewport.ObjectManipulator.ScaleY.Visible = false;
            this.App.ActiveViewport.ObjectManipulator.ScaleZ.Visible = false;
            this.App.ActiveViewport.ObjectManipulator.RotateX.Visible = false;
            this.App.ActiveViewport.ObjectManipulator.RotateY.Visible = false;
            this.App.ActiveViewport.ObjectManipulator.RotateZ.Visible = false;
            // Visibility changes on the manipulator parts take effect only after the UI elements
            // are recompiled.
            this.App.ActiveViewport.CompileUserInterfaceElements();
            if (transformation == null)
            {
                // An identity transformation keeps the manipulator axes aligned with world axes
                // for the +X, +Y and +Z faces.
                this.App.ActiveViewport.ObjectManipulator.Enable(new Transformation(1), false);
            }
            else
            {
                this.App.ActiveViewport.ObjectManipulator.Enable(transformation, false);
            }

            this.App.ActiveViewport.ObjectManipulator.Position = position;
            this.App.ActiveViewport.Focus();
            // Snapshot of the extents at drag start. The min-edge starts are the current origin,
            // and the Z minimum is fixed at 0 because the box is always extruded from its base
            // plane.
            this.m_DragStartX = this.BoxX;
            this.m_DragStartY = this.BoxY;
            this.m_DragStartZ = this.BoxZ;
            this.m_DragStartX_Min = this.OriginX;
            this.m_DragStartY_Min = this.OriginY;
            this.m_DragStartZ_Min = 0;
        }

        /// <inheritdoc />
        public override void AddPoint(double x, double y)
        {
            // A typed point only replaces the pending cursor point and forces a redraw. It becomes
            // a corner only on the next left click.
            this.m_MouseMovePoint = new Point2D(x, y);
            this.Viewport.Invalidate();
        }

        /// <summary>
        /// Hides the dynamic object manipulator.
        /// </summary>
        public void DeActivateManipulator()
        {
            // Removing the handlers here is what allows ActivateManipulator to attach them again
            // without duplicates.
            this.App.ActiveViewport.ObjectManipulator.MouseDrag -= this.ObjectManipulator_MouseDrag;
            this.App.ActiveViewport.ObjectManipulator.MouseUp -= this.ObjectManipulator_MouseUp;
            this.App.ActiveViewport.ObjectManipulator.Visible = false;
        }

        /// <inheritdoc />
        public override void UpdatePreviewCoordinates(double x, double y)
        {
        }

        private void BuildArrowBlock()
        {
            // The block is built once and then reused until DestroyBlock clears it.
            if (this.m_ArrowBlock != null)
            {
                return;
            }

            try
            {
                // Arrow mesh along +Z from the origin; each face reference later rotates it onto
                // the face normal through a Frame transform.
                var arrowMesh = Mesh.CreateArrow(
                                    new Point3D(),
                                    new Vector3D(0, 0, 1),
                                    1,
                                    20,
                                    2,
                                    3.5,
                                    30,
                                    Mesh.natureType.RichSmooth,
                                    Mesh.edgeStyleType.None);
                this.m_ArrowBlock = new Block($"{typeof(CreateBox).FullName}.ArrowBlock", new Point3D());
                this.m_ArrowBlock.Entities.Add(arrowMesh);
                this.Viewport.Blocks.Add(this.m_ArrowBlock);
            }
            catch
            {
                // If creating or adding the block throws, the block already registered under the
                // same name in the viewport is reused.
                this.m_ArrowBlock = this.Viewport.Blocks[$"{typeof(CreateBox).FullName}.ArrowBlock"];
            }
        }

        /// <summary>
        /// Builds the Eyeshot selection sequence used by this command.
        /// </summary>
        private void BuildSelectionSequence()
        {
            // The old sequence is unhooked and cancelled first, so its events cannot reach this
            // command after it is replaced.
            if (this.SelectionSequence != null)
            {
                this.SelectionSequence.OnStepFinish -= this.SelectionSequence_OnStepFinish;
                this.SelectionSequence.OnValidateSelection -= this.SelectionSequence_OnValidateSelection;
                this.SelectionSequence.Cancel();
            }

            // A single pick step accepting one mesh entity. OnValidateSelection narrows it to
            // meshes that belong to arrow block references.
            this.SelectionSequence = new SelectionSequence(new List<ASelectionStep>
            {
                new AnyEntitySelection(SelectionModes.Pick, selectionFilterType.Entity, "Mesh", 1),
            });

            this.SelectionSequence.Viewport = this.Viewport;
            this.SelectionSequence.OnStepFinish += this.SelectionSequence_OnStepFinish;
            this.SelectionSequence.OnValidateSelection += this.SelectionSequence_OnValidateSelection;
        }

        private void ClearArrows()
        {
            var items = new List<Entity>();
            // Arrow references are collected first and removed in one call afterwards, so the
            // preview list is not modified while it is being scanned.
            for (int i = 0; i < this.m_PreviewEntities.Count; i++)
            {
                if (this.m_PreviewEntities[i] is ZoomInvariantBlockRef)
                {
                    items.Add(this.m_PreviewEntities[i]);
                }
            }

            if (items.Count > 0)
            {
                this.RemovePreviewEntities(items);
            }
        }

        private void DestroyBlock()
        {
            if (this.m_ArrowBlock != null)
            {
                // The block is removed from the viewport collection before it is disposed.
                // Clearing the field makes BuildArrowBlock create a fresh block next time.
                this.Viewport.Blocks.Remove(this.m_ArrowBlock);
                this.m_ArrowBlock.Dispose();
                this.m_ArrowBlock = null;
            }
        }

        /// <summary>
        /// Draws dynamic arrows on the box faces, except the bottom face.
        /// </summary>
        private void DrawArrowOnPlanarFace()
        {
            // Clear previews, make mesh unselectable, rebuild the box, and then start managing the arrow drop logic.
            this.ClearArrows();
            // The scene's own entities are made unselectable so that picks only reach the arrow
            // meshes.
            this.SetAllEntitiesUnselectable();
            // Rebuilding the brep fills its Faces with parametric surfaces, which the loop below
            // samples.
            this.m_Box.Rebuild(0, false);
            this.BuildArrowBlock();
            var newManipulators = new List<OriginSymbol>();
            foreach (var face in this.m_Box.Faces)
            {
                // The face surface is sampled at the middle of its U and V domains to get a point
                // on the face and its outward normal there.
                var midU = face.Parametric[0].DomainU.Mid;
                var midV = face.Parametric[0].DomainV.Mid;
                var facePoint = face.Parametric[0].PointAt(midU, midV);
                var faceNormal = face.Parametric[0].NormalAt(midU, midV);

                // The bottom face, whose normal points exactly to -Z, gets no arrow, so the box
                // can only grow upward from its base.
                if (faceNormal.Z == -1)
                {
                    continue;
                }

                // A frame built from the face point and normal maps the +Z arrow onto the face
                // normal, and the same transform places the symbol.
                var frame = new Frame(facePoint, faceNormal);
                var transform = frame.GetTransform();
                var br = new ZoomInvariantBlockRef(new BlockReference(transform, this.m_ArrowBlock.Name), this.Viewport);
                // Each face gets its own copy of the viewport's symbol, which itself stays as it is.
                var symbol = new OriginSymbol(this.Viewport.ActiveViewport.OriginSymbol);
                symbol.Transformation = transform;
                symbol.StyleMode = originSymbolStyleType.Sheath;
                symbol.LabelOrigin = string.Empty;
                symbol.LabelAxisZ = string.Empty;
                // The entity at index 2 is dropped from this copied symbol only.
                symbol.Entities.RemoveAt(2);
                newManipulators.Add(symbol);
                var dt = new DynamicDragArrow();
                dt.Normal = faceNormal;
                dt.RootPoint = facePoint;
                // The tag mirrors the same exact normal tests that ActivateManipulator uses to
                // choose the drag axis.
                if (faceNormal.Z == 1)
                {
                    dt.DescriptionTag = "Z+";
                }
                else if (faceNormal.X == 1)
                {
                    dt.DescriptionTag = "X+";
                }
                else if (faceNormal.X == -1)
                {
                    dt.DescriptionTag = "X-";
                }
                else if (faceNormal.Y == 1)
                {
                    dt.DescriptionTag = "Y+";
                }
                else if (faceNormal.Y == -1)
                {
                    dt.DescriptionTag = "Y-";
                }

                // The arrow reference is scaled by 5 and carries its DynamicDragArrow in
                // EntityData, which OnStepFinish reads back after a pick.
                br.ScaleFactor = 5;
                br.EntityData = dt;
                symbol.Visible = true;
            }

            // The viewport's origin symbols are replaced as a whole by this command's per-face
            // symbols.
            this.Viewport.ActiveViewport.OriginSymbols = newManipulators.ToArray();
            this.Viewport.ActiveViewport.CompileUserInterfaceElements();
            // Need to reset the selection sequence
            if (this.SelectionSequence.CurrentStepIndex > 0)
            {
                // A sequence that has already advanced past its first step is rebuilt, so that
                // Start begins again at step 0.
                this.BuildSelectionSequence();
            }

            this.SelectionSequence.Start();
        }

        /// <summary>
        /// Applies manipulator movement to the selected local axis.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event data.</param>
        private void ObjectManipulator_MouseDrag(object sender, devDept.Eyeshot.Control.ObjectManipulator.ObjectManipulatorEventArgs e)
        {
            // Drags without an axis are ignored and do not set the dragging flag.
            if (e.Axis == null)
            {
                return;
            }

            // Tells the mouse-up handler that a real drag happened, so it rebuilds the arrows
            // instead of only hiding meshes.
            this.m_ArrowDragging = true;

            if (e.Axis.Z == 1 && !this.m_IsDirectionInverted)
            {
                // Index 14 of the column-major 4x4 matrix is the Z translation of the manipulator
                // since Enable. Height is the start height plus that offset; for example, a start
                // of 10 and an offset of 4 gives 14.
                var zOffset = this.App.ActiveViewport.ObjectManipulator.Transformation.MatrixAsVectorByColumn[14];
                this.BoxZ = this.m_DragStartZ + zOffset;
                return;
            }

            if (e.Axis.X == 1 && !this.m_IsDirectionInverted)
            {
                // Index 12 is the X translation. For the +X face the width grows by the offset
                // while the origin stays put.
                var xOffset = this.App.ActiveViewport.ObjectManipulator.Transformation.MatrixAsVectorByColumn[12];
                this.BoxX = this.m_DragStartX + xOffset;
                return;
            }

            if (e.Axis.X == 1 && this.m_IsDirectionInverted)
            {
                // For the -X face the width shrinks by the same amount the origin moves, so the
                // far edge stays fixed. For example, with origin 0, width 20 and offset -5, the
                // result is origin -5 and width 25, and the far edge remains at 20.
                var xOffset = this.App.ActiveViewport.ObjectManipulator.Transformation.MatrixAsVectorByColumn[12];
                if (xOffset > 0)
                {
                    // Both branches reduce to start width minus offset.
                    this.m_BoxX = this.m_DragStartX - Math.Abs(xOffset);
                }
                else
                {
                    this.m_BoxX = this.m_DragStartX + Math.Abs(xOffset);
                }

                // The width is written to the field directly, so only this setter triggers the
                // single rebuild and ExtentsChanged for both values.
                this.OriginX = this.m_DragStartX_Min + xOffset;
                return;
            }

            if (e.Axis.Y == 1 && !this.m_IsDirectionInverted)
            {
                // Index 13 is the Y translation, handled the same way as X.
                var yOffset = this.App.ActiveViewport.ObjectManipulator.Transformation.MatrixAsVectorByColumn[13];
                this.BoxY = this.m_DragStartY + yOffset;
                return;
            }

            if (e.Axis.Y == 1 && this.m_IsDirectionInverted)
            {
                var yOffset = this.App.ActiveViewport.ObjectManipulator.Transformation.MatrixAsVectorByColumn[13];
                // Same fixed-far-edge rule as the -X face; for example, origin 5, width 10 and
                // offset 3 gives origin 8 and width 7.
                if (yOffset > 0)
                {
                    this.m_BoxY = this.m_DragStartY - Math.Abs(yOffset);
                }
                else
                {
                    this.m_BoxY = this.m_DragStartY + Math.Abs(yOffset);
                }

                this.OriginY = this.m_DragStartY_Min + yOffset;
            }
        }

        /// <summary>
        /// Ends manipulator drag and redraws the arrows.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event data.</param>
        private void ObjectManipulator_MouseUp(object sender, devDept.Eyeshot.Control.ObjectManipulator.ObjectManipulatorEventArgs e)
        {
            // Mouse-up without a drag hides every mesh preview entity and leaves the manipulator
            // active.
            if (!this.m_ArrowDragging)
            {
                foreach (var entity in this.m_PreviewEntities)
                {
                    if (entity is Mesh)
                    {
                        entity.Visible = false;
                    }
                }
            }
            else
            {
                // After a drag, the manipulator is detached before the arrows are rebuilt at the
                // box's new faces. DrawArrowOnPlanarFace also restarts the selection sequence.
                this.DeActivateManipulator();
                this.DrawArrowOnPlanarFace();
                this.m_ArrowDragging = false;
            }
        }

        /// <summary>
        /// Handles step transitions and starts manipulator mode when an arrow entity is selected.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Step data.</param>
        private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
            if (this.SelectionSequence.CurrentStepIndex == 0)
            {
                // Logs the type of the picked item at debug level.
                Serilog.Log.Debug(e.Step.Selection[0].Item.GetType().ToString());
                if (e.Step.Selection[0].Item is Mesh)
                {
                    // OnValidateSelection has already vetoed items without an arrow block
                    // reference parent, so a parent is expected to be found here.
                    this.m_SelectedArrow = e.Step.Selection[0].Parents.FirstOrDefault(br => br is ZoomInvariantBlockRef) as ZoomInvariantBlockRef;
                    if (this.m_SelectedArrow.EntityData is DynamicDragArrow)
                    {
                        var arrow = (DynamicDragArrow)this.m_SelectedArrow.EntityData;
                        // The sequence is cancelled before the manipulator is activated, so
                        // further clicks go to the manipulator rather than to picking.
                        this.SelectionSequence.Cancel();
                        this.ActivateManipulator(arrow);
                    }
                }
            }
        }

        /// <summary>
        /// Vetoes selected items that are not part of an arrow block reference.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Validation data.</param>
        private void SelectionSequence_OnValidateSelection(object sender, SelectionValidationArgs e)
        {
            switch (this.SelectionSequence.CurrentStepIndex)
            {
                case 0:
                    {
                        foreach (var item in e.Items)
                        {
                            // Items with no ZoomInvariantBlockRef among their parents are not
                            // arrows and are vetoed.
                            if (!item.Parents.Any(br => br is ZoomInvariantBlockRef))
                            {
                                e.VetoItems.Add(item);
                            }
                        }

                        break;
                    }

                default:
                    break;
            }
        }

        private void SetAllEntitiesUnselectable()
        {
            foreach (Entity e in this.Viewport.Entities)
            {
                // Only entities that were selectable are recorded. A second call before restoring
                // finds everything already unselectable and adds nothing, so the list keeps the
                // original state.
                if (e.Selectable)
                {
                    this.m_UnselectableEntities.Add(e);
                }

                // Every viewport entity is made unselectable, whether or not it was recorded.
                e.Selectable = false;
            }
        }

        private void RestoreEntitiesSelectable()
        {
            foreach (Entity e in this.m_UnselectableEntities)
            {
                // Only the recorded entities are re-enabled, so entities that were unselectable
                // before the command began stay that way.
                e.Selectable = true;
            }

            this.m_UnselectableEntities.Clear();
        }

        /// <summary>
        /// Rebuilds the box preview from the current parameters.
        /// </summary>
        private void UpdateBox()
        {
            // The box is cleared first, so before the second corner exists m_Box stays null and
            // nothing is drawn.
            this.m_Box = null;
            if (this.m_PointA != null && this.m_PointB != null)
            {
                // The rectangle runs from the origin with the given width and depth and is
                // extruded upward by BoxZ, so the origin is always the minimum corner of the box.
                this.m_BoxBaseRegion = Region.CreateRectangle(this.OriginX, this.OriginY, this.BoxX, this.BoxY);
                this.m_Box = this.m_BoxBaseRegion.ExtrudeAsBrep(this.BoxZ);
                this.m_Box.Color = LaserToolsApp.Instance.Settings.CADSettings.BRepColor;
                this.m_Box.ColorMethod = colorMethodType.byLayer;
                // The preview swap is queued on the UI context. It runs later and reads m_Box at
                // that time, so it shows the latest box even if several updates were queued.
                this.App.UIContext.Post(
                                    d =>
                                    {
                                        Brep drawBox = null;
                                        // Every brep preview is removed before the current box is
                                        // added, so at most one box preview remains.
                                        for (int i = 0; i < this.m_PreviewEntities.Count; i++)
                                        {
                                            if (this.m_PreviewEntities[i] is Brep)
                                            {
                                                drawBox = this.m_PreviewEntities[i] as Brep;
                                                if (drawBox != null)
                                                {
                                                    this.RemovePreviewEntity(drawBox);
                                                }
                                            }
                                        }

                                        if (this.m_Box != null)
                                        {
                                            this.AddPreviewEntity(this.m_Box);
                                        }

                                        return;
                                    },
                                    null);
                // This count reflects the preview list before the queued swap has run. A rebuild
                // during dragging is skipped here because the mouse-up handler redraws the arrows.
                if (this.m_PreviewEntities.Count < 2)
                {
                    this.DrawArrowOnPlanarFace();
                }
            }
        }

        /// <summary>
        /// Advances the two-click footprint definition state.
        /// </summary>
        protected void HandleMouseClick()
        {
            Point2D mousePosition = this.m_MouseMovePoint;
            if (mousePosition == null)
            {
                return;
            }

            // The first click sets the origin at that point. UpdateBox then finds no second corner
            // and leaves m_Box null.
            if (this.m_PointA == null)
            {
                this.m_PointA = mousePosition;
                this.OriginX = this.m_PointA.X;
                this.OriginY = this.m_PointA.Y;
            }
            else if (this.m_PointA != null && this.m_PointB == null)
            {
                // The second click normalizes the footprint to its minimum corner and absolute
                // size; for example, A(10,5) and B(2,8) give origin (2,5) and size 8 by 3.
                this.m_PointB = mousePosition;
                this.m_OriginX = Math.Min(this.m_PointA.X, this.m_PointB.X);
                this.m_OriginY = Math.Min(this.m_PointA.Y, this.m_PointB.Y);
                this.m_BoxX = Math.Abs(this.m_PointA.X - this.m_PointB.X);
                this.m_BoxY = Math.Abs(this.m_PointA.Y - this.m_PointB.Y);
                // The fields above are written directly, so setting BoxZ triggers the one rebuild
                // and the single ExtentsChanged for all of them. Later clicks change nothing.
                this.BoxZ = 10;
            }
        }

        /// <inheritdoc/>
        protected override void OnAccept(ref bool veto)
        {
            this.DeActivateManipulator();
            this.RestoreEntitiesSelectable();
            if (this.m_Box != null)
            {
                // A clone is added so that the scene gets its own brep, separate from the preview
                // instance.
                LaserToolsApp.Instance.ActiveViewport.Entities.Add(this.m_Box.Clone() as Brep);
            }
        }

        /// <inheritdoc/>
        protected override void OnCancel(ref bool veto)
        {
            // Clearing both corners returns the click state machine to its start.
            this.m_PointA = null;
            this.m_PointB = null;
            this.m_MouseMovePoint = null;
            this.DeActivateManipulator();
            this.RestoreEntitiesSelectable();
            this.ClearPreview();
            // Cancelling also destroys the arrow block, so the next run of the command rebuilds
            // it.
            this.DestroyBlock();
        }

        /// <inheritdoc/>
        protected override void OnDrawOverlay(DrawOverlayEventArgs e)
        {
            // The rubber band is drawn only between the first and the second click.
            if (this.m_MouseMovePoint == null)
            {
                return;
            }
            else if (this.m_PointA == null)
            {
                return;
            }
            else if (this.m_PointB != null)
            {
                return;
            }

            // A closed outline A, (mouse.X, A.Y), mouse, (A.X, mouse.Y), A: the insert and the two
            // adds turn the two corners into the four rectangle vertices plus a closing point.
            var points = new List<Point2D>
            {
                this.m_PointA, this.m_MouseMovePoint,
            };
            points.Insert(1, new Point2D(this.m_MouseMovePoint.X, this.m_PointA.Y));
            points.Add(new Point2D(this.m_PointA.X, this.m_MouseMovePoint.Y));
            points.Add(points[0]);

            // Draft 2D points are converted to global 3D and then to screen coordinates, because
            // the overlay draws in screen space.
            var pointsToDraw = points.Select(p2d => this.Document.ActiveDraft.ToGlobalPoint(p2d)).Select(p3d => this.Viewport.WorldToScreen(p3d)).ToArray();
            this.Viewport.RenderContext.DrawLineStrip(pointsToDraw);

            // The width is written directly and the depth through its setter, so ExtentsChanged
            // fires once per redraw. UpdateBox builds nothing yet because the second corner is
            // still null.
            this.m_BoxX = Math.Abs(this.m_PointA.X - this.m_MouseMovePoint.X);
            this.BoxY = Math.Abs(this.m_PointA.Y - this.m_MouseMovePoint.Y);
        }

        /// <inheritdoc/>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            // Only left clicks place corners.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            this.HandleMouseClick();
        }

        /// <inheritdoc/>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // The cursor is converted to a draft point on every move. HandleMouseClick and
            // OnDrawOverlay read this value.
            this.m_MouseMovePoint = this.Document.ActiveDraft.GetMouseMovePoint(this.Viewport, e.Location, true);
        }

        /// <inheritdoc/>
        protected override void OnStart()
        {
            // Without a visible viewport there is nothing to draw into, so the command cancels
            // itself at once.
            if (this.Viewport == null || !this.Viewport.Visible)
            {
                this.Cancel();
            }
        }
    }
    #endregion
}
