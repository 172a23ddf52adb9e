/*
 * Projects a closed sketch region onto a picked face and builds a trimmed surface through the
 * projected points. OnStart takes the first Sketch in the document, converts it to regions and
 * shows them in the viewport. Selection step 0 picks a region and step 1 picks a face; their
 * pre-selection handlers store the picks and show an extrusion preview. When the sequence
 * finishes, UpdatePreview casts a SamplesX × SamplesY grid of segments along the region plane
 * normal onto the face mesh and fills misses through FillGrid and ComputeGuess. It then
 * interpolates a surface, trims it by the region extrusion and caches it in m_LastPreviewResult.
 * Accept turns that cached surface into a Brep in the viewport.
 */
using DevExpress.Utils.Extensions;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.UserControls.SideControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MiteVex.LaserTools.Core;
using Color = System.Drawing.Color;

namespace MiteVex.LaserTools.Commands.Modeling
{
    internal class RegionProjectionSurface : ACommand
    {
        /// <summary>
        /// First Sketch found in the document when the command starts.
        /// </summary>
        private Sketch m_Sketch;
        /// <summary>
        /// Regions built from the sketch; they are added to Viewport.Entities, so Cleanup must
        /// remove them explicitly.
        /// </summary>
        private Region[] m_SketchRegions;

        /// <summary>
        /// Grid sample counts per axis. The grid step divides by count - 1, so each must be at
        /// least 2 for a finite step.
        /// </summary>
        private int m_SamplesX = 16;
        private int m_SamplesY = 16;

        /// <summary>
        /// Region picked in step 0, or null when the latest pre-selection was not a region contour.
        /// </summary>
        private Region? m_SelectionRegion;
        private SelectedFace? m_TargetFace;
        /// <summary>
        /// Cached result of the last complete preview; null means there is nothing to accept, and
        /// OnAccept vetoes.
        /// </summary>
        private Surface? m_LastPreviewResult;

        public RegionProjectionSurface() : base(true, true, false, "Region projection", typeof(RegionProjectionSurface).FullName, null, "")
        {
            UIProvider = new UserControlBaseUICommand()
            {
                SideControlType = typeof(SCRegionProjectionSurface),
                UseCommandSideControl = true
            };

            SelectionSequence = new SelectionSequence([
                new AnyEntitySelection(
                    SelectionModes.Pick,
                    selectionFilterType.Entity,
                    "Select region",
                    1, null),
                new AnyEntitySelection(
                    SelectionModes.Pick,
                    selectionFilterType.Face,
                    "Select target face"),
                ]);

            SelectionSequence[0].OnPreSelection += SourceRegion_OnPreSelection;
            SelectionSequence[1].OnPreSelection += TargetFace_OnPreSelection;

            SelectionSequence.OnSequenceFinish += SelectionSequence_OnSequenceFinish;
        }

        public override CommandUIControl? UIProvider { get; protected set; }

        public int SamplesX
        {
            get => m_SamplesX;
            // Changing the count only drops the cached result; the caller must run UpdatePreview
            // again to get a new one.
            set
            {
                if (m_SamplesX != value)
                {
                    m_SamplesX = value;
                    m_LastPreviewResult = null;
                }
            }
        }

        public int SamplesY
        {
            get => m_SamplesY;
            set
            {
                if (m_SamplesY != value)
                {
                    m_SamplesY = value;
                    m_LastPreviewResult = null;
                }
            }
        }

        public bool Ready => m_LastPreviewResult != null;

