/*
 * Edits the project's material deposition feature and previews it. OnStart reuses the project's
 * first MaterialDeposition feature, or creates a new one, and binds it to the CAM definition.
 * OnStart also turns off internal wires in the viewport. UpdateProfileCurve takes the feature out
 * of its parent, applies the new profile and hands it to an asynchronous work unit. While that
 * work unit exists, Working is true and both Accept and Cancel are vetoed. Cleanup, run on accept
 * or cancel, rewinds progress and restores the wire settings saved at start.
 */
using MiteVex.LaserTools.Core.UI;
using System.Drawing;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI.CommandUI;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Linq;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.CAM.Features;
using devDept.Geometry;
using MiteVex.LaserTools.Core;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAM.CAMElements;

namespace MiteVex.LaserTools.MachineSimulation.Commands.Simulation
{
	public class MaterialDepositionConfig : ACommand
	{
		public MaterialDepositionConfig() : base(true, true, false, nameof(MaterialDepositionConfig), typeof(MaterialDepositionConfig).FullName, nameof(MaterialDepositionConfig), Resources.Resources.sCAMMaterialDepositionConfig)
		{
			UIProvider = new CommandUIControl { SideControlType = typeof(UserControlSideMaterialDepositionConfig), UseCommandSideControl = true, };
		}
		public MaterialDeposition Feature { get; private set; }

		public override CommandUIControl UIProvider { get; protected set; }


		/// <summary>
		/// True from the moment UpdateProfileCurve creates a work unit until M_WorkUnit_OnWorkEnded
		/// clears it; WorkingChanged is raised at both points.
		/// </summary>
		public bool Working => m_WorkUnit != null;

		internal Project Project { get; set; }

		public event EventHandler WorkingChanged;

		public void BuildResultMesh()
		{
			if (Feature == null)
				return;
			// The wire lines and surface outputs are discarded; only the returned mesh is shown.
			Mesh result = Feature.GetResultMesh(out List<Line> wlines, out Mesh surface);
			if (result != null)
			{
				// The mesh is moved into global coordinates before it joins the viewport entities.
				result.TransformBy(Feature.GlobalTransform);
				result.EdgeStyle = Mesh.edgeStyleType.Free;
				result.Color = Color.Yellow;
				result.ColorMethod = colorMethodType.byLayer;
				Viewport.RootBlock.Entities.Regen();
				Viewport.Entities.Add(result);
			}
		}

		public CompositeCurve GetProfileCurve(ProfileType profType, double width, double height)
		{
			// a and b are half-axes, so width 4 and height 2 give an ellipse spanning x from -2 to
			// 2 and y from -1 to 1.
			double a = width * 0.5;
			double b = height * 0.5;

			CompositeCurve c;
			switch (profType)
			{
				case ProfileType.Elliptical:
					c = new CompositeCurve(new Ellipse(new Point3D(), a, b));
					break;
				case ProfileType.HalfEllipse:
					// The arc uses the full height as its radius, not b, and it is closed by a
					// chord along X from -a to a.
					c = new CompositeCurve(new EllipticalArc(new Point3D(),a, height, 0, Math.PI), new Line(new Point3D(-a, 0, 0), new Point3D(a, 0, 0)));
					break;
				case ProfileType.Rectangle:
					c = CompositeCurve.CreateRectangle(width, height, true);
					break;
				// Any other profile type falls back to the same rectangle as Rectangle.
				default:
					c= CompositeCurve.CreateRectangle(width, height, true);
					break;
			}

			
			return c;
		}

		public void SetProgress(double p)
		{
			// The integer part of p picks the move and the fraction is the position along it. With
			// 5 moves, p = 2.75 gives move 2 at 0.75. With p = 7.3, move 4 is chosen and 3.3 is
			// passed. With no moves, lastCmd is -1 and nothing happens.
			int lastCmd = Math.Min((int)p, Feature.AllUsedMoves.Count - 1);
			if (lastCmd >= 0)
			{
				Feature.SetProgress(Feature.AllUsedMoves[lastCmd], p- lastCmd);

				Viewport.RootBlock.Entities.Regen();
				Viewport.Invalidate();
			}
		}

