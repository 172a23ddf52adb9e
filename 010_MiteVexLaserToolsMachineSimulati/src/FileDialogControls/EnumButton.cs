using System;
using System.Windows.Forms;

namespace MiteVex.LaserTools.FileDialogControls.Controls.WinForms
{
    /// <summary>
    /// A button holding one value of an enum: it shows the value's name, and each click moves on to
    /// the next value of the enum (after the last comes the first again).
    /// </summary>
    public class EnumButton : Button
    {
        private Enum m_Value;

        /// <summary>
        /// Raised when the value changes, by a click or through Set.
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// The value shown; null until Set gives the button its enum.
        /// </summary>
        public Enum Value
        {
            get { return m_Value; }
        }

        /// <summary>
        /// Sets the value (and with it the enum the button steps through).
        /// </summary>
        public void Set(Enum value)
        {
            if (Equals(m_Value, value))
                return;
            m_Value = value;
            Text = value?.ToString() ?? string.Empty;
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnClick(EventArgs e)
        {
            if (m_Value != null)
            {
                Array values = Enum.GetValues(m_Value.GetType());
                int index = Array.IndexOf(values, m_Value);
                Set((Enum)values.GetValue((index + 1) % values.Length));
            }
            base.OnClick(e);
        }
    }
}
