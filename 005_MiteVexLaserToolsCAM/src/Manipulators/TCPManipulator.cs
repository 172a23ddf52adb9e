/*
 * Lets the user move a machine's tool center point in an Eyeshot viewport. This is done either by
 * dragging the viewport's ObjectManipulator, limited to translation, or by dragging one
 * JointManipulator per hinge joint. Enable saves the rotation-handle visibility and the origin
 * symbols, replaces every origin symbol after the first with the joint manipulators, hides the
 * rotation handles and subscribes to the drag and pose events. Disable undoes these steps, so the
 * two calls must alternate: a second Enable would subscribe the handlers twice and overwrite the
 * saved state. Two dragging flags stop the pose-change handler from repositioning the handles
 * while a drag is running.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.Entities;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.MachineControl;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Manipulators;

namespace MiteVex.LaserTools.CAM.Manipulators
{
	/// <summary>
	/// Draws manipulator for moving TCP + machine axises. The manipulator is initiated locally inside ModularManipulator.
	/// The ModularManipulator manages which manipulator are shown
	/// </summary>
	public class TCPManipulator
	{
		public TCPManipulator(Project project)
		{
			Project = project;
			m_Viewport = project.Viewport;
		}

		private bool m_LocalTranslationAxes;

		private DocumentModel m_Viewport;

		public Project Project { get; }

		/// <summary>
		/// When true, the translation manipulator takes the full TCP frame, including its
		/// orientation. When false, it takes a frame built only from the TCP origin. The setter
		/// does nothing unless the value actually changes.
		/// </summary>
		public bool LocalTranslationAxis
		{
			get => m_LocalTranslationAxes;
			set
			{
				if (value != m_LocalTranslationAxes)
				{
					m_LocalTranslationAxes = value;

					var newTranslationFrame = Project.Machine.ToolAttachment.GetGlobalTCPFrame();

					if (!value)
					{
						newTranslationFrame = new Frame(newTranslationFrame.Root);
					}

					m_Viewport.ObjectManipulator.Transformation = newTranslationFrame.GetTransform();
					m_Viewport.Entities.Regen(null);
					m_Viewport.Invalidate();
				}
			}
		}

		/// <summary>
		/// Set by the joint-drag and translation-drag handlers. MachinePoseChanged returns early
		/// while either flag is set, and a joint drag is ignored while a translation drag is
		/// active.
		/// </summary>
		bool m_DraggingJoint;
		bool m_DraggingManipulator;

		public void Enable()
		{
			InitialiseManipulators();
		}
		public void Disable()
		{
			CleanupManipulators();
		}


		Joint[] m_HingeJoints;

		List<JointManipulator> m_JointManipulators;

		/// <summary>
		/// Each joint manipulator's size is the product of these two fields: 2 × 2 = 4.
		/// </summary>
		private int m_ObjectManipulatorInitialSize = 2;
		private int m_ObjectManipulatorSizeFactor = 2;

		ObjectManipulator m_InitialManipulator;
		bool[] m_InitialRotateVisible;
		OriginSymbol[] m_OriginalOriginSymbols;

		private void InitialiseManipulators()
		{
			//Save original ObjectManipulator
			m_InitialManipulator = (ObjectManipulator)m_Viewport.ObjectManipulator.Clone();
			// The clone shares its handles, so their visibility is saved apart.
			m_InitialRotateVisible = new[] { m_InitialManipulator.RotateX.Visible, m_InitialManipulator.RotateY.Visible, m_InitialManipulator.RotateZ.Visible };

			// Only hinge joints get a rotary handle; prismatic joints are moved through the
			// translation manipulator.
			m_HingeJoints = Project.Machine.KinematicModel.Joints.Where(j => j.Type == JointType.Hinge).ToArray();

			// The original array is kept so CleanupManipulators can restore it.
			m_OriginalOriginSymbols = m_Viewport.ActiveViewport.OriginSymbols;

			var machine = Project.Machine;
			var controller = machine.ActiveController;

			var globalTCP = machine.ToolAttachment.GetGlobalTCPFrame();

			var originSymbols = m_OriginalOriginSymbols.ToList();

			// Only the World Origin Symbol
			if (originSymbols.Count > 1)
				originSymbols.RemoveRange(1, originSymbols.Count - 1);

			m_JointManipulators = new List<JointManipulator>();
			var count = 0;

			foreach (var joint in m_HingeJoints)
			{
				// count gives each manipulator a running index. The size passed here is replaced a
				// few lines below.
				var manipulator = new JointManipulator(Project.UIContext, m_Viewport, joint, joint.Name, count++, 1, Color.Blue);
				var manipulatorFrame = manipulator.Frame.Copy();

				// Handles for joints outside the part-attach chain are moved to the TCP origin.
				// Joints in that chain keep their own frame position.
				if (!Project.Machine.IsPartAttachChainJoint(joint))
				{
					manipulatorFrame.MoveTo(globalTCP.Root);
				}

				manipulator.Frame = manipulatorFrame;

				manipulator.SnapActive = false;
				// Snapping starts switched off; when it is switched on, the step is 15°, stored in
				// radians.
				manipulator.SnapValue = Utility.DegToRad(15);

				manipulator.Size = m_ObjectManipulatorInitialSize * m_ObjectManipulatorSizeFactor;

				m_JointManipulators.Add(manipulator);
			}


			// The joint manipulators are drawn as origin symbols, after the world symbol that was
			// kept.
			originSymbols.AddRange(m_JointManipulators);
			m_Viewport.ActiveViewport.OriginSymbols = originSymbols.ToArray();


			// Turn off axis rotation of ObjectManipulator used for translation + global tool movement
			m_Viewport.ObjectManipulator.RotateX.Visible = false;
			m_Viewport.ObjectManipulator.RotateY.Visible = false;
			m_Viewport.ObjectManipulator.RotateZ.Visible = false;

			m_Viewport.ObjectManipulator.Enable(globalTCP.GetTransform(), false);

			// Recompiled after the origin symbols and handle visibility have changed.
			m_Viewport.CompileUserInterfaceElements();

			RegisterManipulatorEvents();
		}

		private void CleanupManipulators()
		{
			UnregisterManipulatorEvents();

			// The joint manipulators are found in the viewport's current symbols and disposed
			// before the saved array is restored.
			m_Viewport.ActiveViewport.OriginSymbols.ToList().Where(s => s is JointManipulator).ToList().ForEach(m => m.Dispose());

			// The null check covers Disable being called before any Enable.
			if (m_OriginalOriginSymbols != null)
			{
				// The viewport gets a fresh array holding the saved symbols, not the saved array
				// itself.
				m_Viewport.ActiveViewport.OriginSymbols = new OriginSymbol[m_OriginalOriginSymbols.Length]; ;
				m_OriginalOriginSymbols.CopyTo(m_Viewport.ActiveViewport.OriginSymbols, 0);
			}

			m_Viewport.ObjectManipulator.Cancel();

			if (m_InitialRotateVisible != null)
			{
				m_Viewport.ObjectManipulator.RotateX.Visible = m_InitialRotateVisible[0];
				m_Viewport.ObjectManipulator.RotateY.Visible = m_InitialRotateVisible[1];
				m_Viewport.ObjectManipulator.RotateZ.Visible = m_InitialRotateVisible[2];
			}

			m_Viewport.CompileUserInterfaceElements();
		}

		private void RegisterManipulatorEvents()
		{
			m_Viewport.ObjectManipulator.MouseDown += ObjectManipulator_MouseDown;
			m_Viewport.ObjectManipulator.MouseDrag += ObjectManipulator_MouseDrag;
			m_Viewport.ObjectManipulator.MouseUp += ObjectManipulator_MouseUp;

			if (m_JointManipulators != null)
			{
				foreach (var jointManipulator in m_JointManipulators)
				{
					jointManipulator.MouseDrag += JointManipulator_MouseDrag;
				}
			}

			Project.Machine.KinematicModel.PoseChanged += MachinePoseChanged;
		}

		private void MachinePoseChanged(object sender, EventArgs e)
		{
			// During a drag the handler that is dragging positions the handles itself, so this
			// handler skips it.
			if (m_DraggingManipulator || m_DraggingJoint)
				return;

			var newTranslationFrame = Project.Machine.ToolAttachment.GetGlobalTCPFrame();

			if (!LocalTranslationAxis)
			{
				newTranslationFrame = new Frame(newTranslationFrame.Root);
			}

			m_Viewport.ObjectManipulator.Transformation = newTranslationFrame.GetTransform();

			foreach (var manipulator in m_JointManipulators)
			{
				var manipFrame = new Frame(manipulator.Transformation);

				// Matches the placement rule in InitialiseManipulators: only handles of joints
				// outside the part-attach chain follow the TCP origin.
				if (!Project.Machine.IsPartAttachChainJoint(manipulator.Joint))
				{
					manipFrame.MoveTo(newTranslationFrame.Root);
				}

				manipulator.Frame = manipFrame;
			}
		}

		private void ObjectManipulator_MouseDown(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
		{
			m_DraggingManipulator = true;
		}

		private void UnregisterManipulatorEvents()
		{
			// Translation manipulator
			m_Viewport.ObjectManipulator.MouseDown -= ObjectManipulator_MouseDown;
			m_Viewport.ObjectManipulator.MouseDrag -= ObjectManipulator_MouseDrag;
			m_Viewport.ObjectManipulator.MouseUp -= ObjectManipulator_MouseUp;

			if (m_JointManipulators != null)
			{
				foreach (var jointManipulator in m_JointManipulators)
				{
					jointManipulator.MouseDrag -= JointManipulator_MouseDrag;
				}
			}

			Project.Machine.KinematicModel.PoseChanged -= MachinePoseChanged;
		}

		private void JointManipulator_MouseDrag(object sender, ManipulatorEventArgs e)
		{
			var jointManipulator = (JointManipulator)sender;

			if (jointManipulator == null || jointManipulator.Joint.Type != JointType.Hinge)
				return;

			// A translation drag takes priority over any joint-handle drag events that arrive
			// while it is running.
			if (m_DraggingManipulator)
				return;

			var sw = Stopwatch.StartNew();

			m_DraggingJoint = true;

			try
			{
				var machine = Project.Machine;
				var controller = machine.ActiveController;

				var config = machine.ActiveController.GetCurrentConfiguration();

				var globalTCP = machine.ActiveController.GetGlobalTCP(config);
				var attachedPart = machine.IsPartAttachChainJoint(jointManipulator.Joint);

				var partParent = controller.PartParent;
				var partFrame = partParent != null ? controller.GetGlobalFrame(config, partParent) : new Frame();

				// Clamps the current value plus the drag delta to the joint's limits. For example,
				// with limits 0..1.5, a current value of 1.4 and a delta of 0.2, the result is
				// 1.5.
				var jointParam = Math.Max(jointManipulator.Joint.MinParam, Math.Min(config[jointManipulator.Joint] + e.Delta, jointManipulator.Joint.MaxParam));

				config[jointManipulator.Joint] = jointParam;


				// For joints outside the part-attach chain, the TCP is recomputed with the new
				// hinge value and then moved back to its old origin. The solver is then given the
				// prismatic joint names, and every hinge in its solution is reset to the config
				// value. The net effect is that the hinge turns the tool while the other joints
				// compensate to keep the TCP point in place.
				if (!attachedPart)
				{
					var initalGlobalTCP = globalTCP.Root;

					var newTCP = machine.ActiveController.GetGlobalTCP(config);

					var prisJointNames = machine.KinematicModel.Joints.Where(j => j.Type == JointType.Prismatic).Select(j => j.Name).ToList();

					newTCP.MoveTo(initalGlobalTCP);

					var solution = machine.ActiveController.GetSolution(newTCP, partFrame, config, prisJointNames, true, true);


					foreach (var jointParameter in config)
					{
						if (solution.ContainsKey(jointParameter.Key) && jointParameter.Key.Type == JointType.Hinge)
							solution[jointParameter.Key] = jointParameter.Value;
					}

					config = solution;
				}

				config.Apply();

				Project.Viewport.StartAnimation(16);
				Project.Viewport.StopAnimation();

				// Only in local mode does the translation manipulator need to be realigned with
				// the rotated TCP frame.
				if (LocalTranslationAxis)
				{
					var newTranslationFrame = Project.Machine.ToolAttachment.GetGlobalTCPFrame();
					Project.Viewport.ObjectManipulator.Transformation = newTranslationFrame.GetTransform();
				}


				Project.Viewport.Entities.Regen(null);
				Project.Viewport.Invalidate();

				sw.Stop();

			}
			catch { }
			finally
			{
				// Cleared in finally so that, after a failed solve or apply, pose-change updates
				// resume.
				m_DraggingJoint = false;
			}
		}

		private void ObjectManipulator_MouseUp(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
		{
			m_DraggingManipulator = false;
		}

		private void ObjectManipulator_MouseDrag(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
		{
			try
			{

				// Only the origin of the manipulator's transform is used; the current TCP
				// orientation is kept.
				var globalTCPFrame = new Frame(m_Viewport.ObjectManipulator.Transformation);
				var config = Project.Machine.ActiveController.GetCurrentConfiguration();
				var globalTCP = Project.Machine.ActiveController.GetGlobalTCP(config);

				globalTCP.MoveTo(globalTCPFrame.Root);

				var controller = Project.Machine.ActiveController;

				var partParent = controller.PartParent;
				var partFrame = partParent != null ? controller.GetGlobalFrame(config, partParent) : new Frame();

				var solution = Project.Machine.ActiveController.GetSolution(globalTCP, partFrame, config, true);

				// Every hinge is reset to its current value, so a translation drag is carried out
				// by the non-hinge joints only.
				foreach (var jointParameter in config)
				{
					if (solution.ContainsKey(jointParameter.Key) && jointParameter.Key.Type == JointType.Hinge)
						solution[jointParameter.Key] = jointParameter.Value;
				}

				solution.Apply();

				// Joint handles outside the part-attach chain follow the new TCP origin.
				foreach (var manipulator in m_JointManipulators)
				{
					var manipFrame = new Frame(manipulator.Transformation);
					if (!Project.Machine.IsPartAttachChainJoint(manipulator.Joint))
						manipFrame.MoveTo(globalTCP.Root);
					manipulator.Frame = manipFrame;
				}

				Project.Viewport.StartAnimation(16);
				Project.Viewport.StopAnimation();

				Project.Viewport.Entities.Regen(null);
				Project.Viewport.Invalidate();
			}
			catch
			{
				// Any exception ends this drag step without rethrowing, and the next drag event
				// tries again.
				return;
			}
		}
	}
}
