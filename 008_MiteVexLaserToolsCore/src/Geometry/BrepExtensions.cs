/*
 * Extension methods for Eyeshot Brep solids: meshing through an external CM2 surface mesher,
 * offsetting with an optional self-intersection repair, filleting edges, and face color handling.
 * Meshing goes through files: the breps are written to a temporary STEP file, the mesher turns
 * that into an STL file, and the STL is read back as Mesh entities. Offsetting first tries a
 * whole-body offset and, if that throws, offsets each surface on its own and stitches the pieces
 * back together. The self-intersection repair removes the face shared by neighbouring undercut
 * fillet edges, trims the two faces beside it against each other and stitches everything again.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using g3;
using MiteVex.LaserTools.Core.Debugging;
using MiteVex.LaserTools.Core.Geometry.CM2;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.OCCT.Extensions;
using MiteVex.LaserTools.Meshing;
using MiteVex.MathLib.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static MiteVex.LaserTools.Core.Util.BRepUtil;
using static MiteVex.LaserTools.Core.Util.EyeshotSketchUtil;
using DevExpress.Utils.Extensions;

namespace MiteVex.LaserTools.Core.Geometry
{
    public static class BrepExtensions
    {

        /// <summary>
        /// Converts a Brep to a mesh using the CM2 surface mesher.
        /// </summary>
        public static Mesh ConvertToCM2Mesh(this Brep brep, double maxChordalError) => ConvertToCM2Mesh(new List<Brep>() { brep }, targetElementSize: 10, maxChordalError: maxChordalError).First();
        public static List<Mesh> ConvertToCM2Mesh(this IEnumerable<Brep> breps, double maxChordalError) => ConvertToCM2Mesh(breps, targetElementSize: 100, maxChordalError: maxChordalError);
        public static Mesh ConvertToCM2Mesh(this Brep brep, double targetElementSize = 100, double maxChordalError = -0.02, double fixTol = 0.2, double minElementSize = 0, double maxGradation = 0.5, ChordalShapeControl chordalControl = ChordalShapeControl.ApproximateAnisotropic, uint optimLevel = 1, uint numThreads = 0, bool updateNormals = true) => ConvertToCM2Mesh(new List<Brep>() { brep }, targetElementSize: targetElementSize, maxChordalError: maxChordalError, fixTol: fixTol, minElementSize: minElementSize, maxGradation: maxGradation, chordalControl: chordalControl, optimLevel: optimLevel, numThreads: numThreads, updateNormals: updateNormals).First();

        /// <summary>
        /// Returns one Mesh for each entity found in the STL that the mesher writes, not one for
        /// each input brep. Every failure inside the try is rethrown wrapped in a general
        /// Exception, and the finally block always removes both working files and disposes the
        /// hidden model.
        /// </summary>
        public static List<Mesh> ConvertToCM2Mesh(this IEnumerable<Brep> breps, double targetElementSize = 100, double maxChordalError = -0.02, double fixTol = 0.2, double minElementSize = 0, double maxGradation = 0.5, ChordalShapeControl chordalControl = ChordalShapeControl.ApproximateAnisotropic, uint optimLevel = 1, uint numThreads = 0, bool updateNormals = true)
        {
            var result = new List<Mesh>();
            string ext = ".step";
            string tempFileName = Path.ChangeExtension(Path.GetTempFileName(), ext);
            // Both files share the temporary name and differ only in extension, so the mesher's
            // output sits next to its input.
            string outFileName = tempFileName.Replace(ext.ToLower(), ".stl");

            Design tempModel = MiteVex.LaserTools.Core.Util.ModelUtil.CreateTempModel();
            try {
                // The model from CreateTempModel is thrown away at once and replaced by a fresh,
                // hidden Design with its viewports and control created, so that the STEP writer
                // has a usable model.
                tempModel.Dispose();
                tempModel = new Design();
                tempModel.InitializeViewports();
                tempModel.CreateControl();
                tempModel.Visible = false;
                tempModel.Clear();
                
                // All breps go into one millimetre block that is placed in the model through a
                // single BlockReference, so the STEP file holds them as one block instance in
                // millimetres.
                Block exportBlock = new Block("Surfaces", linearUnitsType.Millimeters);
                tempModel.RootBlock.Name = "exportData";

                exportBlock.Entities.AddRange(breps);
                BlockReference br = new BlockReference(exportBlock.Name);

                tempModel.Blocks.Add(exportBlock);
                tempModel.Entities.Add(br);
                var stepWriter = new WriteSTEP(new WriteParamsWithUnits(tempModel, false, false) { Units = linearUnitsType.Millimeters }, tempFileName);
                stepWriter.DoWork();

                // The mesher is registered before its first ConvertToMesh call.
                CM2SurfMesher.Register();

                ReadSTL readSTL = null;

                // These intervals give the settings for the two attempts: index 0 gives back the
                // caller's values, and index 1 gives the end points. For example, with
                // minElementSize 5 the second attempt uses a target size of 5.5 and a gradation of
                // 0.2.
                var targetElemSizeInterval = new g3.Interval1d(targetElementSize, Math.Abs(minElementSize) * 1.1);
                var maxGradInterval = new g3.Interval1d(maxGradation, 0.2);

                // At most two attempts are made, and the loop stops after the first one that reads
                // an STL with at least one entity. A missing output file leaves readSTL unchanged,
                // so the retry condition still holds.
                for (var i = 0; i <= 1 && (readSTL == null || readSTL != null && (readSTL.Entities == null || readSTL.Entities.Length == 0)); i++)
                {
                    targetElementSize = targetElemSizeInterval.Interpolate((double)i / 1);
                    maxGradation = maxGradInterval.Interpolate((double)i / 1);
                    CM2SurfMesher.ConvertToMesh(tempFileName, outFileName, targetElementSize,
                        maxChordalError, fixTol, minElementSize, maxGradation, (uint)chordalControl, optimLevel, numThreads);

                    if (File.Exists(outFileName)) {
                        readSTL = new ReadSTL(outFileName);
                        readSTL.DoWork();
                    }
                    
                }

                // When neither attempt gives entities, the exported model is opened in the debug
                // viewer and an empty list is returned.
                if (readSTL?.Entities?.Length > 0)
                    result.AddRange(readSTL.Entities.Select(ent => ent as Mesh));
                else
                    tempModel.Entities.DebugView();

                // With updateNormals false, only meshes that have no normals yet get them
                // computed; meshes that already have normals keep them.
                if (updateNormals)
                    result.ForEach(mesh => mesh.UpdateNormals());
                else
                    result.Where(msh => msh.Normals == null).ToList().ForEach(mesh => mesh.UpdateNormals());

                return result;
            }
            catch (Exception ex) {
                throw new Exception("Could not transfer shapes from Eyeshot to CM2.", ex);
            }
            finally 
            {
                if (File.Exists(tempFileName)) File.Delete(tempFileName);
                if (File.Exists(outFileName)) File.Delete(outFileName);
                tempModel?.Dispose();
            }
        }

        /// <summary>
        /// Both overloads hand the work to BRepUtil.GetConnectedEdges. One searches the whole body
        /// and the other searches only the given candidate edges.
        /// </summary>
        public static List<Brep.Edge> GetConnectedEdges(this Brep.Edge edge, Brep body) => BRepUtil.GetConnectedEdges(body, edge);
        public static List<Brep.Edge> GetConnectedEdges(this Brep.Edge edge, List<Brep.Edge> candidates) => BRepUtil.GetConnectedEdges(edge, candidates);
        
        
        
        /// <summary>
        /// Flattens the parametric surfaces of every face into one list, in face order. A face with
        /// several surfaces adds all of them.
        /// </summary>
        public static List<Surface> ConvertToSurfaces(this Brep brep)
        {
            try
            {
                return brep.Faces.ToList().SelectMany(f => f.Parametric).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception("Could", ex);
            }
        }
        /// <summary>
        /// Returns one stitched Brep. selfIntersectionCurves is empty unless
        /// removeSelfIntersections is true and the repair finds and trims intersecting faces.
        /// </summary>
        public static Brep AdvancedOffset(this Brep cuttingBaseSurfaces, double offset, out List<Curve> selfIntersectionCurves, double rebuildTol = 0.01, double fallbackOffsetTol = 0.01, bool removeSelfIntersections = false)
        {
            Brep fixedBrep;
            try
            {
                List<Brep> offsetBr = cuttingBaseSurfaces.OffsetBrep(offset);
                // Layer names are cleared and each offset piece is rebuilt at rebuildTol before
                // the pieces are stitched into a single body.
                offsetBr.ForEach(br => br.LayerName = "");
                offsetBr.ForEach(br => br.Rebuild(rebuildTol, false));
                fixedBrep = BodyOperations.Stitch(offsetBr, null, true, true, false);
            }
            catch (Exception) {//fallback to offsetting each surface seperately and reconstructing the body afterwards
                // The fallback rebuilds the input brep itself and then offsets each face surface
                // on its own at fallbackOffsetTol. Surfaces whose offset fails are left out, so
                // the stitched result can have gaps where they were.
                cuttingBaseSurfaces.Rebuild(0, false);

                List<Brep> fixedSides = new List<Brep>();
                cuttingBaseSurfaces.Faces.ToList().ForEach(face =>
                {
                    face.ConvertToSurface().ToList().ForEach(surface =>
                    {
                        Surface offSurf;
                        bool success = surface.Offset(offset, fallbackOffsetTol, out offSurf);
                        if (success)
                            fixedSides.Add(offSurf.ConvertToBrep());
                    });
                });
                fixedBrep = BodyOperations.Stitch(fixedSides, null, true, true, false);
            }
            

            if (!removeSelfIntersections)
            {
                // Without the repair, the body is stitched again at the tight tolerance of 0.0003
                // with NURBS conversion and then rebuilt. The repair path does its own stitching
                // at 0.02 instead.
                fixedBrep = new BrepStitcher(fixedBrep) { ConvertToNurbs = true, Tolerance = 0.0003 }.Compute();
                fixedBrep.Rebuild(0, false);
                selfIntersectionCurves = new List<Curve>();
                return fixedBrep;
            }
            else return TyFixSelfIntersections(out selfIntersectionCurves, fixedBrep);
        }
        /// <summary>
        /// Any exception in the repair is caught, and the input is then only stitched at 0.05 and
        /// rebuilt, with no curves reported. Because of this, a failed repair still returns a body.
        /// </summary>
        public static Brep TyFixSelfIntersections(out List<Curve> selfIntersectionCurves, Brep inputBrep, bool debugViews = false)
        {
            ICurve[] iCurves;
            try
            {
                Brep fixedBrep = new BrepStitcher(inputBrep) { ConvertToNurbs = true, Tolerance = 0.02 }.Compute();
                fixedBrep.Rebuild(0, false);

                // When no undercut fillet edges are found, the body stitched at 0.02 is returned
                // unchanged with an empty curve list.
                var cutterFillets = BRepUtil.FindUntercutFilletEdges(fixedBrep, 100);

                if(cutterFillets.Count == 0 )
                {
                    selfIntersectionCurves = new List<Curve>();
                    return fixedBrep;
                }

                // Each fillet edge is replaced by the faces that meet at it. The loop below pairs
                // edges by these face sets.
                var splitFilletEdgesFaces = cutterFillets.ConvertAll(se => GetEdgeFaces(fixedBrep, fixedBrep.Edges.IndexOf(ed => ed == se)));
                var edgeSelectedFace = splitFilletEdgesFaces[0];
                var intersectionFaces = new List<(Brep.Face a, Brep.Face b, ICurve[] curves, ssiFailureType success)>();
                var faceBlacklist = new List<Brep.Face>();
                // Takes the first face set and compares it with each set still waiting. Two edges
                // that share exactly one face mark that face for removal, and record the other
                // face of each edge as a pair to intersect. The matched set is then dropped so
                // that it is not paired again.
                while (splitFilletEdgesFaces.Count > 0)
                {
                    edgeSelectedFace = splitFilletEdgesFaces[0];
                    splitFilletEdgesFaces.RemoveAt(0);

                    for (var i = 0; i < splitFilletEdgesFaces.Count; i++)
                    {
                        var otherFaces = splitFilletEdgesFaces[i];
                        var commonFaces = edgeSelectedFace.Intersect(otherFaces);
                        if (commonFaces.Count() == 1)
                        {
                            faceBlacklist.Add(commonFaces.First());
                            var f1 = otherFaces.First(f => f != commonFaces.First());
                            var f2 = edgeSelectedFace.First(f => f != commonFaces.First());
                            // NoCommonEdge is only a starting value; the real intersection result
                            // replaces it in the loop below.
                            intersectionFaces.Add((f1, f2, null, ssiFailureType.NoCommonEdge));
                            splitFilletEdgesFaces.Remove(otherFaces);
                        }
                    }
                }


                var surfacesIntersect = new List<Surface>();
                
                for (var i = 0; i < intersectionFaces.Count; i++)
                {
                    var item = intersectionFaces[i];
                    var fix1 = item.a.ConvertToSurface();
                    var fix2 = item.b.ConvertToSurface();
                    // Intersects the two faces' surfaces at 0.01. If this gives no curve,
                    // iCurves.First() below throws, and the outer catch falls back to plain
                    // stitching.
                    item.success = Surface.Intersection(fix1, fix2, 0.01, out iCurves);
                    foreach(ICurve iC in iCurves)// extend the intersection curves in both directions
                    {
                        // The domain length is read again after the first extension, so the second
                        // call uses twice the longer domain. For example, a domain of length 1 is
                        // extended by 2 at one end, and the second call then uses the new length
                        // times 2.
                        var icLen = iC.Domain.Length;
                        iC.ExtendAt(icLen*2);
                        icLen = iC.Domain.Length;
                        iC.ExtendAt(-icLen * 2);
                    }

                    // Only the first intersection curve is used for trimming. Face a keeps one
                    // side (true) and face b keeps the other (false), so the two trimmed surfaces
                    // meet along that curve.
                    foreach (Surface s in item.a.Parametric)
                    {
                        s.TrimBy(iCurves.First(), true);
                        surfacesIntersect.Add(s);
                    }
                    foreach (Surface s in item.b.Parametric)
                    {
                        s.TrimBy(iCurves.First(), false);
                        surfacesIntersect.Add(s);
                    }
                    item.curves = iCurves;
                    intersectionFaces[i] = item;
                }
                // Both faces of each pair are excluded as well, because their trimmed surfaces are
                // added separately.
                foreach (var inter in intersectionFaces)
                {
                    faceBlacklist.Add(inter.a);
                    faceBlacklist.Add(inter.b);
                }
               

                if(debugViews) surfacesIntersect.DebugView();

                // The untouched faces are the body's faces minus every excluded face. Each is
                // converted to a separate brep so that the trimmed surfaces can be stitched in
                // with them.
                var remainingFaces = fixedBrep.Faces.ToList();
                faceBlacklist.ForEach(fb => remainingFaces.Remove(fb));


                var surfaces = remainingFaces.SelectMany(af => af.ConvertToSurface()).Select(af => af.ConvertToBrep()).ToList();

                surfaces.AddRange(surfacesIntersect.ConvertAll(lf => lf.ConvertToBrep()));
                fixedBrep = BodyOperations.Stitch(surfaces.ToList(), null, true, true, false);
                // Stitched again at 0.05 without NURBS conversion, the same settings the catch
                // fallback uses.
                fixedBrep = new BrepStitcher(fixedBrep) { ConvertToNurbs = false, Tolerance = 0.05 }.Compute();
                fixedBrep.Rebuild(0, false);
                // The reported curves are the NURBS forms of every intersection curve of every
                // pair, including curves that were not used for trimming.
                selfIntersectionCurves = intersectionFaces.SelectMany(inter => inter.curves.ToList().ConvertAll(iC => iC.GetNurbsForm())).ToList();


                if (debugViews)
                {
                    var trimFaces = intersectionFaces.ConvertAll(inter => inter.a);
                    trimFaces.AddRange(intersectionFaces.ConvertAll(inter => inter.b));

                    var trimmedFaceSurfaces = trimFaces.SelectMany(iFac => iFac.Parametric);

                    selfIntersectionCurves.DebugView(name: "selfIntersectionCurves");

                    trimmedFaceSurfaces.DebugView(name: "intersectionFacesDebug");
                    fixedBrep.DebugView(name: "fixedBrep");
                }
                return fixedBrep;
            }
            catch(Exception) { 
                Brep fixedBrep = new BrepStitcher(inputBrep) { ConvertToNurbs = false, Tolerance = 0.05 }.Compute();
                fixedBrep.Rebuild(0, false);
                selfIntersectionCurves = new List<Curve>();
                return fixedBrep;
            }
        }
        public static Brep FilletBrepEdges(this Brep brep, List<Brep.Edge> edges, double radius, double tolerance = 0.01)
        {
            try
            {
                // The dictionary is keyed by edge curve, so two edges with the same curve object
                // make ToDictionary throw, and that error is rethrown as the fillet error.
                var tessEdge = edges.ToDictionary(edge => edge.Curve, edge => edge.Curve.ComputeTessellation(tolerance));
                List<Brep> filletedParts = brep.FilletBrepEdges(radius, tessEdge , tolerance);

                // Every face of every filleted part becomes a SelectedFace by its index and no
                // viewport, so all parts are stitched and rebuilt into one Brep.
                List<SelectedFace> selectedFaces = new List<SelectedFace>();
                for (int i = 0; i < filletedParts.Count; i++)
                {
                    for (int j = 0; j < filletedParts[i].Faces.Length; j++)
                    {
                        selectedFaces.Add(new SelectedFace(null, filletedParts[i], j));
                    }
                }

                return selectedFaces.StitchAndRebuildSelectedFaces();

            }
            catch(Exception ex)
            {
                throw new Exception("Could not fillet edges of brep.", ex);
            }
        }

        /// <summary>
        /// Same flow as the single-radius overload, but inner and outer edges are tessellated
        /// separately so that each set gets its own radius.
        /// </summary>
        public static Brep FilletBrepEdges(this Brep brep, List<Brep.Edge> innerEdges, List<Brep.Edge> outerEdges, double innerRadius, double outerRadius, double tolerance = 0.01)
        {
            try
            {
                var innerTessEdge = innerEdges.ToDictionary(edge => edge.Curve, edge => edge.Curve.ComputeTessellation(tolerance));
                var outerTessEdge = outerEdges.ToDictionary(edge => edge.Curve, edge => edge.Curve.ComputeTessellation(tolerance));
                List<Brep> filletedParts = brep.FilletBrepEdges(innerRadius, outerRadius, innerTessEdge, outerTessEdge , tolerance);

                List<SelectedFace> selectedFaces = new List<SelectedFace>();
                for (int i = 0; i < filletedParts.Count; i++)
                {
                    for (int j = 0; j < filletedParts[i].Faces.Length; j++)
                    {
                        selectedFaces.Add(new SelectedFace(null, filletedParts[i], j));
                    }
                }

                return selectedFaces.StitchAndRebuildSelectedFaces();

            }
            catch (Exception ex)
            {
                throw new Exception("Could not fillet edges of brep.", ex);
            }
        }

        public static void ResetFaceColors(this Brep brep) => brep.ResetFaceColors(out Color unused);
        /// <summary>
        /// Clears the color of every outer and inner face and returns the average color they had
        /// before. A face without its own color counts as the brep's color. For example, two red
        /// faces (255,0,0) and one uncoloured face on a blue brep (0,0,255) give R 510 and B 255
        /// over 3 faces, which is (170,0,85).
        /// </summary>
        public static void ResetFaceColors(this Brep brep, out Color avgColor)
        {
            // The sums are ulong, so large face counts cannot overflow them before the division.
            ulong R = 0;
            ulong G = 0;
            ulong B = 0;
            ulong renderedFaces = 0;
            foreach (var face in brep.Faces)
            {
                if (face.Color != null)
                {
                    R += face.Color.Value.R;
                    G += face.Color.Value.G;
                    B += face.Color.Value.B;
                }
                else
                {
                    R += brep.Color.R;
                    G += brep.Color.G;
                    B += brep.Color.B;
                }
                face.SetColor(null);
                renderedFaces++;

            }
            for (int i = 0; i < brep.Inners.Length; i++)
            {
                for (int j = 0; j < brep.Inners[i].Length; j++)
                {
                    Brep.Face face = brep.Inners[i][j];
                    if (face.Color != null)
                    {
                        R += face.Color.Value.R;
                        G += face.Color.Value.G;
                        B += face.Color.Value.B;
                    }
                    else
                    {
                        R += brep.Color.R;
                        G += brep.Color.G;
                        B += brep.Color.B;
                    }
                    face.SetColor(null);
                    renderedFaces++;
                }
            }
            // Integer division truncates each channel, and FromArgb with three values makes the
            // color fully opaque. A brep with no faces leaves renderedFaces at zero, and the
            // division then throws DivideByZeroException.
            avgColor = Color.FromArgb((int)(R / renderedFaces), (int)(G / renderedFaces), (int)(B / renderedFaces));
        }

        /// <summary>
        /// Returns null when the face has no color of its own.
        /// </summary>
        public static Color? GetColor(this Brep.Face f)
        {
            if (f.Color != null)
                return f.Color.Value;
            else return null;
        }

        /// <summary>
        /// Calling this with no color clears the face's own color. ResetFaceColors relies on this
        /// and then counts such faces as the brep color.
        /// </summary>
        public static void SetColor(this Brep.Face f, Color? c = null)
        {
            if (c != null)
                f.Color = c.Value;
            else
                f.Color = null;
        }
    }
}
