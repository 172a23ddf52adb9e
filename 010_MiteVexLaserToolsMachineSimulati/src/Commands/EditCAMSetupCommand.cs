/*
 * Runs an interactive edit of a CAM setup. OnStart copies the setup's connection-move settings,
 * controller, joint configuration, part and clamp attachments, visibility and work-area bounds
 * into working properties that the side control edits. Selecting a component puts the viewport's
 * object manipulator on its global frame. The mouse handlers then push the manipulator transform
 * back into that component, and m_Dragging holds off regeneration while a drag is in progress.
 * OnAccept commits any pending manipulation, cleans up, writes the working values back and
 * activates the setup. OnCancel only cleans up and reactivates the setup.
 */
using MiteVex.LaserTools.Core.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils.Extensions;
using DevExpress.XtraTreeList;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.MachineControl;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using MiteVex.LaserTools.Resources;
using Color = System.Drawing.Color;

namespace MiteVex.LaserTools.MachineSimulation.Commands;

public class EditCAMSetupCommand : ACommand
{
	private BlockReference? m_WorkAreaBlockRef;

	private Block? m_WorkAreaBlock;

	/// <summary>
	/// Holds the box meshes this command has added to the viewport's TempEntities, so that
	/// UpdateWorkArea and Cleanup can remove exactly these meshes.
	/// </summary>
	private List<Entity> m_WorkAreaPreviewEntities = new List<Entity>();

	private ACAMComponent? m_SelectedComponent;

	/// <summary>
	/// Copy of the selected component's global frame, taken when the manipulator was enabled.
	/// Manipulator changes are composed relative to this frame. It is null after StopManipulator.
	/// </summary>
	private Frame? m_ManipulatorEnableFrame;

	/// <summary>
	/// True from the manipulator's mouse down until its mouse up. While it is set,
	/// HandleFrameChange skips the selected component and suppresses regeneration.
	/// </summary>
	private bool m_Dragging;

	private Part? m_ActivePart;

	public override CommandUIControl UIProvider { get; protected set; }

	public Project Project { get; }

	private CAMSetup Setup { get; }

	public List<Joint> TableRotationJoints { get; private set; }

	public ACAMComponent? SelectedComponent => m_SelectedComponent;

	public Part? ActivePart
	{
		get
		{
			return m_ActivePart;
		}
		// Moves the light green highlight: the previous part's override color is cleared before
		// the new part is painted, so this property leaves at most one part highlighted.
		set
		{
			if (m_ActivePart != null)
			{
				m_ActivePart.StatusOverrideColor = null;
			}
			m_ActivePart = value;
			if (m_ActivePart != null)
			{
				m_ActivePart.StatusOverrideColor = Color.LightGreen;
			}
		}
	}

	public AttachmentDictionary PartAttachments { get; private set; }

	/// <summary>
	/// Working visibility maps, filled in OnStart. They are written back to the setup only in
	/// OnAccept.
	/// </summary>
	public Dictionary<Part, bool> PartVisibility { get; private set; }

	public AttachmentDictionary ClampAttachments { get; private set; }

	public Dictionary<Clamp, bool> ClampVisibility { get; private set; }

	public MachineController ActiveController { get; set; }

	public JointConfiguration InitialConfig { get; set; }

	public bool ConnectionMovesRapid { get; set; }

	public double ConnectionMovesFeed { get; set; }

	public bool ConnectionMovesRetractToMaxRadius { get; set; }

	public Joint ConnectionMovesJoint { get; set; }

	public bool RestrictWorkArea { get; set; }

	public Point3D WorkAreaMin { get; set; }

	public Point3D WorkAreaMax { get; set; }