        /// <summary>
        /// Clears the cached result and temp entities first, so any early return leaves Ready
        /// false.
        /// </summary>
        public void UpdatePreview()
        {
            m_LastPreviewResult = null;

            Viewport.TempEntities.Clear();

            if(m_SelectionRegion == null || m_TargetFace == null)
            {
                return;
            }

            // The face is meshed once; the FastMesh form is used for the segment hit tests below.
            Mesh TargetFaceMesh = m_TargetFace.GetFace().ConvertToMesh(Mesh.natureType.NonSmooth, null, false);

            FastMesh FaceMesh = TargetFaceMesh.ConvertToFastMesh();

            Transformation localToWorld = m_TargetFace.Parents.GetTransformation();

            // Compute a span to use for projecting

            double minProj = double.PositiveInfinity;
            double maxProj = double.NegativeInfinity;
            object projLock = new object();

            // Signed distances of the face vertices, after moving them to world space, from the
            // region plane. Their min and max bound every projection segment, so each segment
            // spans the whole depth of the face. The lock guards the shared min/max against the
            // parallel loop.
            Parallel.ForEach(TargetFaceMesh.Vertices, p =>
            {
                Point3D wp = new Point3D(p.X, p.Y, p.Z);
                wp.TransformBy(localToWorld);
                double tmp = m_SelectionRegion.Plane.DistanceTo(wp);
                lock (projLock)
                {
                    minProj = Math.Min(minProj, tmp);
                    maxProj = Math.Max(maxProj, tmp);
                }
            });

            // Compute the sample grid corners in 2D coordinates

            Point2D min = new Point2D(double.PositiveInfinity, double.PositiveInfinity);
            Point2D max = new Point2D(double.NegativeInfinity, double.NegativeInfinity);

            // Bounding box of the region in plane coordinates, taken from the contour tessellation
            // with tolerance 0.1.
            foreach (ICurve contour in m_SelectionRegion.ContourList)
            {
                foreach (Point3D p in contour.ComputeTessellation(0.1))
                {
                    m_SelectionRegion.Plane.Project(p, out double x, out double y);

                    min.X = Math.Min(min.X, x);
                    min.Y = Math.Min(min.Y, y);

                    max.X = Math.Max(max.X, x);
                    max.Y = Math.Max(max.Y, y);
                }
            }

            // Pad the grid slightly for fail safety and trimming
            const double GridPadding = 0.01;

            min.X -= GridPadding;
            min.Y -= GridPadding;

            max.X += GridPadding;
            max.Y += GridPadding;

            // Step between grid points so the first and last samples land on min and max. For
            // example, a padded width of 10.02 with SamplesX = 16 gives a step of 10.02 / 15 =
            // 0.668.
            Vector2D gridStep = (max - min).AsVector;

            gridStep.X /= SamplesX - 1;
            gridStep.Y /= SamplesY - 1;

            // Compute the sample grid in 3D coordinates

            Transformation parentToLocal = m_TargetFace.Parents.GetTransformation();
            parentToLocal.Invert();

            // Heights indexed [i, j], with i along the plane X axis and j along Y.
            double[,] samples = new double[SamplesX,  SamplesY];

            for (int j = 0; j < SamplesY; j++)
            {
                for (int i = 0; i < SamplesX; i++)
                {
                    double x = min.X + gridStep.X * i;
                    double y = min.Y + gridStep.Y * j;

                    Point3D p = m_SelectionRegion.Plane.PointAt(x, y);

                    Point3D start = p + m_SelectionRegion.Plane.AxisZ * minProj;
                    Point3D end = p + m_SelectionRegion.Plane.AxisZ * maxProj;

                    Segment3D segment = new Segment3D(start, end);

                    List<HitTriangle> hits = FaceMesh.FindClosestTriangle(parentToLocal, segment).ToList();

                    // A hit is shown as a temp point, and its height is stored as the signed
                    // distance from the plane point along AxisZ. A miss stores NaN for FillGrid to
                    // estimate.
                    if (hits.Count > 0)
                    {
                        Point pp = new Point(hits.First().IntersectionPoint)
                        {
                            LineWeight = 4,
                            LineTypeMethod = colorMethodType.byEntity
                        };

                        Viewport.TempEntities.Add(pp);

                        samples[i, j] = Vector3D.Dot(hits[0].IntersectionPoint - p, m_SelectionRegion.Plane.AxisZ);
                    }
                    else
                    {
                        samples[i, j] = double.NaN;
                    }
                }
            }

            samples = FillGrid(samples, m_SelectionRegion, min, gridStep);

            Point3D[,] points = new Point3D[SamplesX, SamplesY];

            // j runs over dimension 0 (X) and i over dimension 1 (Y) here, so points[j, i] matches
            // samples[i, j] as filled above.
            for(int j = 0; j < samples.GetLength(0); j++)
            {
                for(int i = 0; i < samples.GetLength(1); i++)
                {
                    Point3D p = m_SelectionRegion.Plane.PointAt(
                        min.X + gridStep.X * j,
                        min.Y + gridStep.Y * i);

                    p += m_SelectionRegion.Plane.AxisZ * samples[j, i];

                    points[j, i] = p;
                }
            }

            // The interpolation needs a complete grid; a NaN left after FillGrid ends the preview
            // without a result.
            foreach (double s in samples)
            {
                if (double.IsNaN(s))
                {
                    Viewport.Invalidate();
                    return;
                }
            }

            // Interpolates a surface through the full point grid, drawn translucent yellow.
            Surface? result = Surface.LocalInterpolation(points);
            result.Color = Color.FromArgb(120, Color.Yellow);
            result.ColorMethod = colorMethodType.byEntity;

            // Both selections were checked non-null at the top, so the extrusion is built here.
            Brep regionExtrusion = GenerateRegionExtrusion()!;

            List<Surface?> inSurfaces = [];

            // The extrusion's faces become the trimming surfaces. The grid padding let the
            // interpolated surface extend past the region, so trimming cuts it back to the region
            // outline.
            regionExtrusion.Rebuild();
            foreach (Brep.Face brepFace in regionExtrusion.Faces)
            {
                inSurfaces.AddRange(brepFace.ConvertToSurface(regionExtrusion));
            }

            result.TrimBy(inSurfaces, GridPadding, false);
            result.Regen(GridPadding);

            m_LastPreviewResult = result;

            Viewport.TempEntities.Add(result);
            Viewport.Entities.Regen();
            Viewport.Invalidate();
        }

