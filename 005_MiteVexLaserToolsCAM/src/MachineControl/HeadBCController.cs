using devDept.Geometry;
using MiteVex.LaserTools.CAM.MachineControl;
using System;
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.CAM.MachineControl
{
	/// <summary>
	/// Solves two perpendicular rotary joints so the tool's TCP Z matches the target normal. It
	/// keeps the candidate closest to the current pose whose error stays within MaxErrorAngleDeg.
	/// </summary>
	public class HeadBCController : AxisControllerBase
	{
		private Frame m_AxisFrame;

		public double MaxErrorAngleDeg { get; set; } = 0.01;

		public HeadBCController(MachineController controller)
			: base(controller)
		{
			this.IsNormalAlignmentController = true;
		}


		/// <summary>
		/// if set to true it is allowed to rotate the axis 180 deg
		/// </summary>
		public bool Allow180Flip { get; set; }



		public bool UseAxisSpeedLimit { get; set; }


		/// <summary>
		/// this should have the lowest priority, i.e. it should be the first in the list of the build controllers
		/// </summary>
		/// <param name="oldFrame"></param>
		/// <param name="newFrame"></param>
		/// <param name="targetFrame"></param>
		/// <param name="jointParameters"></param>
		public override void UpdateParameters(Frame oldFrame, Frame newFrame,
			 Frame targetFrame, ref JointConfiguration jointParameters)
		{
			var worldTargetDir = newFrame.ToGlobalVector(oldFrame.ToLocalVector(targetFrame.Z));
			UpdateParameters(worldTargetDir, double.NaN, ref jointParameters);
		}

		public override void UpdateParameters(Frame oldFrame, Frame newFrame,
			CAM.CAMElements.ACAMMove move, double progressAlongMove,
			ref JointConfiguration jointParameters)
		{
			var targetFrame = move.GetGlobalTargetFrame(progressAlongMove);
			double inMoveAxisRate = double.NaN;
			var joint = this.Joints.First();
			if (UseAxisSpeedLimit && !move.Rapid && move.FeedRate > 0 && joint.MaxRate > 0)
			{
				// The feed rate is per minute, so it is divided by 60. For example, a length of 30
				// at feed 600 takes 3 s, and a MaxRate of 2 then gives 6.
				double singleJointMoveTimeSec = move.MoveCurve.Length() / (move.FeedRate / 60.0);
				inMoveAxisRate = this.Joints.First().MaxRate * singleJointMoveTimeSec;
			}

			var worldTargetDir = newFrame.ToGlobalVector(oldFrame.ToLocalVector(targetFrame.Z));
			// When the limit is off, the value is NaN, and Math.Abs keeps it NaN.
			UpdateParameters(worldTargetDir, Math.Abs(inMoveAxisRate), ref jointParameters);
		}


		#region IAxisController Members

		public void SetupSolver()
		{
			m_AxisFrame = null;
			// m_AxisFrame stays null, and the controller does nothing, unless there are exactly
			// two rotary joints whose axes are within about 0.57 deg of perpendicular (|dot| ≤
			// 0.01).
			if (this.Joints.Length != 2)
			{
				return;
			}

			if (this.Joints[0].Type != JointType.Rotation || this.Joints[1].Type != JointType.Rotation)
			{
				return;
			}
			if (Math.Abs(Vector3D.Dot(this.Joints[0].DefinitionFrame.Z, this.Joints[1].DefinitionFrame.Z)) > 0.01)
			{
				return;
			}

			//do a second degree ordering so the Y joint always is "joint 0" ... so I don't need to change lot of code
			if (this.Joints[0].RecursiveParents<Joint>().Contains(this.Joints[1]))
			{
				// This swaps the shared Joints array in place, so Joints[0] ends up as the parent
				// of Joints[1].
				var tmp = this.Joints[1];
				this.Joints[1] = this.Joints[0];
				this.Joints[0] = tmp;
			}
			// The frame takes its Y axis from the outer joint and its Z from the inner joint. This
			// relies on the perpendicular check above.
			m_AxisFrame = Frame.FromYZAxes(new Point3D(), this.Joints[0].DefinitionFrame.Z, this.Joints[1].DefinitionFrame.Z);
		}

		private void UpdateParameters(Vector3D globalNormal, double maxStep, ref JointConfiguration jointParameters)
		{
			if (m_AxisFrame == null)
			{
				return;
			}

			List<Dictionary<Joint, double>> solutions;
			List<double> errorAngles;
			ComputeAngles(jointParameters, globalNormal, maxStep, this.Joints[0], this.Allow180Flip, this.Joints[1], out solutions, out errorAngles);

         //In order to make the application smooth would be best to select the solution closer to the current axes config
         //and in case some are + others are -, to select it with the lowest total moved step
         var jointWeights = new Dictionary<Joint, double>() { { this.Joints[0], 10.0 }, { this.Joints[1], 1.0 } };

         // Moving the outer joint costs ten times as much. Moving A by 0.1 and B by 0.5 costs 1.5,
         // while moving A by 0.5 and B by 0.1 costs 5.1.
         Dictionary<Joint, double> chosen = null;
         double chosenValue = double.PositiveInfinity;
         // A ref parameter cannot be captured by the lambda below, hence the local copy.
         var jointp=jointParameters;
         for (int i = 0; i < solutions.Count; i++)
         {
            var solution = solutions[i];
            var errorAngle = Math.Abs(errorAngles[i]);
            // Candidates that miss the normal by more than the tolerance are dropped. If none
            // remain, the joints keep their values.
            if (errorAngle > this.MaxErrorAngleDeg / 180.0 * Math.PI)
               continue;
            double v = solution.Sum(kvp => Math.Abs(kvp.Value - jointp[kvp.Key]) * jointWeights[kvp.Key]) + errorAngle;
            if (v < chosenValue)
            {
               chosenValue = v;
               chosen = solution;
            }
         }
         if (chosen!= null)
         {
            foreach (var pair in chosen)
            {
               // SetJointAngle wraps and clamps to the limits, so the stored value can differ from
               // the scored one.
               this.SetJointAngle(ref jointParameters, pair.Key, pair.Value);
            }
         }
      }

		/// <summary>
		/// For each candidate outer angle, poses a copy of the configuration, solves the inner
		/// angle from the posed frames, and records how far the resulting TCP Z misses the normal,
		/// in radians.
		/// </summary>
		private void ComputeAngles(JointConfiguration currentCfg, Vector3D globalNormal, double maxStep, Joint jointA, bool allow180FlipA, Joint jointB, out List<Dictionary<Joint, double>> solutions, out List<double> errorAngles)
		{
         solutions= new();
         errorAngles = new();

			List<KeyValuePair<Joint, double>> aAngles = new();
			//start by computing all possible aAngles around the zero. THere could be 3 aAngle values to reach nearly the same normalised vector
			//this is particularly true if axis 1 (that with zMinus coincident with the normal vector) is not in neutral position at first
			//another upper issue is the aAngle result can be -180 for axis 2 or 270!!, because ATan2 returns an angle between -PI and Pi
			var nVecA = jointA.GlobalFrame.ToLocalVector(globalNormal);
			var tcpZAxis = this.Controller.SolverToolAttachment.GetGlobalTCPFrame().Z;
			//Normalise this because both can come with another length out of head orientation 
			var relAngAxis1ZVector = jointA.GlobalFrame.ToLocalVector(Vector3D.Cross(tcpZAxis, jointB.GlobalFrame.Z));
			// |Z| ≥ 0.999 means the normal is within about 2.6 deg of joint A's axis.
			if (Math.Abs(nVecA.Z) < 0.999)
			{
				var nVecA2d = new Vector2D(nVecA.X, nVecA.Y);
				double aAngle ;
				aAngle = Vector2D.SignedAngleBetween(new Vector2D(relAngAxis1ZVector.X, relAngAxis1ZVector.Y), nVecA2d);
				// A half turn keeps aAngle within ±π/2.
				if (allow180FlipA && Math.Abs(aAngle) > Math.PI / 2)
				{
					if (aAngle > 0) aAngle -= Math.PI; else aAngle += Math.PI;
				}

				//go to both sides looking for an approach around de current position of the primary axis, while moveable without being out of range
				//assuming the absolute effect of this aAngle is relative to the current axis1 position 
				var v = aAngle + currentCfg[jointA];
														  //angles are outside the -pi to Pi coverage
				while (v > jointA.MaxParam) v -= 2 * Math.PI;
				while (v < jointA.MinParam) v += 2 * Math.PI;
				// With finite limits, every v + k·orbit strictly inside the range, plus both
				// limits, becomes a candidate. For limits ±2π, orbit 2π and v = 0.5, the
				// candidates are 0.5, 0.5-2π, -2π and 2π.
				if (!double.IsInfinity(jointA.MinParam) && !double.IsInfinity(jointA.MaxParam))
				{
					var orbit = allow180FlipA ? Math.PI : Math.PI * 2;
					for (double ang = v; ang > jointA.MinParam; ang -= orbit)
					{
						if (ang < jointA.MaxParam)
						{
							aAngles.Add(new KeyValuePair<Joint, double>(jointA, ang));
						}
					}
					for (double ang = v + orbit; ang < jointA.MaxParam; ang += orbit)
					{
						if (ang > jointA.MinParam)
						{
							aAngles.Add(new KeyValuePair<Joint, double>(jointA, ang));
						}
					}
					//for 360 orbit this 2 added angles could be dup (never the case)
					aAngles.Add(new KeyValuePair<Joint, double>(jointA, jointA.MinParam));
					aAngles.Add(new KeyValuePair<Joint, double>(jointA, jointA.MaxParam));
				}
				else
				{
					// With an open range only the wrapped value is tried.
					aAngles.Add(new KeyValuePair<Joint, double>(jointA, v));
				}
			}
			else
			{
				//normal nearly along the axis z. Because we need the sin of the vector angle to the z axis, 
				//we're approaching the point where calculations fail. so pick the current param and don't move this axis
				aAngles.Add(new KeyValuePair<Joint, double>(jointA, currentCfg[jointA]));
			}
			foreach (var aAng in aAngles)
			{
				// With the axis speed limit on, the outer angle moves at most maxStep from the current
				// one, as the normal alignment controller clamps its step; with it off, maxStep is NaN
				// and nothing is clamped.
				double aValue = aAng.Value;
				if (aValue - currentCfg[jointA] > maxStep)
					aValue = currentCfg[jointA] + maxStep;
				else if (aValue - currentCfg[jointA] < -maxStep)
					aValue = currentCfg[jointA] - maxStep;
				// the first axis will somehow rotate the others that are in his chain...
				// as we know how much rotates that axis, we just need to compute the other angle
				JointConfiguration cfg = new JointConfiguration(currentCfg);
				this.SetJointAngle(ref cfg, aAng.Key, aValue);
				// The global frames read below are only valid after this pose is applied.
				cfg.Apply();// this will propagate the change to all artifacts attached to the joint (this is rotating the head a aAng ...)
				nVecA = jointB.GlobalFrame.ToLocalVector(globalNormal);
				tcpZAxis = this.Controller.SolverToolAttachment.GetGlobalTCPFrame().Z;
				var relAngAxis2ZVector = jointB.GlobalFrame.ToLocalVector(tcpZAxis);
				var nVecA2d = new Vector2D(nVecA.X, nVecA.Y);
				double aAngle;
				// The inner angle is measured from the pose and added to the current inner value,
				// so it is relative.
				aAngle = Vector2D.SignedAngleBetween(new Vector2D(relAngAxis2ZVector.X, relAngAxis2ZVector.Y), nVecA2d) + currentCfg[jointB];

				solutions.Add(
					new Dictionary<Joint, double>() { { aAng.Key, aValue }, { jointB, aAngle } });

				// axis2 should be set relative to the new angles in the axis1
				this.SetJointAngle(ref cfg, jointB, aAngle);

				cfg.Apply();  //this will propagate the change to all artifacts attached to the joint (this is rotating the axis 2 to aAngle ...)
				  // Angle Error
				double dot = Vector3D.Dot(globalNormal, this.Controller.SolverToolAttachment.GetGlobalTCPFrame().Z);
				// Rounding can push the dot product just outside [-1, 1], where Acos returns NaN.
				dot = Math.Max(-1.0, Math.Min(dot, 1.0));
				double ang = Math.Acos(dot); // radians
				errorAngles.Add(ang);
			}
		}
		#endregion
	}
}
