using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.UserControls.SideControls;
using System.Collections.Generic;

namespace MiteVex.LaserTools.Commands.Modification2D
{
    /// <summary>
    /// Simplifies the selected polylines.
    /// </summary>
    public class SimplifyPolyline : AGeometry2DCommand
    {
        #region Fields

        /// <summary>
        /// Curves picked in the selection step, kept without duplicates; they stay in the viewport
        /// until the result is committed.
        /// </summary>
        private List<devDept.Eyeshot.Entities.LinearPath> m_SelectedCurves;

        /// <summary>
        /// Simplified clones from the last finished run; null while a run is pending or after
        /// Simplify resets it.
        /// </summary>
        private List<devDept.Eyeshot.Entities.LinearPath> m_ResultCurves;

        /// <summary>
        /// Only the unit stored here may deliver results; a replaced unit is unsubscribed and
        /// cancelled.
        /// </summary>
        private SimplifyPolylineUpWorkUnit m_WorkUnit;

        #endregion

        #region Constructors

        public SimplifyPolyline()
            : base(true, true, false, "Querschnitte erzeugen", "MiteVex.LaserTools.Commands.Meshes.MeshAutorepair", null, string.Empty)
        {
            this.UIProvider = new UserControlBaseUICommand
            {
                Command = this,
                SideControlType = typeof(UserControlSideSimplifyPolyline),
                UseCommandSideControl = true
            };

            this.SelectionSequence = new Core.Selection.SelectionSequence(
                new List<Core.Selection.ASelectionStep>
                {
                    new Core.Selection.AnyEntitySelection(Core.SelectionModes.GraphicsEntities, devDept.Eyeshot.selectionFilterType.Entity, "Curve", 0, null)
                });

            // Step results are collected here, so the selection gathers curves while the vetoes
            // keep everything but linear paths out.
            this.SelectionSequence.OnStepFinish += this.SelectionSequence_OnStepFinish;
            this.SelectionSequence.OnValidateSelection += this.SelectionSequence_OnValidateSelection;

            this.RequiresUpdate = true;

            m_SelectedCurves = new List<devDept.Eyeshot.Entities.LinearPath>();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether high quality simplification is used.
        /// </summary>
        public bool IsHighQualitySimplification { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the simplification has to be run again.
        /// </summary>
        public bool RequiresUpdate { get; set; }

        /// <summary>
        /// Gets or sets the tolerance in millimeters.
        /// </summary>
        public double SimplifyTolerance { get; set; }

        /// <inheritdoc/>
        public override CommandUIControl UIProvider { get; protected set; }

        #endregion

        #region Methods

        /// <inheritdoc/>
        public override void AddPoint(double x, double y) { }

        /// <summary>
        /// Update the current entity simplification.
        /// </summary>
        public void Simplify()
        {
            // Drop the old preview and result first so a stale result is never shown or committed
            // while the new run is pending.
            this.ClearPreview();
            m_ResultCurves = null;

            if (m_SelectedCurves != null && m_SelectedCurves.Count > 0)
            {
                // With nothing selected no run starts and m_ResultCurves stays null, so accepting
                // commits nothing.
                this.StartWorkUnit();
            }
        }

        /// <inheritdoc/>
        public override void UpdatePreviewCoordinates(double x, double y) { }

        /// <summary>
        /// Removes the preview entities from the viewport.
        /// </summary>
        private void Cleanup()
        {
            // Only preview entities are removed here; the selected originals are left to
            // CommitChanges.
            if (m_PreviewEntities != null)
            {
                foreach (devDept.Eyeshot.Entities.Entity e in m_PreviewEntities)
                {
                    this.Viewport.Entities.Remove(e);
                }

                m_PreviewEntities.Clear();
            }
        }

        /// <summary>
        /// Clears the current worker and cancels the calculations if needed.
        /// </summary>
        private void ClearWorkUnit()
        {
            if (m_WorkUnit != null)
            {
                // Unsubscribe before cancelling so a late completion of this unit cannot overwrite
                // newer results.
                m_WorkUnit.OnWorkCompleted -= this.M_WorkUnit_OnWorkCompleted;
                m_WorkUnit.CancelAsync();
                m_WorkUnit = null;
            }
        }

        /// <summary>
        /// Commit the changes to the original entities.
        /// </summary>
        private void CommitChanges()
        {
            // Both lists are needed: the originals are swapped out one for one set of clones, so
            // nothing changes unless a run finished.
            if (m_ResultCurves != null && m_SelectedCurves != null)
            {
                // Remove the original curves from viewport
                foreach (devDept.Eyeshot.Entities.LinearPath entity in m_SelectedCurves)
                {
                    this.Viewport.Entities.Remove(entity);
                }

                // Add the simplified curves
                foreach (devDept.Eyeshot.Entities.LinearPath entity in m_ResultCurves)
                {
                    this.Viewport.Entities.Add(entity);
                }
            }
        }

        private void M_WorkUnit_OnWorkCompleted(object sender, devDept.WorkCompletedEventArgs e)
        {
            // Ignores completions from units that were replaced by a newer Simplify call.
            if (sender == m_WorkUnit)
            {
                m_ResultCurves = m_WorkUnit.ResultCurves;

                // When the command already ended, the result goes straight into the model instead
                // of into the preview.
                if (this.Active == false)
                {
                    this.CommitChanges();
                }
                else
                {
                    // Clear all the old preview entities
                    this.ClearPreview();

                    if (m_ResultCurves != null)
                    {
                        // Sets the preview
                        foreach (devDept.Eyeshot.Entities.Entity item in m_ResultCurves)
                        {
                            // The clones become red, by-entity preview items; the same objects are
                            // added on commit, so they keep these settings.
                            item.Visible = true;
                            item.ColorMethod = devDept.Eyeshot.Entities.colorMethodType.byEntity;
                            item.Color = System.Drawing.Color.Red;
                        }

                        this.AddPreviewEntities(m_ResultCurves, true);

                        this.Viewport.Entities.Regen();
                    }

                    this.RequiresUpdate = false;
                }

                // Releases the finished unit, which lets OnAccept see that no run is pending.
                this.ClearWorkUnit();
            }
        }
        /// <summary>
        /// Callback on the simplification selection process.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">Event arguments containing step index and SelectionStep instance.</param>
        private void SelectionSequence_OnStepFinish(object sender, Core.Selection.SelectionStepEventArgs e)
        {
            if (e.Step.Selection.Count == 0)
            {
                return;
            }

            if (this.SelectionSequence.CurrentStepIndex == 0)
            {
                foreach (var item in e.Step.Selection)
                {
                    // Pattern match plus Contains keeps the list free of duplicates when the same
                    // curve is picked again.
                    if (item.Item is devDept.Eyeshot.Entities.LinearPath curve && !m_SelectedCurves.Contains(curve))
                    {
                        m_SelectedCurves.Add(curve);
                    }
                }
            }
        }

        /// <summary>
        /// Callback on the simplification selection validation.
        /// Used to check if the selected entity is a valid input for the simplification process.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">Event arguments containing selected items and a list to inject failed validations.</param>
        private void SelectionSequence_OnValidateSelection(object sender, Core.Selection.SelectionValidationArgs e)
        {
            switch (this.SelectionSequence.CurrentStepIndex)
            {
                case 0: // Selecting curves
                    foreach (var item in e.Items)
                    {
                        if (item.Item is not devDept.Eyeshot.Entities.LinearPath)
                        {
                            // Veto the selection of anything other than linear paths
                            e.VetoItems.Add(item);
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        private void StartWorkUnit()
        {
            this.ClearWorkUnit();
            // The list is handed over, not copied, so changing the selection while the run is
            // active affects what the worker iterates.
            m_WorkUnit = new SimplifyPolylineUpWorkUnit(this)
            {
                SelectedCurves = m_SelectedCurves,
                Tolerance = this.SimplifyTolerance,
                IsHighQuality = this.IsHighQualitySimplification
            };
            m_WorkUnit.OnWorkCompleted += this.M_WorkUnit_OnWorkCompleted;
            m_WorkUnit.StartAsync();
        }

        /// <inheritdoc/>
        protected override void OnAccept(ref bool veto)
        {
            // A pending run commits itself on completion once the command is inactive; committing
            // here would use no result yet.
            if (m_WorkUnit == null)
            {
                this.CommitChanges();
            }

            // Preview is removed in both cases so the red clones are not left next to the
            // committed curves.
            this.Cleanup();
        }

        /// <inheritdoc/>
        protected override void OnCancel(ref bool veto)
        {
            this.ClearWorkUnit();
            this.Cleanup();
        }

        /// <inheritdoc/>
        protected override void OnStart()
        {
            this.SelectionSequence.Start();
        }

        #endregion
    }
}
