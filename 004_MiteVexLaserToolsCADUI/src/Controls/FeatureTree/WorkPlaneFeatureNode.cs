/*
 * Adds a create sketch item to a work plane node's context menu. Each node owns its own item and
 * subscribes to it in the constructor. OnPopupMenu appends the item and records the hit info. A
 * click first accepts the edit of any active Sketch or Sketch3D, then clears the highlight, adds a
 * new sketch on this plane to the document and starts editing it.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraTreeList;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.CAD.UI.Controls.FeatureTree
{
    internal class WorkPlaneFeatureNode : FeatureNode
    {
        #region Fields

        DXMenuItem m_CreateSketchMenuItem = new DXMenuItem(Resources.Resources.sCreateSketch);

        /// <summary>
        /// Null until the menu has been opened; until then a click does nothing.
        /// </summary>
        TreeListHitInfo? m_LastPopupMenuHitInfo;

        #endregion
        #region Constructors


        internal WorkPlaneFeatureNode(ModelTreeList tl, WorkPlaneFeature feature) : base(tl, feature)
        {
            this.m_CreateSketchMenuItem.Click += M_CreateSketchMenuItem_Click;
        }

        #endregion
        #region Methods



        void M_CreateSketchMenuItem_Click(object sender, System.EventArgs e)
        {
            if (m_LastPopupMenuHitInfo == null)
                return;

            // Acts only when the right-clicked row's record is this node.
            var rec = this.TreeList.GetDataRecordByNode(m_LastPopupMenuHitInfo.Node);
            if (rec != this)
                return;

            // Finishing the open sketch edit first keeps two sketch edits from running at the same
            // time.
            var sk = this.Feature.Doc.ActiveFeature as Sketch;
            if (sk != null)
                sk.AcceptEdit();
            else
            {
                var sk3 = this.Feature.Doc.ActiveFeature as Sketch3D;
                if (sk3 != null)
                    sk3.AcceptEdit();
            }
            this.TreeList.RequestClearHighlight();

            var sketch = new Sketch(Feature.Doc.Definition as Model, Resources.Resources.sSketch, (Feature as WorkPlaneFeature)!);
            Feature.Doc.Features.Add(sketch);
            // The sketch is added to the document's features before editing starts.
            sketch.StartEdit();
        }

        public override void OnPopupMenu(PopupMenuShowingEventArgs e)
        {
            base.OnPopupMenu(e);
            ((e.Menu as DXSubMenuItem)!).Items.Add(this.m_CreateSketchMenuItem);
            this.m_LastPopupMenuHitInfo = e.HitInfo;
        }

        #endregion
    }
}