	public EditCAMSetupCommand(object setup)
		: base(true, true, false, typeof(EditCAMSetupCommand).Name, typeof(EditCAMSetupCommand).FullName, typeof(EditCAMSetupCommand).Name, Resources.Resources.sCAMEditCAMSetup)
	{
		// The setup arrives as an object and must be a CAMSetup; any other value, null included,
		// throws ArgumentException.
		CAMSetup cAMSetup = setup as CAMSetup;
		if (cAMSetup == null)
		{
			throw new ArgumentException(Resources.Resources.sCAMErrorWrongArgumentType);
		}
		UIProvider = new UserControlBaseUICommand
		{
			Command = this,
			UseCommandSideControl = true,
			SideControlType = typeof(SCEditCAMSetup)
		};
		Setup = cAMSetup;
		Project = cAMSetup.Project;
	}

	protected override void OnStart()
	{
		base.OnStart();
		IModelElement partAttachPoint = Setup.Project.Machine.PartAttachPoint;
		if (partAttachPoint != null)
		{
			// Collects the rotation joints among the ancestors of the part attach point, then
			// reverses their order. Entry 0 of this list is selected by idx 1 in
			// SelectConnectionMovesJoint.
			TableRotationJoints = (from j in partAttachPoint.RecursiveParents<Joint>()
				where j.Type == JointType.Rotation
				select j).ToList();
			TableRotationJoints.Reverse();
		}
		else
		{
			TableRotationJoints = new List<Joint>();
		}
		ConnectionMovesRapid = Setup.ConnectionMovesRapid;
		ConnectionMovesFeed = Setup.ConnectionMovesFeed;
		ConnectionMovesRetractToMaxRadius = Setup.ConnectionMovesRetractToMaxRadius;
		ConnectionMovesJoint = Setup.ConnectionMoveJoint;
		// A missing initial configuration is taken from the current controller and stored on the
		// setup at once, so it stays there even if the edit is cancelled.
		if (Setup.InitialJointConfig == null)
		{
			Setup.InitialJointConfig = Project.Machine.ActiveController.GetCurrentConfiguration();
		}
		InitialConfig = new JointConfiguration(Setup.InitialJointConfig);
		ActiveController = Setup.ActiveController;
		PartAttachments = new AttachmentDictionary(Setup.PartAttachments);
		PartVisibility = new Dictionary<Part, bool>(Setup.PartVisibility);
		// A project part with no visibility entry gets a new attachment and starts visible; parts
		// already listed keep their saved values. Clamps follow the same rule below.
		foreach (Part part in Project.Parts)
		{
			if (!PartVisibility.ContainsKey(part))
			{
				PartAttachments.Add(part);
				PartVisibility.Add(part, value: true);
			}
		}
		ClampAttachments = new AttachmentDictionary(Setup.ClampAttachments);
		ClampVisibility = new Dictionary<Clamp, bool>(Setup.ClampVisibility);
		foreach (Clamp clamp in Project.Clamps)
		{
			if (!ClampVisibility.ContainsKey(clamp))
			{
				ClampAttachments.Add(clamp);
				ClampVisibility.Add(clamp, value: true);
			}
		}
		ActivePart = Setup.ActivePart;
		RestrictWorkArea = Setup.WorkArea.Enabled;
		WorkAreaMin = Setup.WorkArea.Min.Copy();
		WorkAreaMax = Setup.WorkArea.Max.Copy();
		UpdateWorkArea();
		base.Viewport.ObjectManipulator.ShowTransformationLabelUnits = false;
		base.Viewport.ObjectManipulator.ShowOriginalWhileEditing = false;
		// These handlers are removed again in Cleanup, which both the accept and the cancel path
		// run.
		base.Viewport.ObjectManipulator.MouseDrag += ObjectManipulator_MouseDrag;
		base.Viewport.ObjectManipulator.MouseDown += ObjectManipulator_MouseDown;
		base.Viewport.ObjectManipulator.MouseUp += ObjectManipulator_MouseUp;
		base.Viewport.Entities.Regen();
		base.Viewport.Invalidate();
	}