        /// <summary>
        /// Fills in sample grid holes by computing some guesses
        /// </summary>
        /// <param name="samples">The sample grid, with holes</param>
        /// <param name="r">The source region being projected</param>
        /// <param name="gridRoot">The 2D root point of the sample grid</param>
        /// <param name="gridStep">The 2D step vector between grid entires</param>
        /// <returns>A 2D array of samples</returns>
        private double[,] FillGrid(double[,] samples, Region r, Point2D gridRoot, Vector2D gridStep)
        {
            // Known samples are copied unchanged. Each NaN cell is replaced by ComputeGuess, which
            // reads the original samples, so guesses never feed other guesses. A guess stays NaN
            // when the cell's whole row and column are empty. Each finite guess is drawn as a red
            // point, and gridRoot and gridStep are used only to place those points.
            double[,] fixedSamples = new double[samples.GetLength(0), samples.GetLength(1)];

            for (int x = 0; x < samples.GetLength(0); x++) 
            {
                for (int y = 0; y < samples.GetLength(1); y++)
                {
                    if (double.IsNaN(samples[x, y]))
                    {
                        // Compute some guesses as to what the height value should be

                        double guess = ComputeGuess(samples, x, y);
                        fixedSamples[x, y] = guess;

                        if(!double.IsNaN(guess))
                        {
                            Point point = new(r.Plane.PointAt(gridRoot.X + gridStep.X * x, gridRoot.Y + gridStep.Y * y) + r.Plane.AxisZ * guess)
                            {
                                LineWeight = 4,
                                LineTypeMethod = colorMethodType.byEntity,

                                Color = Color.Red,
                                ColorMethod = colorMethodType.byEntity
                            };

                            Viewport.TempEntities.Add(point);
                        }
                    }
                    else
                    {
                        fixedSamples[x, y] = samples[x, y];
                    }
                }
            }

            return fixedSamples;
        }

