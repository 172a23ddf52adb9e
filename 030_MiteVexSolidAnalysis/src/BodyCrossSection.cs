/*
 * Cuts a Brep with a plane, groups the closed section loops into regions with holes, meshes each
 * region and colours those meshes by distance to the nearest contour. The constructor does all
 * geometry work at once: the section curves become Regions, each region gets a mesh, an
 * AreaProperties entry and a share of the shared bounding box, and each contour is tessellated
 * into a LinearPath wrapped in a BBNode tree. GetThickness queries those trees. UpdateMeshTextures
 * rasterizes that distance per region into a bitmap material in parallel tiles, then maps it onto
 * the mesh with planar UV coordinates in the section plane.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Eyeshot.Control;
using System.Collections.Generic;
using System;
using System.Linq;
using W = System.Drawing;
using System.Drawing.Imaging;
using System.Drawing;
using Region = devDept.Eyeshot.Entities.Region;
using System.Collections.Concurrent;
using System.Threading.Tasks;

namespace MiteVex.SolidAnalysis
{
    /// <summary>
    /// Represents a cross-section (surface) of a planar intersection with a brep
    /// </summary>
    public class BodyCrossSection
    {
        public BodyCrossSection(Brep body, Plane plane, double tolerance)
        {
            m_GUID = Guid.NewGuid();

            Body = body;
            Plane = plane;
            Tolerance = tolerance;

            // Find the section
            ICurve[] curves = body.Section(plane, tolerance);

            // BuildRegions reads Plane and Tolerance, so both must be assigned above before this
            // call.
            Regions = BuildRegions(curves);

            // Check for an empty result
            if (Regions.Count == 0)
            {
                // On this path BoxMin and BoxMax stay null and m_ContourHierarchies is never
                // created; both GetThickness overloads return before reading it because they check
                // Empty first.
                Empty = true;

                m_Meshes = new Dictionary<Region, Mesh>();
                AreaProperties = new List<AreaProperties>();
                m_ContourApproximations = new Dictionary<Region, List<LinearPath>>();
                return;
            }
            else
                Empty = false;

            // Build the meshes
            m_Meshes = new Dictionary<Region, Mesh>();
            AreaProperties = new List<AreaProperties>();
            foreach (Region r in Regions)
            {
                Mesh m = r.ConvertToMesh(Tolerance, Mesh.natureType.RichPlain);
                m_Meshes.Add(r, m);
                // One AreaProperties per region, added in Regions order, so TotalArea sums over
                // every region.
                var ap = new AreaProperties((Point3D)null);
                ap.Add(m);
                AreaProperties.Add(ap);

                // The mesh box is refreshed with an identity transform so m.BoxMin/BoxMax are
                // valid here and later in ComputeUVCoordinates and CreateTextureForThickness.
                m.UpdateBoundingBox(new TraversalParams(new BlockKeyedCollection(), new Transformation(1)));

                // The first region seeds the box with new Point3D copies, so the in-place Min/Max
                // updates below change this section's box and not the mesh's own box points.
                if (BoxMin == null)
                {
                    BoxMin = new Point3D(m.BoxMin.X, m.BoxMin.Y, m.BoxMin.Z);
                    BoxMax = new Point3D(m.BoxMax.X, m.BoxMax.Y, m.BoxMax.Z);
                }
                else
                {
                    BoxMin.X = Math.Min(BoxMin.X, m.BoxMin.X);
                    BoxMin.Y = Math.Min(BoxMin.Y, m.BoxMin.Y);
                    BoxMin.Z = Math.Min(BoxMin.Z, m.BoxMin.Z);

                    BoxMax.X = Math.Max(BoxMax.X, m.BoxMax.X);
                    BoxMax.Y = Math.Max(BoxMax.Y, m.BoxMax.Y);
                    BoxMax.Z = Math.Max(BoxMax.Z, m.BoxMax.Z);
                }
            }

            m_ContourApproximations = new Dictionary<Region, List<LinearPath>>();
            m_ContourHierarchies = new Dictionary<Region, List<BBNode>>();

            // Compute linear approximations for the contours and bounding boxes
            foreach (Region r in Regions)
            {
                // Contours
                m_ContourApproximations.Add(r, new List<LinearPath>());

                m_ContourHierarchies.Add(r, new List<BBNode>());

                foreach (ICurve c in r.ContourList)
                {
                    Entity e = (Entity)c;
                    // Regen fills Vertices with a tessellation of the curve at the section
                    // tolerance; the LinearPath is built from those points.
                    e.Regen(tolerance);
                    LinearPath lp = new LinearPath(e.Vertices);
                    lp.UpdateBoundingBox(new TraversalParams(new BlockKeyedCollection(), new Transformation(1)));
                    m_ContourApproximations[r].Add(lp);
                    // maxSideLength 1 and maxDepth 4 mean a contour is halved up to four times, at
                    // most 16 leaves, and only while its piece's box has a side longer than 1.
                    m_ContourHierarchies[r].Add(new BBNode(lp, 1, 0, 4, new TraversalParams(new BlockKeyedCollection(), new Transformation(1))));
                }
            }
        }

        #region Properties

        public List<AreaProperties> AreaProperties { get; private set; }

        /// <summary>
        /// Brep from which the section was built
        /// </summary>
        public Brep Body { get; private set; }

        public Point3D BoxMax { get; private set; }

        public Point3D BoxMin { get; private set; }

        /// <summary>
        /// Indicates if the section contains no geometry
        /// </summary>
        public bool Empty { get; private set; }

        /// <summary>
        /// The meshes comprising this cross section (multiple if the cross section has holes, etc)
        /// </summary>
        public List<Mesh> Meshes
        {
            get { return m_Meshes.Values.ToList(); }
        }

        /// <summary>
        /// Plane used to section the brep
        /// </summary>
        public Plane Plane { get; private set; }

        /// <summary>
        /// Gets the list of regions
        /// </summary>
        public List<Region> Regions { get; private set; }

        /// <summary>
        /// Tolerance used to build the cross-section
        /// </summary>
        public double Tolerance { get; private set; }

        /// <summary>
        /// Gets sum area of all the individual regions (excluding holes)
        /// </summary>
        public double TotalArea
        {
            get
            {
                // Zero for an empty section, since AreaProperties is then an empty list.
                return AreaProperties.Sum(ap => ap.Area);
            }
        }

        #endregion

        /// <summary>
        /// Builds a series of cross sections between two planes using the count specified
        /// </summary>
        /// <param name="body"></param>
        /// <param name="startPlane"></param>
        /// <param name="endPlane"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public static List<BodyCrossSection> BuildSections(Brep body, Plane startPlane, Plane endPlane, int count, double tolerance)
        {
            // If the end plane's origin lies within 0.001 of the start plane, only one section is
            // requested.
            if (Math.Abs(startPlane.DistanceTo(endPlane.Origin)) < 0.001)
                count = 1;
            return (Util.BuildStepPlanes(startPlane, endPlane, count)).Select(p => new BodyCrossSection(body, p, tolerance)).ToList();
        }

        /// <summary>
        /// Returns the distance from point to the nearest contour of any region, capped at
        /// maxThickness; the running minimum is passed to each tree so boxes farther than the best
        /// found so far are skipped. Example: maxThickness 10 and a contour 3 away gives 3; nothing
        /// within 10 gives 10.
        /// </summary>
        public double GetThickness(Point3D point, double maxThickness) 
        {
            if (Empty)
                return maxThickness;

            double t = maxThickness;
            foreach (var kvp in m_ContourHierarchies)
            { 
                foreach (var node in kvp.Value)
                    t = node.GetMinDist(point, t);
            }

            return t;
        }

        /// <summary>
        /// Same search limited to the contours of region r; an unknown region yields maxThickness.
        /// Called once per pixel by CreateTextureForThickness.
        /// </summary>
        public double GetThickness(Point3D point, double maxThickness, Region r)
        {
            if (Empty)
                return maxThickness;

            if (!m_ContourHierarchies.TryGetValue(r, out var lst))
                return maxThickness;

            double t = maxThickness;
            foreach (var node in lst) t = node.GetMinDist(point, t);
            return t;
        }

        /// <summary>
        /// Updates the texture for this cross section, based on the given pixel size, min and max thicknesses, and the current material
        /// </summary>
        /// <param name="pixelSize"></param>
        /// <param name="minThickness"></param>
        /// <param name="maxThickness"></param>
        /// <param name="viewport"></param>
        public void UpdateMeshTextures(double pixelSize, double minThickness, double maxThickness, Design viewport)
        {
            // Remove all materials on th meshes
            if (m_CurrentTexturePixelSize != pixelSize ||
                m_CurrentMinThickness != minThickness ||
                m_CurrentMaxThickness != maxThickness)
            {
                // Textures are rebuilt only when pixel size or thickness range changes; the cached
                // fields start at 0, so a first call with a nonzero pixelSize always rebuilds.
                foreach (Mesh m in Meshes) m.RemoveMaterial();

                // Remove all the textures created for this cross section
                List<string> textures = new List<String>();
                foreach (Material matKV in viewport.Materials)
                {
                    // This section's materials are found by the "{guid}_Mat" name prefix; the GUID
                    // keeps names of different sections apart in the shared viewport collection.
                    // Names are gathered first so the collection is not changed while it is
                    // enumerated.
                    if (matKV.Name.StartsWith(string.Format("{0}_Mat", m_GUID)))
                        textures.Add(matKV.Name);
                }
                foreach (string tex in textures)
                    viewport.Materials.Remove(tex);

                m_CurrentTexturePixelSize = pixelSize;
                m_CurrentMinThickness = minThickness;
                m_CurrentMaxThickness = maxThickness;

                // Create each materials
                int count = 1;
                foreach (var r in Regions)
                {
                    var mesh = m_Meshes[r];
                    // Material numbers start at 1 and follow Regions order; the apply loop below
                    // rebuilds the same names from z + 1, so both loops must keep this order.
                    string matName = $"{m_GUID}_Mat{count}";

                    Material m = CreateTextureForThickness(matName, r, pixelSize, minThickness, maxThickness);

                    viewport.Materials.Add(m);

                    ++count;
                }
            }

            // Apply the textures to the meshes
            for (int z = 0; z < this.Regions.Count; z++)
            {
                Mesh m = m_Meshes[this.Regions[z]];
                m.ApplyMaterial(null);
                // UVs are recomputed on every call, including calls that reuse the existing
                // materials.
                ComputeUVCoordinates(m);
                m.MaterialName = $"{m_GUID}_Mat{z + 1}";
                m.ColorMethod = colorMethodType.byEntity;
            }
        }

        #region Private

        /// <summary>
        /// Builds the regions of the section
        /// </summary>
        /// <param name="curves"></param>
        /// <returns></returns>
        private List<Region> BuildRegions(ICurve[] curves)
        {
            // Only closed contours bound an area; each is measured as a polygon in the section
            // plane.
            var loops = new List<KeyValuePair<ICurve, List<Point2D>>>();
            // A null curve array is treated as no curves, giving an empty region list.
            foreach (ICurve c in curves ?? new ICurve[0])
            {
                if (!c.IsClosed)
                    continue;
                Entity e = (Entity)c;
                e.Regen(Tolerance);
                // Plane.Project gives each vertex in 2D section-plane coordinates; fewer than
                // three points cannot enclose an area.
                var pts = (e.Vertices ?? new Point3D[0]).Select(v => Plane.Project(v)).ToList();
                if (pts.Count >= 3)
                    loops.Add(new KeyValuePair<ICurve, List<Point2D>>(c, pts));
            }

            // Larger loops first: a loop inside an even number of others starts a region, one
            // inside an odd number is a hole of the smallest loop around it.
            loops = loops.OrderByDescending(l => Math.Abs(PolygonArea(l.Value))).ToList();
            var regions = new List<Region>();
            var regionOf = new Dictionary<int, Region>();
            // Example: loops of area 100, 4 and 1, each inside the previous. Loop 0 has depth 0
            // and starts region A; loop 1 lies in loop 0, depth 1, parent 0, so it becomes a hole
            // of A; loop 2 lies in both, depth 2, and starts region B.
            for (int i = 0; i < loops.Count; i++)
            {
                int depth = 0;
                int parent = -1;
                for (int j = 0; j < i; j++)
                {
                    // Only the first vertex of loop i is tested, which decides containment when
                    // loops do not cross. With descending area order, the last j that contains it
                    // is the smallest enclosing loop.
                    if (PolygonContains(loops[j].Value, loops[i].Value[0]))
                    {
                        depth++;
                        parent = j;
                    }
                }
                if (depth % 2 == 0)
                {
                    // A new Region starts with the outer loop as its only contour; holes are
                    // appended to its ContourList.
                    var region = new Region(loops[i].Key);
                    regionOf[i] = region;
                    regions.Add(region);
                }
                else if (regionOf.TryGetValue(parent, out Region outer))
                {
                    outer.ContourList.Add(loops[i].Key);
                }
            }
            return regions;
        }

        /// <summary>
        /// Shoelace formula: the signed area is positive for counter-clockwise order. Example:
        /// (0,0),(2,0),(2,2),(0,2) gives terms 0, 0, 4, 4, so 8 × 0.5 = 4.
        /// </summary>
        private static double PolygonArea(List<Point2D> p)
        {
            double a = 0;
            // j trails i and starts at the last vertex, so the closing edge from last to first
            // point is included.
            for (int i = 0, j = p.Count - 1; i < p.Count; j = i++)
                a += p[j].X * p[i].Y - p[i].X * p[j].Y;
            return a * 0.5;
        }

        /// <summary>
        /// Even-odd ray cast toward +X: each edge that straddles q.Y and crosses to the right of q
        /// flips the result. The straddle test guarantees the two Y values differ, so the division
        /// is never by zero. Points exactly on an edge can fall either way.
        /// </summary>
        private static bool PolygonContains(List<Point2D> p, Point2D q)
        {
            bool inside = false;
            for (int i = 0, j = p.Count - 1; i < p.Count; j = i++)
            {
                if ((p[i].Y > q.Y) != (p[j].Y > q.Y) && q.X < (p[j].X - p[i].X) * (q.Y - p[i].Y) / (p[j].Y - p[i].Y) + p[i].X)
                    inside = !inside;
            }
            return inside;
        }

        private SubTextureInfo[] BuildSubTexInfos(
            int resX,
            int resY,
            int subDivCount,
            double originX,
            double originY,
            double stepX,
            double stepY)
        {
            var subTextureInfos = new SubTextureInfo[subDivCount * subDivCount];

            // Tiles are equal except the last in each axis, which takes the remainder. Example:
            // resX 10, subDivCount 3 gives offsets 0, 3, 6, 10, so widths 3, 3, 4. subDivCount
            // must not exceed the resolution or tiles get zero size.
            int segSizeX = resX / subDivCount;
            int segSizeY = resY / subDivCount;

            int[] segmentOffsetX = new int[subDivCount + 1];
            int[] segmentOffsetY = new int[subDivCount + 1];

            for (int i = 0; i < subDivCount; i++)
            {
                segmentOffsetX[i] = i * segSizeX;
                segmentOffsetY[i] = i * segSizeY;
            }

            segmentOffsetX[segmentOffsetX.Length - 1] = resX;
            segmentOffsetY[segmentOffsetY.Length - 1] = resY;

            for (int i = 0; i < subDivCount; ++i)
            {
                for (int j = 0; j < subDivCount; ++j)
                {
                    // If it's the last segment, give it the rest of the pixels
                    int segmentWidth = segmentOffsetX[i + 1] - segmentOffsetX[i];
                    int segmentHeight = segmentOffsetY[j + 1] - segmentOffsetY[j];

                    // Build the segment
                    Bitmap sect = new Bitmap(segmentWidth, segmentHeight);
                    var subTex = new SubTextureInfo()
                    {
                        Bitmap = sect,
                        Origin = new Point2D(originX + segmentOffsetX[i] * stepX, originY + segmentOffsetY[j] * stepY),
                        StepSizeX = stepX,
                        StepSizeY = stepY,
                        TargetX = segmentOffsetX[i],
                        TargetY = segmentOffsetY[j],
                        Plane = this.Plane
                    };

                    // Tiles are stored with column i major and row j minor.
                    subTextureInfos[i * subDivCount + j] = subTex;
                }
            }

            return subTextureInfos;
        }

        /// <summary>
        /// Utility method to compute UV coordinates for the mesh given in
        /// </summary>
        /// <param name="m"></param>
        private void ComputeUVCoordinates(Mesh m)
        {
            // The eight corners of the mesh box are projected onto the plane axes to find the
            // mesh's 2D extent; CreateTextureForThickness computes the same extent, so the texture
            // spans UV 0 to 1 exactly.
            var bBoxMin = m.BoxMin;
            var bBoxMax = m.BoxMax;

            // Calc 'UV' bounds
            List<Point3D> pts = new List<Point3D>();
            for (int i = 0; i < 8; ++i)
                pts.Add(new Point3D((i & 1) == 0 ? bBoxMin.X : bBoxMax.X,
                            (i & 2) == 0 ? bBoxMin.Y : bBoxMax.Y,
                            (i & 4) == 0 ? bBoxMin.Z : bBoxMax.Z));

            double minX = double.PositiveInfinity, maxX = double.NegativeInfinity;
            double minY = double.PositiveInfinity, maxY = double.NegativeInfinity;
            foreach (Point3D p in pts)
            {
                double localX = Vector3D.Dot(new Vector3D(Plane.Origin, p), Plane.AxisX);
                double localY = Vector3D.Dot(new Vector3D(Plane.Origin, p), Plane.AxisY);

                minX = Math.Min(minX, localX);
                maxX = Math.Max(maxX, localX);
                minY = Math.Min(minY, localY);
                maxY = Math.Max(maxY, localY);
            }

            double uMax = maxX - minX;
            double vMax = maxY - minY;

            var uvCoords = new List<PointF>();
            // One UV is emitted per triangle corner, in triangle order, so TextureCoords holds
            // three entries per triangle rather than one per vertex.
            foreach (var tri in m.Triangles)
            {
                var pts2 = new List<Point3D>();
                pts2.Add(m.Vertices[tri.V1]);
                pts2.Add(m.Vertices[tri.V2]);
                pts2.Add(m.Vertices[tri.V3]);


                foreach (var pt in pts2)
                {
                    double localX = Vector3D.Dot(new Vector3D(Plane.Origin, pt), Plane.AxisX);
                    double localY = Vector3D.Dot(new Vector3D(Plane.Origin, pt), Plane.AxisY);

                    // Example: local X range 2 to 12 and a point at 7 gives u = (7 − 2) / 10 =
                    // 0.5.
                    double uvPointX = (localX - minX) / uMax;
                    double uvPointY = (localY - minY) / vMax;

                    uvCoords.Add(new PointF((float)uvPointX, (float)uvPointY));
                }
            }

            m.TextureCoords = uvCoords.ToArray();
        }

        /// <summary>
        /// Creates a texture for the given section, based on the given size and thicknesses
        /// </summary>
        /// <param name="pixelSize"></param>
        /// <param name="minThickness"></param>
        /// <param name="maxThickness"></param>
        /// <returns></returns>
        private Material CreateTextureForThickness(string matName, Region r, double pixelSize, double minThickness, double maxThickness)
        {
            if (Empty)
                return null;

            Mesh m = m_Meshes[r];

            // Compute the pixel width/height using the BBox of the section and the ideal pixel size
            var bBoxMin = m.BoxMin;
            var bBoxMax = m.BoxMax;

            // Calc 'UV' bounds
            List<Point3D> pts = new List<Point3D>();
            for (int i = 0; i < 8; ++i)
                pts.Add(new Point3D((i & 1) == 0 ? bBoxMin.X : bBoxMax.X,
                            (i & 2) == 0 ? bBoxMin.Y : bBoxMax.Y,
                            (i & 4) == 0 ? bBoxMin.Z : bBoxMax.Z));

            double minX = double.PositiveInfinity, maxX = double.NegativeInfinity;
            double minY = double.PositiveInfinity, maxY = double.NegativeInfinity;
            foreach (Point3D p in pts)
            {
                double localX = Vector3D.Dot(new Vector3D(Plane.Origin, p), Plane.AxisX);
                double localY = Vector3D.Dot(new Vector3D(Plane.Origin, p), Plane.AxisY);

                minX = Math.Min(minX, localX);
                minY = Math.Min(minY, localY);

                maxX = Math.Max(maxX, localX);
                maxY = Math.Max(maxY, localY);
            }

            double uMax = maxX - minX;
            double vMax = maxY - minY;

            // Example: extent 10 and pixelSize 0.3 give 33 + 1 = 34 pixels with step 10 / 34 ≈
            // 0.294; the +1 keeps at least one pixel when the extent is smaller than pixelSize.
            int txtWidth = (int)(uMax / pixelSize) + 1;
            int txtHeight = (int)(vMax / pixelSize) + 1;

            if (txtWidth == 0 || txtHeight == 0)
                return null;

            double stepSizeX = uMax / txtWidth;
            double stepSizeY = vMax / txtHeight;

            // We want to translate back to the Y origin for scan conversion
            double originX = minX + stepSizeX * 0.5;
            // Sample points sit at pixel centres; Y starts at the top because bitmap row 0 is the
            // top row.
            double originY = maxY - stepSizeY * 0.5;

            double thicknessExt = maxThickness - minThickness;

            // Sub-divide the problem into tiles that are filled in parallel
            const int cpuCount = 8;

            // Tiles per axis are capped at 8 and at the image size, so each tile is at least one
            // pixel wide. Example: 34 × 5 pixels gives 5 × 5 = 25 tiles.
            int subDivCount = Math.Min(txtWidth, Math.Min(txtHeight, cpuCount));

            // stepSizeY is passed negated so increasing pixel rows move toward smaller plane Y.
            var subTextureInfos = BuildSubTexInfos(txtWidth, txtHeight, subDivCount, originX, originY, stepSizeX, -stepSizeY);

            Parallel.ForEach(subTextureInfos, (sti) =>
            {
                for (int x = 0; x < sti.Bitmap.Width; ++x)
                {
                    for (int y = 0; y < sti.Bitmap.Height; ++y)
                    {
                        System.Drawing.Color col;
                        // With a thickness range of 0.001 or less, every pixel is white, which
                        // avoids dividing by a near-zero range.
                        if (thicknessExt <= 0.001)
                        {
                            col = System.Drawing.Color.White;
                        }
                        else
                        {
                            // Get the world-space position
                            double lx = sti.Origin.X + x * sti.StepSizeX;
                            double ly = sti.Origin.Y + y * sti.StepSizeY;
                            // The pixel's plane coordinates are turned back into a world point on
                            // the section plane.
                            var pxWorldLoc = sti.Plane.Origin + sti.Plane.AxisX * lx + sti.Plane.AxisY * ly;

                            // Get the thickness at this point
                            double t = this.GetThickness(pxWorldLoc, maxThickness, r);

                            // Set pixel colour based on thickness
                            if (double.IsNaN(t))
                                col = System.Drawing.Color.Magenta;
                            else
                            {
                                // Scale the thickness so it is in the range [0.0, 1.0] where min/max refs min/max thicknesses
                                double clampT = Math.Min(Math.Max((t - minThickness) / thicknessExt, 0.0), 1.0);

                                // Linear ramp from red at minThickness to blue at maxThickness.
                                // Example: min 1, max 5, t 3 gives clampT 0.5 and colour (127, 0,
                                // 127).
                                col = System.Drawing.Color.FromArgb(255, (int)(255.0 * (1.0 - clampT)), 0, (int)(255.0 * clampT));
                            }
                        }

                        sti.Bitmap.SetPixel(x, y, col);
                    }
                }
            });

            // Build the final image
            using (var img = new Bitmap(txtWidth, txtHeight))
            using (var imgGraph = System.Drawing.Graphics.FromImage(img))
            {
                // Tiles are pasted at their pixel offsets to assemble the full image.
                foreach (var sect in subTextureInfos)
                    imgGraph.DrawImageUnscaled(sect.Bitmap, sect.TargetX, sect.TargetY);

                // The bytes are taken before the using blocks dispose the bitmap and graphics.
                return new Material(matName, img.ToByteArray());
            }
        }

        #endregion

        /// <summary>
        /// Unique prefix for this section's material names in the viewport.
        /// </summary>
        private Guid m_GUID;

        /// <summary>
        /// The approximation of the contours. Key = filled contour of the section, value = curve approximation of the contour
        /// </summary>
        private Dictionary<Region, List<LinearPath>> m_ContourApproximations;

        /// <summary>
        /// Per region, one BBNode tree per contour, in the same order as the LinearPaths in
        /// m_ContourApproximations.
        /// </summary>
        private Dictionary<Region, List<BBNode>> m_ContourHierarchies;
        /// <summary>
        /// Keyed by Region; Meshes returns its values, and texture code looks meshes up by region.
        /// </summary>
        private Dictionary<Region, Mesh> m_Meshes;

        /// <summary>
        /// Parameters of the last texture build; UpdateMeshTextures compares against them to skip
        /// rebuilding.
        /// </summary>
        private double m_CurrentTexturePixelSize;
        private double m_CurrentMinThickness;
        private double m_CurrentMaxThickness;
    }



    #region Helper Classes

    /// <summary>
    /// Defines a BB tree of curves
    /// </summary>
    public class BBNode
    {
        /// <summary>
        /// Builds a binary tree by halving the polyline at the middle of its parameter domain while
        /// depth &lt; maxDepth, it has more than two vertices and any box side exceeds
        /// maxSideLength.
        /// </summary>
        public BBNode(LinearPath contour, double maxSideLength, int depth, int maxDepth, TraversalParams travParams)
        {
            // The box must be current here; both the split test and Contains read it.
            contour.UpdateBoundingBox(travParams);

            this.Contour = contour;
            this.Children = new List<BBNode>();

            if (depth < maxDepth && contour.Vertices.Length > 2)
            {
                Vector3D diff = new Vector3D(this.Contour.BoxMin, this.Contour.BoxMax);
                if (diff.X > maxSideLength || diff.Y > maxSideLength || diff.Z > maxSideLength)
                {
                    ICurve c0, c1;
                    double midDom = this.Contour.Domain.Mid;
                    this.Contour.SplitAt(midDom, out c0, out c1);

                    // The halves are cast to LinearPath, as SplitAt on a LinearPath is expected to
                    // return that type.
                    this.Children.Add(new BBNode((LinearPath)c0, maxSideLength, depth + 1, maxDepth, travParams));
                    this.Children.Add(new BBNode((LinearPath)c1, maxSideLength, depth + 1, maxDepth, travParams));
                }
            }
        }

        public LinearPath Contour { get; private set; }

        public List<BBNode> Children { get; private set; }

        /// <summary>
        /// Gets the list of all the leaf nodes which contains the given point
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public List<BBNode> GetLeavesContaining(Point3D p, double tolerance)
        {
            // Returns null when p is outside this box grown by tolerance, so the parent skips the
            // branch; a leaf that contains p returns itself.
            if (!Contains(p, tolerance))
                return null;

            if (this.Children.Count == 0)
                return new List<BBNode>() { this };

            List<BBNode> res = new List<BBNode>();

            foreach (BBNode child in Children)
            {
                List<BBNode> children = child.GetLeavesContaining(p, tolerance);
                if (children != null)
                    res.AddRange(children);
            }

            return res;
        }

        /// <summary>
        /// Gets the distance to the closest contour-point
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public double GetMinDist(Point3D p, double upperBound)
        {
            // A point outside the box grown by upperBound is farther than upperBound from every
            // contour point in the box, so the current bound is returned unchanged.
            if (!Contains(p, upperBound))
                return upperBound;

            if (this.Children.Count == 0)
            {
                double para;
                this.Contour.ClosestPointTo(p, out para);
                // Leaves compute the exact closest point on their polyline piece.
                return Math.Min(upperBound, this.Contour.PointAt(para).DistanceTo(p));
            }

            foreach (var child in Children)
                upperBound = Math.Min(upperBound, child.GetMinDist(p, upperBound));

            return upperBound;
        }

        /// <summary>
        /// Adds the entities representing the bounding boxes of this node and all its children to the viewport
        /// </summary>
        /// <param name="vpl"></param>
        public List<Entity> AddToViewport(Design vpl)
        {
            List<Entity> added = new List<Entity>();
            if (this.Children.Count == 0)
            {
                // Corner index bits choose max X (1), max Y (2) and max Z (4); for example 0, 2,
                // 6, 4 is the min-X face.
                var pts = new Point3D[8];
                var bBoxMin = this.Contour.BoxMin;
                var bBoxMax = this.Contour.BoxMax;
                for (int i = 0; i < 8; ++i)
                {
                    pts[i] = new Point3D((i & 1) == 0 ? bBoxMin.X : bBoxMax.X,
                                (i & 2) == 0 ? bBoxMin.Y : bBoxMax.Y,
                                (i & 4) == 0 ? bBoxMin.Z : bBoxMax.Z);
                }

                List<LinearPath> lns = new List<LinearPath>();
                try { lns.Add(new LinearPath(new Point3D[] {pts[0], pts[2], pts[6], pts[4], pts[0]})); } catch { }
                try { lns.Add(new LinearPath(new Point3D[] {pts[1], pts[3], pts[7], pts[5], pts[1]})); } catch { }
                try { lns.Add(new LinearPath(new Point3D[] {pts[0], pts[1], pts[5], pts[4], pts[0]})); } catch { }
                try { lns.Add(new LinearPath(new Point3D[] {pts[2], pts[3], pts[7], pts[6], pts[2]})); } catch { }
                try { lns.Add(new LinearPath(new Point3D[] {pts[0], pts[1], pts[3], pts[2], pts[0]})); } catch { }
                try { lns.Add(new LinearPath(new Point3D[] {pts[4], pts[5], pts[7], pts[6], pts[4]})); } catch { }

                foreach (LinearPath ln in lns)
                {
                    // Faces with an edge shorter than 0.001 are skipped, which drops collapsed
                    // faces when the box is flat, such as a box lying in the section plane.
                    bool invalid = false;
                    for (int i = 1; i < ln.Vertices.Length; ++i)
                    {
                        if (ln.Vertices[i].DistanceTo(ln.Vertices[i - 1]) < 0.001)
                        {
                            invalid = true;
                            break;
                        }
                    }

                    if (!invalid)
                    {
                        added.Add(ln);
                        vpl.Entities.Add(ln);
                    }
                }
            }

            foreach (BBNode child in Children)
                added.AddRange(child.AddToViewport(vpl));

            // Returns every entity added to the viewport by this node and its subtree.
            return added;
        }

        private bool Contains(Point3D p, double tolerance)
        {
            // Axis-aligned box test grown by tolerance on each side; points on the grown boundary
            // count as inside.
            if (p.X < Contour.BoxMin.X - tolerance || p.X > Contour.BoxMax.X + tolerance ||
                p.Y < Contour.BoxMin.Y - tolerance || p.Y > Contour.BoxMax.Y + tolerance ||
                p.Z < Contour.BoxMin.Z - tolerance || p.Z > Contour.BoxMax.Z + tolerance)
            {
                return false;
            }

            return true;
        }
    }

    /// <summary>
    /// Information about thickness at a particular section on a material
    /// </summary>
    public class MaterialThicknessInfo
    {
        /// <summary>
        /// The thickness is stored as given, not computed from the points; the line joins root and
        /// other.
        /// </summary>
        public MaterialThicknessInfo(Point3D root, Point3D other, double thickness)
        {
            this.Root = root;
            this.Other = other;
            this.Thickness = thickness;
            ThicknessLine = new Line(root, other);
        }

        public Line ThicknessLine { get; private set; }

        /// <summary>
        /// Gets the root point used to compute the thickness
        /// </summary>
        public Point3D Root { get; private set; }

        /// <summary>
        /// Gets the other point used to compute the thickness
        /// </summary>
        public Point3D Other { get; private set; }

        /// <summary>
        /// Gets the thickness at this location
        /// </summary>
        public double Thickness { get; private set; }
    }

    #endregion
}
