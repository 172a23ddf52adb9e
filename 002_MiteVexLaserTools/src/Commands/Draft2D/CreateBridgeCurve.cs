/*
 * Joins the ends of two picked curves with a new curve in the active draft. The constructor sets
 * up a two-step curve selection. Mouse moves, AddPoint, console coordinates and preview updates
 * keep the latest draft point. When each step finishes, that point is stored as the pick location
 * of the curve just chosen. Once the second curve is stored, the end of each curve nearest its
 * pick is used, and a non-null interpolated curve is added before the command accepts.
 */
using DevExpress.XtraEditors;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.UserControls.ContextMenus;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using devDept.Eyeshot;

namespace MiteVex.LaserTools.Commands.Draft2D
{
	public class CreateBridgeCurve: AGeometry2DCommand
	{
		/// <summary>
		/// Latest cursor point in draft coordinates. The step-finish handler copies it as the pick
		/// point of the curve just selected, so it must be current when a selection step ends.
		/// </summary>
		private Point2D m_MouseMovePoint;
		private ICurve m_CurveA;
		private ICurve m_CurveB;
		private System.Drawing.Point m_MouseLocation;
		private Point2D m_SelectionPointCurveA;
		private Point2D m_SelectionPointCurveB;

		public CreateBridgeCurve()
			: base(true, true, false,
				   typeof(CreateBridgeCurve).Name,
				   typeof(CreateBridgeCurve).FullName,
				   typeof(CreateBridgeCurve).Name,
				   string.Empty)
		{
			UIProvider = new UserControlCreateGeometry2DCommand()
			{
				Command = this,
				ContextFormType = typeof(frmContextMenuGeometry2D),
				UseContextForm = true
			};

			SelectionSequence = new SelectionSequence(
				new System.Collections.Generic.List<ASelectionStep>
				{
					new EntityByTypeSelection(typeof(ICurve), SelectionModes.BulkSelection,
											  selectionFilterType.And, Resources.Resources.sSelectCurve1),
					new EntityByTypeSelection(typeof(ICurve), SelectionModes.BulkSelection,
											  selectionFilterType.And, Resources.Resources.sSelectCurve2)
				});

			SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
		}

		public override CommandUIControl UIProvider { get; protected set; }

		public override void AddPoint(double x, double y)
		{
			m_MouseMovePoint = new Point2D(x, y);
			HandleMouseClick();
			Viewport.Invalidate();
		}

		public override bool ExecuteConsoleCommand(string command, System.IO.StringWriter log)
		{
			if (!StringConversion.ToCoords2D(command, out double x, out double y))
			{
				log.WriteLine("Invalid console command.");
				return false;
			}

			m_MouseMovePoint = new Point2D(x, y);
			HandleMouseClick();
			Viewport.Invalidate();
			log.WriteLine("Point ({0:F3}, {1:F3}) added.", x, y);
			return true;
		}

		public override void UpdatePreviewCoordinates(double x, double y)
		{
			m_MouseMovePoint = new Point2D(x, y);
			Viewport.Invalidate();
		}

