/*
 * Collects one line of text in a small tool window. Escape closes it with DialogResult.Cancel and
 * Return closes it with DialogResult.OK, whether the key reaches the text box or the form.
 * InputText reads or presets the text.
 */
namespace MiteVex.LaserTools.Core.UI
{
	using System.Windows.Forms;

	using DevExpress.XtraEditors;

	using DialogResult = System.Windows.Forms.DialogResult;

	public partial class TextInputPopupForm : XtraForm
	{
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

		public TextInputPopupForm()
		{
			InitializeComponent();
		}

		private void m_TextBox_KeyDown(object sender, KeyEventArgs e)
		{
			HandleKeyDown(e);
		}

		private void TextInputPopupForm_KeyDown(object sender, KeyEventArgs e)
		{
			HandleKeyDown(e);
		}

		private void HandleKeyDown(KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				this.DialogResult = DialogResult.Cancel;
				Close();
			}
			else if (e.KeyCode == Keys.Return)
			{
				this.DialogResult = DialogResult.OK;
				Close();
			}
		}
	}
}
