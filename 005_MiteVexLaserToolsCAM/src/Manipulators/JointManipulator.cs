/*
 * Puts a rotation manipulator on a kinematic joint. The constructor gives the base class the
 * joint's global frame and the joint's name, and limits the joint's parameter range to a single
 * turn around zero. It then colors the Z rotation ring and handle by the axis index, with red,
 * green and blue for indexes 0, 1 and 2.
 */
using System;
using System.Drawing;
using System.Threading;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Manipulators;
using System.Windows.Forms;
using System.Collections.Concurrent;
using MiteVex.LaserTools.CAM.Entities;
using MiteVex.LaserTools.CAM.Kinematics;
using System.Linq;
using devDept.Eyeshot.Translators;
using devDept.Serialization;

namespace MiteVex.LaserTools.CAM.Manipulators
{
	public class JointManipulator : ManipulatorBase
	{

		protected Plane m_CameraPlane;
		protected Plane m_ManipulatorPlane;

		protected Circle m_RotationCircle;

		protected Frame m_ManipulatorFrame;
		/// <summary>
		/// This field is static, so every JointManipulator instance shares one dictionary keyed by
		/// manipulator, and the concurrent type allows access from several threads.
		/// </summary>
		protected static ConcurrentDictionary<JointManipulator, double> s_PickedJointManipulatorDistances = new ConcurrentDictionary<JointManipulator, double>();

		protected JointManipulatorMesh m_ManipulatorMesh;

		protected Project m_Project;

		/// <summary>
		/// The name parameter is not passed on; the base class receives joint.Name.
		/// </summary>
		public JointManipulator(SynchronizationContext context, DocumentModel mdl, Joint joint, string name, int axisIndex, double diameter, Color arrowColor) : base(context, mdl, joint.GlobalFrame.Copy(), joint.Name, 10, true, false, false, false, false, false, true)
		{
			Joint = joint;
			Lighting = false;

			// Each limit is clamped into [-π, π]. For example, MinParam -4 gives MinAngle -π, and
			// MaxParam 1 stays 1.
			MinAngle = Math.Max(joint.MinParam, -Math.PI );
			MaxAngle = Math.Min(joint.MaxParam,  Math.PI );

			JointAxisIndex = axisIndex;
			// set axis colors according to the joint index

			#region axis colors
			if (JointAxisIndex == 0)
			{ 
				// Both Color and OriginalColor are set on the handle. An axis index other than 0,
				// 1 or 2 keeps the base class colors.
				RotationRingZColor = Color.Red;
				RotateZHandle.Color = Color.Red;
				this.RotateZHandle.OriginalColor = Color.Red;
			}
			if (JointAxisIndex == 1)
			{ 
				RotationRingZColor = Color.Green;
				RotateZHandle.Color = Color.Green;
				this.RotateZHandle.OriginalColor = Color.Green;
			}
			if (JointAxisIndex == 2)
			{ 
				RotationRingZColor = Color.Blue;
				RotateZHandle.Color = Color.Blue;
				this.RotateZHandle.OriginalColor = Color.Blue;
			}

			#endregion

		}


		#region properties

		public int JointAxisIndex { get; protected set; }
		public Joint Joint { get; }

		#endregion

	}
}