		private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
		{
			// Step 0 records curve A and its pick point, step 1 records curve B and builds the
			// bridge, and any other index does nothing. Only the first item of a step's selection
			// is used.
			int stepIndex = SelectionSequence.CurrentStepIndex;
			switch (stepIndex)
			{
				case 0:

					if (e.Step.Selection[0].Item is ICurve)
					{
						m_CurveA = e.Step.Selection[0].Item as ICurve;
						m_SelectionPointCurveA = m_MouseMovePoint;
					}

					break;
				case 1:
					if (e.Step.Selection[0].Item is ICurve)
					{
						m_CurveB = e.Step.Selection[0].Item as ICurve;
						m_SelectionPointCurveB = m_MouseMovePoint;

						if (m_CurveA == null || m_CurveB == null)
							return;

						Stopwatch stopwatch = new Stopwatch();
						stopwatch.Start();

						try
						{
							// Pick points are lifted to global 3D so they can be measured against
							// the curves' 3D endpoints.
							Point3D pointSelectionPointCurveA = Document.ActiveDraft.ToGlobalPoint(m_SelectionPointCurveA);
							Point3D pointSelectionPointCurveB = Document.ActiveDraft.ToGlobalPoint(m_SelectionPointCurveB);

							PointTangent ptA;
							// Uses the end of A nearest its pick, with the tangent pointing away
							// from A: the start tangent is negated and the end tangent kept. Equal
							// distances pick the end. Example: a straight A from (0,0) to (10,0)
							// picked at (8,1) gives distances of about 8.06 and 2.24, so the end
							// (10,0) with tangent (1,0,0) is used.
							if (m_CurveA.StartPoint.DistanceTo(pointSelectionPointCurveA) < m_CurveA.EndPoint.DistanceTo(pointSelectionPointCurveA))
								ptA = new PointTangent(m_CurveA.StartPoint.X, m_CurveA.StartPoint.Y, m_CurveA.StartPoint.Z, -m_CurveA.StartTangent.X, -m_CurveA.StartTangent.Y, -m_CurveA.StartTangent.Z);
							else
								ptA = new PointTangent(m_CurveA.EndPoint.X, m_CurveA.EndPoint.Y, m_CurveA.EndPoint.Z, m_CurveA.EndTangent.X, m_CurveA.EndTangent.Y, m_CurveA.EndTangent.Z);

							PointTangent ptB;
							// Mirrors A: B's tangent points into B, so the start tangent is kept
							// and the end tangent negated. The bridge then runs from A toward B
							// without reversing at either joint.
							if (m_CurveB.StartPoint.DistanceTo(pointSelectionPointCurveB) < m_CurveB.EndPoint.DistanceTo(pointSelectionPointCurveB))
								ptB = new PointTangent(m_CurveB.StartPoint.X, m_CurveB.StartPoint.Y, m_CurveB.StartPoint.Z, m_CurveB.StartTangent.X, m_CurveB.StartTangent.Y, m_CurveB.StartTangent.Z);
							else
								ptB = new PointTangent(m_CurveB.EndPoint.X, m_CurveB.EndPoint.Y, m_CurveB.EndPoint.Z, -m_CurveB.EndTangent.X, -m_CurveB.EndTangent.Y, -m_CurveB.EndTangent.Z);

							if (ptA == null || ptB == null)
							{
								XtraMessageBox.Show(Resources.Resources.sBridgeCurveFailed, Resources.Resources.sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								Cancel(false);
							}

							// Interpolates one curve through the two point-tangent pairs, so it
							// meets both chosen ends along the tangents set above.
							Curve curve = Curve.LocalInterpolation(new PointTangent[] { ptA, ptB });

							if (curve != null)
							{
								// Adding the curve as an operation result and then accepting ends
								// the command. A null interpolation adds nothing and does not
								// accept.
								Document.ActiveDraft.AddEntityAsOperationResult(curve);
								Accept();
							}
						}
						catch
						{
							// Any exception in the bridge computation ends the handler with no
							// message and no result.
							return;
						}
						finally
						{
							stopwatch.Stop();
						}
					}
					break;
				default:
					break;
			}
		}

		protected void HandleMouseClick()
		{
			if (m_MouseMovePoint == null)
				return;
		}

		protected override void OnAccept(ref bool veto)
		{
			if (m_CurveA == null || m_CurveB == null)
				return;

			Viewport.RootBlock.Entities.Regen();
		}

		protected override void OnCancel(ref bool veto)
		{
			m_CurveA = null;
			m_CurveB = null;
			m_MouseMovePoint = null;
			SelectionSequence.Cancel();
		}

		/// <summary>
		/// The mark appears only once a cursor point exists and both curves are set, drawn at the
		/// last pixel location.
		/// </summary>
		protected override void OnDrawOverlay(DrawOverlayEventArgs e)
		{
			if (m_MouseMovePoint == null)
				return;

			if (m_CurveA == null || m_CurveB == null)
				return;

			DrawSelectionMark(e.Params.RenderContext, m_MouseLocation);
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;

			HandleMouseClick();
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			m_MouseMovePoint = Document.ActiveDraft.GetMouseMovePoint(Viewport, e.Location, true);
			m_MouseLocation = e.Location;
		}

		protected override void OnStart()
		{
			if (Viewport == null || !Viewport.Visible)
			{
				Cancel(false);
				return;
			}

			SelectionSequence.Start();
		}
	}
}
