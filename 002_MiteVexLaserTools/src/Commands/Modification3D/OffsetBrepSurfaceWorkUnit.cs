/*
 * Offsets every face of whole input breps on a background worker and adds the offset surfaces to
 * the viewport as colored breps. Work first prepares each non-null input brep, optionally
 * repairing its topology. It then walks breps, their faces and the surfaces each face converts to,
 * offsetting every surface by OffsetDistance into m_OffsetResultSurfaces. Progress is reported
 * once per brep and again per surface inside ProcessBrep. WorkComplete converts each collected
 * surface to a brep colored by BrepColor and adds it to the viewport entities.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using System;
using System.Collections.Generic;
using System.ComponentModel;


namespace MiteVex.LaserTools.Commands.Modification3D
{
	public class OffsetBrepSurfaceWorkUnit : ACommandWorkUnit
	{
		/// <summary>
		/// Filled during Work and consumed by WorkComplete. It is cleared before the offset loop,
		/// so a rerun does not repeat earlier results.
		/// </summary>
		List<Surface> m_OffsetResultSurfaces = new List<Surface>();

		public OffsetBrepSurfaceWorkUnit(OffsetSurface cmd) : base(cmd) { }

		#region Properties ****************************************************
		public System.Drawing.Color BrepColor { get; set; }

		public bool FixTopology { get; set; }

		public List<Brep> InputBreps { get; set; }

		public double OffsetDistance { get; set; }

		public double OffsetTolerance { get; set; }

		#endregion
		#region Methods *******************************************************
		/// <summary>
		/// Uses the application modeling tolerance, not OffsetTolerance. A failed Offset yields
		/// null, so the caller drops that surface.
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

		/// <summary>
		/// Returns as soon as cancellation is requested, leaving the surfaces already offset in the
		/// result list.
		/// </summary>
		void ProcessBrep(Brep brep, int iBrepCount, BackgroundWorker worker)
		{
			int iSurfCount = 0;


			foreach (Brep.Face face in brep.Faces)
			{
				if (worker.CancellationPending)
					return;

				iSurfCount++;

				Surface[] surfs = face.ConvertToSurface();

				int isurfoff = 0;

				foreach (var surf in surfs)
				{
					if (worker.CancellationPending)
						return;

					isurfoff++;

					// A multi-face brep reports progress by face, and a single-face brep reports
					// it by brep, naming the surface in the text. Face 3 of a 4-face brep that is
					// brep 2 of 3 gives UpdateProgress(3, 4, ...). The second of two surfaces of a
					// one-face brep 2 of 3 gives UpdateProgress(2, 3, ...), with 2, 2, 2 and 3 in
					// the text. The totals here use InputBreps.Count, which includes null entries
					// that Work skipped.
					if (brep.Faces.Length > 1)
						UpdateProgress(iSurfCount, brep.Faces.Length, Resources.Resources.sComputingBrepfaceOffsets + " " + string.Format("{0} ", iSurfCount)
							+ Resources.Resources.sStatusTextOf + string.Format(" {0} ", brep.Faces.Length)
							+ Resources.Resources.sInBrep + string.Format(" {0} ", iBrepCount)
							+ Resources.Resources.sStatusTextOf + string.Format(" {0}", InputBreps.Count), worker);
					else
						UpdateProgress(iBrepCount, InputBreps.Count, Resources.Resources.sComputingBrepfaceOffsets + " " + string.Format("{0} ", isurfoff)
							+ Resources.Resources.sStatusTextOf + string.Format(" {0} ", surfs.Length)
							+ Resources.Resources.sInBrep + string.Format(" {0} ", iBrepCount)
							+ Resources.Resources.sStatusTextOf + string.Format(" {0}", InputBreps.Count), worker);


					var offsetSurf = default(Surface);
					// A result is kept only when ExecuteInThread returns true and the offset
					// produced a surface.
					if (ExecuteInThread(worker, () => { offsetSurf = OffsetSurf(surf, OffsetDistance); }, 50))
					{
						if (offsetSurf != null)
							m_OffsetResultSurfaces.Add(offsetSurf);
					}
				}
			}
		}

		protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
		{
			try
			{
				int iBrepCount = 0;

				StartContinuousAnimation(Resources.Resources.sWorkUnitWorking, worker);

				// Holds only the non-null inputs, so the outer progress total excludes null
				// entries.
				List<Brep> breps = new List<Brep>();
				foreach (var item in InputBreps)
				{
					// Cancelling during preparation returns before any offset is made; the finally
					// block still stops the animation.
					if (worker.CancellationPending)
						return;

					if (item != null)
					{

						// With FixTopology set, exceptions from the repair or the rebuild are
						// swallowed and the brep is still offset. If FixTopology throws, its
						// Rebuild is skipped.
						if (FixTopology)
						{
							try
							{
								item.FixTopology(null);
								item.Rebuild(0, false);
							}
							catch { } // force try catch continue
						}
						else
						{
							item.Rebuild(0, false);
						}

						breps.Add(item);
					}
				}

				m_OffsetResultSurfaces.Clear();
				foreach (Brep brep in breps)
				{
					if (worker.CancellationPending)
						break;

					iBrepCount++;
					UpdateProgress(iBrepCount, breps.Count, Resources.Resources.sComputingBrep + " " + string.Format("{0} ", iBrepCount)
						+ Resources.Resources.sStatusTextOf + string.Format(" {0}", breps.Count), worker);

					ProcessBrep(brep, iBrepCount, worker);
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

						// Each surface becomes its own brep with entity-level color taken from
						// BrepColor.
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
