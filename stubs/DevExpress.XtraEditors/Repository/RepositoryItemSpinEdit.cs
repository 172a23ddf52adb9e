// Stand-in for DevExpress's RepositoryItemSpinEdit: the range and step of a SpinEdit (no range while MinValue equals MaxValue); the range limits what the user types or spins, not a value set in code.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        /// <summary>Raised on a key press in an editor made from these settings.</summary>
        public event System.Windows.Forms.KeyEventHandler KeyDown;

        internal void RaiseKeyDown(object editor, System.Windows.Forms.KeyEventArgs e)
        {
            KeyDown?.Invoke(editor, e);
        }

        private decimal m_MinValue;
        private decimal m_MaxValue;

        /// <summary>The border style of the spin buttons (kept).</summary>
        public Controls.BorderStyles ButtonsStyle { get; set; }

        public decimal MinValue
        {
            get { return m_MinValue; }
            set { m_MinValue = value; OnChanged(); }
        }

        public decimal MaxValue
        {
            get { return m_MaxValue; }
            set { m_MaxValue = value; OnChanged(); }
        }

        public decimal Increment { get; set; } = 1m;

        public bool IsFloatValue { get; set; } = true;

        /// <summary>The value made whole when IsFloatValue is off.</summary>
        internal decimal Fit(decimal value)
        {
            return IsFloatValue ? value : decimal.Round(value);
        }

        /// <summary>A value the user typed or spun: fitted, and kept inside MinValue..MaxValue when a range is set.</summary>
        internal decimal Limit(decimal value)
        {
            value = Fit(value);
            if (m_MinValue != m_MaxValue)
            {
                if (value < m_MinValue)
                    value = m_MinValue;
                if (value > m_MaxValue)
                    value = m_MaxValue;
            }
            return value;
        }
    }
}
