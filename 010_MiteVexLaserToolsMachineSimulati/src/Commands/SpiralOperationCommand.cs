/*
 * Sets up the command that creates or edits a laser spiral operation over a face set. It uses a
 * context form and the SCLaserSpiral side control. InitializeOperation either builds a new
 * operation from the defaults file or works on a copy of an existing operation. Accept is refused
 * until the operation has a reference geometry axis.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using devDept.Serialization;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using MiteVex.LaserTools.Resources;
using static MiteVex.LaserTools.Core.Commands.AGeometry3DCommand;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
	public class SpiralOperationCommand : FaceSetCommand<SpiralOperation>
	{
		public SpiralOperationCommand() : base(typeof(SpiralOperationCommand).Name, typeof(SpiralOperationCommand).FullName, Resources.Resources.sCAMLaserSpiralOperation)
		{
			UIProvider = new UserControlBaseUICommand
			{
				Command = this,
				ContextFormType = typeof(DefaultCommandContextForm),
				UseContextForm = true,
				SideControlType = typeof(SCLaserSpiral),
				UseCommandSideControl = true,
			};
		}

		/// <summary>
		/// Passes an existing CAM object to the base; the UI setup is the same as in the
		/// parameterless constructor.
		/// </summary>
		public SpiralOperationCommand
		(object camObject) : base(camObject, typeof(SpiralOperationCommand).Name, typeof(SpiralOperationCommand).FullName, Resources.Resources.sCAMLaserSpiralOperation)
		{
			UIProvider = new UserControlBaseUICommand
			{
				Command = this,
				ContextFormType = typeof(DefaultCommandContextForm),
				UseContextForm = true,
				SideControlType = typeof(SCLaserSpiral),
				UseCommandSideControl = true,
			};
		}

		/// <summary>
		/// Hides the base member with the Laser module.
		/// </summary>
		public new static LicenseModules LicenseModules => LicenseModules.Laser;

		public override CommandUIControl UIProvider { get; protected set; }

		protected override void OnStart()
		{
			base.OnStart();
		}

		protected override void OnAccept(ref bool veto)
		{
			// Temporary preview entities are cleared first, so they disappear even when accept is
			// vetoed.
			Viewport.TempEntities.Clear();
			// The veto is set before base.OnAccept runs, so the base sees it already set.
			if (Operation.ReferenceGeometryAxis == null)
				veto = true;
			base.OnAccept(ref veto);
		}

		protected override void OnCancel(ref bool veto)
		{
			base.OnCancel(ref veto);
		}

		protected override void InitializeOperation()
		{

			if (Operation == null)
			{
				Operation = new SpiralOperation(Resources.Resources.sCAMLaserSpiralOperation, m_Project);
				
				Operation.CommandTypeName = typeof(SpiralOperationCommand).FullName;

				// Any failure reading the defaults is swallowed, and the operation keeps the
				// values its constructor gave it.
				try
				{
					Operation.ReadDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder());
				}
				catch
				{ }
			}
			
			else
			{
				// The existing operation is kept in m_OldOp while edits go to a copy made from it.
				m_OldOp = Operation;
				
				Operation = new SpiralOperation(m_OldOp);
				Operation.CommandTypeName = typeof(SpiralOperationCommand).FullName;
			}
		}

	}
}
