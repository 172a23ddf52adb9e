/*
 * Collects planar slices of parts and of up- and downskin zones into three lists, tags each slice
 * with a layer number derived from its height, and hands the slices at one height to a subclass
 * that turns them into paths. Slices are added through the Add methods and ordered by SortSlices.
 * GenerateLayer then picks the slices within a small Z tolerance of the requested height and
 * passes them to GenerateLayerPaths, together with that height's position in the merged height
 * list. GenerateContourPaths is a shared helper that turns nested contour rings into closed
 * contour paths.
 */
using g3;
using System;
using System.Collections.Generic;
using System.Linq;
using MiteVex.Slicer.Data;
using gs;

namespace MiteVex.Slicer
{
    public abstract class ABuildProcessor
    {
        public ABuildProcessor()
        {
            PartSlices = new List<SliceData>();
            UpskinSlices = new List<UpDownSkinSliceData>();
            DownskinSlices = new List<UpDownSkinSliceData>();
        }

        public List<SliceData> PartSlices { get; }
        public List<UpDownSkinSliceData> UpskinSlices { get; }
        public List<UpDownSkinSliceData> DownskinSlices { get; }

        /// <summary>
        /// Must be set before any slice is added, because each Add call derives the stored layer
        /// number from it.
        /// </summary>
        public double LayerHeight { get; set; }

        /// <summary>
        /// Implemented by subclasses; layerIndex is the position of z in the merged height list, or
        /// -1 when no height lies within 0.001 of z.
        /// </summary>
        public abstract List<Path> GenerateLayerPaths(int layerIndex, double z, List<SliceData> partSlices, List<UpDownSkinSliceData> upskinSlices, List<UpDownSkinSliceData> downskinSlices);


        /// <summary>
        /// Empties all three lists so the processor can be refilled; LayerHeight is kept.
        /// </summary>
        internal void ClearData()
        {
            PartSlices.Clear();
            UpskinSlices.Clear();
            DownskinSlices.Clear();
        }

        internal void AddPartSlice(PlanarSlice slice, SlicerParameters parameters, Part part)
        {
            PartSlices.Add(new SliceData(slice, parameters, GetLayerIndex(slice.Z), part));
        }
        internal void AddUpskinSlice(PlanarSlice slice, SlicerParameters parameters, SkinZoneParameters updownSkinParams, int updownSkinIndex, Part part)
        {
            UpskinSlices.Add(new UpDownSkinSliceData(slice, parameters, GetLayerIndex(slice.Z), updownSkinParams, updownSkinIndex, part));
        }
        internal void AddDownskinSlice(PlanarSlice slice, SlicerParameters parameters, SkinZoneParameters updownSkinParams, int updownSkinIndex, Part part)
        {
            DownskinSlices.Add(new UpDownSkinSliceData(slice, parameters, GetLayerIndex(slice.Z), updownSkinParams, updownSkinIndex, part));
        }

        /// <summary>
        /// Rounds to the nearest whole number of layer heights so floating error in z is absorbed:
        /// with LayerHeight 0.05, a z of 0.29999 gives 5.9998 and therefore layer 6.
        /// </summary>
        internal int GetLayerIndex(double z)
        {
            return (int)Math.Round(z / LayerHeight);
        }

        internal void SortSlices()
        {
            // Orders by height only; List.Sort is unstable, so slices at the same height have no
            // guaranteed relative order.
            PartSlices.Sort((a, b) => a.Slice.Z.CompareTo(b.Slice.Z));
            UpskinSlices.Sort((a, b) => a.Slice.Z.CompareTo(b.Slice.Z));
            DownskinSlices.Sort((a, b) => a.Slice.Z.CompareTo(b.Slice.Z));
        }

