namespace MiteVex.LaserTools.MachineSimulation.UserControls.DockContainers
{
	partial class DockContainerMachineAxesControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose( );
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent( )
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( DockContainerMachineAxesControl ) );
			this.m_LayoutCtrl = new DevExpress.XtraLayout.LayoutControl( );
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup( );
			this.m_LCGLimits = new DevExpress.XtraLayout.LayoutControlGroup( );
			this.m_LCGMachineCtrl = new DevExpress.XtraLayout.LayoutControlGroup( );
			this.m_LCGCoords = new DevExpress.XtraLayout.LayoutControlGroup( );
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem( );
			this.m_UCCoordDisplay = new MiteVex.LaserTools.CAM.UserControls.UCMachineTCPControl( );
			this.m_UCMachineControl = new MiteVex.LaserTools.CAM.UserControls.UserControlMachineControl( );
			this.m_LCIMachineControl = new DevExpress.XtraLayout.LayoutControlItem( );
			this.m_LCICoordDisplay = new DevExpress.XtraLayout.LayoutControlItem( );
			( ( System.ComponentModel.ISupportInitialize )( this.m_LayoutCtrl ) ).BeginInit( );
			this.m_LayoutCtrl.SuspendLayout( );
			( ( System.ComponentModel.ISupportInitialize )( this.Root ) ).BeginInit( );
			( ( System.ComponentModel.ISupportInitialize )( this.m_LCGLimits ) ).BeginInit( );
			( ( System.ComponentModel.ISupportInitialize )( this.m_LCGMachineCtrl ) ).BeginInit( );
			( ( System.ComponentModel.ISupportInitialize )( this.m_LCGCoords ) ).BeginInit( );
			( ( System.ComponentModel.ISupportInitialize )( this.emptySpaceItem1 ) ).BeginInit( );
			( ( System.ComponentModel.ISupportInitialize )( this.m_LCIMachineControl ) ).BeginInit( );
			( ( System.ComponentModel.ISupportInitialize )( this.m_LCICoordDisplay ) ).BeginInit( );
			this.SuspendLayout( );
			// 
			// m_LayoutCtrl
			// 
			this.m_LayoutCtrl.Controls.Add( this.m_UCCoordDisplay );
			this.m_LayoutCtrl.Controls.Add( this.m_UCMachineControl );
			resources.ApplyResources( this.m_LayoutCtrl, "m_LayoutCtrl" );
			this.m_LayoutCtrl.Name = "m_LayoutCtrl";
			this.m_LayoutCtrl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle( 2863, 403, 904, 517 );
			this.m_LayoutCtrl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
			this.m_LayoutCtrl.Root = this.Root;
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange( new DevExpress.XtraLayout.BaseLayoutItem[ ] {
			this.m_LCGLimits,
			this.m_LCGMachineCtrl,
			this.m_LCGCoords,
			this.emptySpaceItem1} );
			this.Root.Name = "Root";
			this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding( 0, 0, 0, 0 );
			this.Root.Size = new System.Drawing.Size( 371, 855 );
			this.Root.TextVisible = false;
			// 
			// m_LCGLimits
			// 
			this.m_LCGLimits.ExpandButtonVisible = true;
			this.m_LCGLimits.Location = new System.Drawing.Point( 0, 55 );
			this.m_LCGLimits.Name = "m_LCGLimits";
			this.m_LCGLimits.Padding = new DevExpress.XtraLayout.Utils.Padding( 0, 0, 0, 0 );
			this.m_LCGLimits.Size = new System.Drawing.Size( 371, 69 );
			resources.ApplyResources( this.m_LCGLimits, "m_LCGLimits" );
			// 
			// m_LCGMachineCtrl
			// 
			this.m_LCGMachineCtrl.ExpandButtonVisible = true;
			this.m_LCGMachineCtrl.Items.AddRange( new DevExpress.XtraLayout.BaseLayoutItem[ ] {
			this.m_LCIMachineControl} );
			this.m_LCGMachineCtrl.Location = new System.Drawing.Point( 0, 0 );
			this.m_LCGMachineCtrl.Name = "m_LCGMachineCtrl";
			this.m_LCGMachineCtrl.Padding = new DevExpress.XtraLayout.Utils.Padding( 0, 0, 0, 0 );
			this.m_LCGMachineCtrl.Size = new System.Drawing.Size( 371, 55 );
			resources.ApplyResources( this.m_LCGMachineCtrl, "m_LCGMachineCtrl" );
			// 
			// m_LCGCoords
			// 
			this.m_LCGCoords.ExpandButtonVisible = true;
			this.m_LCGCoords.Items.AddRange( new DevExpress.XtraLayout.BaseLayoutItem[ ] {
			this.m_LCICoordDisplay} );
			this.m_LCGCoords.Location = new System.Drawing.Point( 0, 124 );
			this.m_LCGCoords.Name = "m_LCGCoords";
			this.m_LCGCoords.Padding = new DevExpress.XtraLayout.Utils.Padding( 0, 0, 0, 0 );
			this.m_LCGCoords.Size = new System.Drawing.Size( 371, 335 );
			resources.ApplyResources( this.m_LCGCoords, "m_LCGCoords" );
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.Location = new System.Drawing.Point( 0, 459 );
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size( 371, 396 );
			// 
			// m_UCCoordDisplay
			// 
			resources.ApplyResources( this.m_UCCoordDisplay, "m_UCCoordDisplay" );
			this.m_UCCoordDisplay.Name = "m_UCCoordDisplay";
			this.m_UCCoordDisplay.Project = null;
			// 
			// m_UCMachineControl
			// 
			this.m_UCMachineControl.AutoUpdate = true;
			resources.ApplyResources( this.m_UCMachineControl, "m_UCMachineControl" );
			this.m_UCMachineControl.Name = "m_UCMachineControl";
			this.m_UCMachineControl.Project = null;
			// 
			// m_LCIMachineControl
			// 
			this.m_LCIMachineControl.Control = this.m_UCMachineControl;
			this.m_LCIMachineControl.Location = new System.Drawing.Point( 0, 0 );
			this.m_LCIMachineControl.Name = "m_LCIMachineControl";
			this.m_LCIMachineControl.Size = new System.Drawing.Size( 365, 28 );
			this.m_LCIMachineControl.TextVisible = false;
			// 
			// m_LCICoordDisplay
			// 
			this.m_LCICoordDisplay.Control = this.m_UCCoordDisplay;
			this.m_LCICoordDisplay.Location = new System.Drawing.Point( 0, 0 );
			this.m_LCICoordDisplay.Name = "m_LCICoordDisplay";
			this.m_LCICoordDisplay.Size = new System.Drawing.Size( 365, 308 );
			this.m_LCICoordDisplay.TextVisible = false;
			// 
			// DockContainerMachineAxesControl
			// 
			resources.ApplyResources( this, "$this" );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add( this.m_LayoutCtrl );
			this.Name = "DockContainerMachineAxesControl";
			( ( System.ComponentModel.ISupportInitialize )( this.m_LayoutCtrl ) ).EndInit( );
			this.m_LayoutCtrl.ResumeLayout( false );
			( ( System.ComponentModel.ISupportInitialize )( this.Root ) ).EndInit( );
			( ( System.ComponentModel.ISupportInitialize )( this.m_LCGLimits ) ).EndInit( );
			( ( System.ComponentModel.ISupportInitialize )( this.m_LCGMachineCtrl ) ).EndInit( );
			( ( System.ComponentModel.ISupportInitialize )( this.m_LCGCoords ) ).EndInit( );
			( ( System.ComponentModel.ISupportInitialize )( this.emptySpaceItem1 ) ).EndInit( );
			( ( System.ComponentModel.ISupportInitialize )( this.m_LCIMachineControl ) ).EndInit( );
			( ( System.ComponentModel.ISupportInitialize )( this.m_LCICoordDisplay ) ).EndInit( );
			this.ResumeLayout( false );
		}

		#endregion

		private DevExpress.XtraLayout.LayoutControl m_LayoutCtrl;
		private MiteVex.LaserTools.CAM.UserControls.UserControlMachineControl m_UCMachineControl;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIMachineControl;
		private DevExpress.XtraLayout.LayoutControlGroup m_LCGLimits;
		private DevExpress.XtraLayout.LayoutControlGroup m_LCGMachineCtrl;
		private MiteVex.LaserTools.CAM.UserControls.UCMachineTCPControl m_UCCoordDisplay;
		private DevExpress.XtraLayout.LayoutControlItem m_LCICoordDisplay;
		private DevExpress.XtraLayout.LayoutControlGroup m_LCGCoords;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
	}
}
