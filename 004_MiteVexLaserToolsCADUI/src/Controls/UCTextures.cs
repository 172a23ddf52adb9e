/*
 * A DevExpress control with three pickers for how objects are displayed: a colour button, a
 * material combo and an alpha track bar. The colour comes from a ColorDialog and is kept in
 * SelectedColor. The material is read straight from the combo's selected item. Each user choice
 * raises its own event. When code refills the combo or resets the choices (Materials,
 * SetInitialColorSelection), m_Updating is set so that the combo and track bar handlers stay
 * silent. Only the Materials setter and SetInitialColorSelection set that guard; the AlphaValue
 * setter does not.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using devDept.Eyeshot;

namespace MiteVex.LaserTools.CAD.UI.Controls
{
    /// <summary>
    /// Picks the display of objects: a colour, a material out of the viewport's materials, and the
    /// alpha (0 transparent .. 255 opaque). In transparency-only mode only the alpha is offered.
    /// Each choice raises its own changed event.
    /// </summary>
    public class UCTextures : XtraUserControl
    {
        private SimpleButton m_SBColor;
        private ComboBoxEdit m_CBEMaterial;
        private TrackBarControl m_TBAlpha;
        /// <summary>
        /// Never null, because the Materials setter replaces a null value with an empty sequence.
        /// </summary>
        private IEnumerable<Material> m_Materials = Enumerable.Empty<Material>();
        private bool m_TransparencyOnlyMode;
        /// <summary>
        /// True only while the Materials setter or SetInitialColorSelection changes the combo from
        /// code. The change handlers check it so that those changes raise no events.
        /// </summary>
        private bool m_Updating;

        public UCTextures()
        {
            InitializeComponent();
        }

        public event EventHandler AlphaChanged;
        public event EventHandler SelectedColorChanged;
        public event EventHandler SelectedMaterialChanged;

        /// <summary>
        /// Folder the texture images are read from; null when the materials carry their own.
        /// </summary>
        public string TextureFolder { get; set; }

        /// <summary>
        /// Size of the material preview images.
        /// </summary>
        public Size ImageSize { get; set; } = new Size(96, 96);

        /// <summary>
        /// Hiding the colour button and the combo leaves the track bar as the only visible picker.
        /// Any colour or material chosen earlier is not cleared.
        /// </summary>
        public bool TransparencyOnlyMode
        {
            get { return m_TransparencyOnlyMode; }
            set
            {
                m_TransparencyOnlyMode = value;
                m_SBColor.Visible = !value;
                m_CBEMaterial.Visible = !value;
            }
        }

        public IEnumerable<Material> Materials
        {
            get { return m_Materials; }
            set
            {
                m_Materials = value ?? Enumerable.Empty<Material>();
                m_Updating = true;
                try
                {
                    m_CBEMaterial.Properties.Items.Clear();
                    // The leading empty string stands for "no material": SelectedMaterial's "as
                    // Material" turns it into null. Selecting index 0 afterwards resets the choice
                    // to none without raising SelectedMaterialChanged.
                    m_CBEMaterial.Properties.Items.Add(string.Empty);
                    foreach (var m in m_Materials)
                        m_CBEMaterial.Properties.Items.Add(m);
                    m_CBEMaterial.SelectedIndex = 0;
                }
                finally
                {
                    m_Updating = false;
                }
            }
        }

        public int AlphaValue
        {
            get { return m_TBAlpha.Value; }
            // The value is clamped to the track bar's 0..255 range, so 300 becomes 255 and -5
            // becomes 0. This setter does not set m_Updating, so setting it from code can be
            // followed by AlphaChanged.
            set { m_TBAlpha.Value = Math.Max(0, Math.Min(255, value)); }
        }

        /// <summary>
        /// The chosen colour, null while none is chosen.
        /// </summary>
        public Color? SelectedColor { get; private set; }

        /// <summary>
        /// The chosen material, null for none.
        /// </summary>
        public Material SelectedMaterial => m_CBEMaterial.SelectedItem as Material;

        /// <summary>
        /// Starts with no colour and no material chosen, so applying changes only the alpha until
        /// the user picks one.
        /// </summary>
        public void SetInitialColorSelection()
        {
            m_Updating = true;
            try
            {
                SelectedColor = null;
                m_SBColor.Appearance.BackColor = Color.Empty;
                // Index 0 is the empty "none" entry once Materials has filled the list. An empty
                // list gets -1 instead.
                m_CBEMaterial.SelectedIndex = m_CBEMaterial.Properties.Items.Count > 0 ? 0 : -1;
            }
            finally
            {
                m_Updating = false;
            }
        }

        private void m_SBColor_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current colour, or on gray while none is chosen. Cancelling
            // leaves SelectedColor and the swatch unchanged and raises no event.
            using (var dlg = new ColorDialog { Color = SelectedColor ?? Color.Gray, FullOpen = true })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                SelectedColor = dlg.Color;
                m_SBColor.Appearance.BackColor = dlg.Color;
                SelectedColorChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void m_CBEMaterial_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_Updating)
                SelectedMaterialChanged?.Invoke(this, EventArgs.Empty);
        }

        private void m_TBAlpha_EditValueChanged(object sender, EventArgs e)
        {
            if (!m_Updating)
                AlphaChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// All three controls dock Top and are added in reverse order, so the last one added (the
        /// colour button) docks first and lies uppermost, with the combo and then the track bar
        /// below it. The alpha starts at 255 before its handler is attached, so construction raises
        /// no AlphaChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_SBColor = new SimpleButton();
            this.m_CBEMaterial = new ComboBoxEdit();
            this.m_TBAlpha = new TrackBarControl();
            this.SuspendLayout();
            this.m_SBColor.Dock = DockStyle.Top;
            this.m_SBColor.Name = "m_SBColor";
            this.m_SBColor.Text = "Colour";
            this.m_SBColor.Click += new EventHandler(this.m_SBColor_Click);
            this.m_CBEMaterial.Dock = DockStyle.Top;
            this.m_CBEMaterial.Name = "m_CBEMaterial";
            this.m_CBEMaterial.SelectedIndexChanged += new EventHandler(this.m_CBEMaterial_SelectedIndexChanged);
            this.m_TBAlpha.Dock = DockStyle.Top;
            this.m_TBAlpha.Name = "m_TBAlpha";
            this.m_TBAlpha.Properties.Minimum = 0;
            this.m_TBAlpha.Properties.Maximum = 255;
            this.m_TBAlpha.Value = 255;
            this.m_TBAlpha.EditValueChanged += new EventHandler(this.m_TBAlpha_EditValueChanged);
            this.Controls.Add(this.m_TBAlpha);
            this.Controls.Add(this.m_CBEMaterial);
            this.Controls.Add(this.m_SBColor);
            this.Name = "UCTextures";
            this.Size = new Size(300, 90);
            this.ResumeLayout(false);
        }
    }
}