	protected override void OnAccept(ref bool veto)
	{
		base.OnAccept(ref veto);
		if (veto)
		{
			return;
		}
		// Commits any in-progress manipulator transform before Cleanup cancels the manipulator. No
		// regeneration is needed because Setup.Activate follows.
		ApplyManipulator(regen: false);
		Cleanup();
		Setup.ConnectionMovesRapid = ConnectionMovesRapid;
		Setup.ConnectionMovesFeed = ConnectionMovesFeed;
		Setup.ConnectionMovesRetractToMaxRadius = ConnectionMovesRetractToMaxRadius;
		Setup.ConnectionMoveJoint = ConnectionMovesJoint;
		// The setup stores the controller's configuration at accept time, not the InitialConfig
		// property.
		Setup.InitialJointConfig = Project.Controller.GetCurrentConfiguration();
		Setup.SetActiveController(Project.Machine, Project.Machine.ActiveController);
		if (Setup.WorkArea == null)
		{
			Setup.WorkArea = new WorkArea();
		}
		Setup.WorkArea.Enabled = RestrictWorkArea;
		Setup.WorkArea.Min = WorkAreaMin;
		Setup.WorkArea.Max = WorkAreaMax;
		// Writes back only the keys held in the working maps; any other entries in the setup's
		// maps stay as they are.
		foreach (KeyValuePair<Part, bool> item in PartVisibility)
		{
			Setup.PartVisibility[item.Key] = item.Value;
		}
		foreach (KeyValuePair<Clamp, bool> item2 in ClampVisibility)
		{
			Setup.ClampVisibility[item2.Key] = item2.Value;
		}
		Setup.ActivePart = ActivePart;
		// Attaches the job to the chosen active part with a newly constructed Frame as its
		// relative frame, then refreshes the clamp and part frames.
		Setup.Job.Attachment.AttachTo(Setup.ActivePart);
		Setup.Job.Attachment.SetRelativeFrame(new Frame());
		Setup.UpdateClampAndPartFrames();
		Setup.Activate();
	}

	protected override void OnCancel(ref bool veto)
	{
		base.OnCancel(ref veto);
		if (!veto)
		{
			Cleanup();
			Setup.Activate();
		}
	}

	public void SelectConnectionMovesJoint(int idx)
	{
		// idx 0 means no joint. idx n picks TableRotationJoints[n - 1]; for example, idx 2 picks
		// the second joint.
		if (idx > 0)
		{
			ConnectionMovesJoint = TableRotationJoints[idx - 1];
		}
		else
		{
			ConnectionMovesJoint = null;
		}
	}

	public void SelectComponent(ACAMComponent c)
	{
		// Commits the pending manipulation on the previous component, with regeneration, before
		// the manipulator moves to c. A null c leaves the manipulator off.
		ApplyManipulator(regen: true);
		m_SelectedComponent = c;
		StartManipulator();
	}

	public void HandleFrameChange(ITransformable trsf, bool regen)
	{
		// While the selected component is being dragged, ApplyManipulator already drives its
		// frame, so an outside change is ignored.
		if (trsf == SelectedComponent && m_Dragging)
		{
			return;
		}
		IAttachable attachable = trsf as IAttachable;
		if (attachable != null)
		{
			// Disabling and re-enabling the attachment makes it pick up the changed frame.
			attachable.Attachment.Disable();
			attachable.Attachment.Enable();
		}
		if (trsf == SelectedComponent)
		{
			// Expresses the component's new frame relative to the frame captured at enable time,
			// then reapplies that to the manipulator's initial transformation so the handles
			// follow the component.
			Frame localFrame = m_ManipulatorEnableFrame.ToLocalFrame(SelectedComponent.GlobalFrame);
			Frame frame = new Frame(base.Viewport.ObjectManipulator.InitialTransformation).ToGlobalFrame(localFrame);
			base.Viewport.ObjectManipulator.Transformation = frame.GetTransform();
		}
		if (regen && !m_Dragging)
		{
			base.Viewport.RootBlock.Entities.Regen();
		}
		base.Viewport.Invalidate();
	}

