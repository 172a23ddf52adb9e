/*
 * Gives hover-to-activate selection. While enabled, each mouse move restarts a one-shot timer.
 * When the timer fires, entity Selectable flags are narrowed to the handler's own filter, and the
 * item under the cursor is tested. On a hit the handler becomes active, and the selection manager
 * switches to EntityTypes and SelectionFilterType. Moving RetriggerDistance pixels or more from
 * the activation point deactivates it and restores the parent step's types, filter type and flags.
 * Initialise must run before Enabled or TriggerInterval are used, because both touch the timer it
 * creates; Shutdown removes the subscriptions and disposes the timer.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace MiteVex.LaserTools.Core.Selection
{
    internal class HoverSelectionHandler
    {
        private ASelectionStep m_Parent;
        private SelectionFilter m_SelectionFilter;
        private SelectableState m_SelectableState;
        private System.Timers.Timer m_HoverTimer;
        /// <summary>
        /// Set while the posted hit test runs; mouse moves and timer events arriving meanwhile
        /// return early.
        /// </summary>
        private bool m_HandlingTimerEvent;
        private bool m_Enabled;
        private bool m_Active;
        /// <summary>
        /// Pointer position in screen pixels, captured on activation; later mouse moves measure
        /// their distance from it.
        /// </summary>
        private System.Drawing.Point m_ActivationPos;
        private List<Type> m_PrevEntityTypes;
        private selectionFilterType m_PrevFilterType;

        /// <summary>
        /// By default only Point entities are candidates for hover selection.
        /// </summary>
        public List<Type> EntityTypes { get; set; } = new List<Type> { typeof(devDept.Eyeshot.Entities.Point) };

        /// <summary>
        /// Measured in pixels from MouseEventArgs locations. A move of (3,2) gives about 3.6 and
        /// keeps the hover; a move of (3,3) gives about 4.24 and ends it.
        /// </summary>
        public double RetriggerDistance { get; set; } = 4;

        public HoverSelectionHandler(ASelectionStep parentStep)
        {
            m_Parent = parentStep;
            m_Enabled = false;
            m_Active = false;

            m_HandlingTimerEvent = false;
            m_HoverTimer = null;
        }

        public bool Active
        {
            get => m_Active;
            private set
            {
                // Runs only on a real change, so repeated assignments neither re-apply filters nor
                // move the activation point.
                if (m_Active != value)
                {
                    if (m_Active)
                    {
                        m_Parent.Viewport.SelectionMgr.EntitySelectionFilter.ValidEntityTypes.Clear();
                        m_Parent.Viewport.SelectionMgr.EntitySelectionFilter.ValidEntityTypes.Add(m_Parent.ValidEntityTypes);
                        m_Parent.Viewport.SelectionMgr.SelectionFilterType = m_Parent.SelectionFilterType;
                    }
                    else
                    {
                        m_Parent.Viewport.SelectionMgr.EntitySelectionFilter.ValidEntityTypes.Clear();
                        m_Parent.Viewport.SelectionMgr.EntitySelectionFilter.ValidEntityTypes.Add(EntityTypes);
                        m_Parent.Viewport.SelectionMgr.SelectionFilterType = this.SelectionFilterType;

                        // When this is reached from the timer callback, m_HandlingTimerEvent is
                        // still set, so any MouseMoved handled meanwhile returns early without
                        // deactivating.
                        m_Parent.Viewport.ForceMouseMove();
                        if (m_Parent.Viewport.MouseLocation != null)
                        {
                            // If MouseLocation is null, the previous activation position is kept.
                            m_ActivationPos = m_Parent.Viewport.MouseLocation.Value;
                        }
                    }
                    m_Active = value;
                }
            }
        }

        public bool Enabled
        {
            get => m_Enabled;
            set
            {
                if (m_Enabled != value)
                {
                    // Toggling either way first deactivates, which restores the parent's filter if
                    // hover was active.
                    this.Active = false;

                    if (m_Enabled)
                    {
                        // Needs the timer created by Initialise; before that, this line throws
                        // NullReferenceException.
                        m_HoverTimer.Stop();
                        m_HoverTimer.Enabled = false;
                    }
                    else
                    {
                        m_HoverTimer.Stop();
                        // Enabling arms the timer at once, so a hover can be detected before the
                        // mouse moves.
                        m_HoverTimer.Enabled = true;
                        m_HoverTimer.Start();
                    }
                    m_Enabled = value;
                }
            }
        }

        public SelectionFilterTypes SelectionFilterType { get; set; }

        public double TriggerInterval
        {
            get => m_HoverTimer.Interval;
            set => m_HoverTimer.Interval = value;
        }

        internal void Initialise()
        {
            // With AutoReset false, each Start gives one 200 ms countdown. SynchronizingObject
            // raises Elapsed on the viewport's thread.
            m_HoverTimer = new System.Timers.Timer
            {
                AutoReset = false,
                Interval = 200,
                SynchronizingObject = m_Parent.Viewport
            };

            m_HoverTimer.Elapsed += M_HoverTimer_Elapsed;

            if (m_Parent.Viewport != null)
            {
                m_Parent.Viewport.MouseMoved += M_Viewport_MouseMoved;
            }

            // A private filter combines the parent step's parent types and parents with the hover
            // EntityTypes. It is used both to narrow flags and to test the item under the cursor.
            m_SelectionFilter = new SelectionFilter();
            m_SelectionFilter.ValidParentTypes.Clear();
            m_SelectionFilter.ValidParents.Clear();
            m_SelectionFilter.ValidEntityTypes.Clear();

            m_SelectionFilter.ValidParentTypes.Add(m_Parent.ValidParentTypes);
            m_SelectionFilter.ValidParents.AddRange(m_Parent.ValidParents);
            m_SelectionFilter.ValidEntityTypes.Add(EntityTypes);
        }

        internal void Shutdown()
        {
            // Runs first, while the timer still exists, because the Enabled setter touches it.
            Enabled = false;

            if (m_HoverTimer != null)
            {
                m_HoverTimer.Elapsed -= M_HoverTimer_Elapsed;
            }

            m_HoverTimer?.Stop();
            m_HoverTimer?.Dispose();
            m_HoverTimer = null;

            if (m_Parent.Viewport != null)
            {
                m_Parent.Viewport.MouseMoved -= M_Viewport_MouseMoved;
            }
        }

        private void M_HoverTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            m_HoverTimer?.Stop();
            if (!Enabled) return;

            if (m_HandlingTimerEvent) return;
            if (m_Parent.Viewport == null) return;

            // The hit test is posted to the viewport's UI context and runs after Elapsed returns.
            m_Parent.Viewport.UIContext.Post(d =>
            {
                try
                {
                    m_HandlingTimerEvent = true;
                    if (m_Parent.Viewport != null && m_Parent.Viewport.MouseLocation != null)
                    {
                        // Saved so that a miss can put the manager's filter type back.
                        SelectionFilterTypes previousFilter = this.m_Parent.Viewport.SelectionMgr.SelectionFilterType;
                        this.m_Parent.Viewport.SelectionMgr.SelectionFilterType = this.SelectionFilterType;

                        // Snapshots every entity's Selectable flag before ApplySelectable narrows
                        // it. The snapshot is kept on a hit, so a later mouse move can restore the
                        // flags.
                        m_SelectableState = new SelectableState(m_Parent.Viewport);
                        m_SelectableState.ApplySelectable(m_SelectionFilter, this.SelectionFilterType);

                        // MouseLocation was checked above, so the pointer is inside the viewport
                        // here; any other exception is only logged by the catch below.
                        SelectedItem se = m_Parent.Viewport.SelectionMgr.GetItemUnderMouseCursor(m_Parent.Viewport.MouseLocation.Value);
                        // Activation needs both an item under the cursor and that item passing the
                        // hover filter.
                        if (se != null && !m_SelectionFilter.IsFiltered(m_Parent.Viewport.Doc, se))
                        {
                            this.Active = true;
                        }
                        else
                        {
                            // On a miss, the flags and the filter type are put back at once.
                            m_SelectableState.RestoreOriginalState();
                            m_SelectableState = null;

                            this.m_Parent.Viewport.SelectionMgr.SelectionFilterType = previousFilter;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Debug.WriteLine(ex);
                }
                finally
                {
                    // Cleared in finally, so an exception in the hit test does not block later
                    // mouse and timer events.
                    m_HandlingTimerEvent = false;
                }
            }, null);
        }

        private void M_Viewport_MouseMoved(object sender, MouseEventArgs e)
        {
            if (!Enabled) return;
            if (m_HandlingTimerEvent) return;

            // While active, moves within RetriggerDistance of the activation point are ignored and
            // the hover stays.
            if (this.Active)
            {
                int diffX = e.Location.X - m_ActivationPos.X;
                int diffY = e.Location.Y - m_ActivationPos.Y;
                var diff = Math.Sqrt(diffX * diffX + diffY * diffY);

                if (diff < RetriggerDistance) return;
            }

            // Any other move deactivates and restores the flags. It then restarts the countdown,
            // so a pointer resting for the interval triggers a new hit test.
            this.Active = false;

            m_SelectableState?.RestoreOriginalState();
            m_SelectableState = null;

            // Stop then Start restarts the full interval instead of letting an earlier countdown
            // fire.
            m_HoverTimer.Stop();
            m_HoverTimer.Start();
        }
    }
}
