/*
 * Places a text entity in the active draft in steps that callers drive. SetTextToPosition creates
 * the text on the draft plane and adds it. PlaceNewText then enters point-picking mode and caches
 * the text outlines as global line paths, and a left click sets the insertion point. While
 * picking, OnDrawOverlay draws the cached outlines shifted so that the insertion point follows the
 * cursor. UpdateText replaces the current text with a new one at the same insertion point.
 */
namespace MiteVex.LaserTools.Commands.Draft2D
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using MiteVex.LaserTools.AppCore;
    using MiteVex.LaserTools.CAD;
    using MiteVex.LaserTools.CAD.Features;
    using MiteVex.LaserTools.Commands;
    using MiteVex.LaserTools.Core;
    using MiteVex.LaserTools.Core.Commands;
    using MiteVex.LaserTools.Core.UI;
    using MiteVex.LaserTools.Core.UI.CommandUI;
    using devDept.Eyeshot;
    using devDept.Eyeshot.Entities;
    using devDept.Graphics;
    using devDept.Geometry;

    /// <summary>
    /// Creates text in the draft view
    /// </summary>
    public class CreateText2D : AGeometry2DCommand
    {
        /// <summary>
        /// True from PlaceNewText until the placing click; the mouse-move, click and overlay
        /// handlers do nothing while it is false.
        /// </summary>
        private bool m_bSelectingPoint;
        /// <summary>
        /// Inner outlines grouped by outer outline; group i belongs to m_TextOuter[i].
        /// </summary>
        private LinearPath[][] m_TextInner;
        private LinearPath[] m_TextOuter;
        private Text m_Text;
        private Point2D m_MouseMovePoint;

        public CreateText2D()
            : base(false, true, true, "Neuer Text", "MiteVex.LaserTools.Commands.Draft2D.CreateText2D", string.Empty, "2D Text erstellen")
        {
            this.UIProvider = new UserControlCreateGeometry2DCommand() { Command = this };

            this.m_bSelectingPoint = false;
        }

        /// <summary>
        /// Text being edited or placed; it is null after a deletion, and UpdateText then returns
        /// without doing anything.
        /// </summary>
        public Text CurrentText { get; private set; }

        public override CommandUIControl UIProvider { get; protected set; }

        public override void AddPoint(double x, double y)
        {
        }

        public void DeleteCurrentText()
        {
            try
            {
                // Any exception from Remove is swallowed, and CurrentText then keeps its value.
                this.Document.ActiveDraft.Remove(this.CurrentText);
                this.CurrentText = null;
            }
            catch
            {
            }
        }

        public void PlaceNewText()
        {
            this.m_bSelectingPoint = true;
            this.AddOrGetTextStyle();

            // The outlines are produced in draft coordinates and moved into global space below, so
            // the overlay can offset them directly.
            this.CurrentText.ConvertToLinearPaths(0.01, this.Viewport, out LinearPath[] outerPaths, out LinearPath[][] innerPaths);

            foreach (LinearPath outerPath in outerPaths)
            {
                outerPath.TransformBy(this.Document.ActiveDraft.GlobalTransform);
            }

            foreach (LinearPath[] innerGroup in innerPaths)
            {
                foreach (LinearPath innerPath in innerGroup)
                {
                    innerPath.TransformBy(this.Document.ActiveDraft.GlobalTransform);
                }
            }

            this.m_TextInner = innerPaths;
            this.m_TextOuter = outerPaths;
        }

        public void SetTextToPosition(string sText, double height)
        {
            // The text lies on the draft plane at the given height and is added to the draft
            // straight away.
            this.m_Text = new Text(this.Document.ActiveDraft.DraftPlane.Geometry, sText, height);
            this.CurrentText = this.m_Text;
            this.Document.ActiveDraft.AddText(this.m_Text);
        }

        public override void UpdatePreviewCoordinates(double x, double y)
        {
        }

        public void UpdateText(string newText, float size)
        {
            if (this.CurrentText == null)
            {
                return;
            }

            // The old text is kept until the new one has taken over its insertion point, and is
            // disposed after that.
            Text oldText = this.CurrentText;
            this.DeleteCurrentText();
            this.CurrentText = new Text(this.Document.ActiveDraft.DraftPlane.Geometry, newText, size);
            this.CurrentText.InsertionPoint = oldText.InsertionPoint;
            this.AddOrGetTextStyle();
            this.Document.ActiveDraft.AddText(this.CurrentText);
            oldText.Dispose();
            this.Viewport.Invalidate();
        }

        private TextStyle AddOrGetTextStyle()
        {
            return null;
        }

        private void DrawLineStrip(LinearPath p)
        {
            // The shift is the cursor minus the insertion point, both in global coordinates. For
            // example, insertion (0,0,0) and cursor (10,5,0) move every vertex by (10,5,0), which
            // anchors the preview at the cursor.
            Point3D cur = this.Document.ActiveDraft.ToGlobalPoint(this.m_MouseMovePoint);
            // Cloned so that the transform below leaves the text's own insertion point unchanged.
            Point3D ins = (Point3D)this.CurrentText.InsertionPoint.Clone();
            ins.TransformBy(this.Document.ActiveDraft.GlobalTransform);
            Vector3D diff = new Vector3D(cur.X - ins.X, cur.Y - ins.Y, cur.Z - ins.Z);
            // Shifted vertices are projected to the screen because the overlay draws in screen
            // space.
            Point3D[] add = p.Vertices.Select(v => this.Viewport.WorldToScreen(new Point3D(v.X + diff.X, v.Y + diff.Y, v.Z + diff.Z))).ToArray();
            this.Viewport.RenderContext.DrawLineStrip(add);
        }

        #region event overrides

        protected override void OnCancel(ref bool veto)
        {
            this.m_MouseMovePoint = null;
        }

        protected override void OnDrawOverlay(DrawOverlayEventArgs e)
        {
            if (!this.m_bSelectingPoint)
            {
                return;
            }

            if (this.m_MouseMovePoint == null)
            {
                return;
            }

            // Each outer outline is drawn with the inner group at the same index.
            for (int i = 0; i < this.m_TextOuter.Length; i++)
            {
                this.DrawLineStrip(this.m_TextOuter[i]);
                for (int j = 0; j < this.m_TextInner[i].Length; j++)
                {
                    this.DrawLineStrip(this.m_TextInner[i][j]);
                }
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (!this.m_bSelectingPoint)
            {
                return;
            }

            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            Point2D pt2d = this.m_MouseMovePoint;
            if (pt2d == null)
            {
                return;
            }

            // A click with no current text leaves picking mode on.
            if (this.CurrentText != null)
            {
                // The picked 2D point becomes a 3D point on the draft plane and is then expressed
                // in the draft's local frame for InsertionPoint.
                this.CurrentText.InsertionPoint = this.Document.ActiveDraft.GlobalFrame.ToLocalPoint(this.Document.ActiveDraft.DraftPlane.Geometry.PointAt(pt2d));
                this.Document.ActiveDraft.AddText(this.CurrentText);
                // Leaving picking mode stops the overlay preview and ignores further clicks.
                this.m_bSelectingPoint = false;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (!this.m_bSelectingPoint)
            {
                return;
            }

            this.m_MouseMovePoint = this.Document.ActiveDraft.GetMouseMovePoint(this.Viewport, e.Location, true);
        }

        protected override void OnStart()
        {
            // Without a visible viewport there is nothing to pick on, so the command cancels
            // itself.
            if (this.Viewport == null || !this.Viewport.Visible)
            {
                this.Cancel();
            }
        }

        #endregion event overrides
    }
}
