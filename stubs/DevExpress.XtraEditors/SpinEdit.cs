// Stand-in for DevExpress's SpinEdit: a TextEdit holding a decimal Value, shown through the display format (edit format while focused);
// typed text is taken on Enter or on leaving, Up/Down keys and the wheel step by Increment; what is typed or spun is kept within MinValue..MaxValue, a value set in code is not.
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class SpinEdit : TextEdit
    {
        private static readonly Regex s_Number = new Regex(@"^\s*[-+]?(\d+([.,]\d*)?|[.,]\d+)([eE][-+]?\d+)?");

        private decimal m_Value;
        private bool m_ShowingValue;

        public SpinEdit()
        {
            ShowValue();
        }

        public event EventHandler ValueChanged;

        /// <summary>A click on one of the editor's buttons (the settings' ButtonClick).</summary>
        public event ButtonPressedEventHandler ButtonClick
        {
            add { Properties.ButtonClick += value; }
            remove { Properties.ButtonClick -= value; }
        }

        public event SpinEventHandler Spin;

        public new RepositoryItemSpinEdit Properties
        {
            get { return (RepositoryItemSpinEdit)base.Properties; }
        }

        public decimal Value
        {
            get { return m_Value; }
            set
            {
                decimal fitted = Properties.Fit(value);
                bool changed = fitted != m_Value;
                m_Value = fitted;
                ShowValue();
                if (changed)
                {
                    RaiseEditValueChanged();
                    ValueChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public override object EditValue
        {
            get { return m_Value; }
            set { Value = value == null || value == DBNull.Value ? 0m : Convert.ToDecimal(value, CultureInfo.CurrentCulture); }
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemSpinEdit();
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            Value = m_Value;
        }

        protected override void OnTextEditValueChanged()
        {
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            ShowValue();
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            TakeText();
            ShowValue();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            Properties.RaiseKeyDown(this, e);
            if (e.Handled || ReadOnly)
                return;
            if (e.KeyCode == Keys.Enter)
            {
                TakeText();
                ShowValue();
            }
            else if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                TakeText();
                SpinStep(e.KeyCode == Keys.Up);
                e.Handled = true;
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (!ReadOnly && Focused && e.Delta != 0)
                SpinStep(e.Delta > 0);
        }

        // A step up or down: Spin is raised first and a handler setting Handled skips the step.
        private void SpinStep(bool up)
        {
            SpinEventArgs args = new SpinEventArgs(up);
            Spin?.Invoke(this, args);
            if (!args.Handled)
                Value = Properties.Limit(m_Value + (up ? Properties.Increment : -Properties.Increment));
        }

        // Takes the number the text starts with (a unit after it is ignored); text without a number leaves the value.
        private void TakeText()
        {
            Match match = s_Number.Match(Text ?? string.Empty);
            if (!match.Success)
                return;
            string number = match.Value.Trim().Replace(",", ".");
            decimal parsed;
            if (decimal.TryParse(number, NumberStyles.Float, CultureInfo.InvariantCulture, out parsed))
                Value = Properties.Limit(parsed);
        }

        private void ShowValue()
        {
            if (m_ShowingValue)
                return;
            m_ShowingValue = true;
            try
            {
                string text = (Focused ? Properties.EditFormat : Properties.DisplayFormat).GetDisplayText(m_Value);
                if (Text != text)
                    Text = text;
            }
            finally
            {
                m_ShowingValue = false;
            }
        }
    }
}
