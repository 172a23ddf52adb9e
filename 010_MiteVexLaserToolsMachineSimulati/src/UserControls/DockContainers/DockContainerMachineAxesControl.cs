/*
 * Binds a machine-control view and a coordinate display to the active project, and builds one
 * editable row for each axis flip limit. Setting App subscribes to document activation, and each
 * activation sets Project. Setting Project moves the MachineChanged subscription to the new
 * project and rebuilds the limit rows. Each row pairs a 0–180 track bar with a spin edit, both
 * tagged with the axis key. Moving the bar sets the spin edit, and the spin edit's handler stores
 * the value into the project's flip limits.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.UI.Controls;
using Serilog;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.DockContainers
{
	public partial class DockContainerMachineAxesControl : XtraUserControl
	{
		#region Fields

		private Project m_Project;

		private IApplication m_App;

		#endregion Fields

		#region Constructors

		public DockContainerMachineAxesControl( )
		{
			this.InitializeComponent( );
		}

		#endregion Constructors

		#region Properties

		/// <summary>
		/// Gets or sets the project.
		/// </summary>
		public Project Project
		{
			get => m_Project;
			set
			{
				// Assigning the current project again skips the rebuild. Events are registered in
				// the finally block, so the new project is hooked even when the update throws,
				// because the catch discards the exception.
				if( m_Project != value )
				{
					try
					{
						this.SuspendLayout( );

						UnregisterProjectEvents( );

						m_UCMachineControl.Project = value;
						m_UCCoordDisplay.Project = value;
						m_Project = value;

						this.UpdateAxisLimitsControls( );
					}
					catch
					{
					}
					finally
					{
						this.ResumeLayout( false );
						RegisterProjectEvents( );
					}
				}
			}
		}

		public IApplication App
		{
			get => m_App;
			set
			{
				if( m_App != value )
				{
					UnregisterAppEvents( );

					m_App = value;

					// The project comes from LaserToolsApp.Instance.ActiveProject, not from the
					// value just assigned to m_App.
					this.Project = LaserToolsApp.Instance.ActiveProject;

					RegisterAppEvents( );
				}
			}
		}

		private void RegisterAppEvents( )
		{
			if( m_App == null )
				return;

			m_App.DocumentActivate += M_App_DocumentActivate;
		}

		private void UnregisterAppEvents( )
		{
			if( m_App == null )
				return;

			m_App.DocumentActivate -= M_App_DocumentActivate;
		}

		private void M_App_DocumentActivate( object sender, DocumentEventArgs e )
		{
			// A document whose Definition is not a Project sets Project to null. Both child views
			// are cleared, but the limit rows stay, because UpdateAxisLimitsControls returns early
			// on a null project.
			this.Project = e.Doc?.Definition as Project;
		}

		private void RegisterProjectEvents( )
		{
			if( m_Project == null )
				return;

			m_Project.MachineChanged += M_Project_MachineChanged;
		}

		private void UnregisterProjectEvents( )
		{
			if( m_Project == null )
				return;

			m_Project.MachineChanged -= M_Project_MachineChanged;
		}

		private void M_Project_MachineChanged( object sender, EventArgs e )
		{
			this.UpdateAxisLimitsControls( );
		}

		#endregion Properties

		#region Axis Limit

		private void UpdateAxisLimitsControls( )
		{
			if( m_Project == null || m_Project.AxisFlipLimits == null || m_Project.AxisFlipLimits.AxesFlipLimits == null )
				return;

			try
			{
				m_LayoutCtrl.BeginUpdate( );

				var cntrls = new List<Control>( );
				// Handlers are detached before each control is disposed, so no change event
				// reaches the project during teardown. Controls are gathered first, then removed,
				// and Items is cleared afterwards.
				foreach( LayoutControlItem item in m_LCGLimits.Items )
				{
					if( item.Control != null )
					{
						if( item.Control as DoubleInputSpinEdit is DoubleInputSpinEdit spinEdit )
							spinEdit.ValueChanged -= LimitsInput_ValueChanged;
						else if( item.Control as ZoomTrackBarControl is ZoomTrackBarControl trackBar )
							trackBar.ValueChanged -= LimitsZoomBar_ValueChanged;

						cntrls.Add( item.Control );
					}
				}

				foreach( var ctrl in cntrls )
				{
					m_LayoutCtrl.Controls.Remove( ctrl );
					ctrl.Dispose( );
				}

				m_LCGLimits.Items.Clear( );

				foreach( var pair in m_Project.AxisFlipLimits.AxesFlipLimits )
				{
					var zoomBar = new ZoomTrackBarControl( );
					zoomBar.Properties.Minimum = 0;
					zoomBar.Properties.Maximum = 180;
					// The bar holds integers. A limit of 42.6 shows as 43 on the bar while the
					// spin edit keeps 42.6. Math.Round rounds halves to even, so 42.5 gives 42.
					zoomBar.Value = ( int )Math.Round( pair.Value );
					zoomBar.Tag = pair.Key;
					zoomBar.ValueChanged += LimitsZoomBar_ValueChanged;

					var lci = m_LCGLimits.AddItem( );
					lci.Text = pair.Key;
					lci.Control = zoomBar;

					var spinEdit = new DoubleInputSpinEdit( );
					spinEdit.Value = pair.Value;
					spinEdit.Tag = pair.Key;
					spinEdit.Properties.MinValue = 0;
					spinEdit.Properties.MaxValue = 180;
					spinEdit.Properties.DisplayFormat.FormatString = "0 °/mm";
					spinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
					spinEdit.ValueChanged += LimitsInput_ValueChanged;

					// Moving lci2 to the right of lci puts label, bar and spin edit on one row per
					// axis.
					var lci2 = new LayoutControlItem( m_LayoutCtrl, spinEdit );
					lci2.Text = string.Empty;
					lci2.TextVisible = false;
					lci2.Move( lci, InsertType.Right );
				}
			}
			catch( Exception )
			{
				throw;
			}
			finally
			{
				m_LayoutCtrl.EndUpdate( );
			}
		}

		private void LimitsInput_ValueChanged( object sender, EventArgs e )
		{
			try
			{
				var nudCtrl = sender as DoubleInputSpinEdit;
				var name = nudCtrl.Tag as string;
				if( name == null )
					return;
				// The Tag key is looked up in the active controller's JointDictionary. An unknown
				// key or a null project throws, the catch swallows it, and the value is not
				// stored.
				var joint = m_Project.Machine.ActiveController.JointDictionary[ name ];
				Log.Debug( $"{joint.Name} = {nudCtrl.Value:F3}" );
				m_Project.AxisFlipLimits.AddOrSet( joint, nudCtrl.Value );
			}
			catch
			{
			}
		}

		private void LimitsZoomBar_ValueChanged( object sender, EventArgs e )
		{
			try
			{
				var trackBarCtrl = sender as ZoomTrackBarControl;
				if( trackBarCtrl == null || trackBarCtrl.Tag == null )
					return;

				DoubleInputSpinEdit nudCtrl = null;
				// Find the numeric control that has the same Tag.
				foreach( Control ctrl in m_LayoutCtrl.Controls )
				{
					// The tags are compared as object references. Both tags come from the same
					// pair.Key string, so the bar finds its partner. Setting the spin value raises
					// LimitsInput_ValueChanged, which persists it; changing the spin edit does not
					// move the bar.
					if( ctrl as DoubleInputSpinEdit is DoubleInputSpinEdit temp && temp.Tag == trackBarCtrl.Tag )
					{
						nudCtrl = temp;
						break;
					}
				}
				if( nudCtrl == null )
					return;

				nudCtrl.Value = ( double )trackBarCtrl.Value;
			}
			catch
			{
			}
		}

		#endregion Axis Limit
	}
}
