/*
 * Turns the first joint of its list so that the direction from a named reference element to the
 * cut target point matches TargetDiffVector around that joint's local Z axis. Both public
 * UpdateParameters overloads map the target root and normal from the old frame into the new frame,
 * then pass them to one private solver. SetupSolver must run first, since it resolves the
 * reference element. The joint value is changed in place inside the shared JointConfiguration.
 */
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core.Geometry;
using System;
using System.Linq;

namespace MiteVex.LaserTools.CAM.MachineControl
{
	public class PointAlignmentController : AxisControllerBase
	{		
		/// <summary>
		/// Resolved in SetupSolver; while it stays null, UpdateParameters returns without changing
		/// anything.
		/// </summary>
		private IModelElement m_Target;

		public double MaxAlignmentErrorDeg { get; set; }=0.01;

		public PointAlignmentController(MachineController controller)
			: base(controller)
		{
			this.IsNormalAlignmentController = true;
		}

		public bool Allow180Flip { get;  set; }

		public devDept.Geometry.Vector3D ChainTargetDir { get;  set; }

		public bool IgnoreTargetDiffSign { get;  set; }

		public bool OnlyIfNormalOnJointAxis { get;  set; }

		public devDept.Geometry.Vector3D TargetDiffVector { get;  set; }

		public string TargetJointName { get;  set; }

		#region IAxisController Members

		public void SetupSolver()
		{
			if (!string.IsNullOrEmpty(TargetJointName))
			{
				m_Target = Controller.GetSolverElement(TargetJointName);
			}
		}

		public override void UpdateParameters(Frame oldFrame, Frame newFrame,
         Frame targetFrame, ref JointConfiguration jointParameters)
		{
			// The point keeps its coordinates relative to oldFrame, but those coordinates are read
			// in newFrame.
			var globalTargetPoint = newFrame.ToGlobalPoint(oldFrame.ToLocalPoint(targetFrame.Root));
			var globalNormal = newFrame.ToGlobalVector(oldFrame.ToLocalVector(targetFrame.Z));
			UpdateParameters(globalTargetPoint, globalNormal, ref jointParameters);
		}
		public override void UpdateParameters(Frame oldFrame, Frame newFrame,
			CAM.CAMElements.ACAMMove move, double progressAlongMove,
			ref JointConfiguration jointParameters)
		{
			var targetFrame=move.GetGlobalTargetFrame(progressAlongMove);
			var globalTargetPoint = newFrame.ToGlobalPoint(oldFrame.ToLocalPoint(targetFrame.Root));
			var globalNormal = newFrame.ToGlobalVector(oldFrame.ToLocalVector(targetFrame.Z));
			UpdateParameters(globalTargetPoint, globalNormal, ref jointParameters);
		}

		#endregion


		private void UpdateParameters(devDept.Geometry.Point3D globalPoint, devDept.Geometry.Vector3D globalNormal, ref JointConfiguration jointParameters)
		{
			if(m_Target==null)
				return;

			// A configuration without this joint is left unchanged.
			if(!jointParameters.ContainsKey(this.Joints[0]))
				return;

			//in this controller joint[0] is the one capable to rotate and align to the point
			var aFrame=this.Joints[0].GlobalFrame;
			// The reference element must provide a global frame; its Root is where the pointing
			// direction starts.
			var refFrame=((IGlobalFrameProvider)m_Target).GlobalFrame;

         if (OnlyIfNormalOnJointAxis)
         {
				var newNormal=aFrame.ToLocalVector(globalNormal);
				newNormal.Normalize();
            newNormal.Z=0; // we only care about the projection on x,y plane
				// The normal is unit length, so its xy projection is the sine of its angle to the
				// joint Z axis; with 0.01 degrees the limit is about 0.000175, and a 1 degree tilt
				// (about 0.0175) skips the update.
				if (newNormal.Length > Math.Sin(MaxAlignmentErrorDeg / 180.0 * Math.PI))
               return; //the angle from the xy plane is too big, we don't want to change the controlled axis angle		
         }

			// Direction from the reference root to the target point, later compared with
			// TargetDiffVector.
			var dirToRef = new devDept.Geometry.Vector3D(refFrame.Root, globalPoint);//ref point to directional vector

			dirToRef.Normalize();

			dirToRef = aFrame.ToLocalVector(dirToRef);//aFrame is the frame of the axis that will rotate to align
			var targetDiffDir = aFrame.ToLocalVector(this.TargetDiffVector);
			targetDiffDir.Normalize();
			// ComputeAngle gives the signed turn about local Z that carries dirToRef onto
			// targetDiffDir, or 0 when dirToRef lies almost along Z.
			double rotAngle =ComputeAngle(dirToRef,targetDiffDir, new devDept.Geometry.Vector3D(0, 0, 1));
         // Wraps the turn into the range from -pi to pi, so 3pi/2 becomes -pi/2.
         while (rotAngle > Math.PI)
            rotAngle -= 2 * Math.PI;
         while (rotAngle < -Math.PI)
            rotAngle += 2 * Math.PI;
			// The turn is added to the current value rather than set through SetJointAngle, so the
			// joint limits are not applied here.
			jointParameters[this.Joints[0]] += rotAngle;			
		}
	}
}
