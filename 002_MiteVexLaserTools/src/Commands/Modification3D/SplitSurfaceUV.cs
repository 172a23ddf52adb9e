/*
 * Splits a selected surface or brep face along an iso-parameter curve in U or V, with a live
 * preview of the cut. A one-step selection sequence picks the face, and its handlers record the
 * target and build the iso-curve at SplitValue for OnDrawOverlay. SplitSurf passes the target,
 * face index, value and direction to SplitSurfaceUVWorkUnit on the active viewport. The completion
 * handler clears IsDirty, so SplitSurf then returns early until a new selection. Accepting cleans
 * up the viewport state first and then runs SplitSurf; cancelling stops the sequence and cleans
 * up.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.UserControls.SideControls;
using System;
using System.Linq;
using System.Windows.Forms;
using MiteVex.LaserTools.Core;

namespace MiteVex.LaserTools.Commands.Modification3D
{
	public class SplitSurfaceUV : AGeometry3DCommand
	{
		#region Fields *********************************************************
		bool m_SplitAtU;

		Surface m_SplitSurface;
		Brep m_SplitBrep;
		/// <summary>
		/// Index into m_SplitBrep.Faces of the selected face; it is only meaningful while
		/// m_SplitBrep is set.
		/// </summary>
		int m_BrepFaceID;
		/// <summary>
		/// Preview iso-curve drawn by OnDrawOverlay; when null, no preview is drawn.
		/// </summary>
		Entity m_PreviewCurveUV;
		double m_SplitValue;
		#endregion
		#region Constructors ***************************************************
		public SplitSurfaceUV() : base(true, true, false, nameof(SplitSurfaceUV), typeof(SplitSurfaceUV).FullName, nameof(SplitSurfaceUV), string.Empty)
		{
			UIProvider = new UserControlBaseUICommand
			{
				Command = this,
				SideControlType = typeof(UserControlSideSplitSurfaceUV),
				UseCommandSideControl = true
			};

			// A single step that selects one face; its events drive the target and preview updates
			// below.
			SelectionSequence = new SelectionSequence(
				new System.Collections.Generic.List<ASelectionStep> {
				   new AnyEntitySelection(
					 SelectionModes.OneObject,
					 selectionFilterType.Face,
					 Resources.Resources.sSelectFace
				 )
				}
			);
			SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
			SelectionSequence.OnSelectionChanged += SelectionSequence_OnSelectionChanged;

			// Starts dirty so the first SplitSurf call is allowed to run.
			IsDirty = true;
		}

		#endregion
		#region Properties *****************************************************
		public bool IsDirty { get; set; }

		/// <summary>
		/// Fixed bounds used by the SplitValue setter to clamp values.
		/// </summary>
		public double MaxValue
		{
			get
			{
				return 1.0;
			}
		}
		public double MinValue
		{
			get
			{
				return 0.0;
			}
		}
		public bool SplitAtU
		{
			get
			{
				return this.m_SplitAtU;
			}
			set
			{
				if (this.m_SplitAtU != value)
				{
					// Reassigning SplitValue clamps it into [MinValue, MaxValue] before the
					// direction flips and listeners are told the bounds changed.
					this.SplitValue = this.SplitValue;
					this.m_SplitAtU = value;
					ValueBoundsChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}
		public double SplitValue
		{
			get
			{
				return this.m_SplitValue;
			}
			set
			{
				// Clamps into [0, 1]: 1.3 becomes 1.0 and -0.2 becomes 0.0.
				this.m_SplitValue = Math.Max(this.MinValue, Math.Min(value, this.MaxValue));
			}
		}
		public override CommandUIControl UIProvider
		{
			get;
			protected set;
		}
		#endregion
		#region Events *********************************************************
		public event EventHandler ValueBoundsChanged;
		#endregion
		#region Methods ********************************************************

		public override void Add3DPoint(double x, double y, double z)
		{
		}


		public void SplitSurf()
		{
			// Closes any open selection step before the targets below are read.
			if (SelectionSequence.CurrentStep != null)
			{
				SelectionSequence.CurrentStep.Accept();
			}

			// After a completed split, IsDirty stays false until a new selection or step finish,
			// so repeated calls do nothing.
			if (!IsDirty)
				return;

			if (m_SplitSurface != null || m_SplitBrep != null)
			{
				SplitSurfaceUVWorkUnit worker = new SplitSurfaceUVWorkUnit
				{
					ActiveCommand = this,
					InputSurface = m_SplitSurface,
					InputBrep = m_SplitBrep,
					InputBrepFaceID = m_BrepFaceID,
					SplitParameterValue = m_SplitValue,
					IsSplitU = SplitAtU,
				};

				// Completion is observed through Viewport.WorkCompleted, while the work itself
				// starts on the application's active viewport.
				Viewport.WorkCompleted += Viewport_WorkCompleted;
				LaserToolsApp.Instance.ActiveViewport.StartWork(worker);
			}
			else
			{
				XtraMessageBox.Show(Resources.Resources.sNoSurfaceSelected, Resources.Resources.sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		public void UpdatePreviewSplitCurve()
		{
			Viewport.TempEntities.Clear();

			ICurve isoCurve = null;
			// A selected surface takes precedence over a brep face. SplitAtU chooses between the U
			// and V iso-curve at the raw m_SplitValue.
			if (m_SplitSurface != null)
			{
				if (SplitAtU)
				{
					isoCurve = CurveUtil.GetIsoCurveU(m_SplitSurface, m_SplitValue);
				}
				else
				{
					isoCurve = CurveUtil.GetIsoCurveV(m_SplitSurface, m_SplitValue);
				}
			}
			else if (m_SplitBrep != null)
			{
				Brep.Face face = m_SplitBrep.Faces[m_BrepFaceID];
				if (SplitAtU)
				{
					isoCurve = CurveUtil.GetIsoCurveU(face, m_SplitValue);
				}
				else
				{
					isoCurve = CurveUtil.GetIsoCurveV(face, m_SplitValue);
				}
			}

			if (isoCurve != null)
			{
				// The curve is converted to NURBS and regenerated at 0.01 so that it has vertices
				// for OnDrawOverlay; it is not added to the viewport entities.
				m_PreviewCurveUV = isoCurve.GetNurbsForm();
				m_PreviewCurveUV.LineWeight = 2.0f;
				m_PreviewCurveUV.LineWeightMethod = colorMethodType.byEntity;
				m_PreviewCurveUV.Regen(0.01);
			}

			Viewport.Invalidate();
		}
		/// <summary>
		/// Undoes everything the command set up: preview entities, temporary entities, the preview
		/// curve, the sequence handlers, the selection and the selection mode.
		/// </summary>
		private void Cleanup()
		{
			if (m_PreviewEntities != null)
			{
				foreach (Entity item in m_PreviewEntities)
				{
					Viewport.Entities.Remove(item);
				}

				m_PreviewEntities.Clear();
			}

			Viewport.TempEntities.Clear();

			if (Viewport.Entities.Contains(m_PreviewCurveUV))
				Viewport.Entities.Remove(m_PreviewCurveUV);

			// The handlers are detached here, so when OnAccept runs SplitSurf afterwards, they no
			// longer update this command.
			SelectionSequence.OnStepFinish -= SelectionSequence_OnStepFinish;
			SelectionSequence.OnSelectionChanged -= SelectionSequence_OnSelectionChanged;

			Viewport.SelectionMgr.ClearSelection(false, true);
			Viewport.SelectionMgr.Mode = SelectionModes.None;
		}

		/// <summary>
		/// Only the first added item is used. Both targets are cleared first, so afterwards at most
		/// one of surface or brep is set.
		/// </summary>
		private void SelectionSequence_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			IsDirty = true;

			m_SplitBrep = null;
			m_SplitSurface = null;
			foreach (var item in e.AddedItems)
			{
				if (item.Item is Surface)
				{
					m_SplitSurface = item.Item as Surface;
				}
				else if (item.Item is Brep)
				{
					// For a brep item, the selection is taken as a SelectedFace to read the face
					// index.
					SelectedFace selFace = item as SelectedFace;
					Brep sel = item.Item as Brep;

					// make sure is rebuilt
					m_SplitBrep = sel;
					m_BrepFaceID = selFace.Index;
					// Rebuilding happens before the preview, which indexes Faces by m_BrepFaceID.
					m_SplitBrep.Rebuild(0.0, false);
				}
				UpdatePreviewSplitCurve();
				break;
			}
		}

		private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
		{
			// NOTE: Split Value contain old values and SplitValue must be updated so then panel displays the new values
			IsDirty = true;
			// Reassigning clamps the stored value into [0, 1] before ValueBoundsChanged is raised.
			SplitValue = SplitValue;
			ValueBoundsChanged?.Invoke(this, EventArgs.Empty);
		}
		void Viewport_WorkCompleted(object sender, devDept.WorkCompletedEventArgs e)
		{
			// Clearing IsDirty blocks a second SplitSurf on the same input, and dropping the curve
			// stops the overlay from drawing the old preview.
			IsDirty = false;

			m_PreviewCurveUV = null;
		}


		protected override void OnAccept(ref bool veto)
		{
			// Cleanup runs before SplitSurf, so the preview and the selection are gone by the time
			// the work starts.
			Cleanup();

			SplitSurf();
		}

		protected override void OnCancel(ref bool veto)
		{
			SelectionSequence.Cancel();

			Cleanup();
		}

		protected override void OnDrawOverlay(MiteVex.LaserTools.Core.DrawOverlayEventArgs e)
		{
			if (m_PreviewCurveUV == null)
				return;

			var pnts3D = m_PreviewCurveUV.Vertices.ToList();
			// When the last vertex lies within 0.001 of the first, it is dropped before the points
			// are projected to screen coordinates.
			if (pnts3D.Last().DistanceTo(pnts3D.First()) < 0.001) pnts3D.RemoveAt(pnts3D.Count - 1);
			var pntsArray = pnts3D.Select(p => Viewport.WorldToScreen(p)).ToArray();

			// Drawing needs at least two points. The strip is drawn at line size 3 with stippling,
			// and stippling is turned off again afterwards so later overlay drawing is solid.
			if (pntsArray.Length > 1)
			{
				e.Params.RenderContext.SetLineSize(3, true);

				e.Params.RenderContext.SetLineStipple(8, 0xF0F0, ((Design)Viewport).ActiveViewport.Camera);
				e.Params.RenderContext.EnableLineStipple(true);
				e.Params.RenderContext.DrawLineStrip(pntsArray);
				e.Params.RenderContext.EnableLineStipple(false);
			}
		}

		protected override void OnStart()
		{
			// Starting the sequence begins face selection, and its handlers drive the rest of the
			// command.
			SelectionSequence.Start();
		}
		#endregion
	}

}