	public void SelectTool(int idx)
	{
	}

	public void SelectToolHolder(int idx)
	{
	}

	public void UpdateWorkArea()
	{
		// Drops the old preview first so that repeated calls never stack boxes.
		if (m_WorkAreaPreviewEntities != null && m_WorkAreaPreviewEntities.Count > 0)
		{
			foreach (Entity workAreaPreviewEntity in m_WorkAreaPreviewEntities)
			{
				base.Viewport.TempEntities.Remove(workAreaPreviewEntity);
			}
			m_WorkAreaPreviewEntities.Clear();
		}
		if (RestrictWorkArea)
		{
			// A multi-volume work area draws one box per volume from the setup's own volumes.
			// Otherwise a single box is drawn from the edited WorkAreaMin and WorkAreaMax.
			if (Setup.WorkArea is MultiVolumeWorkArea multiVolumeWorkArea && multiVolumeWorkArea.VolumeCount > 0)
			{
				foreach (WorkVolume volume in multiVolumeWorkArea.Volumes)
				{
					Vector3D vector3D = new Vector3D(volume.Min, volume.Max);
					// Skips boxes whose diagonal is 0.001 or shorter.
					if (vector3D.Length > 0.001)
					{
						Mesh mesh = Mesh.CreateBox(Math.Abs(vector3D.X), Math.Abs(vector3D.Y), Math.Abs(vector3D.Z));
						mesh.Color = Color.FromArgb(100, Color.Yellow);
						mesh.ColorMethod = colorMethodType.byEntity;
						// The box is built from absolute extents and moved to the smaller
						// coordinate on each axis. For example, Min (10,0,0) and Max (0,5,2) give
						// a 10×5×2 box placed at (0,0,0).
						mesh.Translate(Math.Min(volume.Min.X, volume.Max.X), Math.Min(volume.Min.Y, volume.Max.Y), Math.Min(volume.Min.Z, volume.Max.Z));
						m_WorkAreaPreviewEntities.Add(mesh);
						base.Viewport.TempEntities.Add(mesh);
					}
				}
			}
			else
			{
				Vector3D vector3D2 = new Vector3D(WorkAreaMin, WorkAreaMax);
				if (vector3D2.Length > 0.001)
				{
					Mesh mesh2 = Mesh.CreateBox(Math.Abs(vector3D2.X), Math.Abs(vector3D2.Y), Math.Abs(vector3D2.Z));
					mesh2.Color = Color.FromArgb(100, Color.Yellow);
					mesh2.ColorMethod = colorMethodType.byEntity;
					mesh2.Translate(Math.Min(WorkAreaMin.X, WorkAreaMax.X), Math.Min(WorkAreaMin.Y, WorkAreaMax.Y), Math.Min(WorkAreaMin.Z, WorkAreaMax.Z));
					m_WorkAreaPreviewEntities.Add(mesh2);
					base.Viewport.TempEntities.Add(mesh2);
				}
			}
		}
		base.Viewport.Entities.Regen();
		base.Viewport.Invalidate();
	}

	/// <summary>
	/// Removes the previews, stops the manipulator, unsubscribes the handlers and clears the status
	/// override color on every part and clamp. That removes both the active part's green and the
	/// red on hidden components.
	/// </summary>
	private void Cleanup()
	{
		if (m_WorkAreaPreviewEntities != null && m_WorkAreaPreviewEntities.Count > 0)
		{
			foreach (Entity workAreaPreviewEntity in m_WorkAreaPreviewEntities)
			{
				base.Viewport.TempEntities.Remove(workAreaPreviewEntity);
			}
			m_WorkAreaPreviewEntities.Clear();
		}
		StopManipulator();
		base.Viewport.ObjectManipulator.MouseDrag -= ObjectManipulator_MouseDrag;
		base.Viewport.ObjectManipulator.MouseDown -= ObjectManipulator_MouseDown;
		base.Viewport.ObjectManipulator.MouseUp -= ObjectManipulator_MouseUp;
		foreach (Part part in Project.Parts)
		{
			part.StatusOverrideColor = null;
		}
		foreach (Clamp clamp in Project.Clamps)
		{
			clamp.StatusOverrideColor = null;
		}
	}

