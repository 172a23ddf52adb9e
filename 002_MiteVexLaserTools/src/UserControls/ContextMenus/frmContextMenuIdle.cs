/*
 * Context menu with drawing commands, undo and redo, and a repeat of the last command, all acting
 * through the LaserToolsApp.Instance singleton. Each drawing button closes the menu first, then
 * passes a new command object to CmdManager.TryStartCommand. Undo and redo go through the active
 * document's TransactionMgr, then regenerate and repaint the active viewport so the change shows.
 * The Load handler sets the repeat button's caption and enabled state from
 * CmdManager.PreviousCommand, so every new menu shows the state at the moment it opens.
 */
using MiteVex.LaserTools.Commands.Draft2D;
namespace MiteVex.LaserTools.UserControls.ContextMenus
{
    // Using
    #region

    using AppCore;

    using Commands.Dimensioning;
    using Commands.Draft2D;

    using Core.Commands;
    using Core.UI;

    using devDept.Eyeshot;

    using System;
    using System.Drawing;
    using System.Windows.Forms;

    #endregion

    /// <summary>
    /// The frmContextMenuIdle class.
    /// </summary>
    public class frmContextMenuIdle : BorderlessContextMenuForm
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="frmContextMenuIdle" /> class.
        /// </summary>
        public frmContextMenuIdle()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="frmContextMenuIdle" /> class.
        /// </summary>
        /// <param name="r">
        /// The r.
        /// </param>
        public frmContextMenuIdle(Rectangle r)
            : base(r)
        {
            // The designer layout is built first. Any value InitializeComponent applies to
            // ClipArea is then replaced on the next line.
            this.InitializeComponent();

            // Stores the same rectangle that was handed to the base constructor as the clip area
            // for this menu.
            this.ClipArea = r;
        }
        #endregion
        #region Methods

        /// <summary>
        /// The contextMenuButtonLineCommand click event.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void contextMenuButtonLineCommand_Click(object sender, EventArgs e)
        {
            // Closing before starting means the menu form is gone by the time the new command
            // begins taking input.
            this.Close();

            LaserToolsApp.Instance.CmdManager.TryStartCommand(new CreateLine2D(), true);
        }

