/*
 * Builds or edits a weld operation from contours the user picks in the viewport. OnStart chooses
 * or creates a CAM setup and either a fresh operation or a copy of the one being edited. OnAccept
 * puts that copy into the setup, replacing the original, and OnCancel leaves the project
 * untouched. Contours are added through a two-step sequence (edges, then faces) that is committed
 * in the sequence-finish handler, and a separate face step rewrites the faces of the current
 * Contour. The highlight sets and start/end arrow symbols are shared state that ClearHighlight
 * resets; it reads the project captured in OnStart, so OnStart must run first.
 */
using DevExpress.XtraEditors;
using devDept;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.Symbols;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using MiteVex.Slicer;
using Serilog;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
	public class MultiAxisFillCommand : ACommand
	{
		private bool m_JREVisible = false;
		/// <summary>
		/// Set when OnStart had to create a setup because the project had none; OnAccept then adds
		/// that setup to the project before inserting the operation.
		/// </summary>
		private bool m_NewSetup = false;
		/// <summary>
		/// Operation that was being edited; OnAccept swaps it for the working copy in its parent's
		/// feature list.
		/// </summary>
		private WeldOperation m_OldOp;
		private Project m_Project;
		private Contour m_Contour = null;
		private HighlightSet m_ContourSelectionSet;
		private HighlightSet m_FaceSelectionSet;
		private HighlightSet m_EdgeSelectionSet;
		/// <summary>
		/// Original Selectable flag of every non-curve entity disabled during the edge step,
		/// restored when the step stops; only the first value seen per entity is stored.
		/// </summary>
		private Dictionary<Entity, bool> m_OldSelectable = new Dictionary<Entity, bool>();
		/// <summary>
		/// Start and end arrows currently inserted into the active viewport's origin symbols, kept
		/// so they can be removed again.
		/// </summary>
		protected List<ArrowSymbol> m_ArrowSymbols = new List<ArrowSymbol>();
		private ASelectionStep m_ContourEdgeStep;
		private ASelectionStep m_ContourFaceStep;
		private ASelectionStep m_FaceSelectionStep;
		/// <summary>
		/// Brep of the first edge picked in the edge step; pre-selections on any other body are
		/// ignored afterwards.
		/// </summary>
		private Brep m_NewContourBody;
		private List<CAMGeometryEdge> m_NewContourEdges;
		/// <summary>
		/// Contours gathered during the current add sequence; StartAddContour replaces the list and
		/// the sequence-finish handler commits its contents to Operation.
		/// </summary>
		private List<Contour> m_NewContours;
		/// <summary>
		/// Tolerances used to grow an edge strip: 0.1 distance and PI/18, which is 10 degrees.
		/// </summary>
		private static readonly double s_DistanceTol = 0.1;
		private static readonly double s_AngleTol = Math.PI / 18;
		/// <summary>
		/// Defaults to 10.0, set in Initialise.
		/// </summary>
		public double ConnectionMoveOffset
		{
			get;
			set;
		}

		/// <summary>
		/// All selection steps, events and the UI provider are wired in Initialise, so the command
		/// is ready before OnStart.
		/// </summary>
		public MultiAxisFillCommand() : base(true, true, false, typeof(MultiAxisFillCommand).Name, typeof(MultiAxisFillCommand).FullName, typeof(MultiAxisFillCommand).Name, null)
		{
			Initialise();
		}

		public event EventHandler ContoursAdded;

		public event EventHandler ContoursRemoved;

		public event EventHandler FakeCalculateEnded;

		public Contour Contour
		{
			get
			{
				return m_Contour;
			}
			// Each assignment, including null, rebuilds the start/end arrows.
			set
			{
				m_Contour = value;
				UpdateContourStartEndPoints();
			}
		}

		/// <summary>
		/// Preview entities removed and cleared by ClearHighlight.
		/// </summary>
		private List<Entity> m_ContourStartEndPoints;

		public static LicenseModules LicenseModules
		{
			get
			{
				return LicenseModules.Milling;
			}
		}

		public SelectionSequence ContourSequence { get; private set; }

		public WeldOperation Operation { get; set; }

		public CAMSetup Setup { get; set; }

		public override CommandUIControl UIProvider { get; protected set; }

		/// <summary>
		/// Only an active step is cancelled, so calling this when nothing runs has no effect.
		/// </summary>
		public void CancelFaceSelection()
		{
			if (m_FaceSelectionStep.State == InteractionStates.Active)
			{
				m_FaceSelectionStep.Cancel();
			}
		}

		/// <summary>
		/// Runs asynchronously; completion is reported to listeners through FakeCalculateEnded from
		/// Wu_OnWorkEnded.
		/// </summary>
		public void FakeCalculate()
		{
			FakeCalculateWorkUnit wu = new FakeCalculateWorkUnit(this);
			wu.OnWorkEnded += new EventHandler<WorkUnitEventArgs>(Wu_OnWorkEnded);
			wu.StartAsync();
		}

		public void RemoveContour(Contour c)
		{
			((ContourOperation)Operation).RemoveContour(c);
			// Clearing through the property also removes the arrows drawn for the removed contour.
			if (Contour == c)
			{
				Contour = null;
			}
			ContoursRemoved?.Invoke(this, EventArgs.Empty);
		}

		public void RemoveContours(IEnumerable<Contour> contours)
		{
			foreach (Contour c in contours)
			{
				((ContourOperation)Operation).RemoveContour(c);
				if (Contour == c)
				{
					Contour = null;
				}
			}
			// The event fires once for the whole batch, and not at all for an empty sequence.
			if(contours.Count() > 0)
			{
				ContoursRemoved?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Cancels a running sequence first so it restarts cleanly at the edge step, bound to the
		/// current app and viewport.
		/// </summary>
		public void StartAddContour()
		{
			if (ContourSequence.State == InteractionStates.Active)
			{
				ContourSequence.Cancel();
			}
			ClearHighlight();
			m_NewContours = new List<Contour>();
			ContourSequence.App = App;
			ContourSequence.Viewport = Viewport;
			ContourSequence.ResetToStep(0, true);
		}

		public void StartFaceSelection()
		{
			// Needs a current contour and no add sequence in progress; the selection is preloaded
			// with the contour's faces so the user edits the existing set.
			if (Contour == null)
			{
				return;
			}
			if (ContourSequence.State == InteractionStates.Active)
			{
				return;
			}
			ClearHighlight();
			m_FaceSelectionStep.Viewport = Viewport;
			m_FaceSelectionStep.Selection.Clear();
			m_FaceSelectionStep.Selection.AddRange(Contour.Faces);
			m_FaceSelectionStep.Start();
		}

		/// <summary>
		/// Removes the previous arrows, then evaluates position and tangent at the contour's start
		/// and end lengths. It maps them from the local frame of the feature owning the first edge
		/// into global space and inserts a green arrow at the start and a red one at the end.
		/// Exceptions are swallowed, and the finally block always posts a regen and redraw to the
		/// UI context, even after the early return for a null contour.
		/// </summary>
		public void UpdateContourStartEndPoints()
		{
			try
			{
				List<OriginSymbol> vpSymbols = m_Project.Viewport.ActiveViewport.OriginSymbols.ToList();

				foreach (ArrowSymbol sym in m_ArrowSymbols)
				{
					vpSymbols.Remove(sym);
				}
				m_ArrowSymbols.Clear();
				m_ContourStartEndPoints.Clear();
				if (Contour == null)
				{
					return;
				}
				Point3D pos;
				Vector3D tan;
				Contour.GetPointAndTangentAtLength(Contour.StartPointLength, out pos, out tan);
				// The transform comes from the feature of the first edge only, so all edges are
				// assumed to share that frame.
				var feature = Document.GetFeatureForParentStack(Contour.Edges.First().Parents);
				Transformation tr = feature.GlobalFrame.GetTransform();
				pos.TransformBy(tr);
				tan.TransformBy(tr);

				var arrowSym1 = EntityUtil.BuildArrowSymbol(pos, tan, Color.LightGreen, Viewport);
					m_ArrowSymbols.Add(arrowSym1);
				Contour.GetPointAndTangentAtLength(Contour.EndPointLength, out pos, out tan);
				tan.Normalize();
				pos.TransformBy(tr);
				tan.TransformBy(tr);
				var arrowSym2 = EntityUtil.BuildArrowSymbol(pos, tan, Color.Red, Viewport, true);
				m_ArrowSymbols.Add(arrowSym2);

				m_ArrowSymbols.ForEach(sym => {vpSymbols.Add(sym);});

				// Origin symbols are assigned as a whole new array, so the list copy must be
				// written back for the change to take effect.
				m_Project.Viewport.ActiveViewport.OriginSymbols = vpSymbols.ToArray();
				Viewport.CompileUserInterfaceElements();
			}
			catch
			{

			}
			finally
			{
				//update startpoint/endpoint
				App.UIContext.Post(d =>
				{
					Viewport.RootBlock.Entities.Regen(null);
					Viewport.Invalidate();
				}, null);
			}
		}

		/// <summary>
		/// Creates the UI provider, the two-step contour sequence, the standalone face step and the
		/// default offset.
		/// </summary>
		private void Initialise()
		{
			UIProvider = new UserControlBaseUICommand()
			{
				Command = this,
				ContextFormType = typeof(DefaultCommandContextForm),
				SideControlType = typeof(UserControlSideMultiAxisFillLMD),
				UseContextForm = true,
				UseCommandSideControl = true
			};
			// First step picks curve entities on parts; SetSelectable keeps everything else
			// unpickable while it runs.
			m_ContourEdgeStep = new EntityByTypeSelection( typeof(ICurve), SelectionModes.Repeatable, selectionFilterType.Entity, Resources.Resources.sCAMLaserWeldSelectEdges, 0);
			m_ContourEdgeStep.ValidParentTypes.Add(typeof(Part));
			m_ContourEdgeStep.OnStart += M_EdgeStep_OnStart;
			m_ContourEdgeStep.OnSelectionChanged += M_EdgeStep_OnSelectionChanged;
			m_ContourEdgeStep.OnValidateSelection += M_EdgeStep_OnValidateSelection;
			m_ContourEdgeStep.OnStop += M_EdgeStep_OnStop;

			m_ContourFaceStep = new EntityByTypeSelection(typeof(Mesh), SelectionModes.Repeatable, selectionFilterType.Entity, Resources.Resources.sCAMSelectAlignmentFaces, 0);
			m_ContourFaceStep.ValidParentTypes.Add(typeof(Part));
			m_ContourFaceStep.OnStart += M_FaceStep_OnStart;
			m_ContourFaceStep.OnSelectionChanged += M_FaceStep_OnSelectionChanged;
			m_ContourFaceStep.OnValidateSelection += M_FaceStep_OnValidateSelection;
			m_ContourFaceStep.OnStop += M_FaceStep_OnStop;

			// The order matters: edges must be picked before faces, because the face handler
			// attaches faces to the contours built from those edges.
			ContourSequence = new SelectionSequence(new List<ASelectionStep>()
			{
				m_ContourEdgeStep,m_ContourFaceStep
			});

			ContourSequence.OnSequenceFinish += M_ContourSequence_OnSequenceFinish;
			ContourSequence.OnCancel += M_ContourSequence_OnCancel;
			m_ContourStartEndPoints = new List<Entity>();

			// Standalone face step used by StartFaceSelection, separate from the sequence's mesh
			// step.
			m_FaceSelectionStep = new AnyEntitySelection(SelectionModes.Repeatable, selectionFilterType.Face, Resources.Resources.sCAMSelectAlignmentFaces, 0);
			m_FaceSelectionStep.ValidParentTypes.Add(typeof(Part));
			m_FaceSelectionStep.OnStart += M_FaceSelectionStep_OnStart;
			m_FaceSelectionStep.OnStop += M_FaceSelectionStep_OnStop;
			m_FaceSelectionStep.OnCancel += M_FaceSelectionStep_OnCancel;
			m_FaceSelectionStep.OnAccept += M_FaceSelectionStep_OnAccept;

			ConnectionMoveOffset = 10.0;
		}

		private void Wu_OnWorkEnded(object sender, WorkUnitEventArgs e)
		{
			FakeCalculateEnded?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// While a selection is active, accept confirms that step and vetoes the command accept so
		/// the command stays open. Errors from the step are ignored. Otherwise the operation is
		/// committed to the setup.
		/// </summary>
		protected override void OnAccept(ref bool veto)
		{
			if (ContourSequence != null && ContourSequence.State == InteractionStates.Active)
			{
				try
				{
					ContourSequence.CurrentStep.Accept();
				}
				catch { }
				veto = true;
				return;
			}
			if (m_FaceSelectionStep != null && m_FaceSelectionStep.State == InteractionStates.Active)
			{
				try
				{
					m_FaceSelectionStep.Accept();
				}
				catch { }
				veto = true;
				return;
			}
			try
			{
				if (m_NewSetup)
				{
					// The new setup must be in the project before the operation is added to its
					// features.
					m_Project.CAMSetups.Add(Setup);
				}
				if (m_OldOp != null)
				{
					// Replacing in place keeps the edited operation at the original's position
					// among its parent's features.
					m_OldOp.Parent.Features.Replace(m_OldOp, Operation);
				}
				else
				{
					Setup.Features.Add(Operation);
				}
				ClearHighlight();
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// A running selection is cancelled first with a veto, so one cancel aborts only the
		/// selection and a second one closes the command.
		/// </summary>
		protected override void OnCancel(ref bool veto)
		{
			if (ContourSequence != null && ContourSequence.State == InteractionStates.Active)
			{
				ContourSequence.Cancel();
				veto = true;
				return;
			}
			if (m_FaceSelectionStep != null && m_FaceSelectionStep.State == InteractionStates.Active)
			{
				m_FaceSelectionStep.Cancel();
				veto = true;
				return;
			}
			try
			{
				ClearHighlight();
			}
			catch
			{
				throw;
			}
		}

		protected override void OnStart()
		{
			base.OnStart();
			m_Project = LaserToolsApp.Instance.ActiveProject;
			if (m_Project == null)
			{
				return;
			}
			m_ContourSelectionSet = new HighlightSet(Viewport) { Color = Color.Blue, LineWidth = 5.0f };
			m_FaceSelectionSet = new HighlightSet(Viewport) { Color = Color.LightBlue, LineWidth = 5.0f };
			m_EdgeSelectionSet = new HighlightSet(Viewport) { Color = Color.Orange, LineWidth = 8.0f };
			// A newly chosen setup cannot own a preset operation, so the operation is reset;
			// likewise an operation whose parent is another setup is dropped.
			if (Setup == null)
			{
				Setup = m_Project.CAMSetups.FirstOrDefault();
				if (Setup == null)
				{
					Setup = new CAMSetup(Resources.Resources.sCAMSetup, m_Project);
					m_NewSetup = true;
				}
				Operation = null;
			}
			else if ((Operation != null) && (Operation.Parent != Setup))
			{
				Operation = null;
			}
			if (Operation == null)
			{
				Operation = new WeldOperation(Resources.Resources.sCAMLaserWeldOperation, m_Project);
				Operation.CommandTypeName = typeof(LaserWeldOperationCommand).FullName;
				// If reading the defaults file fails, the operation keeps its constructor
				// defaults.
				try
				{
					Operation.ReadDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder());
				}
				catch
				{
					//pass
				}
            }
			else
			{
				//We want to start a new operation, with the same contours as the old one
				//Otherwise changing values in the old operation would also change the
				//new one
				m_OldOp = Operation;
				Operation = new WeldOperation(m_OldOp);
				Operation.CommandTypeName = typeof(LaserWeldOperationCommand).FullName;
            }

			// Clears any arrows left from a previous run through the Contour setter.
			Contour = null;
		}

		public void HighlightCAMEdge(CAMGeometryEdge cge)
		{
			// Edge highlight uses the orange, 8-pixel set.
			m_EdgeSelectionSet.Add(new SelectedEdge(cge.Parents, cge.Body, cge.EdgeIndex), false);
		}

		public void HighlightContour(Contour c, IEnumerable<CAMGeometryEdge> selectedEdges)
		{
			// Edges already in selectedEdges are left out here so they appear only in the orange
			// edge set, not also in the blue contour set.
			IEnumerable<CAMGeometryEdge> cges = c.Edges.OfType<CAMGeometryEdge>().Where(cge => !selectedEdges.Contains(cge));
			m_ContourSelectionSet.Add(cges.Select(cge => new SelectedEdge(cge.Parents, cge.Body, cge.EdgeIndex)), false, false);
			m_FaceSelectionSet.Add(c.Faces, false, false);
		}

		public void HighlightContours(IEnumerable<Contour> contours, IEnumerable<CAMGeometryEdge> selectedEdges, IEnumerable<SelectedFace> faces)
		{
			foreach (Contour c in contours)
			{
				HighlightContour(c, selectedEdges);
			}
			m_EdgeSelectionSet.Add(selectedEdges.Select(cge => new SelectedEdge(cge.Parents, cge.Body, cge.EdgeIndex)), false, false);
			// The faces passed in are drawn with the orange edge set, not the light-blue face set.
			m_EdgeSelectionSet.Add(faces, false, false);
		}

		/// <summary>
		/// Safe before the highlight sets exist because of the null checks, but it still needs
		/// m_Project from OnStart.
		/// </summary>
		public void ClearHighlight()
		{
			if (m_ContourSelectionSet != null)
			{
				m_ContourSelectionSet.Clear(true);
			}
			if (m_EdgeSelectionSet != null)
			{
				m_EdgeSelectionSet.Clear(true);
			}
			if (m_FaceSelectionSet != null)
			{
				m_FaceSelectionSet.Clear(true);
			}
			List<OriginSymbol> vpSymbols = m_Project.Viewport.ActiveViewport.OriginSymbols.ToList();
			foreach (ArrowSymbol sym in m_ArrowSymbols)
			{
				vpSymbols.Remove(sym);
			}
			m_ArrowSymbols.Clear();
			m_Project.Viewport.ActiveViewport.OriginSymbols = vpSymbols.ToArray();
			Viewport.CompileUserInterfaceElements();
			RemovePreviewEntities(m_ContourStartEndPoints);
			m_ContourStartEndPoints.Clear();
		}

		private void M_FaceSelectionStep_OnAccept(object sender, EventArgs e)
		{
			if (Contour != null)
			{
				// Faces are replaced wholesale by the accepted selection rather than merged.
				Contour.Faces.Clear();
				Contour.Faces.AddRange(m_FaceSelectionStep.Selection.OfType<SelectedFace>());
				ContoursAdded?.Invoke(this, EventArgs.Empty);
			}
		}

		private void M_FaceSelectionStep_OnCancel(object sender, EventArgs e)
		{
		}

		private void M_FaceSelectionStep_OnStop(object sender, EventArgs e)
		{
		}

		private void M_FaceSelectionStep_OnStart(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Adds every collected contour to the operation. The part owning the first edge of the
		/// first contour becomes Operation.Part only when none is set yet, and that part then
		/// restricts later edge picks in M_EdgeStep_OnValidateSelection.
		/// </summary>
		private void M_ContourSequence_OnSequenceFinish(object sender, EventArgs e)
		{
			if (m_NewContours.Count > 0)
			{
				for (int i = 0; i < m_NewContours.Count; i++)
				{
					Operation.AddContour(m_NewContours[i]);
				}
				Part p = Document.GetFeatureForParentStack(m_NewContours[0].Edges[0].Parents) as Part;
				if (Operation.Part == null)
				{
					Operation.Part = p;
				}
                ContoursAdded?.Invoke(this, EventArgs.Empty);
            }
			m_ContourSelectionSet.Clear(true);
			m_FaceSelectionSet.Clear(true);
		}

		private void M_ContourSequence_OnCancel(object sender, SelectionStepEventArgs e)
		{
			m_ContourSelectionSet.Clear(true);
			m_FaceSelectionSet.Clear(true);
		}

		private void M_FaceStep_OnStart(object sender, EventArgs e)
		{
			Viewport.SelectionMgr.PreSelection += Faces_PreSelection;
		}

		/// <summary>
		/// Vetoes any face whose parent stack does not resolve to a Part.
		/// </summary>
		private void M_FaceStep_OnValidateSelection(object sender, SelectionValidationArgs e)
		{
			foreach (SelectedItem item in e.Items)
			{
				if (!(Document.GetFeatureForParentStack(item.Parents) is Part))
				{
					e.VetoItems.Add(item);
				}
			}
		}

		/// <summary>
		/// Each added face is attached to every new contour whose SourceFeature is the face's part,
		/// skipping faces already present by item, index and shell index. Each removed face is
		/// taken off all new contours by the same match.
		/// </summary>
		private void M_FaceStep_OnSelectionChanged(object sender, devDept.Eyeshot.Control.SelectionChangedEventArgs e)
		{
			IEnumerable<SelectedFace> added = e.AddedItems.OfType<SelectedFace>();
			foreach (Contour c in m_NewContours)
			{
				foreach (SelectedFace face in added)
				{
					Part p = Document.GetFeatureForParentStack(face.Parents) as Part;
					if ((p != null) && (p == c.SourceFeature) && (!c.Faces.Any(cf => (cf.Item == face.Item) && (cf.Index == face.Index) && cf.ShellIndex==face.ShellIndex)))
					{
						c.Faces.Add(face);
					}
				}
			}
			added = e.RemovedItems.OfType<SelectedFace>();
			foreach (Contour contour in m_NewContours)
			{
				foreach (SelectedFace face in added)
				{
					contour.Faces.RemoveAll(cf => (cf.Item == face.Item) && (cf.Index == face.Index) && cf.ShellIndex == face.ShellIndex);
				}
			}
		}

		private void M_FaceStep_OnStop(object sender, EventArgs e)
		{
			Viewport.SelectionMgr.PreSelection -= Faces_PreSelection;
		}

		private void Faces_PreSelection(object sender, devDept.Eyeshot.Control.SelectionChangedEventArgs e)
		{
		}

		/// <summary>
		/// Walks block references recursively and disables every non-curve entity, so only edges
		/// can be picked. The ContainsKey check keeps the first stored flag when a block is reached
		/// more than once.
		/// </summary>
		private void SetSelectable(Block b)
		{
			foreach (Entity e in b.Entities)
			{
				if (e is BlockReference bref)
				{
					SetSelectable(Viewport.Blocks[bref.BlockName]);
				}
				else if (!(e is ICurve))
				{
					if (!m_OldSelectable.ContainsKey(e))
					{
						m_OldSelectable.Add(e, e.Selectable);
						e.Selectable = false;
					}
				}
			}
		}

		/// <summary>
		/// Restores only entities recorded by SetSelectable; all others keep their current flag.
		/// </summary>
		private void RestoreSelectable(Block b)
		{
			foreach (Entity e in b.Entities)
			{
				if (e is BlockReference bref)
				{
					RestoreSelectable(Viewport.Blocks[bref.BlockName]);
				}
				else
				{
					if (m_OldSelectable.TryGetValue(e, out bool val))
					{
						e.Selectable = val;
					}
				}
			}
		}

		/// <summary>
		/// The map is cleared before use so flags from an earlier run cannot be restored by
		/// mistake.
		/// </summary>
		private void M_EdgeStep_OnStart(object sender, EventArgs e)
		{
			if (m_ContourSelectionSet != null)
			{
				m_ContourSelectionSet.Clear(true);
			}
			if (m_FaceSelectionSet != null)
			{
				m_FaceSelectionSet.Clear(true);
			}
			m_OldSelectable.Clear();
			SetSelectable(Viewport.RootBlock);
			Viewport.SelectionMgr.PreSelection += Edges_PreSelection;
		}

		/// <summary>
		/// Once the operation has a part, edges on any other part are vetoed; before that, the
		/// first pick is unconstrained.
		/// </summary>
		private void M_EdgeStep_OnValidateSelection(object sender, SelectionValidationArgs e)
		{
			foreach (SelectedItem item in e.Items)
			{
				Part p = Document.GetFeatureForParentStack(item.Parents) as Part;
				if (Operation != null && Operation.Part != null && (Operation.Part != p))
				{
					e.VetoItems.Add(item);
				}
			}
		}

		/// <summary>
		/// Only the first item is inspected, and only a Brep edge sets the contour body; later
		/// picks leave it unchanged.
		/// </summary>
		private void M_EdgeStep_OnSelectionChanged(object sender, devDept.Eyeshot.Control.SelectionChangedEventArgs e)
		{
			if (e.AddedItems == null || e.AddedItems.Count == 0)
			{
				return;
			}
			if (!(e.AddedItems[0].Item is Brep b))
			{
				return;
			}
			if (!(e.AddedItems[0] is SelectedEdge))
			{
				return;
			}
			if (m_NewContourBody == null)
			{
				m_NewContourBody = b;
			}
		}

		private void M_EdgeStep_OnStop(object sender, EventArgs e)
		{
			Viewport.SelectionMgr.PreSelection -= Edges_PreSelection;
			RestoreSelectable(Viewport.RootBlock);
			m_OldSelectable.Clear();
		}

		/// <summary>
		/// Ignores picks on a body other than the recorded one. While the alternate selection
		/// modifier is held, the single picked edge is replaced by the whole strip of edges
		/// connected to it within 0.1 distance and 10 degrees. Each strip edge is added as a
		/// SelectedEdge on the same parents and item.
		/// </summary>
		private void Edges_PreSelection(object sender, devDept.Eyeshot.Control.SelectionChangedEventArgs e)
		{
			if (e.AddedItems == null || e.AddedItems.Count == 0)
			{
				return;
			}
			if (!(e.AddedItems[0].Item is Brep b))
			{
				return;
			}
			if (m_NewContourBody != null && b != m_NewContourBody)
			{
				return;
			}
			if (!(e.AddedItems[0] is SelectedEdge se))
			{
				return;
			}
			if (Control.ModifierKeys.HasFlag(LaserToolsApp.Instance.Settings.SelectionSettings.AlternateSelectionModifierKey))
			{
				Stopwatch sw = new Stopwatch();
				sw.Start();
				EdgeStrip edgeStrip = BRepUtil.GetConnectedEdges(se, s_DistanceTol, s_AngleTol, new List<int>());
				sw.Stop();
				Log.Debug("Edge strip took {0:F3} ms", sw.Elapsed.TotalMilliseconds);
				e.AddedItems.Clear();
				foreach (int index in edgeStrip.EdgeIndices)
				{
					e.AddedItems.Add(new SelectedEdge(se.Parents, se.Item, index));
				}
			}
		}
	}
}
