// Stand-in for DotNetBar's TextBoxX: a Windows Forms TextBox with a border style, a back colour when disabled or read-only, and no beep on Enter when asked.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        private Color m_DisabledBackColor = Color.Empty;

        /// <summary>
        /// Border, ButtonCustom and ButtonCustom2 are only held here and never drawn, whereas
        /// DotNetBar's TextBoxX paints its border and shows these buttons when they are made
        /// visible.
        /// </summary>
        public ElementStyle Border { get; } = new ElementStyle();

        public InputButtonSettings ButtonCustom { get; } = new InputButtonSettings();

        public InputButtonSettings ButtonCustom2 { get; } = new InputButtonSettings();

        public bool PreventEnterBeep { get; set; }

        public Color DisabledBackColor
        {
            get { return m_DisabledBackColor; }
            set { m_DisabledBackColor = value; ApplyDisabledBackColor(); }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (PreventEnterBeep && e.KeyChar == (char)Keys.Enter)
                e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            ApplyDisabledBackColor();
        }

        protected override void OnReadOnlyChanged(EventArgs e)
        {
            base.OnReadOnlyChanged(e);
            ApplyDisabledBackColor();
        }

        private void ApplyDisabledBackColor()
        {
            if (!m_DisabledBackColor.IsEmpty && (!Enabled || ReadOnly))
                BackColor = m_DisabledBackColor;
        }
    }
}