        /// <summary>
        /// The contextMenuButtonRectangleCommand click event.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void contextMenuButtonRectangleCommand_Click(object sender, EventArgs e)
        {
            this.Close();

            // Qualified through the Commands namespace. The other commands come from the imported
            // Draft2D and Dimensioning namespaces.
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new Commands.CreateRectangle2D(), true);
        }

        /// <summary>
        /// The contextMenuButtonCircleCommand click event.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void contextMenuButtonCircleCommand_Click(object sender, EventArgs e)
        {
            this.Close();

            LaserToolsApp.Instance.CmdManager.TryStartCommand(new CreateCircle2D(), true);
        }

        /// <summary>
        /// The contextMenuButtonFiletingCommand click event.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void contextMenuButtonFilletingCommand_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The contextMenuButtonDimensioningCommand click event.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void contextMenuButtonDimensioningCommand_Click(object sender, EventArgs e)
        {
            this.Close();

            // Linear dimensioning is the only dimension command this menu starts.
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new CreateLinearDimension(), true);
        }

        /// <summary>
        /// The buttonItemChamfer_click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void buttonItemChamfer_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The contextMenuButtonUndo_click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void contextMenuButtonUndo_Click(object sender, EventArgs e)
        {
            // Undo runs only when a document is open and its transaction manager reports something
            // to undo. Otherwise the click does nothing, and since this handler never calls Close,
            // the menu stays open.
            if (LaserToolsApp.Instance.ActiveDocument != null)
            {
                if (LaserToolsApp.Instance.ActiveDocument.TransactionMgr.CanUndo)
                {
                    LaserToolsApp.Instance.ActiveDocument.TransactionMgr.Undo();

                    // After the transaction changes the document, the root block's entities are
                    // regenerated and the viewport is invalidated. Without this, the viewport
                    // would go on drawing the geometry from before the undo.
                    LaserToolsApp.Instance.ActiveViewport.RootBlock.Entities.Regen();

                    LaserToolsApp.Instance.ActiveViewport.Invalidate();
                }
            }
        }

        /// <summary>
        /// The contextMenuButtonRedo_click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void contextMenuButtonRedo_Click(object sender, EventArgs e)
        {
            // Same guards as undo, with CanRedo checked before Redo so an empty redo history is a
            // no-op.
            if (LaserToolsApp.Instance.ActiveDocument != null)
            {
                if (LaserToolsApp.Instance.ActiveDocument.TransactionMgr.CanRedo)
                {
                    LaserToolsApp.Instance.ActiveDocument.TransactionMgr.Redo();

                    // Regenerates and repaints for the same reason as undo, so the redone state
                    // becomes visible.
                    LaserToolsApp.Instance.ActiveViewport.RootBlock.Entities.Regen();

                    LaserToolsApp.Instance.ActiveViewport.Invalidate();
                }
            }
        }

        /// <summary>
        /// The contextMenuButtonRepeatCommand click event.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void contextMenuButtonRepeatCommand_Click(object sender, EventArgs e)
        {
            // Unlike the drawing buttons, the command is repeated before the menu closes. If there
            // is nothing to repeat, the result depends on TryRepeatPreviousCommand.
            LaserToolsApp.Instance.CmdManager.TryRepeatPreviousCommand();

            this.Close();
        }

        /// <summary>
        /// The frmContextMenuIdle_load.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void frmContextMenuIdle_Load(object sender, EventArgs e)
        {
            // When a previous command exists, the caption gains its DisplayName. For a command
            // named "Line", the button reads "Repeat command: Line". With no previous command, the
            // button is disabled and keeps the plain caption.
            if (LaserToolsApp.Instance.CmdManager.PreviousCommand != null)
            {
                this.contextMenuButtonRepeatCommand.Enabled = true;

                this.contextMenuButtonRepeatCommand.Text = "Repeat command: " + LaserToolsApp.Instance.CmdManager.PreviousCommand.DisplayName;
            }
            else
            {
                this.contextMenuButtonRepeatCommand.Text = "Repeat command";

                this.contextMenuButtonRepeatCommand.Enabled = false;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// The dispose.
        /// </summary>
        /// <param name="disposing">
        /// The disposing.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it can be null. The check keeps
            // Dispose from dereferencing it.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes the components.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmContextMenuIdle));
            this.contextMenuButtonFilletingCommand = new ContextMenuButton();
            this.contextMenuButtonDimensioningCommand = new ContextMenuButton();
            this.contextMenuButtonCircleCommand = new ContextMenuButton();
            this.contextMenuButtonRectangleCommand = new ContextMenuButton();
            this.contextMenuButtonLineCommand = new ContextMenuButton();
            this.contextMenuButtonRepeatCommand = new ContextMenuButton();
            this.contextMenuButtonUndo = new ContextMenuButton();
            this.contextMenuButtonRedo = new ContextMenuButton();
            this.SuspendLayout();
            // 
            // contextMenuButtonFilletingCommand
            // 
            this.contextMenuButtonFilletingCommand.AccessibleRole = AccessibleRole.PushButton;
            this.contextMenuButtonFilletingCommand.ImageOptions.Image = (Image)resources.GetObject("contextMenuButtonFilletingCommand.ImageOptions.Image");
            resources.ApplyResources(this.contextMenuButtonFilletingCommand, "contextMenuButtonFilletingCommand");
            this.contextMenuButtonFilletingCommand.Name = "contextMenuButtonFilletingCommand";
            this.contextMenuButtonFilletingCommand.Click += new EventHandler(this.contextMenuButtonFilletingCommand_Click);
            // 
            // contextMenuButtonDimensioningCommand
            // 
            this.contextMenuButtonDimensioningCommand.AccessibleRole = AccessibleRole.PushButton;
            this.contextMenuButtonDimensioningCommand.ImageOptions.Image = (Image)resources.GetObject("contextMenuButtonDimensioningCommand.ImageOptions.Image");
            resources.ApplyResources(this.contextMenuButtonDimensioningCommand, "contextMenuButtonDimensioningCommand");
            this.contextMenuButtonDimensioningCommand.Name = "contextMenuButtonDimensioningCommand";
            this.contextMenuButtonDimensioningCommand.Click += new EventHandler(this.contextMenuButtonDimensioningCommand_Click);
            // 
            // contextMenuButtonCircleCommand
            // 
            this.contextMenuButtonCircleCommand.AccessibleRole = AccessibleRole.PushButton;
            this.contextMenuButtonCircleCommand.ImageOptions.Image = (Image)resources.GetObject("contextMenuButtonCircleCommand.ImageOptions.Image");
            resources.ApplyResources(this.contextMenuButtonCircleCommand, "contextMenuButtonCircleCommand");
            this.contextMenuButtonCircleCommand.Name = "contextMenuButtonCircleCommand";
            this.contextMenuButtonCircleCommand.Click += new EventHandler(this.contextMenuButtonCircleCommand_Click);
            // 
            // contextMenuButtonRectangleCommand
            // 
            this.contextMenuButtonRectangleCommand.AccessibleRole = AccessibleRole.PushButton;
            this.contextMenuButtonRectangleCommand.ImageOptions.Image = (Image)resources.GetObject("contextMenuButtonRectangleCommand.ImageOptions.Image");
            resources.ApplyResources(this.contextMenuButtonRectangleCommand, "contextMenuButtonRectangleCommand");
            this.contextMenuButtonRectangleCommand.Name = "contextMenuButtonRectangleCommand";
            this.contextMenuButtonRectangleCommand.Click += new EventHandler(this.contextMenuButtonRectangleCommand_Click);
            // 
            // contextMenuButtonLineCommand
            // 
            this.contextMenuButtonLineCommand.AccessibleRole = AccessibleRole.PushButton;
            this.contextMenuButtonLineCommand.ImageOptions.Image = (Image)resources.GetObject("contextMenuButtonLineCommand.ImageOptions.Image");
            resources.ApplyResources(this.contextMenuButtonLineCommand, "contextMenuButtonLineCommand");
            this.contextMenuButtonLineCommand.Name = "contextMenuButtonLineCommand";
            this.contextMenuButtonLineCommand.Click += new EventHandler(this.contextMenuButtonLineCommand_Click);
            // 
            // contextMenuButtonRepeatCommand
            // 
            this.contextMenuButtonRepeatCommand.AccessibleRole = AccessibleRole.PushButton;
            resources.ApplyResources(this.contextMenuButtonRepeatCommand, "contextMenuButtonRepeatCommand");
            this.contextMenuButtonRepeatCommand.Name = "contextMenuButtonRepeatCommand";
            this.contextMenuButtonRepeatCommand.Click += new EventHandler(this.contextMenuButtonRepeatCommand_Click);
            // 
            // contextMenuButtonUndo
            // 
            this.contextMenuButtonUndo.AccessibleRole = AccessibleRole.PushButton;
            this.contextMenuButtonUndo.ImageOptions.Image = (Image)resources.GetObject("contextMenuButtonUndo.ImageOptions.Image");
            resources.ApplyResources(this.contextMenuButtonUndo, "contextMenuButtonUndo");
            this.contextMenuButtonUndo.Name = "contextMenuButtonUndo";
            this.contextMenuButtonUndo.Click += new EventHandler(this.contextMenuButtonUndo_Click);
            // 
            // contextMenuButtonRedo
            // 
            this.contextMenuButtonRedo.AccessibleRole = AccessibleRole.PushButton;
            this.contextMenuButtonRedo.ImageOptions.Image = (Image)resources.GetObject("contextMenuButtonRedo.ImageOptions.Image");
            resources.ApplyResources(this.contextMenuButtonRedo, "contextMenuButtonRedo");
            this.contextMenuButtonRedo.Name = "contextMenuButtonRedo";
            this.contextMenuButtonRedo.Click += new EventHandler(this.contextMenuButtonRedo_Click);
            // 
            // frmContextMenuIdle
            // 
            this.Appearance.BackColor = Color.Silver;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.contextMenuButtonRedo);
            this.Controls.Add(this.contextMenuButtonUndo);
            this.Controls.Add(this.contextMenuButtonRepeatCommand);
            this.Controls.Add(this.contextMenuButtonFilletingCommand);
            this.Controls.Add(this.contextMenuButtonDimensioningCommand);
            this.Controls.Add(this.contextMenuButtonCircleCommand);
            this.Controls.Add(this.contextMenuButtonRectangleCommand);
            this.Controls.Add(this.contextMenuButtonLineCommand);
            this.Name = "frmContextMenuIdle";
            this.Load += new EventHandler(this.frmContextMenuIdle_Load);
            this.Controls.SetChildIndex(this.contextMenuButtonLineCommand, 0);
            this.Controls.SetChildIndex(this.contextMenuButtonRectangleCommand, 0);
            this.Controls.SetChildIndex(this.contextMenuButtonCircleCommand, 0);
            this.Controls.SetChildIndex(this.contextMenuButtonDimensioningCommand, 0);
            this.Controls.SetChildIndex(this.contextMenuButtonFilletingCommand, 0);
            this.Controls.SetChildIndex(this.contextMenuButtonRepeatCommand, 0);
            this.Controls.SetChildIndex(this.contextMenuButtonUndo, 0);
            this.Controls.SetChildIndex(this.contextMenuButtonRedo, 0);
            this.ResumeLayout(false);
        }

        #endregion

        #region Members

        private System.ComponentModel.IContainer components;
        private ContextMenuButton contextMenuButtonFilletingCommand;
        private ContextMenuButton contextMenuButtonDimensioningCommand;
        private ContextMenuButton contextMenuButtonCircleCommand;
        private ContextMenuButton contextMenuButtonRectangleCommand;
        private ContextMenuButton contextMenuButtonLineCommand;
        /// <summary>
        /// The caption and Enabled state applied from resources are overwritten by the Load handler
        /// every time the menu opens.
        /// </summary>
        private ContextMenuButton contextMenuButtonRepeatCommand;
        private ContextMenuButton contextMenuButtonUndo;
        private ContextMenuButton contextMenuButtonRedo;
        #endregion
    }
}
