/*
 * Extracts the boundary edges of selected B-rep faces as styled NURBS curves in a background work
 * unit. Work first gathers a face for each selection and rebuilds the owning Brep when the face
 * has lost its parametric data. It then hands each face to ProcessBrepFace, which splits the face
 * into surfaces and runs GenerateFaceEdges on each through ExecuteInThread. All curves collect in
 * ResultCurves, which Work recreates on each run, and cancellation is checked between faces and
 * between surfaces. WorkComplete adds nothing to the viewport, so the owning command has to read
 * ResultCurves after the unit completes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.Commands.Modification3D;

public class GenerateFaceEdgesWorkUnit : ACommandWorkUnit
{
    public GenerateFaceEdgesWorkUnit(GenerateSurfaceEdges cmd) : base(cmd)
    {
    }

    public bool FixTopology { get; set; }

    /// <summary>
    /// Set by the command before the unit starts; Work returns early when it is null, leaving
    /// ResultCurves unassigned.
    /// </summary>
    public List<SelectedItem> InputBrepFaces { get; set; }
    /// <summary>
    /// Filled by ProcessBrepFace during Work; each curve carries the line weight, colour and
    /// SurfaceGeometryID tag set in GenerateFaceEdges.
    /// </summary>
    public List<Curve> ResultCurves { get; set; }

    /// <summary>
    /// Converts each edge of surf to NURBS form and stamps it with display settings from the
    /// application settings. Failures are shown in a warning box instead of being thrown, so the
    /// caller gets whatever was built before the failure: if the third of five edges throws, the
    /// first two are returned.
    /// </summary>
    private List<Curve> GenerateFaceEdges(Surface surf)
    {
        var returnVal = new List<Curve>();

        try
        {
            var edgeList = surf.ExtractEdges();
            if (edgeList != null)
            {
                foreach (var edge in edgeList)
                {
                    Curve nurbsV = edge.GetNurbsForm();
                    nurbsV.LineWeightMethod = colorMethodType.byEntity;
                    nurbsV.LineWeight = LaserToolsApp.Instance.Settings.DisplaySettings.LineThickness;
                    nurbsV.Color = LaserToolsApp.Instance.Settings.CADSettings.GeometryColorProjected;
                    nurbsV.ColorMethod = LaserToolsApp.Instance.Settings.DisplaySettings.ColorMethodType;
                    nurbsV.EntityData = Constants.SurfaceGeometryID;
                    returnVal.Add(nurbsV);
                }
            }
            else
            {
                // A null edge list is turned into an exception so it reaches the same warning box
                // as conversion failures, and an empty list is returned.
                throw new Exception(Resources.Resources.sErrorGeneratingSurfaceBoundayCurves);
            }
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(ex.Message, Resources.Resources.sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        
        return returnVal ?? new List<Curve>();
    }

    public Exception Exception { get; protected set; }

    /// <summary>
    /// Appends to the shared ResultCurves. A surface is skipped when ExecuteInThread reports
    /// failure or no list was produced, and the remaining surfaces are still tried.
    /// </summary>
    private void ProcessBrepFace(Brep.Face face, int iBrepCount, BackgroundWorker worker)
    {
        var surfaces = face.ConvertToSurface(null);

        for (var i = 0; i < surfaces.Length; i++)
        {
            var surf = surfaces[i];

            // Checked before each surface, so a cancel stops at the next surface and keeps the
            // curves already added.
            if (worker.CancellationPending)
                break;

            List<Curve> surfCurves = null;

            var executeSucceeded = ExecuteInThread(worker, () =>
            {
                surfCurves = this.GenerateFaceEdges(surf);
            }, 50);

            if (executeSucceeded && surfCurves != null)
            {
                this.ResultCurves.AddRange(surfCurves);
            }
        }
    }

    protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
    {
        try
        {
            var iFaceCount = 0;

            // Started before the early return; the finally block stops it on every exit path,
            // including that return and any exception.
            StartContinuousAnimation(Resources.Resources.sWorkUnitWorking, worker);

            if (InputBrepFaces == null)
            {
                return;
            }

            // A new list for each run, so results from an earlier run of the same unit are not
            // mixed in.
            ResultCurves = new List<Curve>();

            //Collects relavant brep faces

            var brepFacesWithParametric = new List<Brep.Face>(); 

            foreach (SelectedFace selectedFace in InputBrepFaces)
            {
                if (worker.CancellationPending)
                    break;

                if (selectedFace is not SelectedFace face)
                    continue;

                var brepFace = BRepUtil.GetFace(face);

                if (brepFace == null)
                    continue;

                // Rebuilding changes the whole brep. A face reference taken before the rebuild may
                // therefore keep a null Parametric, so the face is fetched again after the rebuild.
                if (brepFace.Parametric == null) //Parametric gets nulled when face is modified. Rebuilding it will fix it.
                {
                    ((Brep)face.Item).Rebuild();
                    brepFace = BRepUtil.GetFace(face);
                }

                brepFacesWithParametric.Add(brepFace);
            }

            // All faces are collected in the first pass, so every rebuild finishes before any edge
            // extraction begins.
            foreach (var brepFace in brepFacesWithParametric)
            {
                if (worker.CancellationPending)
                    break;

                iFaceCount++;

                // The total is InputBrepFaces.Count, not the number of collected faces, so skipped
                // selections leave the last step short: with five selections of which one yields
                // no face, progress ends at 4 of 5.
                UpdateProgress(iFaceCount, InputBrepFaces.Count, Resources.Resources.sComputingFace + $" {iFaceCount} {Resources.Resources.sStatusTextOf} {InputBrepFaces.Count}", worker);

                ProcessBrepFace(brepFace, iFaceCount, worker);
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

    /// <summary>
    /// Leaves the viewport untouched; GenerateSurfaceEdges adds the curves in its completion
    /// handler.
    /// </summary>
    protected override void WorkComplete(Workspace environment)
    {

    }
}
