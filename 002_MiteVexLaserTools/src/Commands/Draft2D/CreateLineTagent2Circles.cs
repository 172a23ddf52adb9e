/*
 * Adds the one line tangent to two picked circles or arcs that best fits where the user picked
 * them. A two-step selection records each circle with the cursor's draft point at the moment its
 * step finished. When the second step finishes, the tangent lines are computed and each is scored
 * by how close its ends lie to the two pick points. The lowest-scoring line is added to the draft
 * before the command accepts.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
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
	public class CreateLineTagent2Circles : AGeometry2DCommand
	{
		private Point2D m_MouseMovePoint;
		/// <summary>
		/// Filled by reference with the tangent lines for the two circles. Null entries are skipped
		/// when scoring.
		/// </summary>
		private Line[] m_Lines;
		private System.Drawing.Point m_MouseLocation;

		private Point2D m_SelectionPointCircleA;
		private Point2D m_SelectionPointCircleB;
		private Circle m_CircleA;
		private Circle m_CircleB;

		public CreateLineTagent2Circles()
			: base(true, true, false,
				   typeof(CreateLineTagent2Circles).Name,
				   typeof(CreateLineTagent2Circles).FullName,
				   typeof(CreateLineTagent2Circles).Name,
				   string.Empty)
		{
			UIProvider = new UserControlCreateGeometry2DCommand()
			{
				Command = this,
				ContextFormType = typeof(frmContextMenuGeometry2D),
				UseContextForm = true
			};

			SelectionSequence = new SelectionSequence(
				new List<ASelectionStep>
				{
					new EntityByTypeSelection(typeof(Circle), SelectionModes.BulkSelection,
											  selectionFilterType.And, Resources.Resources.sSelectCircleOrArc1),
					new EntityByTypeSelection(typeof(Circle), SelectionModes.BulkSelection,
											  selectionFilterType.And, Resources.Resources.sSelectCircleOrArc2)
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
			int stepIndex = SelectionSequence.CurrentStepIndex;
			switch (stepIndex)
			{
				case 0:
					if (e.Step.Selection[0].Item is Circle)
					{
						m_CircleA = e.Step.Selection[0].Item as Circle;
						m_SelectionPointCircleA = m_MouseMovePoint; ;
					}
					break;
				case 1:
					if (e.Step.Selection[0].Item is Circle)
					{
						m_CircleB = e.Step.Selection[0].Item as Circle;
						m_SelectionPointCircleB = m_MouseMovePoint;

						if (m_CircleA == null || m_CircleB == null)
							return;

						Stopwatch stopwatch = new Stopwatch();
						stopwatch.Start();
						try
						{
							devDept.Geometry.Utility.GetLinesTangentToTwoCircles(m_CircleA, m_CircleB, ref m_Lines);

							// Pick points become global 3D so they can be compared with the lines'
							// endpoints.
							Point3D pointSelectionPointCircleA = Document.ActiveDraft.ToGlobalPoint(m_SelectionPointCircleA);
							Point3D pointSelectionPointCircleB = Document.ActiveDraft.ToGlobalPoint(m_SelectionPointCircleB);

							double lenA = double.MaxValue;
							double lenB = double.MaxValue;
							Dictionary<double, Line> tmpLines = new Dictionary<double, Line>();
							foreach (var line in m_Lines)
							{
								if (line != null)
								{
									// The end nearer pick A is treated as touching circle A and
									// the other end as touching circle B; the score sums both
									// distances. Example: with picks at (0,1.2) and (10,1.2), a
									// line from (0,1) to (10,1) scores 0.2+0.2=0.4, and one from
									// (0,-1) to (10,-1) scores 2.2+2.2=4.4.
									if (line.StartPoint.DistanceTo(pointSelectionPointCircleA) < line.EndPoint.DistanceTo(pointSelectionPointCircleA))
									{
										lenA = line.StartPoint.DistanceTo(pointSelectionPointCircleA);
										lenB = line.EndPoint.DistanceTo(pointSelectionPointCircleB);
									}
									else
									{
										lenA = line.EndPoint.DistanceTo(pointSelectionPointCircleA);
										lenB = line.StartPoint.DistanceTo(pointSelectionPointCircleB);
									}

									// The dictionary is keyed by score. Two lines with exactly
									// equal scores make Add throw, and the catch below then
									// returns with no line added.
									tmpLines.Add(lenA + lenB, line);
								}
							}

							// A linear scan keeps the strictly smallest score. Dictionary order
							// does not matter because the keys are distinct.
							if (m_Lines.Length > 0)
							{
								Line bestLine = null;
								double min = double.MaxValue;
								foreach (var pair in tmpLines)
								{
									if (pair.Key < min)
									{
										min = pair.Key;
										bestLine = pair.Value;
									}
								}

								if (bestLine != null)
								{
									// The chosen line is added as the operation result and the
									// command accepts, which ends it.
									Document.ActiveDraft.AddEntityAsOperationResult(bestLine);
									Accept();
								}
							}
						}
						catch
						{
							// Any exception here ends the handler without adding a line or showing
							// a message.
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

		/// <summary>
		/// Regenerates the root block's entities only when both circles were recorded.
		/// </summary>
		protected override void OnAccept(ref bool veto)
		{
			if (m_CircleA == null || m_CircleB == null)
				return;

			Viewport.RootBlock.Entities.Regen();
		}

		protected override void OnCancel(ref bool veto)
		{
			m_CircleA = null;
			m_CircleB = null;
			m_MouseMovePoint = null;
			SelectionSequence.Cancel();
		}

		/// <summary>
		/// The selection mark is drawn at the last pixel position only after a cursor point exists
		/// and both circles are set.
		/// </summary>
		protected override void OnDrawOverlay(DrawOverlayEventArgs e)
		{
			if (m_MouseMovePoint == null)
				return;

			if (m_CircleA == null || m_CircleB == null)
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
			// Keeps both the draft point, which is captured as a pick point when a step ends, and
			// the raw pixel position used by the overlay.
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
