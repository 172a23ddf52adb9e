using System.Windows.Forms;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core;

namespace MiteVex.LaserTools.AppCore.UserControls
{
    /// <summary>
    /// The drawing tree of the main window: the sheets of the drawing, each with its entities
    /// (views, title block) below it.
    /// </summary>
    public class UserControlDrawingTree : UserControl
    {
        private readonly TreeView m_Tree;
        private DocumentDrawingsLayout m_Drawing;

        public UserControlDrawingTree()
        {
            m_Tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
            Controls.Add(m_Tree);
        }

        /// <summary>
        /// The drawing shown; null shows an empty tree.
        /// </summary>
        public DocumentDrawingsLayout Drawing
        {
            get { return m_Drawing; }
            set
            {
                m_Drawing = value;
                FillTree();
            }
        }

        private void FillTree()
        {
            m_Tree.BeginUpdate();
            m_Tree.Nodes.Clear();
            if (m_Drawing != null)
            {
                foreach (Sheet sheet in m_Drawing.Sheets)
                {
                    TreeNode sheetNode = m_Tree.Nodes.Add(sheet.Name);
                    sheetNode.Tag = sheet;
                    foreach (Entity entity in sheet.Entities)
                    {
                        TreeNode entityNode = sheetNode.Nodes.Add(entity.GetType().Name);
                        entityNode.Tag = entity;
                    }
                }
                m_Tree.ExpandAll();
            }
            m_Tree.EndUpdate();
        }
    }
}
