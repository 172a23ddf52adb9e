/*
 * Extends the DevExpress tree list that shows a CAM project so that each node's look reflects the
 * state of the record bound to it. When a node is drawn, the control reads the record's active
 * flag, visibility and feature status. It dims nodes that are switched off either directly or
 * through an ancestor, adds an eye badge and a status or red-X badge over the node image, and sets
 * the text colour, strikeout and bold italic styling. Badge images and styled fonts are built
 * lazily and kept in static caches shared by every instance. Edit and rename clicks arrive on
 * static events on the node base class and are re-raised by the tree that owns the node, and Lock
 * and Unlock nest the suspension of node reloads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.Properties;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;

namespace MiteVex.LaserTools.CAM.UserControls
{
    public class CAMProjectTreeList : TreeList
    {        
        /// <summary>
        /// Nesting depth of Lock calls; node reloading is suspended while it is above zero.
        /// </summary>
        private int m_LockCounter;
        /// <summary>
        /// Status badge images, indexed by status value minus one and loaded on first use; an entry
        /// stays null when its resource is not found.
        /// </summary>
        private static Image[] s_StatusImages;
        
        private readonly DevExpress.Utils.ToolTipController m_ToolTipController;

        private IContainer components;
        
        public CAMProjectTreeList()
        {
            InitializeComponent();

            // The node events below are static, so every tree instance receives clicks from every
            // node; the handlers filter by owner, and Dispose unsubscribes to release this
            // control.
            NodeCellStyle += CAMProjectTreeList_NodeCellStyle;

            CAMProjectBaseNode.EditFeatureClicked += CAMProjectBaseNode_EditFeatureClicked;
            CAMProjectBaseNode.RenameClicked += CAMProjectBaseNode_RenameClicked;
            CustomDrawNodeImages += CAMProjectTreeList_CustomDrawNodeImages;

            m_ToolTipController = new DevExpress.Utils.ToolTipController();
            ToolTipController = m_ToolTipController;            
            m_ToolTipController.GetActiveObjectInfo += ToolTipController_GetActiveObjectInfo;

            // Badges are worked out at draw time, so after a reload a repaint is enough to bring
            // them up to date.
            NodesReloaded += delegate { RefreshAllStatusIcons(); };
        }

        /// <summary>
        /// Order matters: the entry at index k is the badge for the status whose numeric value is k
        /// + 1.
        /// </summary>
        private static readonly string[] s_StatusIconNames =
        {
            "OutOfDate_16.png",
            "Computing_16.png",
            "Warning_16.png",
            "Error_16.png",
            "InputError_16.png",
        };

        /// <summary>
        /// The badge drawn on the node's bottom-right corner for a feature status, loaded once from the
        /// embedded status icons. Returns null for a healthy status, so the node carries no badge at all.
        /// </summary>
        private static Image StatusBadge(FeatureStatusEnum status)
        {
            // Statuses with value zero or below get no badge; a status with value 1 gets index 0,
            // the first name in the list.
            int i = (int)status - 1;
            if (i < 0)
                return null;

            if (s_StatusImages == null)
            {
                var images = new Image[s_StatusIconNames.Length];
                var assembly = typeof(CAMProjectTreeList).Assembly;
                for (int k = 0; k < s_StatusIconNames.Length; k++)
                {
                    // The resource name is the namespace prefix joined to the file name, so an
                    // icon that is not embedded under that prefix leaves a null slot instead of
                    // raising an error.
                    using (Stream stream = assembly.GetManifestResourceStream("MiteVex.LaserTools.CAM.StatusIcons." + s_StatusIconNames[k]))
                    {
                        // The decoded image is copied into a new Bitmap because an image read from
                        // a stream depends on that stream, which is disposed when the using block
                        // ends.
                        if (stream != null)                        
                            using (var image = Image.FromStream(stream))
                                images[k] = new Bitmap(image);
                    }
                }

                s_StatusImages = images;
            }

            // Status values beyond the list, for example a value of 6 with five names, get no
            // badge.
            if (i >= s_StatusImages.Length)
                return null;
            return s_StatusImages[i];
        }

        /// <summary>
        /// Draws the node images, fades them for inactive nodes, and overlays the visibility badge in the
        /// bottom-left corner and the status or inactive badge in the bottom-right corner.
        /// </summary>
        private void CAMProjectTreeList_CustomDrawNodeImages(object sender, CustomDrawNodeImagesEventArgs e)
        {
            var b = e.Bounds;
            // A node with no visible image area is left to the default drawing.
            if (b.Width <= 0 || b.Height <= 0)
                return;

            var record = GetDataRecordByNode(e.Node) as CAMProjectBaseNode;

            // A node switched off by its active checkbox is greyed out: its images are faded and, where it
            // strikes out when inactive, marked with a red X. An enabled node with an inactive parent is
            // faded as well, since its feature or operation is not processed either.
            bool notActive = record != null && record.SupportsActiveToggle && !record.Active;
            // Only the ancestors are walked here because the node's own flag is already in
            // notActive; a null record is never faded.
            bool inactive = notActive || record != null && IsInactive(e.Node.ParentNode);

            Image visibilityBadge = null;
            // Values ordered below Visible count as reduced visibility; only Hidden gets the
            // crossed-out eye, and every other reduced value gets the translucent one.
            if (record != null && record.SupportsVisibilityToggle && record.Visibility < MiteVex.LaserTools.Core.Visibility.Visible)
                visibilityBadge = EyeBadge(record.Visibility == MiteVex.LaserTools.Core.Visibility.Hidden);

            Image badge;
            // A struck-out inactive node shows the red X in place of any status badge, because
            // both use the same corner.
            if (notActive && record.StrikeoutWhenInactive)
                badge = InactiveBadge();
            else
            {
                // The status badge only makes sense on feature nodes - operations tied to a feature reach
                // the same object, so gating it by node type keeps it a single icon.
                var status = (record as CAMFeatureNode)?.Feature?.Status;
                badge = status != null && status.Status != MiteVex.LaserTools.Core.Features.FeatureStatusEnum.OK
                    ? StatusBadge(status.Status)
                    : null;
            }

            // When nothing needs to be overlaid, the event is not marked handled, so the control
            // draws the images itself.
            if (!inactive && badge == null && visibilityBadge == null)
                return;

            // The images are drawn first and then covered with the background colour at alpha 150
            // of 255, which lets about 40 percent of them show through.
            e.DefaultDraw();
            if (inactive)
                e.Cache.FillRectangle(e.Cache.GetSolidBrush(Color.FromArgb(150, BackColor)), b);

            // Badges are two thirds of the image height with a minimum of 8 px: a 16 px image gets
            // 10 px badges, and a 9 px image gets 8 px instead of 6.
            int s = Math.Max(8, b.Height * 2 / 3);
            if (visibilityBadge != null)
                e.Cache.DrawImage(visibilityBadge, new Rectangle(b.Left, b.Bottom - s, s, s));
            if (badge != null)
                e.Cache.DrawImage(badge, new Rectangle(b.Right - s, b.Bottom - s, s, s));
            // Setting Handled stops the default drawing, which would otherwise paint over the
            // overlays.
            e.Handled = true;
        }

        private static Image s_InactiveBadge;

        /// <summary>
        /// A red X, drawn with a white underlay so it reads against dark text and a dark selected row.
        /// </summary>
        private static Image InactiveBadge()
        {
            if (s_InactiveBadge != null)
                return s_InactiveBadge;

            // The halo pen is drawn before the red pen in the loop, so the white stays visible
            // only as a 1 px rim around each stroke.
            var image = new Bitmap(16, 16, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            using (var graphics = Graphics.FromImage(image))
            {
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                using (var halo = new Pen(Color.FromArgb(220, Color.White), 5f) { StartCap = System.Drawing.Drawing2D.LineCap.Round, EndCap = System.Drawing.Drawing2D.LineCap.Round })
                using (var pen = new Pen(Color.FromArgb(200, 30, 30), 3f) { StartCap = System.Drawing.Drawing2D.LineCap.Round, EndCap = System.Drawing.Drawing2D.LineCap.Round })
                {
                    foreach (var p in new[] { halo, pen })
                    {
                        graphics.DrawLine(p, 4, 4, 12, 12);
                        graphics.DrawLine(p, 12, 4, 4, 12);
                    }
                }
            }

            s_InactiveBadge = image;
            return s_InactiveBadge;
        }

        private static Image s_HiddenBadge;
        private static Image s_TransparentBadge;

        /// <summary>
        /// An eye drawn on a 32 px canvas. Hidden nodes get a solid eye crossed out with a red diagonal
        /// line; transparent nodes get a translucent eye.
        /// </summary>
        private static Image EyeBadge(bool crossedOut)
        {
            // Each variant is cached separately, so a 32 px bitmap is built at most once per
            // variant per process and scaled down when drawn.
            if (crossedOut && s_HiddenBadge != null)
                return s_HiddenBadge;
            if (!crossedOut && s_TransparentBadge != null)
                return s_TransparentBadge;

            // The translucent variant uses alpha 145 for the outline and pupil, and scales the
            // halo to 145*230/255 = 130 and the fill to 145*240/255 = 136.
            int alpha = crossedOut ? 255 : 145;
            var outline = Color.FromArgb(alpha, 60, 60, 60);
            var image = new Bitmap(32, 32, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            using (var g = Graphics.FromImage(image))
            {
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                // Full-detail almond, padded inside the 32 px canvas so it reads at node-icon size.
                using (var path = new System.Drawing.Drawing2D.GraphicsPath())
                {
                    path.AddBezier(3, 16, 10, 6, 22, 6, 29, 16);
                    path.AddBezier(29, 16, 22, 26, 10, 26, 3, 16);
                    path.CloseFigure();
                    using (var halo = new Pen(Color.FromArgb(alpha * 230 / 255, Color.White), 5f) { LineJoin = System.Drawing.Drawing2D.LineJoin.Round })
                    using (var pen = new Pen(outline, 2.4f))
                    using (var fill = new SolidBrush(Color.FromArgb(alpha * 240 / 255, Color.White)))
                    {
                        // The path is drawn in three passes, halo then fill then outline: the fill
                        // covers the inner half of the wide white halo, which leaves a white rim
                        // only outside the dark outline.
                        g.DrawPath(halo, path);
                        g.FillPath(fill, path);
                        g.DrawPath(pen, path);
                    }
                }
                using (var pupil = new SolidBrush(outline))
                    g.FillEllipse(pupil, 11.4f, 11.4f, 9.2f, 9.2f);

                // Straight bold line through the eye, with the same white underlay.
                if (crossedOut)
                {
                    // The halo is 8.5 px against the 5 px red line, which leaves about 1.75 px of
                    // white on each side so the slash stands out against the eye drawn beneath it.
                    using (var halo = new Pen(Color.FromArgb(230, Color.White), 8.5f) { StartCap = System.Drawing.Drawing2D.LineCap.Round, EndCap = System.Drawing.Drawing2D.LineCap.Round })
                    using (var pen = new Pen(Color.FromArgb(200, 30, 30), 5f) { StartCap = System.Drawing.Drawing2D.LineCap.Round, EndCap = System.Drawing.Drawing2D.LineCap.Round })
                    {
                        g.DrawLine(halo, 5.5f, 26.5f, 26.5f, 5.5f);
                        g.DrawLine(pen, 5.5f, 26.5f, 26.5f, 5.5f);
                    }
                }
            }

            if (crossedOut)
                s_HiddenBadge = image;
            else
                s_TransparentBadge = image;
            return image;
        }

        /// <summary>
        /// Redraws a feature's node so its status badge is up to date.
        /// </summary>
        public void ApplyStatusIcon(CAMFeatureNode node)
        {
            // Only a repaint is needed, since the badge is read from the feature when the node is
            // drawn; GetNodeForDataRecord searches every node, so each call costs time in
            // proportion to the tree size.
            if (node == null)
                return;

            var treeNode = GetNodeForDataRecord(node);
            if (treeNode != null)
                InvalidateNode(treeNode);
        }

        public void RefreshAllStatusIcons()
        {
            Invalidate();
        }

        private void ToolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // The controller can ask about other controls as well; only points over this tree are
            // answered.
            if (e.SelectedControl != this)
                return;

            var hitInfo = CalcHitInfo(e.ControlMousePosition);
            if (hitInfo?.Node == null)
                return;

            var status = (GetDataRecordByNode(hitInfo.Node) as CAMFeatureNode)?.Feature?.Status;
            // Tooltips appear only for feature nodes whose status is not OK and that carry a
            // non-empty message.
            if (status == null || status.Status == MiteVex.LaserTools.Core.Features.FeatureStatusEnum.OK || string.IsNullOrEmpty(status.Message))
                return;

            // Keyed on the node rather than the whole hit info object, which carries the mouse position and
            // so would differ on every mouse-move and re-create the tooltip each time.
            var objectInfo = "status_" + hitInfo.Node.Id;
            // The title is the enum member name; only Error gets the error icon, and every other
            // non-OK status gets the warning icon.
            e.Info = new DevExpress.Utils.ToolTipControlInfo(objectInfo, status.Message)
            {
                Title = status.Status.ToString(),
                ToolTipType = DevExpress.Utils.ToolTipType.SuperTip,
                IconType = status.Status == MiteVex.LaserTools.Core.Features.FeatureStatusEnum.Error
                    ? DevExpress.Utils.ToolTipIconType.Error
                    : DevExpress.Utils.ToolTipIconType.Warning
            };
        }

        public override bool CanShowEditor           
        {
            get
            {
                // The record can only narrow what the base allows: it is asked about the focused
                // column only when the base already permits editing, and nodes without a
                // CAMProjectBaseNode record keep the base answer.
                bool retVal = base.CanShowEditor;

                if (retVal)
                {
                    var node = GetDataRecordByNode(FocusedNode) as CAMProjectBaseNode;
                    if (node != null)
                        retVal = node.CanEdit(FocusedColumn.FieldName);
                }

                return retVal;
            }
        }

        public Project Project
        {
            set;
            get;
        }

        public MiteVex.LaserTools.Core.ICommandManager CommandMgr
        {
            set;
            get;
        }

        public MiteVex.LaserTools.Core.IApplication App
        {
            set;
            get;
        }

        public event EventHandler<FeatureEventArgs> EditFeatureClicked;
        /// <summary>
        /// Only the outermost Lock suspends reloads and only the matching outermost Unlock resumes
        /// them, so every Lock must be paired with exactly one Unlock.
        /// </summary>
        public void Lock()
        {
            if (m_LockCounter++ == 0)
                LockReloadNodes();
        }

        public void Unlock()
        {
            if (--m_LockCounter == 0)
                UnlockReloadNodes();
        }

        private void CAMProjectBaseNode_EditFeatureClicked(object sender, FeatureEventArgs e)
        {
            var node = sender as CAMProjectBaseNode;
            // Only nodes that belong to this tree are forwarded; the event is re-raised with the
            // tree as sender.
            if (node != null && node.TreeList == this)
                EditFeatureClicked?.Invoke(this, e);
        }

        public TreeListNode GetNodeForDataRecord(object record)
        {
            // Linear search that compares each node's record by reference; it returns null when no
            // node holds the record.
            return NodesIterator.All.FirstOrDefault(n => GetDataRecordByNode(n) == record);
        }

        public event EventHandler RenameClicked;
        
        private void CAMProjectBaseNode_RenameClicked(object sender, EventArgs e)
        {
            var node = sender as CAMProjectBaseNode;
            // Unlike the edit event, this one keeps the clicked node as sender, so handlers can
            // see which node is being renamed.
            if (node != null && node.TreeList == this)
                RenameClicked?.Invoke(sender, e);
        }
        
        private void CAMProjectTreeList_AfterCheckNode(object sender, NodeEventArgs e)
        {
            _ = GetDataRecordByNode(e.Node) as CAMFeatureNode;
        }

        private void CAMProjectTreeList_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            var node = GetDataRecordByNode(e.Node) as CAMProjectBaseNode;
            if (node == null)
                return;

            Color textColor = Color.Empty;
            // Only the focused node that is also selected takes the selected-row colours
            // explicitly, and the fore colour is saved so it can be used below when no grey text
            // overrides it.
            if (e.Node == FocusedNode && e.Node.Selected)
            {
                var paintAppearance = SelectedRowPaintAppearance();
                if (paintAppearance != null && !paintAppearance.BackColor.IsEmpty)
                {
                    e.Appearance.BackColor = paintAppearance.BackColor;
                    e.Appearance.BackColor2 = paintAppearance.BackColor2;
                    e.Appearance.GradientMode = paintAppearance.GradientMode;
                    e.Appearance.Options.UseBackColor = true;
                    textColor = paintAppearance.ForeColor;
                }
                else
                    e.Appearance.Options.UseBackColor = false;
            }
            else
                e.Appearance.Options.UseBackColor = false;

            bool notActive = node.SupportsActiveToggle && !node.Active;
            // Priority order: grey text for a node that is inactive itself or through an ancestor,
            // then grey for an operation whose output is suppressed, then the selected-row fore
            // colour, then the default.
            bool inactive = notActive || IsInactive(e.Node.ParentNode);
            if (inactive)
            {
                e.Appearance.ForeColor = SystemColors.GrayText;
                e.Appearance.Options.UseForeColor = true;
            }
            else if (node.Object is AOperation && ((AOperation)node.Object).OutputSuppressed)
            {
                e.Appearance.ForeColor = SystemColors.GrayText;
                e.Appearance.Options.UseForeColor = true;
            }
            else if (!textColor.IsEmpty)
            {
                e.Appearance.ForeColor = textColor;
                e.Appearance.Options.UseForeColor = true;
            }
            else
                e.Appearance.Options.UseForeColor = false;

            var style = FontStyle.Regular;
            if (notActive && node.StrikeoutWhenInactive)
                style |= FontStyle.Strikeout;
            // The setup node that is the active CAM setup of its project is shown in bold italic;
            // this can combine with strikeout on the same node.
            if (node is CAMSetupNode setupNode && setupNode.Setup == setupNode.Setup?.Project?.ActiveCAMSetup)
                style |= FontStyle.Bold | FontStyle.Italic;
            // Regular style turns off the font override, so the column's normal font is used.
            if (style != FontStyle.Regular)
                e.Appearance.Font = StyledFont(e.Appearance.Font, style);
            else
                e.Appearance.Options.UseFont = false;
        }

        /// <summary>
        /// The appearance DevExpress paints the selected row with: the hide-selection appearance when the
        /// tree does not hold the focus and that appearance sets a back color, otherwise the selected-row
        /// appearance.
        /// </summary>
        private DevExpress.Utils.AppearanceObject SelectedRowPaintAppearance()
        {
            var appearances = ViewInfo?.PaintAppearance;
            if (appearances == null)
                return null;

            // Without focus, DevExpress paints the selection with the hide-selection appearance
            // only when that appearance sets a back colour, so the same check is made here.
            if (!ContainsFocus)
            {
                var hideSelection = appearances.HideSelectionRow;
                if (hideSelection != null && !hideSelection.BackColor.IsEmpty)
                    return hideSelection;
            }

            return appearances.SelectedRow;
        }

        /// <summary>
        /// Whether the node, or any of its ancestors, has been switched off by its active checkbox.
        /// </summary>
        private bool IsInactive(TreeListNode node)
        {
            // Walks from the given node up to the root and stops at the first record that is
            // switched off; a null start returns false.
            for (; node != null; node = node.ParentNode)
            {
                var baseNode = GetDataRecordByNode(node) as CAMProjectBaseNode;
                if (baseNode != null && baseNode.SupportsActiveToggle && !baseNode.Active)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Variations of the base font, cached per style and invalidated when it changes, so neither the
        /// styled nodes nor a redraw allocate one a piece.
        /// </summary>
        private static Font StyledFont(Font baseFont, FontStyle style)
        {
            if (baseFont == null)
                return null;

            // The cache follows one base font at a time: a change of family or size empties it, so
            // two fonts that alternate would rebuild it on each switch.
            if (s_BaseFont == null || !s_BaseFont.FontFamily.Equals(baseFont.FontFamily) || s_BaseFont.Size != baseFont.Size)
            {
                s_BaseFont = baseFont;
                s_StyledFonts.Clear();
            }

            // Each style, for example Strikeout or Bold with Italic, is created once and then
            // shared by every node and redraw that asks for it.
            if (!s_StyledFonts.TryGetValue(style, out var styledFont))
            {
                styledFont = new Font(baseFont, style);
                s_StyledFonts[style] = styledFont;
            }

            return styledFont;
        }

        private static Font s_BaseFont;
        private static readonly Dictionary<FontStyle, Font> s_StyledFonts = new Dictionary<FontStyle, Font>();

        protected override TreeListNode CreateNode(int nodeID, TreeListNodes owner, object tag)
        {
            return base.CreateNode(nodeID, owner, tag);
        }

        protected override void Dispose(bool disposing)
        {
            // Removes the handlers from the static node events, which would otherwise keep this
            // control reachable after it is disposed.
            if (disposing)
            {
                CAMProjectBaseNode.EditFeatureClicked -= CAMProjectBaseNode_EditFeatureClicked;
                CAMProjectBaseNode.RenameClicked -= CAMProjectBaseNode_RenameClicked;
            }
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((ISupportInitialize)(this)).BeginInit();
            SuspendLayout();
            // 
            // UserControlCAMProjectTree
            // 
            Name = "UserControlCAMProjectTree";
            Size = new Size(341, 691);
            AfterCheckNode += CAMProjectTreeList_AfterCheckNode;
            ((ISupportInitialize) (this)).EndInit();
            ResumeLayout(false);
        }        
    }
}
