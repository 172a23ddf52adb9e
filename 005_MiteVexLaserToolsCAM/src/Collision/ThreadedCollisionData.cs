/*
 * Gives one collision-check thread its own lightweight copy of the project machine, with dummy
 * objects fixed to the copy's part attach point in place of the project's parts and clamps. A map
 * from the original colliders to the copies' frames lets the shared collision monitor test the
 * copy's pose without moving the real scene. A private CAM definition holding one job and group
 * carries a cloned move, so the copy's controller solves moves relative to its own attach point.
 */
using devDept.Geometry;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util;
using System.Collections.Generic;

namespace MiteVex.LaserTools.CAM.Collision
{
	public class ThreadedCollisionData
	{
		#region Public Constructors

		public ThreadedCollisionData(Project prj)
		{
			Project = prj;
			Machine = Machine.BuildLightweightCopy(prj.Machine);
			if (prj.Machine.ToolAttachment.Tool != null)
			{
				// The project's tool and holder are the keys, so the check places them using the
				// copy's tool and holder frames.
				m_TransformOverrides[prj.Machine.ToolAttachment.Tool] = Machine.ToolAttachment.Tool;
			}

			if (prj.Machine.ToolAttachment.Holder != null)
			{
				m_TransformOverrides[prj.Machine.ToolAttachment.Holder] = Machine.ToolAttachment.Holder;
			}

			DummyObjects = new List<DummyObject>();
			DummyTransformLinks = new List<FixedTransformationLink>();

			foreach (var part in Project.Parts)
			{
				CreateDummyObject(part);
			}

			foreach (var clamp in Project.Clamps)
			{
				CreateDummyObject(clamp);
			}

			DummyCAMDef = new CAMDefinition("DummyCAMDefForWU", prj);
			DummyJob = new CAMElements.JobBase("DummyJobFroWU", prj);
			DummyCAMDef.Add(DummyJob);
			DummyGroup = new CAMElements.CAMGroup("DummyCAMGroupForWU", prj);
			DummyJob.Add(DummyGroup);

			//Make sure the dummy CAM definition is in the same place as the part attach point in the machine
			if (Machine.PartAttachPoint != null)
			{
				DummyCAMDef.GlobalFrame = Machine.PartAttachPoint.GlobalFrame.Copy();
				// The definition starts at the attach point's frame and is registered with a fixed
				// link to it in DummyTransformLinks.
				DummyTransformLinks.Add(new FixedTransformationLink(Machine.PartAttachPoint, DummyCAMDef));
			}
			else
			{
				DummyCAMDef.GlobalFrame = Project.CAMDefinition.GlobalFrame.Copy();
			}
		}

		#endregion Public Constructors

		#region Public Properties

		public Project Project { get; set; }
		public Machine Machine { get; set; }
		public List<DummyObject> DummyObjects { get; set; }
		public List<FixedTransformationLink> DummyTransformLinks { get; set; }
		public CAMDefinition DummyCAMDef { get; }
		public CAMElements.JobBase DummyJob { get; }
		public CAMElements.CAMGroup DummyGroup { get; }

		#endregion Public Properties

		#region Public Methods

		public bool CheckForCollision()
		{
			var ctrl = Project.CollisionMonitor;
			// Tests the copy's kinematic model, with the overridden colliders placed by the
			// copies' frames. Any colliding result counts as a collision.
			var colliding = ctrl.CheckForCollision(Machine.KinematicModel, m_TransformOverrides);
			return colliding.Count > 0;
		}

		/// <summary>
		/// Puts a copy of the move in the dummy group (in place of the one before), so this copy's
		/// controller solves it relative to the copied machine's part attach point.
		/// </summary>
		public CAMElements.ACAMMove SetDummyMove(CAMElements.ACAMMove move)
		{
			DummyGroup.Clear();
			var dummy = (CAMElements.ACAMMove)move.Clone();
			DummyGroup.Add(dummy);
			return dummy;
		}

		#endregion Public Methods

		#region Private Methods

		private void CreateDummyObject(AFeature f)
		{
			var collider = f as ICollider;

			if (collider == null)
				return;

			var sourceAP = Project.Machine.PartAttachPoint;

			// A feature that is not a collider, or a project machine without an attach point, gets
			// no dummy, and the feature keeps its own frame in the check.
			if (sourceAP == null)
				return;

			var targetAP = Machine.PartAttachPoint;

			// The feature's pose relative to the original attach point is reapplied to the copy's
			// attach point, which keeps the same relative placement.
			var featuretLocalFrame = sourceAP.GlobalFrame.ToLocalFrame(f.GlobalFrame);
			var dummy = new DummyObject()
			{
				GlobalFrame = targetAP.GlobalFrame.ToGlobalFrame(featuretLocalFrame)
			};
			var link = new FixedTransformationLink(targetAP, dummy);

			DummyObjects.Add(dummy);
			DummyTransformLinks.Add(link);
			m_TransformOverrides[collider] = dummy;
		}

		private readonly Dictionary<ICollider, IGlobalFrameProvider> m_TransformOverrides = new Dictionary<ICollider, IGlobalFrameProvider>();

		#endregion Private Methods
	}
}