		public void UpdateProfileCurve(ProfileType profType, double width, double height)
		{
			// Calls made while a work unit is still running are ignored.
			if (m_WorkUnit == null)
			{
				DisableCommandExecutionData = true;

				// The feature is taken out of its parent before its profile changes. The work unit
				// gets AddFeature = true and the current path feature and progress.
				Feature.Attachment.Detach();
				Feature.Parent.Features.Remove(Feature);

				Feature.SetProfileData((CAM.Features.ProfileType)profType, width, height);
				m_WorkUnit = new MaterialDepositionUpdateWorkUnit(Viewport)
				{
					Feature = Feature,
					AddFeature = true,
					ProgressFeature = Feature.CurrentPathFeature,
					ProgressOnFeature = Feature.ProgressAlongFeature,
				};

				WorkingChanged?.Invoke(this, EventArgs.Empty);
				// The handler is attached before StartAsync, so the end event cannot be raised
				// before anyone listens.
				m_WorkUnit.OnWorkEnded += M_WorkUnit_OnWorkEnded;
				m_WorkUnit.StartAsync();
			}
		}

		/// <summary>
		/// Puts the feature back at the start of its first move and restores both wire flags from
		/// the value saved in OnStart.
		/// </summary>
		private void Cleanup()
		{
			if (Feature != null)
			{
				if (Feature.AllUsedMoves != null)
				{
					if (Feature.AllUsedMoves.Count > 0)
					{
						Feature.SetProgress(Feature.AllUsedMoves.First(), 0);
					}
				}
			}
			Viewport.Shaded.ShowInternalWires = m_InternalWires;
			Viewport.Rendered.ShowInternalWires = m_InternalWires;
			Viewport.Invalidate();
		}

		private void M_WorkUnit_OnWorkEnded(object sender, devDept.WorkUnitEventArgs e)
		{
			// End events from any other work unit are ignored.
			if (sender == m_WorkUnit)
			{
				m_WorkUnit.OnWorkEnded -= M_WorkUnit_OnWorkEnded;
				m_WorkUnit = null;
				WorkingChanged?.Invoke(this, EventArgs.Empty);
				DisableCommandExecutionData = false;
			}
		}

		protected override void OnAccept(ref bool veto)
		{
			base.OnAccept(ref veto);
			if (veto)
				return;

			// Accepting is refused while a profile update is running, so the feature is not left
			// detached.
			if (m_WorkUnit != null)
			{
				veto = true;
				return;
			}
			Cleanup();
		}

		protected override void OnCancel(ref bool veto)
		{
			base.OnCancel(ref veto);
			if (veto)
				return;

			if (m_WorkUnit != null)
			{
				veto = true;
				return;
			}
			Cleanup();
		}

		protected override void OnStart()
		{
			if (Project == null)
			{
				Cancel();
				return;
			}

			// A newly created feature is not added to Project.Features here.
			Feature = Project.Features.FirstOrDefault(f => f is MaterialDeposition) as MaterialDeposition;
			if (Feature == null)
			{
				Feature = new MaterialDeposition("Material Deposition", Project.Doc) {GlobalFrame = Project.CAMDefinition.GlobalFrame};
			}

			Feature.CAMElement = Project.CAMDefinition;

			// Only the Shaded setting is saved; Cleanup restores both Shaded and Rendered from it.
			m_InternalWires = Viewport.Shaded.ShowInternalWires;
			Viewport.Shaded.ShowInternalWires = false;
			Viewport.Rendered.ShowInternalWires = false;

		}

		private bool m_InternalWires = false;
		private MaterialDepositionUpdateWorkUnit m_WorkUnit = null;
	}
}