	private void ApplyManipulator(bool regen)
	{
		if (base.Viewport.ObjectManipulator.Visible && SelectedComponent != null)
		{
			// Align gives the change from the manipulator's initial transform to its current one.
			// This change is applied to the captured frame, not to the current frame, so repeated
			// drag events do not pile up.
			Frame frame = Frame.Align(new Frame(base.Viewport.ObjectManipulator.InitialTransformation), new Frame(base.Viewport.ObjectManipulator.Transformation));
			// The attachment is disabled while the global frame is set and re-enabled afterwards.
			// The matching attachment dictionary is then updated.
			SelectedComponent.Attachment.Disable();
			SelectedComponent.GlobalFrame = frame.ToGlobalFrame(m_ManipulatorEnableFrame);
			SelectedComponent.Attachment.Enable();
			if (SelectedComponent is Part)
			{
				PartAttachments.Update();
			}
			if (SelectedComponent is Clamp)
			{
				ClampAttachments.Update();
			}
			if (regen)
			{
				base.Viewport.Entities.Regen();
			}
		}
	}

	private void StartManipulator()
	{
		if (SelectedComponent == null)
		{
			return;
		}
		Transformation objectManipulatorTransform = GetObjectManipulatorTransform();
		if (!(objectManipulatorTransform == null))
		{
			// Captures the frame that later manipulator changes are measured against before the
			// manipulator is enabled at that same transform.
			m_ManipulatorEnableFrame = SelectedComponent.GlobalFrame.Copy();
			base.Viewport.ObjectManipulator.Enable(objectManipulatorTransform);
			base.Viewport.Invalidate();
		}
	}

	private void StopManipulator()
	{
		// Cancel discards any uncommitted transform. Callers that need it must call
		// ApplyManipulator first, as OnAccept and SelectComponent do.
		base.Viewport.ObjectManipulator.Cancel();
		base.Viewport.ObjectManipulator.Visible = false;
		m_ManipulatorEnableFrame = null;
		base.Viewport.Invalidate();
	}

	private Transformation? GetObjectManipulatorTransform()
	{
		if (SelectedComponent == null)
		{
			return null;
		}
		return SelectedComponent.GlobalFrame.GetTransform();
	}

	private void ObjectManipulator_MouseUp(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
	{
		base.Viewport.StopAnimation();
		// Commits the drag with regeneration. m_Dragging is cleared afterwards, so a
		// HandleFrameChange call raised during this commit is still ignored.
		ApplyManipulator(regen: true);
		m_Dragging = false;
	}

	private void ObjectManipulator_MouseDown(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
	{
		// Viewport animation runs for the length of the drag and is stopped in MouseUp.
		base.Viewport.StartAnimation(16);
		m_Dragging = true;
	}

	private void ObjectManipulator_MouseDrag(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
	{
		// Each drag event updates the component without regenerating.
		ApplyManipulator(regen: false);
	}

	internal void SetComponentVisibility(ACAMComponent component, bool value)
	{
		// Only parts and clamps are recorded in a visibility map. Any component still has its
		// color changed: red when hidden, and cleared when visible, which also removes the active
		// part's green.
		if (component is Part key)
		{
			PartVisibility[key] = value;
		}
		else if (component is Clamp key2)
		{
			ClampVisibility[key2] = value;
		}
		if (value)
		{
			component.StatusOverrideColor = null;
		}
		else
		{
			component.StatusOverrideColor = Color.Red;
		}
		base.Viewport.Invalidate();
	}
}
