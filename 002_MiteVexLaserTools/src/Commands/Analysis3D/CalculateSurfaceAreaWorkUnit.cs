using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using devDept.Eyeshot.Entities;
using devDept.Geometry;

using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.Commands.Analysis3D
{
    /// <summary>
    /// Background job that gathers faces for the chosen mode and sums their NURBS surface areas
    /// into ResultArea.
    /// </summary>
    public class CalculateSurfaceAreaWorkUnit : ACommandWorkUnit
    {
        public  List<Brep.Face> Faces { get; private set; } = new List<Brep.Face>(); //  all faces to be measured

        public CalculateSurfaceAreaWorkUnit(CalculateSurfaceArea cmd) : base(cmd)
        {            
        }

        public CalculateSurfaceArea.SurfaceAnalysisMode Mode { get; set; }
        public List<Brep> InputBreps { get; set; } // the breps to be analyzed
        public Brep.Face InputReferenceFace { get; set; } // the face whose color selects the faces to be measured
        public List<Brep.Face> InputFaces { get; set; } // the faces of the selected breps to be analyzed
        public double ResultArea { get; private set; }  //  the resulting area, set after successful completion of this work unit 

        #region ACommandWorkUnit Members

        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            // The same instance may run again, so results start from zero.
            Faces.Clear(); // Clear any existing faces before collecting new ones
            ResultArea = 0;            
            int cnt;
            //  Collect all faces of the selected breps
            if (Mode == CalculateSurfaceArea.SurfaceAnalysisMode.Brep)
            {
                if (InputBreps == null || InputBreps.Count == 0) return;

                foreach (Brep brep in InputBreps)
                {
                    // Breps are rebuilt before their faces are read so Faces reflects current
                    // geometry.
                    brep.Rebuild(0.0, false);
                    foreach (Brep.Face face in brep.Faces)
                    {
                        Faces.Add(face);                        
                    }
                }
            }
            else if(Mode == CalculateSurfaceArea.SurfaceAnalysisMode.ColorByFaceRef)
            {
                if (InputReferenceFace == null) return;
                // Scans every Brep in the viewport, not only selected ones; equality on Color
                // means only an exact color match counts.
                foreach (Entity entity in Viewport.Entities)
                {
                    if ((entity) is Brep)
                    {
                        ((entity as Brep)).Rebuild(0.0, false);
                        foreach(Brep.Face face in ((entity as Brep)).Faces)
                        {  
                            if (face.Color == InputReferenceFace.Color)
                            {
                                Faces.Add(face);
                            }
                        }
                    }
                }
            }
            else if (Mode == CalculateSurfaceArea.SurfaceAnalysisMode.Faces)
            {
                if (InputFaces == null || InputFaces.Count == 0) return;
                // InputBreps holds the owners of InputFaces, filled together by the faces
                // selection handler.
                foreach (Brep brep in InputBreps)
                {
                    brep.Rebuild(0.0, false);
                }                
                // A copy of the input list becomes Faces, so Faces.Clear on a later run leaves
                // the caller's list intact.
                Faces = new List<Brep.Face>(InputFaces);
            }
            else
            {
                return; // No valid mode or input, exit work unit
            }

            //  Compute area for each collected face
            cnt = 0;
            foreach (Brep.Face f in Faces)
            {
                UpdateProgress(cnt++, Faces.Count, Resources.Resources.sWorkUnitComputingArea, worker);

                foreach (var i in f.ConvertToSurface()) // one or more NURBS surfaces covering this face
                {
                    // A clone is regenerated and measured so the face's own surfaces are not
                    // altered.
                    Surface surf = i.Clone() as Surface;
                    // Tessellation tolerance 0.1 governs how closely the measured area follows the
                    // true surface.
                    surf.Regen(0.1);
                    Point3D cnt3d = null;
                    ResultArea += surf.GetArea(out cnt3d);
                }
            }

            UpdateProgressTo100(Resources.Resources.sWorkUnitComputingArea, worker);
        }

        #endregion
    }
}
