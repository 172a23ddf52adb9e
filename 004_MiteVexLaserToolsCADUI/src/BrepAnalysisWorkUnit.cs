/*
 * Runs a B-rep check on a BackgroundWorker thread. The body is rebuilt and validated, and the
 * validation text is written into the StringBuilder the caller supplies. Faces without usable
 * tessellation are collected. Every edge not shared by two distinct faces is recorded in
 * OpenEdges, together with its parent face indices. The lists are public fields that are refilled
 * on each run, and the owning command reads them when the work completes.
 */
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;

namespace MiteVex.LaserTools.CAD.UI
{
    internal class BrepAnalysisWorkUnit : AWorkUnitEx
    {
        public BrepAnalysisWorkUnit(DocumentModel model, Brep brep, StringBuilder analysisResult) : base(model)
        {
            Brep = brep;
            AnalysisResult = analysisResult;
        }


        public Brep Brep { get; }
        public StringBuilder AnalysisResult { get; }

        public List<Brep.Edge> OpenEdges = [];
        public Dictionary<Brep.Edge, List<int>> EdgeToFacesMap = [];
        public List<Brep.Face> NonTesselatedFaces = [];

        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            StartContinuousAnimation(Resources.Resources.sWorkUnitWorking, worker);

            // Rebuilding first makes the tessellation and edge parents checked below reflect the
            // current geometry.
            Brep.Rebuild(0);

            Brep.IsValid(AnalysisResult);
            OpenEdges.Clear();
            EdgeToFacesMap.Clear();
            NonTesselatedFaces.Clear();

            int k = 0;
            foreach (var face in Brep.Faces)
            {
                // A face counts as non-tessellated if its mesh is missing or has no points or no
                // triangles.
                if (face.Tessellation == null ||
                    face.Tessellation.PointArray == null || face.Tessellation.PointArray.Length == 0 ||
                    face.Tessellation.TriangleArray == null || face.Tessellation.TriangleArray.Length == 0)
                {
                    NonTesselatedFaces.Add(face);
                    k++;
                }
            }

            foreach (var edge in Brep.Edges)
            {
                // An edge is closed only with exactly two non-negative, different parent faces.
                // For example, [2,5] is skipped, while [4], [-1,2] and [3,3] are all recorded as
                // open.
                if (edge.Parents.Count() == 2)
                {
                    if (!edge.Parents.Any(i => i < 0) && edge.Parents[0] != edge.Parents[1])
                    {
                        // Shared by two distinct faces
                        continue;
                    }
                }

                try
                {
                    OpenEdges.Add(edge);
                    // The parent indices are copied with ToList, which gives the map its own list
                    // for each edge.
                    EdgeToFacesMap[edge] = edge.Parents.ToList();
                }
                catch { }
            }

            // The animation that started at the top is stopped here on normal completion.
            StopContinuousAnimation(worker);
        }
    }  
}