        internal List<double> GetAllZValues()
        {
            // The set drops exact duplicate heights across the three lists; near-duplicates are
            // merged below after sorting.
            var allZValues = new HashSet<double>(PartSlices.Select(ps => ps.Slice.Z));
            UpskinSlices.ForEach(us => allZValues.Add(us.Slice.Z));
            DownskinSlices.ForEach(ds => allZValues.Add(ds.Slice.Z));

            var allZValuesList = allZValues.ToList();
            allZValuesList.Sort();

            // remove nearly identical values
            for (int i = 1; i < allZValuesList.Count; i++)
            {
                if (allZValuesList[i] - allZValuesList[i - 1] < 0.0001)
                {
                    // Stepping i back after a removal makes the next value compare with the last
                    // kept one, so a run such as 1.0, 1.00005, 1.00009 collapses to 1.0.
                    allZValuesList.RemoveAt(i);
                    i = i - 1;
                }
            }

            return allZValuesList;
        }

        internal List<Path> GenerateLayer(double z)
        {
            // This is the height's rank among all distinct slice heights, not the rounded layer
            // number stored in each slice, and it is recomputed from all three lists on every
            // call.
            var layerIndex = GetAllZValues().FindIndex(lz => Math.Abs(lz - z) < 0.001); // index of current layer

            // Slices are matched with a tighter tolerance (0.0002) than the index search, so each
            // list passed on holds only slices at this height and may be empty.
            return GenerateLayerPaths(layerIndex, z,
                PartSlices.Where(ps => Math.Abs(ps.Slice.Z - z) < 0.0002).ToList(),
                UpskinSlices.Where(us => Math.Abs(us.Slice.Z - z) < 0.0002).ToList(),
                DownskinSlices.Where(us => Math.Abs(us.Slice.Z - z) < 0.0002).ToList());
        }


        protected void GenerateContourPaths(
            SlicerParameters parameters, ContourParameters contSettings,
            List<List<List<Polygon2d>>> solidContours, IEnumerable<GeneralPolygon2d> areas,
            RegionType regionType, int updownSkinIdx, ref List<Path> pathList)
        {
            // Each entry is one solid; its inner lists are successive contour rings, and each ring
            // is a list of closed polygons.
            foreach (var curSolidContour in solidContours)
            {
                // if scan inside out, then start with most inside contour
                var idx = 1;
                // The same idx is given to every path of one ring. With inside-out scanning, three
                // rings are numbered 3, 2, 1; otherwise they are numbered 1, 2, 3.
                if (contSettings.ScanInsideOut)
                    idx = curSolidContour.Count;

                foreach (var curContours in curSolidContour)
                {
                    foreach (var curContour in curContours)
                    {
                        // to have lines connected to close outline
                        var ptsCont = curContour.Vertices.ToList();
                        // Repeating the first vertex closes the outline, so the open polyline
                        // built from it also covers the last edge.
                        ptsCont.Add(ptsCont.First());

                        // if contour has no sorrounding area, then all the contour is used
                        List<PolyLine2d> plines;
                        // Without areas the whole ring becomes one polyline; otherwise PathOverlap
                        // returns the parts of the ring inside the areas, which may be several or
                        // none.
                        if (areas == null)
                        {
                            plines = new List<PolyLine2d>();
                            plines.Add(new PolyLine2d(ptsCont));
                        }
                        else
                            plines = GeometryUtil.PathOverlap(areas, ptsCont);

                        foreach (var pline in plines)
                        {
                            // A negative signed area marks a clockwise ring, and reversing its
                            // pieces makes all contour paths run counter-clockwise.
                            if (curContour.SignedArea < 0) // WICHTIG: SignedArea ist vorzeichenbehaftet! <0 bedeutet rechts herum (CW)
                                pline.Reverse();

                            var path = BuildUtil.BuildPath(pline.Vertices, regionType, updownSkinIdx,
                                PathType.Contour, idx, false, parameters);

                            pathList.Add(path);
                        }
                    }

                    // decrement or increment for next contour
                    if (contSettings.ScanInsideOut)
                        idx -= 1;
                    else
                        idx += 1;
                }
            }
        }
    }
}
