/*
 * Runs the point cloud by points command: the user picks mesh vertices in the viewport or types
 * coordinates in the side panel, and a preview of the resulting point cloud is drawn. Each picked
 * vertex is copied and raised through PointAdded; the side panel adds it to its table, writes the
 * full point list back to the definition and calls OnPointsChanged, which rebuilds the preview.
 * Accepting or cancelling clears the preview and the viewport selection.
 */
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.EntityProperties;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using System;
using System.Linq;

namespace MiteVex.LaserTools.CAD.UI {
    /// <summary> Command that builds a point cloud from selected or entered points </summary>
    public class PointCloudByPointsCommand : AModelFeatureCommand<PointCloudByPointsFeature, PointCloudByPointsDefinition> {
        /// <summary>
        /// Raised with a copy of each single vertex picked in the viewport; the side panel listens
        /// to it to add a row.
        /// </summary>
        public event EventHandler<Point3D> PointAdded;

        /// <summary>
        /// The only step of the selection sequence, picking vertices in entity mode.
        /// </summary>
        AnyEntitySelection m_SelectionStep;

        /// <summary> Default constructor </summary>
        public PointCloudByPointsCommand() : this(null) {
        }

        /// <summary> Constructor </summary>
        /// <param name="feature"> The feature used to run the command</param>
        public PointCloudByPointsCommand(object feature) : base(feature, "Delete bodies", typeof(PointCloudByPointsCommand).FullName, "Select bodies") {
            // Names PointCloudByPointsSC as the side panel, which holds the editable point table.
            UIProvider = new UserControlBaseUICommand() {
                Command = this,
                UseCommandSideControl = true,
                SideControlType = typeof(PointCloudByPointsSC),
            };

            m_SelectionStep = new AnyEntitySelection(SelectionModes.Entity,
                                                     SelectionFilterTypes.Vertex,
                                                     Resources.Resources.sSelection);
            m_SelectionStep.OnSelectionChanged += M_SelectionStep_OnSelectionChanged;
            SelectionSequence = new SelectionSequence(m_SelectionStep);

        }

        /// <summary> The UI provider of this command </summary>
        public override CommandUIControl UIProvider {
            get; protected set;
        }
        /// <summary>
        /// Any added pick is turned into a point; the step is reset to its start on every change,
        /// removals included, so the next vertex pick starts from the first step again.
        /// </summary>
        private void M_SelectionStep_OnSelectionChanged(object sender, devDept.Eyeshot.Control.SelectionChangedEventArgs e) {
            if (e.AddedItems.Count > 0) {
                UpdateSelectedEntity();
            }
            SelectionSequence.ResetToStep(0, true);
        }

        private void UpdateSelectedEntity() {
            // Only a selection of exactly one item yields a point; with two or more items nothing
            // is added. Any exception while reading the vertex is swallowed, so a failed read adds
            // no point and does not stop the command.
            if (m_SelectionStep.Selection.Count == 1) {
                try {
                    var item = m_SelectionStep.Selection[0] as devDept.Eyeshot.SelectedVertex;
                    if (item != null) {
                        // Copy the selected vertex as a separate point
                        var entity = item.GetVertex().Copy();

                        this.PointAdded?.Invoke(this ,entity);
                    }
                } catch {
                    // The selected vertex could not be read
                }
            }
        }
        
        /// <summary>
        /// Rebuilds the preview from the definition's current points. Old preview entities are
        /// cleared first so repeated calls do not stack previews; with zero points the preview
        /// stays empty and the viewport is not regenerated.
        /// </summary>
        public void OnPointsChanged() {
            ClearPreviewEntities();

            if (Definition.Points.Count > 0) {
                // Recompute preview
                var newEntities = Feature.BuildPreviewEntities(Model.CurrentState);

                // Apply the display properties, for visual feedback
                var pdi = Model.PointCloudBodyDisplayInfo;
                newEntities.ForEach(e => {
                    pdi.ApplyTo(e);
                });

                // New preview entities
                AddPreviewEntities(newEntities);

                // Regen rebuilds the viewport's entity data after the preview change, and
                // Invalidate asks for a redraw.
                Viewport.Entities.Regen();
                Viewport.Invalidate();
            }
        }

        /// <summary>
        /// Shared by accept and cancel: removes the preview, clears the viewport selection and sets
        /// the selection mode to None so the viewport stops picking vertices once the command ends.
        /// </summary>
        private void Cleanup() {
            ClearPreviewEntities();
            Viewport.SelectionMgr.ClearSelection(false, true);
            Viewport.SelectionMgr.Mode = SelectionModes.None;
        }

        protected override void OnAccept(ref bool veto) {

            // Cleanup runs before the base class handles the accept, so the preview and selection
            // are gone by then.
            Cleanup();

            base.OnAccept(ref veto);
        }

        protected override void OnCancel(ref bool veto) {
            Cleanup();
        }

        protected override void OnStart() {
            // Nothing to do if the viewport is null or not visible
            if (Viewport == null || !Viewport.Visible) {
                Cancel();
                return;
            }

            // Feature implementation common code
            PrepareFeature("PointCloudByPoints");

            // Draws a preview for any points the definition already holds before vertex picking
            // begins.
            OnPointsChanged();

            SelectionSequence.Start();

        }
    }
}
