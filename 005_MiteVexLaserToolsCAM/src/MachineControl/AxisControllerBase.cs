using devDept;
using devDept.Geometry;
using devDept.Graphics;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core.Geometry;
using System;
using System.Linq;
using System.Xml.Serialization;

namespace MiteVex.LaserTools.CAM.MachineControl
{
	public abstract class AxisControllerBase
	{
		/// <summary>
		/// This field is static and shared by every controller instance.
		/// </summary>
		public static double NormalAngleToleranceDeg = 30;

		public AxisControllerBase(MachineController controller)
		{
			this.Controller = controller;
		}

		/// <summary>
		/// if set true then this axis doesn't need to change for some calculations of others...
		/// and also the previous aAngle should be applied after this has changed
		/// </summary>
		public bool ApplyPrevious { get; protected set; }


		public MachineController Controller { get; private set; }

		/// <summary>
		/// indicates if this controller is made to rotate the tool to match a normal
		/// </summary>
		public bool IsNormalAlignmentController { get; protected set; }

		public Joint[] Joints { get; protected set; }

		public string Name { get; protected set; }

		/// <summary>
		/// this should have the lowest priority, i.e. it should be the first in the list of the build controllers
		/// </summary>
		/// <param name="oldFrame"></param>
		/// <param name="newFrame"></param>
		/// <param name="jointParameters"></param>
		/// <param name="targetFrame"></param>
		public abstract void UpdateParameters(Frame oldFrame, Frame newFrame,
			 Frame targetFrame, ref JointConfiguration jointParameters);

		public abstract void UpdateParameters(Frame oldFrame, Frame newFrame,
			CAM.CAMElements.ACAMMove move, double progressAlongMove, 
			ref JointConfiguration jointParameters);

		public void FillFromDefinition(AxisControllerDefinition def)
		{
			this.Name= def.Name;
			this.ApplyPrevious = def.ApplyPrevious;
			// The joints keep the order of the definition's Joint entries. Subclasses treat
			// Joints[0] as the primary joint.
			this.Joints = this.Controller.GetSolverJoints(def.Joints);
		}

		/// <summary>
		/// Returns the signed angle about rotAxis from `from` to `to`, in (-π, π]. For from = X, to
		/// = Y and rotAxis = Z, the result is +π/2.
		/// </summary>
		protected double ComputeAngle(Vector3D from, Vector3D to, Vector3D rotAxis)
		{
			var start=from.NormalizedCopy();
			var end = to.NormalizedCopy();
			// When `from` lies along the rotation axis there is no defined angle, so 0 is
			// returned.
			if(Math.Abs(Vector3D.Dot(start, rotAxis)) > 0.999999)
			{
				return 0.0;//coincident tool direction cannot avoid
			}
			var rotStart = Vector3D.Cross(rotAxis,end);
			rotStart.Normalize();
			var planar = new Vector2D(Vector3D.Dot(end, start), Vector3D.Dot(rotStart, start));
			planar.Normalize();
			return -Math.Atan2(planar.Y, planar.X);
		}
		protected void SetJointAngle(ref JointConfiguration cfg, Joint j, double param, bool respectLimits=true)
      {
         if (respectLimits)
         {
            if (j.Type == JointType.Rotation)
            {
               var cand = param;
					while (cand > j.MaxParam) cand -= Math.PI * 2;
					while (cand < j.MinParam) cand += Math.PI * 2;
					if (cand >= j.MinParam && cand <= j.MaxParam)
						param = cand;
				}
				// Clamping applies to every joint type, not only rotary ones.
				cfg[j] = Math.Max(j.MinParam, Math.Min(param, j.MaxParam));
            return;
         }
         cfg[j] = param;
      }
   }
}
