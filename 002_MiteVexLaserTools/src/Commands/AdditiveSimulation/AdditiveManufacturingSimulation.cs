/*
 * Lets the user pick a mesh inside a part, then loads and shows a von Mises stress plot for it
 * through a background work unit. The selection handler stores the picked mesh and its owning
 * part. UpdateAnalysis starts the work unit, and its completion handler keeps the resulting FEM
 * mesh in m_AdditiveSimMesh. The AmplifictionFactor and PlotType setters restyle and recompile
 * that mesh in place, and ApplyAdditiveSimMesh replaces the source parts in the document with a
 * plain mesh part made from it. Cancelling makes the input meshes visible again and removes the
 * plot.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using devDept;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Graphics;
using devDept.Geometry;

using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;


namespace MiteVex.LaserTools.Commands.AdditiveSimulation {
  public class AdditiveManufacturingSimulation : AGeometry3DCommand
  {
    /// <summary>
    /// The completion handler accepts only this work unit; it is cancelled and replaced each time a
    /// new analysis starts.
    /// </summary>
    AdditiveCalculateMechStressWorkUnit m_WorkUnit;
    devDept.Eyeshot.Entities.Mesh m_Mesh;
    devDept.Eyeshot.Entities.Mesh m_MeshSupport;
    /// <summary>
    /// These are the document features that own the picked meshes, and ApplyAdditiveSimMesh removes
    /// them when it adds the result part.
    /// </summary>
    Part m_MeshPart;
    Part m_SupportPart;

    /// <summary>
    /// Taken from the completed work unit; it is null until a unit completes with a mesh, and
    /// StartWorkUnit sets it back to null.
    /// </summary>
    FemMesh m_AdditiveSimMesh;

    /// <summary>
    /// Kept apart from the mesh so the user's value survives a new run and is reapplied when the
    /// next result arrives.
    /// </summary>
    double m_AmplifictionFactor = 1;

    FemMesh.plotType m_PlotType;


    public AdditiveManufacturingSimulation()
      : base(false, true, false, "Undercut Analysis", typeof(AdditiveManufacturingSimulation).FullName)
    {
      // A single step picks a mesh whose parent is a Part; the step handler treats step index 1 as
      // the support mesh.
      SelectionSequence = new SelectionSequence(new List<ASelectionStep>
        {
          new EntityByTypeAndParentTypeSelection(typeof(devDept.Eyeshot.Entities.Mesh), typeof(Part), SelectionModes.ParentBoundary, selectionFilterType.FaceOrSolidEntity, "Part")
        }
      );

      UIProvider = new UserControlBaseUICommand
                    {
                      Command = this,
                      SideControlType = typeof( MiteVex.LaserTools.UserControls.SideControls.AdditiveManufacturingSimulation),
                      UseCommandSideControl = true
                    };


      SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;

      MinAngleColor = Color.Green;
      MaxAngleColor = Color.Red;

      MinAngleDegrees = 10;
      MaxAngleDegrees = 30;
      ProjectionDir = Vector3D.AxisZ;

      IsThermalAnalysis = true;

    }

    public double AmplifictionFactor
    {
      get
      {
        return m_AmplifictionFactor;
      }
      set
      {
        m_AmplifictionFactor = value;
        // Before the first result arrives only the value is stored. Legends[0] exists here because
        // the work unit adds a default legend when the viewport has none.
        if (m_AdditiveSimMesh != null)
        {
          m_AdditiveSimMesh.AmplificationFactor = m_AmplifictionFactor;
          Viewport.UpdateBoundingBox();
          m_AdditiveSimMesh.Compile(new CompileParams(Viewport) { Legend = Viewport.ActiveViewport.Legends[0] });
          Viewport.Invalidate();
        }
        
        Viewport.Invalidate();
        
      }
    }

    public bool Invert { get; set; }

    public bool IsThermalAnalysis { get; set; }

    public Color MaxAngleColor { get; set; }

    public double MaxAngleDegrees { get; set; }

    public Color MinAngleColor { get; set; }

    public double MinAngleDegrees { get; set; }

    public FemMesh.plotType PlotType
    {
      get { return m_PlotType; }
      set
      {
        m_PlotType = value;
        // ComputePlot reruns with the new mode before Compile, so the rebuilt display data carries
        // the new colors.
        if (m_AdditiveSimMesh != null)
        {
          m_AdditiveSimMesh.PlotMode = m_PlotType;
          m_AdditiveSimMesh.ComputePlot(Viewport, Viewport.ActiveViewport.Legends[0], true);
          Viewport.UpdateBoundingBox();
          m_AdditiveSimMesh.Compile(new CompileParams(Viewport) { Legend = Viewport.ActiveViewport.Legends[0] });
          Viewport.Invalidate();
        }
      }

    }

    public Vector3D ProjectionDir { get; set; }

    public override CommandUIControl UIProvider { get; protected set; }

    public override void Add3DPoint(double x, double y, double z)
    {

    }

    public void ApplyAdditiveSimMesh()
    {
      if (m_AdditiveSimMesh == null)
        return;

      var project = LaserToolsApp.Instance.ActiveProject;

      // If the mesh and the support came from the same part, the support reference is cleared so
      // that part is not removed a second time.
      if (m_MeshPart != null)
      {
        Document.Features.Remove(m_MeshPart);
        if (m_SupportPart == m_MeshPart)
          m_SupportPart = null;

        m_MeshPart = null;
      }

      if (m_SupportPart != null)
      {
        Document.Features.Remove(m_SupportPart);
        m_SupportPart = null;
      }

      // m_AmplifictionFactor itself is left unchanged, so the property still reports the user's
      // value after the mesh is reset to 1 for the conversion.
      m_AdditiveSimMesh.AmplificationFactor = 1.0; // reset back
      var mesh = m_AdditiveSimMesh.ConvertToMesh(true);
      mesh.ColorMethod = LaserToolsApp.Instance.Settings.DisplaySettings.ColorMethodType;
      mesh.Color = LaserToolsApp.Instance.Settings.CADSettings.MeshColor;
      // The result part holds only the converted mesh, which takes its color method and color from
      // the application settings.
      Document.Features.Add(new Part("Additive Sim Result", Document.Definition as Project, null, new Frame(), new List<Entity>{ mesh }, null));
      
      Viewport.Entities.Regen();
      Viewport.Invalidate();
    }

    public void UpdateAnalysis()
    {
      if (m_Mesh == null)
        return;

      StartWorkUnit();
    }

    private void Cleanup()
    {
      if (Viewport.ActiveViewport.Legends.Length > 0)
        Viewport.ActiveViewport.Legends[0].Visible = false;
    }

    private void ClearWorkUnit()
    {
      if (m_WorkUnit != null)
      {
        m_WorkUnit.OnWorkCompleted -= M_WorkUnit_OnWorkCompleted;
        m_WorkUnit.CancelAsync();
        m_WorkUnit = null;
      }
    }

    private void M_WorkUnit_OnWorkCompleted(object sender, WorkCompletedEventArgs e)
    {
      // Completions from a work unit that has since been replaced are ignored.
      if (sender == m_WorkUnit)
      {
        m_AdditiveSimMesh = m_WorkUnit.AdditiveSimMesh;
        if (m_AdditiveSimMesh != null)
          AmplifictionFactor = m_AmplifictionFactor;
      }
    }
    
    private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
    {
      try
      {

        // Step 0 records the main mesh and its part. Any exception raised while reading the
        // selection is swallowed here.
        if (e.StepIndex == 0)
        {
          m_Mesh = e.Step.Selection[0].Item as devDept.Eyeshot.Entities.Mesh;
          m_MeshPart = Document.GetFeatureForParentStack(e.Step.Selection[0].Parents) as Part;


        }
        else if (e.StepIndex == 1)
        {
          m_MeshSupport = e.Step.Selection[0].Item as devDept.Eyeshot.Entities.Mesh;
          m_SupportPart = Document.GetFeatureForParentStack(e.Step.Selection[0].Parents) as Part;
        }
      }
      catch { }
    }

    private void StartWorkUnit()
    {
      // The previous unit is cancelled and unhooked first so that its late completion cannot
      // overwrite the new result. The old plot is also taken out of the viewport.
      ClearWorkUnit();
      if (m_AdditiveSimMesh != null)
      {
        Viewport.Entities.Remove(m_AdditiveSimMesh);
        m_AdditiveSimMesh = null;
        Viewport.Invalidate();
      }
      m_WorkUnit = new AdditiveCalculateMechStressWorkUnit(this)
      {
        InputMesh = m_Mesh,
        InputSupportMesh = m_MeshSupport
      };
      m_WorkUnit.OnWorkCompleted += M_WorkUnit_OnWorkCompleted;
      m_WorkUnit.StartAsync();
    }

    protected override void OnCancel(ref bool veto)
    {
      SelectionSequence.Cancel();

      // The work unit hid these meshes when it showed the result, so they are made visible again.
      if (m_Mesh != null)
        m_Mesh.Visible = true;

      if (m_MeshSupport != null)
      m_MeshSupport.Visible = true;


      if (m_AdditiveSimMesh != null)
        Viewport.Entities.Remove(m_AdditiveSimMesh);

      ClearWorkUnit();
      Cleanup();
    }

    protected override void OnStart()
    {
      SelectionSequence.Start();
    }

  }
}