        /// <summary>
        /// Estimates a missing height from its column y (varying the first index) and its row x
        /// (varying the second index), then combines the two estimates.
        /// </summary>
        private double ComputeGuess(double[,] samples, int x, int y)
        {
            // Look above and below for points

            (int a, int b) = (-1, -1);
            (int c, int d) = (-1, -1);

            // a and b track the last two valid indices and stop once b passes x with a set. With
            // valid samples at 1, 3 and 7 and x = 5, this ends with a = 3 and b = 7, a pair on
            // both sides. With valid samples only at 1 and 3, it ends with a = 1 and b = 3, and
            // the line is extrapolated.
            for (int j = 0; j < samples.GetLength(0); j++)
            {
                if (double.IsNaN(samples[j, y]) == false)
                {
                    a = b;
                    b = j;

                    if (j > x && a != -1)
                    {
                        break;
                    }
                }
            }

            // Looking left and right for intersections

            for (int k = 0; k < samples.GetLength(1); k++)
            {
                if (double.IsNaN(samples[x, k]) == false)
                {
                    c = d;
                    d = k;

                    if (k > y && c != -1)
                    {
                        break;
                    }
                }
            }

            // Interpolate linearly

            // Values obtained by the up-down and left-right approaches

            double val1 = double.NaN, val2 = double.NaN;

            // We gain a directional sense for both these interpolated values

            double dir1 = double.NaN, dir2 = double.NaN;

            // Compute linear interpolations, keep track of direction

            if (a != -1 && b != -1)
            {
                // Worked case: samples[3, y] = 2 and samples[7, y] = 6 with x = 5 give dir1 = 1
                // and val1 = 4. When x lies before the pair, dir1 is negated so it gives the slope
                // heading toward x.
                dir1 = (samples[b, y] - samples[a, y]) / (b - a);
                val1 = samples[a, y] + dir1 * (x - a);

                if(x < a)
                {
                    dir1 *= -1;
                }
            }
            else if (a != -1)
            {
                // A single valid sample in the column is copied as is, with no direction.
                val1 = samples[a, y];
            }
            else if(b != -1)
            {
                val1 = samples[b, y];
            }

            if (c != -1 && d != -1)
            {
                dir2 = (samples[x, d] - samples[x, c]) / (d - c);
                val2 = samples[x, c] + dir2 * (y - c);

                if (y < c)
                {
                    dir2 *= -1;
                }
            }
            else if (c != -1)
            {
                val2 = samples[x, c];
            }
            else if (d != -1)
            {
                val2 = samples[x, d];
            }


            // If we have two values
            if(!double.IsNaN(val1) && !double.IsNaN(val2))
            {
                // If they are decreasing, take the lower one
                if(dir1 < 0 && dir2 < 0)
                {
                    return Math.Min(val1, val2);
                }
                // If they are increasing, take the higher one
                else if(dir1 > 0 && dir2 > 0)
                {
                    return Math.Max(val1, val2);
                }
                // Take the average
                else
                {
                    return (val1 + val2) / 2;
                }
            }
            // Only one value is computable
            else
            {
                if (!double.IsNaN(val1))
                {
                    return val1;
                }
                else if (!double.IsNaN(val2))
                {
                    return val2;
                }
                else
                {
                    return double.NaN;
                }
            }
        }

        protected override void OnStart()
        {
            base.OnStart();

            // Without a sketch, or with an empty region array, the command cancels before any
            // selection starts.
            m_Sketch = Document.Features.OfType<Sketch>().FirstOrDefault();

            if (m_Sketch == null)
            {
                Cancel();
                return;
            }

            m_SketchRegions = m_Sketch.SketchEntity.Sketch.ConvertToRegions(true);

            if (m_SketchRegions?.Length == 0)
            {
                Cancel();
                return;
            }

            // Regions are tinted translucent light blue and added to Entities rather than
            // TempEntities, so the TempEntities.Clear calls in the preview code leave them in
            // place.
            m_SketchRegions.ForEach(sr => {
                sr.Color = Color.FromArgb(80, Color.LightBlue);
                sr.ColorMethod = colorMethodType.byEntity;
            });
            Viewport.Entities.AddRange(m_SketchRegions);
            Viewport.Entities.Regen();

            Viewport.Invalidate();

            SelectionSequence.Start();
        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);

