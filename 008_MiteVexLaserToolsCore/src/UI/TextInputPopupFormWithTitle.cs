/*
 * Shows a small titled popup with one text box whose content is checked by subscribers of
 * TextInputValidation on every edit. Each edit builds a TextBoxInputValidationEventArgs that
 * starts out valid. Handlers may mark it invalid with a message, which colours the box and sets
 * its tooltip. Escape always closes the form with Cancel. Return closes it with OK only while the
 * last check passed, and the caller reads InputText afterwards.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiteVex.LaserTools.Core.UI
{
    public class TextInputPopupFormWithTitle : DevExpress.XtraEditors.XtraForm
    {
		#region Public properties

		/// <summary>
		/// The displayed title.
		/// </summary>
		public string Title
		{
            get
            {
                return m_LabelTitle.Text;
            }

            set
            {
                m_LabelTitle.Text = value;
            }
        }

        /// <summary>
        /// The displayed input text.
        /// </summary>
        public string InputText
        {
            get
            {
                return m_TextBox.Text;
            }
            set
            {
                m_TextBox.Text = value;
            }
        }


        /// <summary>
        /// Event raised when the input textbox's input state changes.
        /// </summary>
        public event EventHandler<TextBoxInputValidationEventArgs> TextInputValidation;

		#endregion



		#region Constructors and init

		/// <summary>
		/// Constructor
		/// </summary>
		public TextInputPopupFormWithTitle()
        {
            InitializeComponent();
        }

		#endregion



		#region Event handlers

		private void m_TextBox_KeyDown(object sender, KeyEventArgs e)
        {            
            HandleKeyDown(e);
        }

		private void TextInputPopupForm_KeyDown(object sender, KeyEventArgs e)
        {
            HandleKeyDown(e); 
        }

		/// <summary>
		/// Key presses from the text box and the form both go through this method, so Escape and
		/// Return behave the same wherever the event is raised.
		/// </summary>
		private void HandleKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else if (m_InputValid && e.KeyCode == Keys.Return)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

		private void m_TextBox_EditValueChanged(object sender, EventArgs e)
        {
            // A non-string EditValue gives null InputText. With no subscribers, the args stay
            // valid.
            var args = new TextBoxInputValidationEventArgs(m_TextBox.EditValue as string);
            try
            {
                TextInputValidation?.Invoke(this, args);
            }
            catch { }

            // Valid is read even if a handler threw, so whatever a handler set before failing
            // still applies. When several handlers share the args, the last write wins.
            m_InputValid = args.Valid;
            if (args.Valid == false)
            {
                m_TextBox.BackColor = Color.DarkOrange;
                m_TextBox.ToolTip = args.ErrorMessage;
            }
            else
            {
                m_TextBox.BackColor = Control.DefaultBackColor;
                m_TextBox.ToolTip = "";
            }
        }

        #endregion


        #region Dispose and initialization

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TextInputPopupFormWithTitle));
            this.m_TextBox = new DevExpress.XtraEditors.TextEdit();
            this.m_LabelTitle = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.m_TextBox.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // m_TextBox
            // 
            resources.ApplyResources(this.m_TextBox, "m_TextBox");
            this.m_TextBox.Name = "m_TextBox";
            this.m_TextBox.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.m_TextBox.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.m_TextBox.Properties.Appearance.Options.UseBackColor = true;
            this.m_TextBox.Properties.Appearance.Options.UseForeColor = true;
            this.m_TextBox.EditValueChanged += new System.EventHandler(this.m_TextBox_EditValueChanged);
            this.m_TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.m_TextBox_KeyDown);
            // 
            // m_LabelTitle
            // 
            resources.ApplyResources(this.m_LabelTitle, "m_LabelTitle");
            this.m_LabelTitle.Name = "m_LabelTitle";
            // 
            // TextInputPopupFormWithTitle
            // 
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.m_LabelTitle);
            this.Controls.Add(this.m_TextBox);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TextInputPopupFormWithTitle";
            this.ShowInTaskbar = false;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextInputPopupForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.m_TextBox.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        private System.ComponentModel.IContainer components;
        private TextEdit m_TextBox;
        private LabelControl m_LabelTitle;
        /// <summary>
        /// Starts true, so Return is accepted before any edit has been validated.
        /// </summary>
        private bool m_InputValid = true;
    }


	public class TextBoxInputValidationEventArgs : EventArgs
	{
		/// <summary>
		/// Defaults to valid with an empty message. A handler rejects the input by setting Valid to
		/// false and supplying ErrorMessage for the tooltip.
		/// </summary>
		public TextBoxInputValidationEventArgs(string input)
		{
			InputText = input;

			Valid = true;
			ErrorMessage = "";
		}

		public string InputText { get; }
		public bool Valid { get; set; }
		public string ErrorMessage { get; set; }
	}
}
