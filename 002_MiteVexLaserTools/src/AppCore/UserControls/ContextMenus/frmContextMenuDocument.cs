/*
 * Context menu offering drafting commands: line, rectangle, circle and linear dimension. It
 * extends frmContextMenuIdle and adds five buttons in one column at x 30, 29 pixels apart from y
 * 37 to 153. Each launching handler closes the menu, then hands a new command object to the
 * application's command manager through TryStartCommand with true.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.UserControls.ContextMenus;



namespace MiteVex.LaserTools.AppCore.UserControls.ContextMenus
{
	public class frmContextMenuDocument : frmContextMenuIdle
	{
		public frmContextMenuDocument() => InitializeComponent();

		void contextMenuButtonLineCommand_Click(object sender, EventArgs e)
		{
      // Closing comes first, so the menu is gone before the new command starts; every launching
      // handler keeps this order.
      Close();
			LaserToolsApp.Instance.CmdManager.TryStartCommand(new global::MiteVex.LaserTools.Commands.Draft2D.CreateLine2D(), true);
		}

		void contextMenuButtonRectangleCommand_Click(object sender, EventArgs e)
		{
      Close();
			LaserToolsApp.Instance.CmdManager.TryStartCommand(new global::MiteVex.LaserTools.Commands.CreateRectangle2D(), true);
		}

		void contextMenuButtonCircleCommand_Click(object sender, EventArgs e)
		{
      Close();
			LaserToolsApp.Instance.CmdManager.TryStartCommand(new global::MiteVex.LaserTools.Commands.Draft2D.CreateCircle2D(), true);
		}
    
    void contextMenuButtonFilletingCommand_Click(object sender, EventArgs e)
		{
		}
    
    void contextMenuButtonDimensioningCommand_Click(object sender, EventArgs e)
		{
      Close();
			LaserToolsApp.Instance.CmdManager.TryStartCommand(new global::MiteVex.LaserTools.Commands.Dimensioning.CreateLinearDimension(), true);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components;
		ContextMenuButton contextMenuButtonFilletingCommand;
		ContextMenuButton contextMenuButtonDimensioningCommand;
		ContextMenuButton contextMenuButtonCircleCommand;
		ContextMenuButton contextMenuButtonRectangleCommand;
		ContextMenuButton contextMenuButtonLineCommand;

		/// <summary>
		/// Each button is moved to child index 0 in turn, so Fillet, set last, ends frontmost above
		/// the inherited controls.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmContextMenuDocument));
			this.contextMenuButtonFilletingCommand = new MiteVex.LaserTools.Core.UI.ContextMenuButton();
			this.contextMenuButtonDimensioningCommand = new MiteVex.LaserTools.Core.UI.ContextMenuButton();
			this.contextMenuButtonCircleCommand = new MiteVex.LaserTools.Core.UI.ContextMenuButton();
			this.contextMenuButtonRectangleCommand = new MiteVex.LaserTools.Core.UI.ContextMenuButton();
			this.contextMenuButtonLineCommand = new MiteVex.LaserTools.Core.UI.ContextMenuButton();
			this.SuspendLayout();
			// 
			// contextMenuButtonFilletingCommand
			// 
			this.contextMenuButtonFilletingCommand.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.contextMenuButtonFilletingCommand.BackColor = System.Drawing.Color.Transparent;
			this.contextMenuButtonFilletingCommand.Image = ((System.Drawing.Image)(resources.GetObject("contextMenuButtonFilletingCommand.Image")));
			this.contextMenuButtonFilletingCommand.Location = new System.Drawing.Point(30, 124);
			this.contextMenuButtonFilletingCommand.Name = "contextMenuButtonFilletingCommand";
			this.contextMenuButtonFilletingCommand.Size = new System.Drawing.Size(93, 23);
			this.contextMenuButtonFilletingCommand.TabIndex = 44;
			this.contextMenuButtonFilletingCommand.Text = "Fillet";
			this.contextMenuButtonFilletingCommand.Click += this.contextMenuButtonFilletingCommand_Click;
			// 
			// contextMenuButtonDimensioningCommand
			// 
			this.contextMenuButtonDimensioningCommand.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.contextMenuButtonDimensioningCommand.BackColor = System.Drawing.Color.Transparent;
			this.contextMenuButtonDimensioningCommand.Image = ((System.Drawing.Image)(resources.GetObject("contextMenuButtonDimensioningCommand.Image")));
			this.contextMenuButtonDimensioningCommand.Location = new System.Drawing.Point(30, 153);
			this.contextMenuButtonDimensioningCommand.Name = "contextMenuButtonDimensioningCommand";
			this.contextMenuButtonDimensioningCommand.Size = new System.Drawing.Size(93, 23);
			this.contextMenuButtonDimensioningCommand.TabIndex = 43;
			this.contextMenuButtonDimensioningCommand.Text = "Dimension";
			this.contextMenuButtonDimensioningCommand.Click += this.contextMenuButtonDimensioningCommand_Click;
			// 
			// contextMenuButtonCircleCommand
			// 
			this.contextMenuButtonCircleCommand.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.contextMenuButtonCircleCommand.BackColor = System.Drawing.Color.Transparent;
			this.contextMenuButtonCircleCommand.Image = ((System.Drawing.Image)(resources.GetObject("contextMenuButtonCircleCommand.Image")));
			this.contextMenuButtonCircleCommand.Location = new System.Drawing.Point(30, 95);
			this.contextMenuButtonCircleCommand.Name = "contextMenuButtonCircleCommand";
			this.contextMenuButtonCircleCommand.Size = new System.Drawing.Size(93, 23);
			this.contextMenuButtonCircleCommand.TabIndex = 42;
			this.contextMenuButtonCircleCommand.Text = "Circle";
			this.contextMenuButtonCircleCommand.Click += this.contextMenuButtonCircleCommand_Click;
			// 
			// contextMenuButtonRectangleCommand
			// 
			this.contextMenuButtonRectangleCommand.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.contextMenuButtonRectangleCommand.BackColor = System.Drawing.Color.Transparent;
			this.contextMenuButtonRectangleCommand.Image = ((System.Drawing.Image)(resources.GetObject("contextMenuButtonRectangleCommand.Image")));
			this.contextMenuButtonRectangleCommand.Location = new System.Drawing.Point(30, 66);
			this.contextMenuButtonRectangleCommand.Name = "contextMenuButtonRectangleCommand";
			this.contextMenuButtonRectangleCommand.Size = new System.Drawing.Size(93, 23);
			this.contextMenuButtonRectangleCommand.TabIndex = 41;
			this.contextMenuButtonRectangleCommand.Text = "Rectangle";
			this.contextMenuButtonRectangleCommand.Click += this.contextMenuButtonRectangleCommand_Click;
			// 
			// contextMenuButtonLineCommand
			// 
			this.contextMenuButtonLineCommand.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.contextMenuButtonLineCommand.BackColor = System.Drawing.Color.Transparent;
			this.contextMenuButtonLineCommand.Image = ((System.Drawing.Image)(resources.GetObject("contextMenuButtonLineCommand.Image")));
			this.contextMenuButtonLineCommand.Location = new System.Drawing.Point(30, 37);
			this.contextMenuButtonLineCommand.Name = "contextMenuButtonLineCommand";
			this.contextMenuButtonLineCommand.Size = new System.Drawing.Size(93, 23);
			this.contextMenuButtonLineCommand.TabIndex = 40;
			this.contextMenuButtonLineCommand.Text = "Line";
			this.contextMenuButtonLineCommand.Click += this.contextMenuButtonLineCommand_Click;
			// 
			// frmContextMenuDocument
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 450);
			this.Controls.Add(this.contextMenuButtonFilletingCommand);
			this.Controls.Add(this.contextMenuButtonDimensioningCommand);
			this.Controls.Add(this.contextMenuButtonCircleCommand);
			this.Controls.Add(this.contextMenuButtonRectangleCommand);
			this.Controls.Add(this.contextMenuButtonLineCommand);
			this.Name = "frmContextMenuDocument";
			this.Text = "frmContextMenuDocument";
			this.Controls.SetChildIndex(this.contextMenuButtonLineCommand, 0);
			this.Controls.SetChildIndex(this.contextMenuButtonRectangleCommand, 0);
			this.Controls.SetChildIndex(this.contextMenuButtonCircleCommand, 0);
			this.Controls.SetChildIndex(this.contextMenuButtonDimensioningCommand, 0);
			this.Controls.SetChildIndex(this.contextMenuButtonFilletingCommand, 0);
			this.ResumeLayout(false);
		}
	}
}
