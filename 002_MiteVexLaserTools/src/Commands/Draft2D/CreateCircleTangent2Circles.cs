/*
 * Creates a circle tangent to two picked circles or arcs and lets the user choose among the
 * candidate solutions. When the second selection step finishes, the handler computes the candidate
 * tangent circles, styles them as highlighted previews, and adds them to the viewport and the base
 * preview list. Cursor moves then mark the candidate under the cursor. A left click, AddPoint or
 * console point copies that candidate into the draft with the first circle's style and accepts.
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
using System;
using System.Diagnostics;
using System.Windows.Forms;
using devDept.Eyeshot;

namespace MiteVex.LaserTools.Commands.Draft2D
{
	public class CreateCircleTangent2Circles : AGeometry2DCommand
	{
		private Point2D m_MouseMovePoint;
		private Circle m_CircleA;
		private Circle m_CircleB;
		private System.Drawing.Point m_MouseLocation;
		private Point2D m_SelectionPointCircleA;
		private Point2D m_SelectionPointCircleB;
		/// <summary>
		/// Set once candidates are shown. It makes mouse moves hover-pick candidates and lets
		/// clicks commit.
		/// </summary>
		private bool m_IsCircleSelection = false;
		/// <summary>
		/// The candidate last hovered. It stays chosen after the cursor leaves it, until another
		/// candidate is hovered.
		/// </summary>
		private Circle m_SelectedCircleOption = null;

		public CreateCircleTangent2Circles()
			: base(true, true, false,
				   typeof(CreateCircleTangent2Circles).Name,
				   typeof(CreateCircleTangent2Circles).FullName,
				   typeof(CreateCircleTangent2Circles).Name,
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
			// Step 0 stores circle A, and step 1 stores circle B and builds the candidates. Only
			// the first selected item of each step is used.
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
							var tangents = devDept.Geometry.Utility.GetCirclesTangentToTwoCircles(m_CircleA, m_CircleB, 100);

							Document.ActiveDraft.ToGlobalPoint(m_SelectionPointCircleA);
							Document.ActiveDraft.ToGlobalPoint(m_SelectionPointCircleB);

							// Each candidate gets a heavier line weight and the selection
							// highlight color so it stands out from the draft geometry.
							// HandleMouseClick replaces these on the copy it commits.
							foreach (var tangent in tangents)
							{
								Entity entity = tangent;
								entity.ColorMethod = colorMethodType.byLayer;
								entity.LineWeightMethod = colorMethodType.byLayer;
								entity.LineWeight = 3;
								entity.Color = LaserToolsApp.Instance.Settings.SelectionSettings.PostSelectionColor1;
							}

							// Candidates go into the preview list, which hover-picking tests
							// membership against. They also go into the viewport so they are drawn
							// and can be found under the cursor.
							m_PreviewEntities.AddRange(tangents);
							Viewport.Entities.AddRange(tangents);
							Viewport.Entities.Regen();
							Viewport.Invalidate();

							m_IsCircleSelection = true;
						}
						catch
						{
							// An exception before the flag is set leaves it false, so later clicks
							// commit nothing.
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

			// Commits only after candidates exist and one has been hovered; otherwise the click is
			// ignored.
			if (m_IsCircleSelection && m_SelectedCircleOption != null)
			{
				// A clone is committed so the preview entity keeps its highlight style. The copy
				// takes line weight and color, with their methods, from circle A.
				Entity entity = (Entity)m_SelectedCircleOption.Clone();
				entity.LineWeightMethod = m_CircleA.LineWeightMethod;
				entity.LineWeight = m_CircleA.LineWeight;
				entity.ColorMethod = m_CircleA.ColorMethod;
				entity.Color = m_CircleA.Color;

				Document.ActiveDraft.AddEntityAsOperationResult(entity);
				Accept();
			}
		}

		protected override void OnAccept(ref bool veto)
		{ }

		protected override void OnCancel(ref bool veto)
		{
			m_CircleA = null;
			m_CircleB = null;
			m_MouseMovePoint = null;
			SelectionSequence.Cancel();
		}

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
			m_MouseMovePoint = Document.ActiveDraft.GetMouseMovePoint(Viewport, e.Location, true);
			m_MouseLocation = e.Location;

			if (m_IsCircleSelection)
			{
				// A value of -1 means nothing is under the cursor. In that case the previous
				// highlight and choice are left as they are.
				int index = Viewport.GetEntityUnderMouseCursor(e.Location);
				if (index != -1)
				{
					Entity entity = Viewport.Entities[index];

					// All candidates are cleared before the hovered one is marked, so at most one
					// is highlighted. Hovering a non-candidate clears the highlight but keeps the
					// previous choice.
					foreach (var tangents in m_PreviewEntities)
						tangents.Selected = false;

					if (m_PreviewEntities.Contains(entity))
					{
						entity.Selected = true;
						m_SelectedCircleOption = entity as Circle;
					}

					Viewport.Invalidate();
				}
			}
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
