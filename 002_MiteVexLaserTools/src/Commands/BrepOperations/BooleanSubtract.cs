/*
 * Subtracts one solid Brep from another, both picked one after another and handled in
 * selection-change events. The first Brep picked is the body to cut and the second is the cutter.
 * The second pick runs Brep.Difference right away, inside the handler. On success the two inputs
 * are swapped for the result bodies, and on failure a message is shown and the inputs are kept.
 * After that, further picks have no effect.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using devDept.Eyeshot.Control;
using devDept.Graphics;
using devDept.Eyeshot;
using MiteVex.LaserTools.Core;
using DevExpress;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Core.Selection;
using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.Commands.BrepOperations
{
    public class BooleanSubtract : AGeometry3DCommand
    {

        #region Fields

        /// <summary>
        /// The body to cut; the argument order passed to Brep.Difference makes this the minuend.
        /// </summary>
        private Brep m_Body1;
        private Brep m_Body2;





        #endregion

        #region Methods & Properties & Events

        public BooleanSubtract() : base(true, true, false, "Blend surface", "MiteVex.LaserTools.Commands.Brep.BooleanSubtract", null, string.Empty)
        {

            UIProvider = new CommandUIControl()
            {
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true
            };
        }


        public override CommandUIControl UIProvider { get; protected set; }


        public override void Add3DPoint(double x, double y, double z)
        {

        }

        private void Cleanup()
        {

            if (m_PreviewEntities != null)
            {
                foreach (var entity in m_PreviewEntities)
                {
                    Viewport.Entities.Remove(entity);
                }

                m_PreviewEntities.Clear();
            }

            Viewport.CursorVisible = true;

        }

        protected override void OnCancel(ref bool veto)
        {
            Cleanup();
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            // Deselections and empty changes stop here, so the index reads below always have an
            // item.
            if (e.AddedItems == null || e.AddedItems.Count == 0)
                return;

            // A first pick that is not a Brep leaves m_Body1 null, so the next pick is tried as
            // the first again.
            if (m_Body1 == null)
            {

                // Reads only the first added item.
                if (e.AddedItems[0].Item is Brep)
                {
                    m_Body1 = e.AddedItems[0].Item as Brep;
                    Viewport.Invalidate();
                    Viewport.RootBlock.Entities.Regen();
                    return;
                }

            }
            else if (m_Body1 != null && m_Body2 == null && e.AddedItems[0].Item is Brep)
            {
                m_Body2 = e.AddedItems[0].Item as Brep;

                try
                {

                    // Order matters: the result is m_Body1 minus m_Body2, so swapping the picks
                    // gives a different body.
                    var results = Brep.Difference(m_Body1, m_Body2);

                    // A null difference leaves both inputs in the viewport untouched.
                    if (results == null)
                    {
                        XtraMessageBox.Show(Resources.Resources.sErrorBoolean3D, Resources.Resources.sAppTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        Viewport.Entities.Remove(m_Body1);
                        Viewport.Entities.Remove(m_Body2);
                        Viewport.Entities.AddRange(results);
                    }

                }
                catch (Exception ex)
                {

                    // Exceptions from the subtraction are reported as a message and the inputs
                    // remain, because removal happens only after a result is returned.
                    XtraMessageBox.Show(ex.Message, Resources.Resources.sAppTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                }

                // Redraws whatever the outcome of the second pick.
                Viewport.Invalidate();
                Viewport.RootBlock.Entities.Regen();
            }

        }

        protected override void OnStart()
        {
            if ((Viewport == null) || !Viewport.Visible)
            {
                Cancel(false);
                return;
            }

            // Selection is set to pick-box, entity level before the first pick arrives.
            Viewport.SelectionMgr.Mode = SelectionModes.Pickbox;
            Viewport.SelectionFilterMode = selectionFilterType.Entity;

        }





        #endregion
    }
}
