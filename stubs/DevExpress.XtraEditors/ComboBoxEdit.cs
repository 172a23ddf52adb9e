// Stand-in for DevExpress's ComboBoxEdit: a Windows Forms ComboBox showing Properties.Items; pick-only when the text editor is disabled or hidden.
using System;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : ComboBox, BaseEdit
    {
        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox();
            Properties.Items.Attach(this);
            Properties.Changed += (sender, e) => ApplyProperties();
            // Items are shown with the text the CustomItemDisplayText handlers give them.
            FormattingEnabled = true;
            Format += (sender, e) =>
            {
                e.Value = Properties.GetItemDisplayText(this, e.ListItem);
                if (FormatEditValue != null)
                {
                    var args = new ConvertEditValueEventArgs(e.ListItem);
                    FormatEditValue(this, args);
                    if (args.Handled)
                        e.Value = Convert.ToString(args.Value);
                }
            };
        }

        public event EventHandler EditValueChanged;

        /// <summary>Lets a handler give the text a value is shown with (set Handled).</summary>
        public event ConvertEditValueEventHandler FormatEditValue;

        public RepositoryItemComboBox Properties { get; }

        public IStyleController StyleController { get; set; }

        public IDXMenuManager MenuManager { get; set; }

        public object EditValue
        {
            get { return SelectedItem ?? (DropDownStyle == ComboBoxStyle.DropDownList || string.IsNullOrEmpty(Text) ? null : Text); }
            set
            {
                int index = value == null ? -1 : Items.IndexOf(value);
                if (index >= 0 || value == null || DropDownStyle == ComboBoxStyle.DropDownList)
                    SelectedIndex = index;
                else
                    Text = Convert.ToString(value);
            }
        }

        private void ApplyProperties()
        {
            // Any TextEditStyle other than Standard gives a pick-only list here, so HideTextEditor
            // acts like DisableTextEditor; DevExpress hides the text box for HideTextEditor.
            DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            MaxDropDownItems = Math.Max(1, Properties.DropDownRows);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            Properties.RaiseSelectedIndexChanged(this);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (DropDownStyle != ComboBoxStyle.DropDownList && SelectedIndex < 0)
                EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
