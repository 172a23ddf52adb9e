/*
 * Offsets the selected B-rep faces on a background worker and adds the results to the viewport as
 * new breps. Work finds the distinct breps that own the selected faces and rebuilds each one once,
 * then resolves the faces. It converts each face to surfaces and offsets every surface by
 * OffsetDistance, collecting the successes in m_OffsetResultSurfaces. WorkComplete reads that list
 * and turns each surface into a brep colored by BrepColor. Cancellation is checked between faces
 * and between surfaces, so a cancelled run keeps the offsets it has already collected.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;


namespace MiteVex.LaserTools.Commands.Modification3D
{
	public class OffsetBrepFacesWorkUnit : ACommandWorkUnit
	{
		/// <summary>
		/// Work fills this list and WorkComplete reads it. It is cleared before the offset loop, so
		/// a second run of the same instance does not add the earlier results again.
		/// </summary>
		List<Surface> m_OffsetResultSurfaces = new List<Surface>();

		public OffsetBrepFacesWorkUnit(OffsetSurface cmd) : base(cmd) { }

		#region Properties ****************************************************
		public System.Drawing.Color BrepColor { get; set; }

		public bool FixTopology { get; set; }

		public List<SelectedItem> InputBrepFaces { get; set; }

		public double OffsetDistance { get; set; }

		public double OffsetTolerance { get; set; }

		public bool StichResultFaces { get; set; }
		#endregion
		#region Methods *******************************************************
		/// <summary>
		/// Offsets with the application-wide modeling tolerance rather than OffsetTolerance. A
		/// false return from Offset becomes null, which callers skip, and exceptions are rethrown
		/// unchanged.
		/// </summary>
		Surface OffsetSurf(Surface surface2Offset, double distance)
		{
			try
			{
				if (surface2Offset.Offset(
						distance,
					 LaserToolsApp.Instance.Settings.ModelingTolerance, out Surface offSetSurf))
				{
					return offSetSurf;
				}
				else
				{
					return null;
				}
			}
			catch
			{
				throw;
			}
		}

		private void ProcessBrepFace(Brep.Face face, int iBrepCount, BackgroundWorker worker)
		{
			// One face can yield several surfaces; each is offset separately and becomes its own
			// result.
			var surfs = face.ConvertToSurface();

			for (int isurfoff = 0; isurfoff < surfs.Length; isurfoff++)
			{
				Surface surf = surfs[isurfoff];

				if (worker.CancellationPending)
					return;


				var offsetSurf = default(Surface);
				// A result is kept only when ExecuteInThread returns true and the offset produced
				// a surface.
				if (ExecuteInThread(worker, () => { offsetSurf = OffsetSurf(surf, OffsetDistance); }, 50))
				{
					if (offsetSurf != null)
						m_OffsetResultSurfaces.Add(offsetSurf);
				}
			}
		}

		protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
		{
			try
			{
				int iBrepCount = 0;

				StartContinuousAnimation(Resources.Resources.sWorkUnitWorking, worker);

				// Returning here still stops the animation through the finally block.
				if (InputBrepFaces == null)
					return;

				// The set makes each brep rebuild only once, even when several of its faces are
				// selected: three selected faces of one brep trigger a single Rebuild.
				HashSet<Brep> breps = new HashSet<Brep>();
				foreach (SelectedFace item in InputBrepFaces.OfType<SelectedFace>())
				{
					breps.Add(item.Item as Brep);
				}

				foreach (Brep brep in breps)
				{
					brep.Rebuild(0, false);
				}

				List<Brep.Face> faces = new List<Brep.Face>();
				foreach (SelectedFace item in InputBrepFaces)
				{

					if (worker.CancellationPending)
						break;

					if (item != null)
					{

						SelectedFace sFace = item as SelectedFace;
						Brep.Face face = BRepUtil.GetFace(sFace);
						if (face != null)
						{
							faces.Add(face);
						}
					}



				}


				m_OffsetResultSurfaces.Clear();
				foreach (Brep.Face face in faces)
				{
					if (worker.CancellationPending)
						break;

					iBrepCount++;

					// The total is the count of input items, not of resolved faces. For the second
					// of five items the text is built from sComputingFace, "2", sStatusTextOf and
					// "5".
					UpdateProgress(iBrepCount, InputBrepFaces.Count, Resources.Resources.sComputingFace + " " + string.Format("{0} ", iBrepCount)
						+ Resources.Resources.sStatusTextOf + string.Format(" {0}", InputBrepFaces.Count), worker);

					ProcessBrepFace(face, iBrepCount, worker);
				}

			}
			catch
			{
				throw;
			}
			finally
			{
				// stop scroll bar animation
				StopContinuousAnimation(worker);
			}
		}

		protected override void WorkComplete(Workspace environment)
		{
			try
			{
				if (this.m_OffsetResultSurfaces != null)
				{
					foreach (Surface item in m_OffsetResultSurfaces)
					{

						// Each collected surface becomes a separate brep whose color comes from
						// BrepColor rather than from its layer.
						var brep = item.ConvertToBrep();
						brep.Color = BrepColor;
						brep.ColorMethod = colorMethodType.byEntity;

						Viewport.Entities.Add(brep);
					}
				}
			}
			catch (Exception)
			{
				throw;
			}
		}
		#endregion
	}

}
