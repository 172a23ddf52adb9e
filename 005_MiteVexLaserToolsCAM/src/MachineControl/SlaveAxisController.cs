using devDept.Geometry;
using MiteVex.LaserTools.CAM.MachineControl;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.CAM.MachineControl
{
	/// <summary>
	/// Sets Joints[0] to the master value, negated if Invert is set, plus Offset. For example,
	/// master 0.3 with Invert and Offset 1 gives 0.7. The frames and the move are ignored.
	/// </summary>
	internal class SlaveAxisController : AxisControllerBase
	{
		public SlaveAxisController(MachineController controller)
			: base(controller)
		{
		}


		/// <summary>
		/// Master axis name
		/// </summary>
		public string  MasterAxis { get; set; }

		public bool Invert { get; set; }

		public double Offset { get; set; }

		/// <summary>
		/// this should have the lowest priority, i.e. it should be the first in the list of the build controllers
		/// </summary>
		/// <param name="oldFrame"></param>
		/// <param name="newFrame"></param>
		/// <param name="move"></param>
		/// <param name="progressAlongMove"></param>
		/// <param name="jointParameters"></param>
		public override void UpdateParameters(Frame oldFrame, Frame newFrame,
			CAM.CAMElements.ACAMMove move, double progressAlongMove,
			ref JointConfiguration jointParameters)
		{
			this.UpdateParameters(ref jointParameters);
		}

		public override void UpdateParameters(Frame oldFrame, Frame newFrame,
			Frame targetFrame, ref JointConfiguration jointParameters)
		{
			this.UpdateParameters(ref jointParameters);
		}

		#region IAxisController Members

		internal void SetupSolver()
		{
			// The master is resolved once here, so a later change to MasterAxis needs another
			// call.
			m_MasterJoint = Controller.GetSolverJoint(MasterAxis);
		}
		private Joint m_MasterJoint;
		private void UpdateParameters(ref JointConfiguration cfg)
		{
			// The value is written directly, without limit wrapping or clamping. It follows
			// whatever master value cfg already holds.
			cfg[Joints[0]] = (Invert ? -cfg[m_MasterJoint] : cfg[m_MasterJoint]) + Offset;
		}
		#endregion
	}
}
