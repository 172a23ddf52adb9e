/*
 * Reports the surface area of a picked solid body, grouped by face colour. The constructor builds
 * a one-step selection that picks a single Brep, and the end of that step calls ComputeFaceAreas.
 * That method groups the faces by their effective ARGB colour, meshes each face, and sums the mesh
 * areas per colour and overall. It then raises ResultsChanged so a listener can read AreaByColors,
 * FacesByColors and TotalSurfaceArea. Accepting or cancelling only clears preview entities and the
 * viewport selection; the measured body is left unchanged.
 */
using System;
using System.Collections.Generic;

using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;

namespace MiteVex.LaserTools.Commands.Modification3D
{
    public class ComputeFaceAreaCommand : AGeometry3DCommand
    {
        public ComputeFaceAreaCommand()
            : base(true, true, false, "Compute face area", typeof(ComputeFaceAreaCommand).FullName, null, string.Empty)
        {
            UIProvider = new UserControlBaseUICommand
            {
                Command = this,
                UseContextForm = true,
                ContextFormType = typeof(Core.UI.DefaultCommandContextForm),
                UseCommandSideControl = true,
                SideControlType = typeof(AppCore.UserControls.SideControls.UserControlSideBasicCommand)
            };

            // The single selection step only accepts Brep entities, and its OnStepFinish event,
            // wired below, is what triggers the area computation.
            SelectionSequence = new SelectionSequence(new List<ASelectionStep>()
            {
                new EntityByTypeSelection(typeof(Brep), SelectionModes.PickEntity, devDept.Eyeshot.selectionFilterType.Entity, MiteVex.LaserTools.Resources.Resources.sSelectBrep)
            });

            SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
        }

        /// <summary>
        /// Keys are ARGB integers of each face's effective colour, and each value is the summed
        /// mesh area of that colour's faces; the dictionary is replaced on every computation.
        /// </summary>
        public Dictionary<int, double> AreaByColors { get; private set; }

        public Dictionary<int, List<Brep.Face>> FacesByColors { get; private set; }

        public Brep SelectedBody { get; private set; }

        public double TotalSurfaceArea { get; private set; }

        public override CommandUIControl UIProvider { get; protected set; }

        public event EventHandler ResultsChanged;

        public override void Add3DPoint(double x, double y, double z)
        {
        }

        private void Cleanup()
        {
            if (m_PreviewEntities != null)
            {
                foreach (var entity in m_PreviewEntities)
                {
                    Viewport.Entities.Remove(entity);
                }
                m_PreviewEntities.Clear();
            }

            {
                Viewport.SelectionMgr.ClearSelection(false, true);
            }
            Viewport.SelectionMgr.Mode = SelectionModes.None;
        }

        private void ComputeFaceAreas(Brep brep)
        {
            // Each call replaces all results from scratch, so picking another body discards the
            // previous grouping and totals.
            SelectedBody = brep;
            FacesByColors = new Dictionary<int, List<Brep.Face>>();
            foreach (var face in brep.Faces)
            {
                // A face with no colour of its own counts under the body's colour. For example, a
                // blue body with two red faces and one uncoloured face gives two keys, red with 2
                // faces and blue with 1.
                var color = brep.Color.ToArgb();
                if (face.Color.HasValue)
                    color = face.Color.Value.ToArgb();

                if (!FacesByColors.TryGetValue(color, out var colorsList))
                {
                    colorsList = new List<Brep.Face>();
                    FacesByColors.Add(color, colorsList);
                }

                colorsList.Add(face);
            }
            // Rebuild(0) runs after grouping and before any face is meshed below.
            brep.Rebuild(0);

            AreaByColors = new Dictionary<int, double>();
            TotalSurfaceArea = 0;
            foreach (var colorFaces in FacesByColors)
            {
                double area = 0;
                foreach (var face in colorFaces.Value)
                {
                    // Each face is tessellated to a smooth mesh, so the area is that of the
                    // triangulated approximation. Continuing the example, red faces of 2 and 3
                    // give red = 5, a blue face of 4 gives blue = 4, and the total is 9.
                    var mesh = face.ConvertToMesh(Mesh.natureType.Smooth, brep, false, 1.0f);
                    var props = new AreaProperties();
                    props.Add(mesh);
                    area += props.Area;
                }
                TotalSurfaceArea += area;
                AreaByColors.Add(colorFaces.Key, area);

                Serilog.Log.Debug("Color [{0}], area = {1:F3}", colorFaces.Key.ToString(), area);
            }


            Serilog.Log.Debug("Total surface area = {0:F3}", TotalSurfaceArea);
            // Raised only after both dictionaries and the total have been rebuilt, so handlers see
            // one consistent result set.
            ResultsChanged?.Invoke(this, EventArgs.Empty);
        }

        private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
            // Only the first picked item is measured; the `as` cast yields null for a non-Brep
            // item.
            if (e.Step.Selection[0].Item != null)
            {
                ComputeFaceAreas(e.Step.Selection[0].Item as Brep);
            }
        }

        protected override void OnAccept(ref bool veto)
        {
            Cleanup();
        }

        protected override void OnCancel(ref bool veto)
        {
            Cleanup();
        }

        protected override void OnStart()
        {
            // If there is no visible viewport, the command cancels itself before any selection
            // starts.
            if (Viewport == null || !Viewport.Visible)
            {
                base.Cancel(false);
                return;
            }
            SelectionSequence.Start();
        }
    }
}
