/*
 * Loads a finite-element stress result from three text files in the configured mechanical
 * simulation folder, builds a FEM mesh from the coordinate and face files, and copies one von
 * Mises value per node from the result file. Work runs on the background worker and only fills
 * AdditiveSimMesh. WorkComplete then hides the input meshes, adds the FEM mesh to the viewport and
 * plots it against the first legend, which Work creates when the viewport has none.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Control;
using devDept.Eyeshot;
using devDept.Geometry;
using devDept.Graphics;

using Entities = MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Util;

namespace MiteVex.LaserTools.Commands.AdditiveSimulation
{
  class AdditiveCalculateMechStressWorkUnit : ACommandWorkUnit
  {
    public AdditiveCalculateMechStressWorkUnit(AdditiveManufacturingSimulation cmd)
      : base(cmd)
    {

    }

    public FemMesh AdditiveSimMesh { get; set; }


    public Mesh InputMesh { get; set; }

    public Mesh InputSupportMesh { get; set; }

    public Mesh ResultMesh { get; private set; }

    protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
    {
      try
      {
        StartContinuousAnimation("Working", worker);

        // Without an input mesh nothing is loaded and AdditiveSimMesh stays null, but the finally
        // block still stops the animation.
        if (InputMesh == null)
          return;

        // force recomputed boundingbox
        LaserToolsApp.Instance.ActiveViewport.UpdateBoundingBox();

        string meshDir = LaserToolsApp.Instance.Settings.AdditiveLabSettings.MechanicalSimFolder;
       
        // All three files come from the same folder: coordinates and faces make the mesh, and the
        // result file gives one data row per node.
        Entities.AdditiveLabsMesh meshResult = new Entities.AdditiveLabsMesh(meshDir + @"\part_COORDS.txt", meshDir + @"\part_FACES.txt");
        Entities.AdditiveLabsData[] simDatas = Entities.AdditiveLabsData.ParseCSV(meshDir + @"\part_RES.txt");

        AdditiveSimMesh  = meshResult.Mesh.ConvertToFemMesh(Material.StructuralSteel, false);
        AdditiveSimMesh.ColorMethod = colorMethodType.byLayer;

        // Row i is matched to vertex i by index, so fewer rows than vertices is an error and extra
        // rows are ignored; with 1200 vertices, 1199 rows throws and 1300 rows uses the first
        // 1200.
        if (simDatas.Length < AdditiveSimMesh.Vertices.Length)
          throw new Exception("Additive Labs Data did not match simulation mesh.");

        for (int i = 0; i < AdditiveSimMesh.Vertices.Length; i++)
        {
          ((devDept.Eyeshot.Fem.Node)AdditiveSimMesh.Vertices[i]).VonMises = simDatas[i].VonMises;
        }

        // Add default legend if one is not alredy set....
        if (LaserToolsApp.Instance.ActiveViewport.ActiveViewport.Legends.Length == 0)
          LaserToolsApp.Instance.ActiveViewport.ActiveViewport.Legends = new devDept.Eyeshot.Control.Legend[1] { new devDept.Eyeshot.Control.Legend(devDept.Eyeshot.Control.Legend.RedToBlue9) };

        return;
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
      // The plot mode is set before ComputePlot below so that the von Mises values drive the
      // colors.
      AdditiveSimMesh.PlotMode = FemMesh.plotType.VonMises;
      AdditiveSimMesh.NodalAverages = true;
      // The input meshes are hidden so only the colored result shows; the command's OnCancel makes
      // them visible again.
      if (InputMesh != null)
        InputMesh.Visible = false;

      if (InputSupportMesh != null)
        InputSupportMesh.Visible = false;

      Viewport.Entities.Add(AdditiveSimMesh) ;
      Viewport.ActiveViewport.DisplayMode = displayType.Rendered;
      Viewport.ActiveViewport.Legends[0].Visible = true;
      // ComputePlot fills the per-node colors from the legend before Compile builds the display
      // data with that same legend.
      AdditiveSimMesh.ComputePlot(Viewport, Viewport.ActiveViewport.Legends[0], true);
      Viewport.UpdateBoundingBox();
      AdditiveSimMesh.Compile(new CompileParams(Viewport) { Legend = Viewport.ActiveViewport.Legends[0] });
      Viewport.Entities.Regen();
      Viewport.Invalidate();
    }

  }
}
