/*
 * Background job for MeshAutorepair. Work converts InputMesh to a g3 DMesh3 and, only in close
 * mode, runs gs.MeshAutoRepair with the given remove mode and erosion iterations, then converts
 * the repaired mesh back into ResultMesh. WorkComplete puts ResultMesh into the viewport: a final
 * run removes the input, and a preview only hides it so Cancel can restore it. Outside close mode
 * ResultMesh stays null and WorkComplete changes nothing.
 */
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using gs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Commands;

namespace MiteVex.LaserTools.Commands.Meshes
{
    internal class MeshAutorepairWorkUnit : ACommandWorkUnit
    {
        public MeshAutorepairWorkUnit(MeshAutorepair cmd) : base(cmd)
        {
        }

        public Mesh InputMesh { get; set; }
        public bool IsCloseMode { get; set; }
        public bool IsFinal { get; set; }
        public int Iterations { get; set; }

        public gs.MeshAutoRepair.RemoveModes RemoveMode { get; set; }
        public Mesh ResultMesh { get; private set; }

        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            try
            {
                StartContinuousAnimation(Resources.Resources.sWorkUnitWorking, worker);

                // Convert to DMesh
                g3.DMesh3 dMesh = EyeshotGeometry3.ToDMesh3(InputMesh, true, true);
                if (IsCloseMode)
                {
                    gs.MeshAutoRepair repair = new gs.MeshAutoRepair(dMesh);
                    repair.RemoveMode = RemoveMode;
                    repair.ErosionIterations = Iterations;
                    // A false return from Apply becomes an exception carrying the localized
                    // failure text, which leaves ResultMesh null.
                    if (!repair.Apply())
                    {
                        throw new Exception(Resources.Resources.sRepairFailed);
                    }
                    ResultMesh = EyeshotGeometry3.ToEyeshotMesh(repair.Mesh, true);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // Stops the progress animation whether the repair succeeds or throws.
                StopContinuousAnimation(worker);
            }
        }

        protected override void WorkComplete(Workspace environment)
        {
            if (ResultMesh != null)
            {
                if (InputMesh != null)
                {
                    if (IsFinal)
                    {
                        Viewport.Entities.Remove(InputMesh);
                    }
                    else
                    {
                        // Hide the original, we will use it for Reset
                        InputMesh.Visible = false;
                    }
                }
                // Copies display properties from the input so the repaired mesh looks like the one
                // it replaces or hides.
                MiteVex.LaserTools.Core.Util.MeshUtil.CloneMeshDisplayProperties(InputMesh, ResultMesh);
                Viewport.Entities.Add(ResultMesh);
            }
        }
    }
}
