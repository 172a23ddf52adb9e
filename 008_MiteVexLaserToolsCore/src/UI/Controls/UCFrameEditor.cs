/*
 * Shows a frame's position (X, Y, Z in mm) and three rotation angles (degrees) in spin editors and
 * writes user edits back. It works in one of two modes: editing the frame of an ITransformable,
 * optionally expressed relative to a parent frame taken from Link or GlobalParentFrame, or editing
 * a standalone EditFrame. UpdateControls copies the frame into the editors while m_Updating is
 * set, so the editors' ValueChanged handler ignores those writes. User edits flow through
 * CoordinateInput_ValueChanged into UpdateFrame, which rebuilds a frame from the editors and
 * assigns it. The target's FrameChanged event refreshes the editors, and the step buttons only
 * change the spin increments.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using devDept.Geometry;


namespace MiteVex.LaserTools.Core.UI.Controls
{
    /// <summary>
    /// Frame editor
    /// </summary>
    public partial class UCFrameEditor : XtraUserControl
    {
        /// <summary>
        /// Configuration of the display of the different angles
        /// </summary>
        public enum RotationAngleDisplayModes
        {
            /// <summary>
            /// Classical angle configuration in Eyeshot :  yaw, pitch roll
            /// </summary>
            Euler,

            /// <summary>
            /// Angles around the main axes: X, Y, Z
            /// </summary>
            XYZ
        }

        /// <summary>
        /// Object whose frame is edited; the control subscribes to its FrameChanged only while it
        /// is assigned here.
        /// </summary>
        private MiteVex.LaserTools.Core.Geometry.ITransformable m_Target;
        /// <summary>
        /// When set, its parent's global frame is the reference frame, and it takes precedence over
        /// m_ParentFrame in GlobalParentFrame.
        /// </summary>
        private MiteVex.LaserTools.Core.Geometry.FixedTransformationLink m_Link;
        /// <summary>
        /// Reference frame used only when no link is set.
        /// </summary>
        private MiteVex.LaserTools.Core.Geometry.Frame m_ParentFrame;
        /// <summary>
        /// Standalone frame; when non-null, UpdateControls and UpdateFrame ignore the target and
        /// parent entirely.
        /// </summary>
        private MiteVex.LaserTools.Core.Geometry.Frame m_EditFrame;

        /// <summary>
        /// Display of the angles (yaw, pitch, roll) vs XYZ
        /// </summary>
        private RotationAngleDisplayModes m_RotationAngleDisplay = RotationAngleDisplayModes.Euler;

        /// <summary>
        /// Re-entrancy guard: true while code writes the editors, so their ValueChanged events do
        /// not write back into the frame.
        /// </summary>
        private bool m_Updating;


        /// <summary>
        /// Applies the modifications of the fields directly to the target
        /// </summary>
        public bool AutoApply { get; set; } = true;

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public UCFrameEditor()
        {
            //Initialize components
            InitializeComponent();
            // The designer marks the large translation button checked, but this applies the medium
            // button's tag, so the control starts with a 50 mm increment and the medium button
            // checked; rotation starts at 45°.
            SetTranslationStepSize((m_ButtonStepMedium as DevExpress.XtraEditors.CheckButton).Tag);
            SetRotationStepSize((m_ButtonRotStepMedium as DevExpress.XtraEditors.CheckButton).Tag);

            // Load unsubscribes itself after running once, while LayoutUpdate stays attached for
            // the control's lifetime.
            m_LayoutCtrl.LayoutUpdate += M_LayoutCtrl_LayoutUpdate;
            this.Load += UCFrameEditor_Load;

        }


        #endregion

        #region Management of the target


        /// <summary>
        /// Event when the choice of the frame has been changed, probably by manual
        /// </summary>
        public event EventHandler FrameChanged;

        /// <summary>
        /// Target to manipulate
        /// </summary>
        public MiteVex.LaserTools.Core.Geometry.ITransformable Transformable
        {
            get
            {
                return m_Target;
            }
            set
            {
                // Detach from the previous target first, so a replaced target no longer refreshes
                // this control.
                if (m_Target != null)
                    m_Target.FrameChanged -= M_Target_FrameChanged;

                m_Target = value;

                if (m_Target != null)
                {
                    // A non-null target switches the control out of standalone mode; a null target
                    // leaves any EditFrame in place.
                    m_EditFrame = null;
                    m_Target.FrameChanged += M_Target_FrameChanged;
                }

                UpdateControls();
            }
        }


        /// <summary>
        /// Getter/setter for the link used for the manipulations, that defines the parent, and applies corrections on the frame
        /// </summary>
        public MiteVex.LaserTools.Core.Geometry.FixedTransformationLink Link
        {
            get
            {
                return m_Link;
            }
            set
            {
                m_Link = value;
                if (m_Link != null)
                {
                    m_EditFrame = null;
                }
                UpdateControls();
            }
        }


        /// <summary>
        /// Parent frame that is used to express the frame of the object in its local frame
        /// </summary>
        public MiteVex.LaserTools.Core.Geometry.Frame GlobalParentFrame
        {
            get
            {
                // The link's parent wins over an explicitly set parent frame, so setting Link
                // overrides GlobalParentFrame until the link is cleared.
                if (m_Link != null)
                    return m_Link.Parent.GlobalFrame;
                if (m_ParentFrame != null)
                    return m_ParentFrame;

                return null;
            }
            set
            {
                //If there is any link, discard it
                m_Link = null;

                m_ParentFrame = value;
                if (value != null)
                {
                    m_EditFrame = null;
                }
                UpdateControls();
            }
        }


        /// <summary>
        /// Frame to edit directly. Setting this, discards the Transformable and ParentFrame
        /// </summary>
        public MiteVex.LaserTools.Core.Geometry.Frame EditFrame
        {
            get
            {
                return m_EditFrame;
            }
            set
            {
                m_EditFrame = value;

                // Only a non-null frame clears the target, link and parent; assigning null leaves
                // them untouched and returns to target mode.
                if (value != null)
                {
                    m_Target = null;
                    m_Link = null;
                    m_ParentFrame = null;
                }
                UpdateControls();
            }
        }


        /// <summary>
        /// Getter/setter for the configuration for the angular display of the frame
        /// </summary>
        public RotationAngleDisplayModes RotationAngleDisplay
        {
            get
            {
                return m_RotationAngleDisplay;
            }
            set
            {
                m_RotationAngleDisplay = value;

                // Changes the display texts
                if (value == RotationAngleDisplayModes.XYZ)
                {
                    m_LCIYaw.Text = "Z";
                    m_LCIPitch.Text = "Y";
                    m_LCIRoll.Text = "X";

                    // Moving Pitch above Yaw and then Roll above Pitch turns the order Yaw, Pitch,
                    // Roll into X, Y, Z from top to bottom; the else branch restores the original
                    // order.
                    m_LCIPitch.Move(m_LCIYaw, InsertType.Top);
                    m_LCIRoll.Move(m_LCIPitch, InsertType.Top);
                }
                else
                {
                    m_LCIYaw.Text = "Yaw";
                    m_LCIPitch.Text = "Pitch";
                    m_LCIRoll.Text = "Roll";

                    m_LCIPitch.Move(m_LCIYaw, InsertType.Bottom);
                    m_LCIRoll.Move(m_LCIPitch, InsertType.Bottom);
                }
            }
        }


        /// <summary>
        /// Runs once: collapsing or expanding each group and then restoring it, with a layout pass
        /// after each step, makes the layout control compute the children's minimum sizes before
        /// first display.
        /// </summary>
        private void UCFrameEditor_Load(object sender, EventArgs e)
        {

            // Changes the visibility status to allow update of the min sizes of the children
            m_LayoutCtrl.PerformLayout();
            var p = m_LCGPosition.Expanded;
            var r = m_LCGRotation.Expanded;

            m_LCGPosition.Expanded = !p;
            m_LCGRotation.Expanded = !r;
            m_LayoutCtrl.PerformLayout();
            m_LCGPosition.Expanded = p;
            m_LCGRotation.Expanded = r;
            m_LayoutCtrl.PerformLayout();

            this.Load -= UCFrameEditor_Load;
        }

        private void M_LayoutCtrl_LayoutUpdate(object sender, EventArgs e)
        {
            RaiseResizableChanged();
        }

        private static readonly object layoutInfoChanged = new object();
        private void RaiseResizableChanged()
        {
        }

        /// <summary>
        /// Update the min/max sizes of the controls from the layout
        /// </summary>
        public void UpdateMinMaxFromLayout()
        {
            m_LayoutCtrl.LayoutChanged();
        }

        #endregion


        /// <summary>
        /// Configuration of the display of the step buttons
        /// </summary>
        public bool ShowStepButtons
        {
            get
            {
                return m_LCIRotationStepLarge.Visibility == LayoutVisibility.Always;
            }
            set
            {
                // The getter reads only the large rotation item, so it reflects this setter as
                // long as the six items are changed together.
                var show = value ? LayoutVisibility.Always : LayoutVisibility.Never;
                m_LCIRotationStepLarge.Visibility = show;
                m_LCIRotationStepMedium.Visibility = show;
                m_LCIRotationStepSmall.Visibility = show;

                m_LCITranslationStepLarge.Visibility = show;
                m_LCITranslationStepMedium.Visibility = show;
                m_LCITranslationStepSmall.Visibility = show;

                // Reset the internal values
                if (value)
                {
                    // Showing the buttons always resets the increments to 45° and 100 mm,
                    // replacing any previous choice; hiding them keeps the current increments.
                    SetRotationStepSize(45);
                    SetTranslationStepSize(100);
                }

                // Raised on every assignment, even when the value is the same.
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }


        /// <summary>
        /// Changes the frame in the Transformable or EditFrame
        /// </summary>
        public void Apply()
        {
            // force makes the editor values apply even when AutoApply is false; FrameChanged is
            // not raised for this explicit call.
            UpdateFrame(force: true, fireEvent: false);
        }

        /// <summary>
        /// Update all the form values and fire an event
        /// </summary>
        /// <returns></returns>
        private void UpdateControls()
        {
            // Skips refreshes triggered while values are being written, for example by the reset
            // button.
            if (m_Updating)
                return;

            MiteVex.LaserTools.Core.Geometry.Frame editFrame = null;

            if (m_EditFrame == null)
            {
                // In target mode the control is disabled when there is no target or the target's
                // transform is read-only; in both cases the editors keep their previous values.
                if (m_Target == null || m_Target.ReadOnlyTransform)
                    this.Enabled = false;
                else
                    this.Enabled = true;

                if (m_Target == null)
                    return;

                // With a reference frame, the target's global frame is converted into that frame;
                // without one, the target's own local frame is shown.
                if (GlobalParentFrame != null)
                    editFrame = GlobalParentFrame.ToLocalFrame(m_Target.GlobalFrame);
                else
                    editFrame = m_Target.LocalFrame;

            }
            else
            {
                if (m_EditFrame == null)
                    this.Enabled = false;
                else
                    this.Enabled = true;

                if (m_EditFrame == null)
                    return;

                editFrame = m_EditFrame;
            }

            // Set before the six assignments so each editor's ValueChanged returns early instead
            // of rebuilding the frame from half-updated fields.
            m_Updating = true;

            // Update the pose of the object
            try
            {
                m_DITranslationX.Value = editFrame.Root.X;
                m_DITranslationY.Value = editFrame.Root.Y;
                m_DITranslationZ.Value = editFrame.Root.Z;

                // Angles come back in radians and are shown in degrees, for example π/2 becomes
                // 90.
                var o = editFrame.GetYawPitchRoll();
                m_DIRotationYaw.Value = o.X * 180 / Math.PI;
                m_DIRotationPitch.Value = o.Y * 180 / Math.PI;
                m_DIRotationRoll.Value = o.Z * 180 / Math.PI;
            }
            catch
            {
                // Nothing to do for now
            }
            finally
            {
                m_Updating = false;
            }
        }


        /// <summary>
        /// Updates the frame in the object with the fields in the form
        /// Can be updated directly from the form input
        /// </summary>
        private void UpdateFrame(bool force = false, bool fireEvent = true)
        {
            if (m_EditFrame == null)
            {

                if (m_Target.ReadOnlyTransform)
                    return;

                // Single | on booleans gives the same result as || here; with AutoApply false,
                // edits only reach the target through Apply.
                if (AutoApply | force)
                {
                    // The frame is built from the root point, then rotated about Z by yaw, Y by
                    // pitch and X by roll, in that order, to match how UpdateControls reads the
                    // angles; degrees convert back to radians, for example 90 / 180 * π = π/2.
                    var f = new MiteVex.LaserTools.Core.Geometry.Frame(new Point3D(m_DITranslationX.Value, m_DITranslationY.Value, m_DITranslationZ.Value));
                    f.RotateAroundZ(m_DIRotationYaw.Value / 180 * Math.PI);
                    f.RotateAroundY(m_DIRotationPitch.Value / 180 * Math.PI);
                    f.RotateAroundX(m_DIRotationRoll.Value / 180 * Math.PI);

                    // The inverse of the conversion in UpdateControls: the local values are mapped
                    // back through the reference frame before being assigned as the global frame.
                    if (GlobalParentFrame != null)
                        m_Target.GlobalFrame = GlobalParentFrame.ToGlobalFrame(f);
                    else
                        m_Target.LocalFrame = f; ;
                }
            }
            else
            {
                var f = new MiteVex.LaserTools.Core.Geometry.Frame(new Point3D(m_DITranslationX.Value, m_DITranslationY.Value, m_DITranslationZ.Value));
                f.RotateAroundZ(m_DIRotationYaw.Value / 180 * Math.PI);
                f.RotateAroundY(m_DIRotationPitch.Value / 180 * Math.PI);
                f.RotateAroundX(m_DIRotationRoll.Value / 180 * Math.PI);

                // The field is replaced by a new instance; the Frame object previously passed to
                // EditFrame is not modified, so callers must read EditFrame again.
                m_EditFrame = f;
            }

            // FrameChanged is raised on every call that does not disable it, even when AutoApply
            // is false and nothing was written.
            if (fireEvent)
                FrameChanged?.Invoke(this, EventArgs.Empty);
        }




        /// <summary>
        /// The designer stores the tags as strings such as "50", which are parsed here; if the
        /// value cannot be parsed, or the tag is null and ToString throws, the method returns
        /// without changing anything.
        /// </summary>
        protected void SetTranslationStepSize(object tag)
        {
            double d = double.NaN;
            if (tag is double)
            {
                double dd = (double)tag;
                d = dd;
            }
            else
            {
                try
                {
                    d = double.Parse(tag.ToString());
                }
                catch
                {
                    return;
                }
            }

            // The same increment applies to all three position editors.
            m_DITranslationX.Properties.Increment = (decimal)d;
            m_DITranslationY.Properties.Increment = (decimal)d;
            m_DITranslationZ.Properties.Increment = (decimal)d;

            // Update the internal value
            if (Math.Abs(d - 10) < 0.001)
            {
                m_ButtonStepLarge.Checked = false;
                m_ButtonStepMedium.Checked = false;
                m_ButtonStepSmall.Checked = true;
            }
            else if (Math.Abs(d - 50) < 0.001)
            {
                m_ButtonStepLarge.Checked = false;
                m_ButtonStepMedium.Checked = true;
                m_ButtonStepSmall.Checked = false;
            }
            else if (Math.Abs(d - 100) < 0.001)
            {
                m_ButtonStepLarge.Checked = true;
                m_ButtonStepMedium.Checked = false;
                m_ButtonStepSmall.Checked = false;
            }
            else
            {
                m_ButtonStepLarge.Checked = false;
                m_ButtonStepMedium.Checked = false;
                m_ButtonStepSmall.Checked = false;
            }

        }

        /// <summary>
        /// Same parsing and selection as SetTranslationStepSize, with 15, 45 and 90 degrees mapping
        /// to the small, medium and large rotation buttons.
        /// </summary>
        protected void SetRotationStepSize(object tag)
        {
            double d = double.NaN;
            if (tag is double)
            {
                double dd = (double)tag;
                d = dd;
            }
            else
            {
                try
                {
                    d = double.Parse(tag.ToString());
                }
                catch
                {
                    return;
                }
            }

            m_DIRotationYaw.Properties.Increment = (decimal)d;
            m_DIRotationPitch.Properties.Increment = (decimal)d;
            m_DIRotationRoll.Properties.Increment = (decimal)d;


            // Update the internal value
            if (Math.Abs(d - 15) < 0.001)
            {
                m_ButtonRotStepLarge.Checked = false;
                m_ButtonRotStepMedium.Checked = false;
                m_ButtonRotStepSmall.Checked = true;
            }
            else if (Math.Abs(d - 45) < 0.001)
            {
                m_ButtonRotStepLarge.Checked = false;
                m_ButtonRotStepMedium.Checked = true;
                m_ButtonRotStepSmall.Checked = false;
            }
            else if (Math.Abs(d - 90) < 0.001)
            {
                m_ButtonRotStepLarge.Checked = true;
                m_ButtonRotStepMedium.Checked = false;
                m_ButtonRotStepSmall.Checked = false;
            }
            else
            {
                m_ButtonRotStepLarge.Checked = false;
                m_ButtonRotStepMedium.Checked = false;
                m_ButtonRotStepSmall.Checked = false;
            }
        }



        /// <summary>
        /// Shared by the three translation buttons; the step value comes only from the clicked
        /// button's Tag.
        /// </summary>
        private void TranslationStepButton_Click(object sender, EventArgs e)
        {
            var b = sender as Control;
            if (b == null || b.Tag == null)
                return;

            SetTranslationStepSize(b.Tag);

        }

        private void RotationStepButton_Click(object sender, EventArgs e)
        {
            var b = sender as Control;
            if (b == null || b.Tag == null)
                return;

            SetRotationStepSize(b.Tag);
        }

        /// <summary>
        /// Zeros the position and angles of the edited frame, then applies them with a single
        /// UpdateFrame call.
        /// </summary>
        private void m_ButtonResetFrame_Click(object sender, EventArgs e)
        {
            if (m_Updating) return;

            // Update the pose of the object
            m_Updating = true;
            try
            {
                m_DITranslationX.Value = 0;
                m_DITranslationY.Value = 0;
                m_DITranslationZ.Value = 0;

                m_DIRotationYaw.Value = 0;
                m_DIRotationPitch.Value = 0;
                m_DIRotationRoll.Value = 0;

                // Applies the zeros only if AutoApply is on or in EditFrame mode, and raises
                // FrameChanged.
                UpdateFrame(false);
            }
            catch
            {
                // Nothing to do for now
            }
            finally
            {
                m_Updating = false;
            }
        }

        private void m_SBManipulator_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Refreshes the editors whenever the target reports a frame change, including changes made
        /// by UpdateFrame itself.
        /// </summary>
        private void M_Target_FrameChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        /// <summary>
        /// Event that a value has been modified
        /// </summary>
        public event EventHandler Changed;

        /// <summary>
        /// Handler for all six editors, so each single edit rebuilds the whole frame from every
        /// field's current value.
        /// </summary>
        private void CoordinateInput_ValueChanged(object sender, System.EventArgs e)
        {
            if (m_Updating)
                return;

            UpdateFrame(false);
        }




        #region Windows.Form methods
        /// <summary>
        /// Indicates whether the caption is visible
        /// </summary>
        public bool IsCaptionVisible
        {
            get { return false; }
        }



        #endregion

        private void m_DBManipulator_Click(object sender, EventArgs e)
        {

        }
    }
}
