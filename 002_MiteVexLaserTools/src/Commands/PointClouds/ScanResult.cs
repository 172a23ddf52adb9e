/*
 * Holds the outcome of a scan: settings built from the given ones, the profiles, a point cloud
 * made from the scanned points and an optional preview mesh, plus display entities set by the work
 * unit. The Translation property and TransformBy move the mesh and the cloud together, Cleanup
 * releases them, and GetFilteredPoints reads vertices back from the mesh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.ProfileScanner;

namespace MiteVex.LaserTools.Commands.PointClouds
{
    public class ScanResult
    {
        private Vector3D m_Translation;

        public ScanResult(ScanSettings settings, IList<Point3D> allPoints, List<ProfileData> profiles, Mesh previewMesh)
        {
            Settings = new ScanSettings(settings);
            Profiles = profiles;

            // The first point decides the format: if it is a PointRGB, every point is cast to
            // PointRGB for its colour, so a mixed list throws. Coordinates are flattened to float
            // X, Y, Z triples and colours to byte R, G, B triples, and an empty list yields an
            // empty uncoloured cloud.
            Point3D first = allPoints.FirstOrDefault();
            if (first is PointRGB)
            {
                PointCloud = new FastPointCloud(
                    allPoints.SelectMany(p => new float[] { (float)p.X, (float)p.Y, (float)p.Z }).ToArray(),
                    allPoints.SelectMany(p => new byte[] { ((PointRGB)p).R, ((PointRGB)p).G, ((PointRGB)p).B }).ToArray());
            }
            else
            {
                PointCloud = new FastPointCloud(
                    allPoints.SelectMany(p => new float[] { (float)p.X, (float)p.Y, (float)p.Z }).ToArray());
            }

            PreviewMesh = previewMesh;
            m_Translation = new Vector3D();
        }

        public List<Entity> StartFrameEntities { get; set; }
        public List<Entity> EndFrameEntities { get; set; }
        public double[] Coordinates { get; set; }
        public Line MoveLine { get; internal set; }

        public FastPointCloud PointCloud { get; private set; }
        public Mesh PreviewMesh { get; private set; }
        public List<ProfileData> Profiles { get; }
        public ScanSettings Settings { get; }

        /// <summary>
        /// The setter applies only the difference from the stored value, so values are absolute
        /// offsets: going from (0,0,0) to (5,0,0) moves by 5, then going to (7,0,0) moves by 2.
        /// </summary>
        public Vector3D Translation
        {
            get => m_Translation;
            set
            {
                var diff = value - m_Translation;
                if (PreviewMesh != null)
                {
                    PreviewMesh.Translate(diff);
                }
                if (PointCloud != null)
                {
                    PointCloud.Translate(diff);
                }
                m_Translation = value;
                Serilog.Log.Debug("Translation: {0}, total = {1}", diff, m_Translation);
            }
        }

        /// <summary>
        /// The point cloud is always disposed, but the mesh only when killMeshes is true; both
        /// references are cleared either way, so a mesh that is kept must be held elsewhere.
        /// </summary>
        public void Cleanup(bool killMeshes)
        {
            if ((PreviewMesh != null) && killMeshes) PreviewMesh.Dispose();
            if (PointCloud != null) PointCloud.Dispose();
            PreviewMesh = null;
            PointCloud = null;
        }

        /// <summary>
        /// Returns each PreviewMesh vertex that some triangle references, once each and in hash-set
        /// order; it throws if PreviewMesh is null.
        /// </summary>
        public List<Point3D> GetFilteredPoints(double maxDist, double linearTolerance, bool useTranslation)
        {
            var points = new List<Point3D>();

            var frame = Settings.ScannerFrame.Copy();
            frame.MoveTo(Settings.Start);
            var translation = useTranslation ? m_Translation * 2 : new Vector3D();

            var dir = new Vector3D(Settings.Start, Settings.End);
            dir.Normalize();
            double dPitch = Settings.FeedRate / (60 * Settings.ScanRate);
            var xPitch = dir * dPitch;

            var indices = new HashSet<int>();
            foreach (var tri in PreviewMesh.Triangles)
            {
                indices.Add(tri.V1);
                indices.Add(tri.V2);
                indices.Add(tri.V3);
            }
            return indices.Select(idx => PreviewMesh.Vertices[idx]).ToList();
        }

        /// <summary>
        /// Transforms the mesh and the cloud in place without changing Translation.
        /// </summary>
        public void TransformBy(Transformation t)
        {
            if (PreviewMesh != null)
            {
                PreviewMesh.TransformBy(t);
            }
            if (PointCloud != null)
            {
                PointCloud.TransformBy(t);
            }
        }
    }
}
