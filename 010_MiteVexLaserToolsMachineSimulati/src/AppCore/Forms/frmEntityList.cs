/*
 * Shows one row per entity of the application's active viewport, with its position in the entity
 * list and its type, layer, visibility and bounding box. FillList rebuilds the rows from the
 * viewport each time it runs. The constructor and Refresh both call it, so the list is a snapshot
 * taken at those moments.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core;

namespace MiteVex.LaserTools.AppCore.Forms
{
    // =============================================================================================
    /// <summary>
    /// Lists the entities of the active viewport: their index, type, layer, visibility and
    /// bounding box. The list is read when the form opens; Refresh reads it again.
    /// </summary>
    // =============================================================================================
    public class frmEntityList : Form
    {
        private readonly ListView m_List = new ListView();

        public frmEntityList()
        {
            Text = "Entity list";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(640, 400);

            m_List.Dock = DockStyle.Fill;
            m_List.View = View.Details;
            m_List.FullRowSelect = true;
            m_List.Columns.Add("#", 50);
            m_List.Columns.Add("Type", 140);
            m_List.Columns.Add("Layer", 120);
            m_List.Columns.Add("Visible", 60);
            m_List.Columns.Add("Box min", 130);
            m_List.Columns.Add("Box max", 130);
            Controls.Add(m_List);

            // The rows are filled once at construction and are not updated when the viewport
            // changes until Refresh is called.
            FillList();
        }

        /// <summary>
        /// Exposed so callers can read the selected rows; each row's Tag holds its entity.
        /// </summary>
        public ListView List => m_List;

        public override void Refresh()
        {
            // The rows are rebuilt before the base repaint so the new contents are drawn.
            FillList();
            base.Refresh();
        }

        private void FillList()
        {
            // BeginUpdate and EndUpdate suppress redrawing while the rows are cleared and
            // refilled.
            m_List.BeginUpdate();
            m_List.Items.Clear();
            // When there is no application instance or active viewport, the list stays empty.
            DocumentModel viewport = LaserToolsApp.Instance?.ActiveViewport;
            if (viewport != null)
            {
                int i = 0;
                foreach (Entity ent in viewport.Entities)
                {
                    // The number is the entity's position in the viewport's entity list.
                    var item = new ListViewItem(i.ToString());
                    item.SubItems.Add(ent.GetType().Name);
                    item.SubItems.Add(ent.LayerName);
                    item.SubItems.Add(ent.Visible ? "Yes" : "No");
                    item.SubItems.Add(ent.BoxMin == null ? String.Empty : ent.BoxMin.ToString());
                    item.SubItems.Add(ent.BoxMax == null ? String.Empty : ent.BoxMax.ToString());
                    item.Tag = ent;
                    m_List.Items.Add(item);
                    i++;
                }
            }
            m_List.EndUpdate();
        }
    }
}
