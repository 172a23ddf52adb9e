/*
 * A DevExpress tree list that shows a model's features and bodies, forwards the static FeatureNode
 * menu events as its own events, and draws each row to reflect the feature's state. The
 * constructor subscribes to the static FeatureNode events and Dispose removes those subscriptions;
 * every handler passes an event on only when the sending node's TreeList is this tree.
 * NodeCellStyle marks the active feature with a bold italic font, and CustomDrawNodeCell fades,
 * strikes out and adds a status bar. Model must be set before any row is styled or drawn, because
 * both paths dereference it with the null-forgiving operator.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading;

namespace MiteVex.LaserTools.CAD.UI.Controls.FeatureTree
{
    public class ModelTreeList : TreeList
    {
        #region Fields
        /// <summary>
        /// Designer container; it is disposed in Dispose along with the control.
        /// </summary>
        private System.ComponentModel.IContainer? components;

        /// <summary>
        /// Nesting depth of Lock calls. The reload lock is held while it is above zero, so every
        /// Lock needs a matching Unlock.
        /// </summary>
        int m_LockCounter = 0;

        #endregion

        #region Constructors

        public ModelTreeList() : base()
        {
            InitializeComponent();

            this.NodeCellStyle += FeatureTreeList_NodeCellStyle;

            // These events are static, so every FeatureNode in every tree raises them to all
            // subscribed trees. The handlers filter by owning tree, and the static delegates keep
            // this tree reachable until Dispose unsubscribes.
            FeatureNode.EditFeatureClicked += this.FeatureNode_EditFeatureClicked;
            FeatureNode.RenameClicked += this.FeatureNode_RenameClicked;
            FeatureNode.ComputeClicked += this.FeatureNode_ComputeClicked;
            FeatureNode.DeleteClicked += this.FeatureNode_DeleteClicked;
            FeatureNode.ActivateClicked += this.FeatureNode_ActivateClicked;

            // Captures the context of the thread that builds the control. The null-forgiving
            // operator only suppresses the warning, so the property is null when that thread has
            // no context installed.
            this.UIContext = SynchronizationContext.Current!;
        }

        public SynchronizationContext UIContext { get; }
        /// <summary>
        /// Allows the editor only when the base allows it and, if the focused record is an
        /// AModelNode, that node accepts the focused column's field name; any other record keeps
        /// the base answer.
        /// </summary>
        public override bool CanShowEditor
        {
            get
            {
                var ret = base.CanShowEditor;
                if (ret)
                {
                    var afn = GetDataRecordByNode(FocusedNode) as AModelNode;
                    if (afn != null)
                        ret = afn.CanEdit(this.FocusedColumn.FieldName);
                }
                return ret;
            }
        }
        #endregion





        #region Methods


        /// <summary>
        /// EditFeatureClicked is raised with this tree as sender, while the other four forward the
        /// originating node as sender.
        /// </summary>
        public event EventHandler<FeatureEventArgs>? EditFeatureClicked;

        public event EventHandler<FeatureEventArgs>? RenameClicked;

        public event EventHandler<FeatureEventArgs>? ComputeClicked;

        public event EventHandler<FeatureEventArgs>? DeleteClicked;

        public event EventHandler<FeatureEventArgs>? ActivateClicked;


        /// <summary>
        /// Raised through RequestClearHighlight, for example by a work plane node just before it
        /// creates a sketch.
        /// </summary>
        public event EventHandler? ClearHighlightRequested;
        public Model? Model
        {
            get;
            set;
        }

        /// <summary>
        /// Linear scan of every node, comparing data records by reference; returns null when no
        /// node holds the record.
        /// </summary>
        public TreeListNode? GetNodeForDataRecord(object record)
        {
            return this.NodesIterator.All.FirstOrDefault(n => this.GetDataRecordByNode(n) == record);
        }

        /// <summary>
        /// The post-increment means only the 0 to 1 step calls LockReloadNodes. Lock, Lock, Unlock,
        /// Unlock locks once and unlocks once, on the last call.
        /// </summary>
        public void Lock()
        {
            if (m_LockCounter++ == 0)
                this.LockReloadNodes();
        }


        /// <summary>
        /// The pre-decrement means only the step from 1 to 0 releases the reload lock.
        /// </summary>
        public void Unlock()
        {

            if (--m_LockCounter == 0)
                UnlockReloadNodes();
        }

        public void RequestClearHighlight()
        {
            ClearHighlightRequested?.Invoke(this, EventArgs.Empty);
        }




        /// <summary>
        /// Ignores nodes of other trees, which receive the same static event.
        /// </summary>
        void FeatureNode_EditFeatureClicked(object? sender, FeatureEventArgs e)
        {

            var fa = sender as FeatureNode;
            if (fa != null && fa.TreeList == this)
                EditFeatureClicked?.Invoke(this, e);
        }

        void FeatureNode_RenameClicked(object? sender, FeatureEventArgs e)
        {
            var fa = sender as FeatureNode;
            if (fa != null && fa.TreeList == this)
                RenameClicked?.Invoke(sender, e!);
        }

        void FeatureTreeList_NodeCellStyle(object? sender, GetCustomNodeCellStyleEventArgs e)
        {
            var afn = this.GetDataRecordByNode(e.Node) as FeatureNode;
            if (afn == null)
                return;
            SetCellStyle(afn, e);
        }
        /// <summary>
        /// Replaces the font on every call, so a row stops being bold italic as soon as its feature
        /// is no longer the document's active feature.
        /// </summary>
        protected virtual void SetCellStyle(FeatureNode afn, GetCustomNodeCellStyleEventArgs e)
        {

            if (afn.Feature == this.Model!.Doc.ActiveFeature)
            {

                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, FontStyle.Bold | FontStyle.Italic);
            }
            else
            {
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Regular);

            }
        }
        /// <summary>
        /// For feature rows, adjusts the appearance, draws the default cell, overlays a status bar
        /// and sets Handled. Body rows only get their appearance changed and are left for the grid
        /// to draw.
        /// </summary>
        private void ModelTreeList_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {

            var nodeObj = this.GetDataRecordByNode(e.Node);
            var fn = nodeObj as FeatureNode;
            var bn = nodeObj as BodyNode;
            if (fn != null)
            {
                // Features at or after EndOfPartIndex are drawn at alpha 80. A feature missing
                // from the list gives IndexOf -1 and is never faded here.
                if (this.Model!.EndOfPartIndex <= this.Model!.Features.IndexOf(fn.Feature))
                    e.Appearance.ForeColor = Color.FromArgb(80, e.Appearance.ForeColor);
                if (!fn.Enabled)
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Strikeout);
                // FromArgb replaces the alpha rather than combining it, so a hidden feature past
                // the end of part ends at 120, not 80.
                if (!fn.Feature.Visible)
                    e.Appearance.ForeColor = Color.FromArgb(120, e.Appearance.ForeColor);
                // Drawing the text first lets the status bar paint over its lower edge.
                e.DefaultDraw();

                var fs = fn.Feature.Status;
                // The bar appears only in the Description column, and status values outside the
                // enum get no bar.
                if (e.Column.FieldName == "Description" && Enum.IsDefined(typeof(FeatureStatusEnum), fs.Status))
                {

                    // Only Computing uses the real progress; every other status fills the whole
                    // bar. For example, a 102-pixel-wide cell at progress 0.5 gives a 50-pixel
                    // bar.
                    var progress = fs.Progress;
                    switch (fs.Status)
                    {
                        case FeatureStatusEnum.Computing:
                            break;
                        default:
                            progress = 1;
                            break;
                    }

                    // The bar fills the bottom fifth of the cell with a 1-pixel inset. For
                    // example, a cell 20 pixels high gets a 4-pixel bar whose top is 5 pixels
                    // above the bottom.
                    var width = (int)((e.Bounds.Width - 2) * progress);
                    var rect = new Rectangle(e.Bounds.Left + 1, e.Bounds.Bottom - e.Bounds.Height / 5 - 1, width, e.Bounds.Height / 5);
                    LinearGradientBrush? brush = null;
                    // Each brush spans the whole cell, so the Computing gradient stays fixed while
                    // a partial bar shows only its left part.
                    switch (fs.Status)
                    {
                        case FeatureStatusEnum.Computing:
                            brush = new LinearGradientBrush(e.Bounds, Color.CornflowerBlue, Color.LightSkyBlue, LinearGradientMode.Horizontal);
                            break;
                        case FeatureStatusEnum.Error:
                            brush = new LinearGradientBrush(e.Bounds, Color.Red, Color.Red, LinearGradientMode.Horizontal);
                            break;
                        case FeatureStatusEnum.Warning:
                            brush = new LinearGradientBrush(e.Bounds, Color.Orange, Color.Orange, LinearGradientMode.Horizontal);
                            break;
                        case FeatureStatusEnum.InputError:
                            brush = new LinearGradientBrush(e.Bounds, Color.Yellow, Color.Yellow, LinearGradientMode.Horizontal);
                            break;
                        case FeatureStatusEnum.OutOfDate:
                            brush = new LinearGradientBrush(e.Bounds, Color.Gray, Color.DarkGray, LinearGradientMode.Horizontal);
                            break;
                        case FeatureStatusEnum.OK:
                            brush = new LinearGradientBrush(e.Bounds, Color.LightGreen, Color.LightGreen, LinearGradientMode.Horizontal);
                            break;

                    }
                    e.Cache.FillRectangle(brush!, rect);
                }
                e.Handled = true;

            }
            else if (bn != null)
            {
                // A body that no longer resolves to a model entity is struck through and faded.
                // Hiding it then resets the alpha to 120.
                if (this.Model!.GetEntity(bn.Body) == null)
                {
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Strikeout);
                    e.Appearance.ForeColor = Color.FromArgb(80, e.Appearance.ForeColor);
                }
                if (!bn.Body.Visible)
                    e.Appearance.ForeColor = Color.FromArgb(120, e.Appearance.ForeColor);
            }
        }


        /// <summary>
        /// Same filter as the other handlers: only nodes of this tree are forwarded.
        /// </summary>
        private void FeatureNode_ActivateClicked(object? sender, FeatureEventArgs e)
        {
            var fa = sender as FeatureNode;
            if (fa != null && fa.TreeList == this)
                ActivateClicked?.Invoke(sender, e!);
        }



        private void FeatureNode_ComputeClicked(object? sender, FeatureEventArgs e)
        {
            var fa = sender as FeatureNode;
            if (fa != null && fa.TreeList == this)
                ComputeClicked?.Invoke(sender, e!);
        }



        private void FeatureNode_DeleteClicked(object? sender, FeatureEventArgs e)
        {
            var fa = sender as FeatureNode;
            if (fa != null && fa.TreeList == this)
                DeleteClicked?.Invoke(sender, e!);
        }
        /// <summary>
        /// Removing the static subscriptions keeps disposed trees from receiving node events and
        /// lets them be collected.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                FeatureNode.EditFeatureClicked -= this.FeatureNode_EditFeatureClicked;
                FeatureNode.RenameClicked -= this.FeatureNode_RenameClicked;
                FeatureNode.ComputeClicked -= this.FeatureNode_ComputeClicked;
                FeatureNode.DeleteClicked -= this.FeatureNode_DeleteClicked;
                FeatureNode.ActivateClicked -= this.FeatureNode_ActivateClicked;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            this.SuspendLayout();
            // 
            // ModelTreeList
            // 
            this.CustomDrawNodeCell += ModelTreeList_CustomDrawNodeCell;
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

    }

}
