/*
 * Untrims selected Brep faces in the background and adds each result to the viewport as a new
 * Brep. Work first resolves the selected items to faces, rebuilding an owning Brep when a face
 * lacks parametric data. It then converts each face to one or more surfaces and untrims each
 * surface in its own ExecuteInThread call. Cancellation is checked between selected items, between
 * faces and between surfaces. WorkComplete wraps every collected surface in a Brep colored with
 * BrepColor; the original faces stay in the viewport.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.Commands.Modification3D
{
    public class UntrimBrepFacesWorkUnit : ACommandWorkUnit
    {
        /// <summary>
        /// Filled during Work and read in WorkComplete; cleared once faces are collected, so only
        /// the current run's results are added.
        /// </summary>
        List<Surface> m_UntrimResultSurfaces = new List<Surface>();


        public UntrimBrepFacesWorkUnit(UntrimSurface cmd) : base(cmd)
        {
        }



        public Color BrepColor { get; set; }

        public bool FixTopology { get; set; }

        public List<SelectedItem> InputBrepFaces { get; set; }

        public double OffsetDistance { get; set; }

        public double OffsetTolerance { get; set; }

        /// <summary>
        /// A face can convert to several surfaces; each one is untrimmed separately, and a null
        /// result is skipped.
        /// </summary>
        private void ProcessBrepFace(Brep.Face face, int iBrepCount, BackgroundWorker worker)
        {
            Surface[] surfs = face.ConvertToSurface();

            for (int i = 0; i < surfs.Length; i++)
            {
                Surface surf = surfs[i];
                Surface offsetSurf = null;

                if (worker.CancellationPending)
                {
                    return;
                }

                // The surface is kept only when ExecuteInThread returns true and produced a
                // non-null result.
                if (ExecuteInThread(worker, () =>
                {
                    offsetSurf = UntrimSurf(surf);
                }))
                {
                    if (offsetSurf != null)
                    {
                        m_UntrimResultSurfaces.Add(offsetSurf);
                    }
                }
            }
        }

        private Surface UntrimSurf(Surface surface2Untrim)
        {
            try
            {
                // Untrim modifies the given surface, and that same instance is returned as the
                // result.
                surface2Untrim.Untrim();
                return surface2Untrim;
            }
            catch
            {
                throw;
            }
        }

        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            try
            {
                int iCount = 0;

                StartContinuousAnimation(Resources.Resources.sWorkUnitWorking, worker);

                // A null list ends the work with no results; the finally block still stops the
                // animation.
                if (this.InputBrepFaces == null)
                {
                    return;
                }

                List<Brep.Face> faces = new List<Brep.Face>();

                // The list is read as SelectedFace items, which is all UntrimSurface adds; null
                // entries and items whose face resolves to null are skipped.
                foreach (SelectedFace selItem in this.InputBrepFaces)
                {
                    if (worker.CancellationPending)
                    {
                        break;
                    }

                    if (selItem == null)
                    {
                        continue;
                    }

                    SelectedFace selBrepFace = selItem;
                    Brep.Face f = selBrepFace.GetFace();
                    if (f == null)
                    {
                        continue;
                    }

                    // A face without parametric data causes its owning Brep to be rebuilt before
                    // the face is queued.
                    if (f.Parametric == null)
                    {
                        ((Brep)selItem.Item).Rebuild(0, false);
                    }

                    faces.Add(f);
                }

                // Earlier results are discarded only after the faces are collected and before any
                // surface is untrimmed.
                m_UntrimResultSurfaces.Clear();

                foreach (Brep.Face f in faces)
                {
                    if (worker.CancellationPending)
                    {
                        break;
                    }

                    iCount++;

                    // The total is the size of the input list, including skipped entries: with 3
                    // entries of which one is null, progress stops at 2 of 3.
                    UpdateProgress(iCount, InputBrepFaces.Count,
                        Resources.Resources.sComputingFace + " " +
                        iCount + " " +
                        Resources.Resources.sStatusTextOf + " " +
                        InputBrepFaces.Count,
                        worker);

                    ProcessBrepFace(f, iCount, worker);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                StopContinuousAnimation(worker);
            }
        }

        protected override void WorkComplete(devDept.Eyeshot.Control.Workspace environment)
        {
            try
            {
                if (m_UntrimResultSurfaces != null)
                {
                    foreach (Surface surf in m_UntrimResultSurfaces)
                    {
                        Brep brep = surf.ConvertToBrep();

                        // Each new Brep is colored by entity with BrepColor, independent of layer
                        // color.
                        brep.Color = BrepColor;
                        brep.ColorMethod = colorMethodType.byEntity;

                        // Results are added alongside the original Breps; nothing is removed.
                        Viewport.Entities.Add(brep);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