            if(veto == false)
            {
                Cleanup();
            }
        }

        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);

            if(!veto)
            {
                // Accept is vetoed until a complete preview exists.
                if(m_LastPreviewResult == null)
                {
                    veto = true;
                    return;
                }

                // The cached surface is converted to a Brep with the configured BRep colour and
                // added to the viewport's entities.
                Brep? result = m_LastPreviewResult.ConvertToBrep();
                result.Color = LaserToolsApp.Instance.Settings.CADSettings.BRepColor;
                result.ColorMethod = colorMethodType.byEntity;

                Viewport.Entities.Add(result);

                Cleanup();
            }
        }

        /// <summary>
        /// Cleans all non-document entities from the Viewport
        /// </summary>
        private void Cleanup()
        {
            // The null fallback covers a start that cancelled before the regions were built.
            foreach (Region r in m_SketchRegions ?? Array.Empty<Region>())
            {
                Viewport.Entities.Remove(r);
            }

            Viewport.TempEntities.Clear();

            Viewport.Entities.Regen();
            Viewport.Invalidate();
        }

        /// <summary>
        /// Generates a Brep extrusion of the selected region, along the selected target face
        /// </summary>
        /// <returns>The Brep extrusion, in the world frame</returns>
        private Brep? GenerateRegionExtrusion()
        {
            // Returns null unless both a region and a face are selected.
            if (m_SelectionRegion != null && m_TargetFace !=  null)
            {
                // Generate an extrusion for the selected source region

                Mesh TargetFaceMesh = m_TargetFace.GetFace().ConvertToMesh(Mesh.natureType.NonSmooth, null, true);

                // Compute a span to use for projecting

                double minProj = double.PositiveInfinity;
                double maxProj = double.NegativeInfinity;
                object projLock = new object();

                Parallel.ForEach(TargetFaceMesh.Vertices, p =>
                {
                    double tmp = m_SelectionRegion.Plane.DistanceTo(p);
                    lock (projLock)
                    {
                        minProj = Math.Min(minProj, tmp);
                        maxProj = Math.Max(maxProj, tmp);
                    }
                });

                // The region is extruded over the span [minProj, maxProj] along its plane.
                Brep? temp = m_SelectionRegion.ExtrudeAsBrep(new Interval(minProj, maxProj), 0, 0);

                temp.Color = Color.FromArgb(80, Color.Yellow);
                temp.ColorMethod = colorMethodType.byEntity;
                temp.Regen(0.01);

                return temp;
            }

            return null;
        }

        /// <summary>
        /// Any pre-selection resets the region; only a SelectedContour whose item is a Region is
        /// kept.
        /// </summary>
        private void SourceRegion_OnPreSelection(object? sender, SelectionChangedEventArgs e)
        {
            m_SelectionRegion = null;
            if (e.AddedItems != null && e.AddedItems.Count > 0)
            {
                if (e.AddedItems[0] is SelectedContour selectedContour)
                {
                    m_SelectionRegion = selectedContour.Item as Region;
                }
            }
        }

        /// <summary>
        /// Stores the face, which is null for a non-face pick, and replaces the temp entities with
        /// the extrusion preview.
        /// </summary>
        private void TargetFace_OnPreSelection(object? sender, SelectionChangedEventArgs e)
        {
            m_TargetFace = e.AddedItems?.FirstOrDefault() as SelectedFace;

            Viewport.TempEntities.Clear();

            // When either selection is missing, GenerateRegionExtrusion returns null, and nothing
            // is added to TempEntities.
            Brep? previewExtrusion = GenerateRegionExtrusion();

            if (previewExtrusion != null)
            {
                Viewport.TempEntities.Add(previewExtrusion);
            }
        }

        /// <summary>
        /// Completing both selection steps builds the surface preview.
        /// </summary>
        private void SelectionSequence_OnSequenceFinish(object? sender, EventArgs e)
        {
            UpdatePreview();
        }
    }
}
