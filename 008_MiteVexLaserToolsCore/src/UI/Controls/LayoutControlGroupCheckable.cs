/*
 * Adds a check box to a layout group's caption that turns the group on and off. The caption draw
 * handler paints the group's default caption, then draws a DPI-scaled check box at its right edge
 * and stores that box's rectangle. A click toggles Checked only when the hit point lies inside the
 * stored rectangle. Checked then raises CheckedChanged and sets both Expanded and Enabled to
 * match. While the group is shown, it listens to the owner control's mouse moves and repaints when
 * the pointer nears the box, so the hover highlight follows the mouse.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.HitInfo;

namespace MiteVex.LaserTools.Core.UI.Controls;

public class LayoutControlGroupCheckable : LayoutControlGroup
{
    /// <summary>
    /// Only a template for creating the painter and the view info; it is never placed on a form.
    /// </summary>
    private RepositoryItemCheckEdit m_DummyCheck;
    private BaseEditPainter m_CheckPainter;
    private bool m_Checked = false;
    private bool m_CheckOptionVisible = true;
    /// <summary>
    /// Set on each caption draw. It stays empty until the first draw, and both the click and
    /// mouse-move handlers ignore input while it is empty.
    /// </summary>
    private Rectangle m_CBRect = Rectangle.Empty;

    public event EventHandler<bool> CheckedChanged;

    public LayoutControlGroupCheckable()
    {
        InitializeComponent();

        this.m_DummyCheck = new RepositoryItemCheckEdit();
        this.m_CheckPainter = this.m_DummyCheck.CreatePainter();
    }

    private void InitializeComponent()
    {
        ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
        this.CustomDrawCaption += new System.EventHandler<DevExpress.XtraEditors.GroupCaptionCustomDrawEventArgs>(this.LayoutControlGroupCheckable_CustomDrawCaption);
        this.Hiding += new System.EventHandler(this.LayoutControlGroupCheckable_Hiding);
        this.Shown += new System.EventHandler(this.LayoutControlGroupCheckable_Shown);
        this.Click += new System.EventHandler(this.LayoutControlGroupCheckable_Click);
        ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }

    // Properties
    public bool Checked
    {
        get => this.m_Checked;
        set
        {
            // Events and layout changes run only on a real change, so setting the same value twice
            // does nothing. Handlers of CheckedChanged run before Expanded and Enabled are
            // updated.
            if (this.m_Checked != value)
            {
                this.m_Checked = value;
                this.CheckedChanged?.Invoke(this, this.m_Checked);
                this.Expanded = this.m_Checked;
                base.Enabled = this.m_Checked;
            }
        }
    }

    public bool CheckOptionVisible
    {
        get => this.m_CheckOptionVisible;
        set
        {
            if (this.m_CheckOptionVisible != value)
            {
                this.m_CheckOptionVisible = value;
            }
        }
    }

    // EventHandlers
    private void LayoutControlGroupCheckable_Click(object sender, EventArgs e)
    {
        // Without a drawn box there is nothing to hit, so clicks anywhere on the group are
        // ignored.
        if (m_CBRect.IsEmpty) return;

        // Convert screen coords -> control coords
        if (this.Owner?.Control is null) return;
        Point mouse = Control.MousePosition; // Screen coords
        Point mouseClient = this.Owner.Control.PointToClient(mouse);

        // Hit test
        BaseLayoutItemHitInfo hit = ((LayoutControl)this.Owner.Control).CalcHitInfo(mouseClient);
        Point p = hit.HitPoint;

        // Only clicks inside the check box toggle the state; clicks elsewhere in the caption are
        // left alone.
        if (m_CBRect.Contains(p))
        {
            this.Checked = !this.Checked;
            this.Owner?.Invalidate();
        }
    }

    private void LayoutControlGroupCheckable_CustomDrawCaption(object sender, DevExpress.XtraEditors.GroupCaptionCustomDrawEventArgs e)
    {
        e.DefaultDraw();

        // Hiding the option stops drawing but keeps the rectangle from the last draw.
        if (!this.m_CheckOptionVisible) return;
        // caption bounds
        Rectangle bounds = e.CaptionBounds;
        // fixed checkbox size, scaled by DPI
        int cbSize = (int)(Constants.DpiScale * 16);

        // center vertically
        int captionHeight = bounds.Height;
        int dpiStep = GetDpiStep(Constants.DpiScale);
        // right padding
        int right = bounds.Right - 4 - cbSize;
        // Example at scale 1.5 with a 30-pixel caption: cbSize is 24, (30 - 24) / 2 = 3, and a DPI
        // step of 2 gives y = Top + 5.
        int y = bounds.Top + ((captionHeight - cbSize) / 2) + dpiStep;

        this.m_CBRect = new Rectangle(right, y, cbSize, cbSize);

        DrawCheckBox(
            e.Cache,
            this.m_CheckPainter,
            this.m_DummyCheck.CreateViewInfo(),
            right,
            y,
            cbSize);
    }

    private void DrawCheckBox(GraphicsCache cache, BaseEditPainter painter, BaseEditViewInfo viewInfo, int x, int y, int cbSize)
    {
        Rectangle bounds = new Rectangle(x, y, cbSize, cbSize);

        viewInfo.Bounds = bounds;
        // The check box shows the group's Checked state and looks editable only while the group is
        // enabled.
        viewInfo.EditValue = this.Checked;
        viewInfo.Editable = this.Enabled;

        // Hover?
        ObjectState state = ObjectState.Normal;
        Point mouse = Control.MousePosition;
        Point mouseClient = this.Owner.Control.PointToClient(mouse);
        // The Hot state is set only when the pointer is over the box; otherwise the view info
        // keeps its default state.
        if (!m_CBRect.IsEmpty && m_CBRect.Contains(mouseClient))
        {
            state |= ObjectState.Hot;

            viewInfo.OverridedState = state;
            viewInfo.AllowOverridedState = true;
        }

        // The view info is calculated again after its bounds and state change, before painting.
        viewInfo.CalcViewInfo(null);

        ControlGraphicsInfoArgs info = new ControlGraphicsInfoArgs(viewInfo, cache, bounds);
        painter.Draw(info);
    }

    public int GetDpiStep(double dpiScale)
    {
        // Up to slightly above 96 DPI (scale 1.1) no adjustments
        if (dpiScale <= 1.1) return 0;

        // Epsilon to avoid breakpoint issues
        dpiScale -= 0.01;
        int step = 0;

        // Subtracts 0.25 per step while above 1.0. For example, 1.5 becomes 1.49, then 1.24, then
        // 0.99, giving 2, and 2.0 gives 4. The 0.01 taken off first keeps exact quarter scales
        // such as 1.25 from counting an extra step.
        while (dpiScale > 1.0)
        {
            step++;
            dpiScale -= 0.25;
        }
        return step;
    }

    private void LayoutControlGroupCheckable_Shown(object sender, EventArgs e)
    {
        // Subscribes only while the group is shown; Hiding removes the same handler again.
        this.Owner.Control.MouseMove += new MouseEventHandler(this.Control_MouseMove);
    }

    private void LayoutControlGroupCheckable_Hiding(object sender, EventArgs e)
    {
        this.Owner.Control.MouseMove -= new MouseEventHandler(this.Control_MouseMove);
    }

    private void Control_MouseMove(object sender, MouseEventArgs e)
    {
        // Convert screen coords -> control coords
        Point mouse = Control.MousePosition; // Screen coords
        Point mouseClient = this.Owner.Control.PointToClient(mouse);

        // Hit test
        BaseLayoutItemHitInfo hit = ((LayoutControl)this.Owner.Control).CalcHitInfo(mouseClient);
        BaseLayoutItem owner = hit.Item;

        // instance back
        if (owner != this) return;

        // Hit test
        if (this.m_CBRect.IsEmpty) return;
        var offsetRect = new Rectangle(m_CBRect.Location, m_CBRect.Size);
        // The 64-pixel margin also repaints as the pointer leaves the box, so the hover highlight
        // is cleared.
        offsetRect.Inflate(64, 64);
        if (offsetRect.Contains(hit.HitPoint))
        {
            this.Invalidate();
        }
    }
}
