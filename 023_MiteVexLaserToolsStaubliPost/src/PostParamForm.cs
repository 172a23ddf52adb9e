/*
 * Builds a fixed-size modal dialog in code with four labelled text boxes and OK/Cancel buttons,
 * and exposes each box's text as a read/write string property. A caller sets the properties to
 * prefill the fields, shows the dialog, and on OK reads the same properties back as raw text that
 * this class never parses or checks.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiteVex.LaserTools.StaubliPost
{
	/// <summary>
	/// Asks for the post parameters of the start program: the commands that switch the laser on
	/// and off, the laser power and the powder feed. An empty field leaves its line out.
	/// </summary>
	public class PostParamForm : Form
	{
		private readonly TextBox m_LaserOnCmd = new TextBox();
		private readonly TextBox m_LaserOffCmd = new TextBox();
		private readonly TextBox m_LaserPower = new TextBox();
		private readonly TextBox m_PowderFeed = new TextBox();

		public PostParamForm()
		{
			Text = "Post parameters";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = false;
			MaximizeBox = false;
			ClientSize = new Size(320, 170);

			AddRow(0, "Laser on command", m_LaserOnCmd);
			AddRow(1, "Laser off command", m_LaserOffCmd);
			AddRow(2, "Laser power", m_LaserPower);
			AddRow(3, "Powder feed", m_PowderFeed);

			// Setting DialogResult on a button closes the modal dialog with that result when it is
			// clicked, with no Click handler needed; AcceptButton and CancelButton also tie Enter
			// and Esc to these two buttons.
			var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(150, 135), Size = new Size(75, 25) };
			var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(235, 135), Size = new Size(75, 25) };
			Controls.Add(ok);
			Controls.Add(cancel);
			AcceptButton = ok;
			CancelButton = cancel;
		}

		public string LaserOnCmd { get { return m_LaserOnCmd.Text; } set { m_LaserOnCmd.Text = value; } }
		public string LaserOffCmd { get { return m_LaserOffCmd.Text; } set { m_LaserOffCmd.Text = value; } }
		public string LaserPower { get { return m_LaserPower.Text; } set { m_LaserPower.Text = value; } }
		public string PowderFeed { get { return m_PowderFeed.Text; } set { m_PowderFeed.Text = value; } }

		private void AddRow(int row, string label, TextBox box)
		{
			// Rows are 30 pixels apart and each label sits 3 pixels below its box so the text
			// lines up with it; row 2, for example, puts the label at y=73 and the box at y=70.
			Controls.Add(new Label { Text = label, Location = new Point(10, 13 + row * 30), Size = new Size(130, 20) });
			box.Location = new Point(150, 10 + row * 30);
			box.Size = new Size(160, 20);
			Controls.Add(box);
		}
	}
}
