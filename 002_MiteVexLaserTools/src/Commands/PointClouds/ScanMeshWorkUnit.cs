/*
 * Turns a list of laser profile scans into a point cloud and, on one path, a triangle mesh,
 * running as a background work unit. When the constructor that takes a twelve-value coordinate
 * array is used, DoWork places each profile with a frame that BuildFrame makes from a position and
 * angles interpolated between a start pose and an end pose, and it stores only the non-null
 * points. Without that array, OldDoWork steps the scanner frame from the start position along the
 * start-to-end direction by one pitch per profile. It keeps a filler point for each null entry and
 * stitches neighbouring profiles into triangles. Both paths report progress per profile and leave
 * their output in Result, which is read after the work finishes.
 */
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.ProfileScanner;

using System;
using System.Collections.Generic;
using System.Linq;

using devDept;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using System.Drawing;
using MiteVex.LaserTools.AppCore;

namespace MiteVex.LaserTools.Commands.PointClouds
{
    class ScanMeshWorkUnit : WorkUnit
    {
        private List<ProfileData> m_Profiles;
        private Frame m_ScannerFrame;
        private Point3D m_StartPos;
        private Vector3D m_MoveDir;
        /// <summary>
        /// Distance the scanner moves between two consecutive profiles; OldDoWork uses it as its
        /// step length.
        /// </summary>
        private double m_DirPitch;
        /// <summary>
        /// Spacing used to lay out the X positions of filler points that GetProfilePoints makes for
        /// null profile entries.
        /// </summary>
        private double m_XPitch;
        /// <summary>
        /// Z value given to those filler points.
        /// </summary>
        private double m_MinZ;
        /// <summary>
        /// Twelve values read by DoWork: start position at 0–2, start angles at 3–5, end position
        /// at 6–8 and end angles at 9–11. The five-argument constructor leaves it null, which sends
        /// DoWork to OldDoWork.
        /// </summary>
        private double[] m_RCICoordinates = null;

        private ScanSettings m_Settings;

        private Machine m_Machine;

        public ScanResult Result;
        /// <summary>
        /// Joint configuration that BuildFrame starts from; when null, BuildFrame reads the
        /// controller's current configuration instead.
        /// </summary>
        public JointConfiguration MachineConfig { get; set; }
        public Frame StartFrame;
        public Frame EndFrame;
        /// <summary>
        /// Optional frame that BuildFrame combines with the part attachment frame before relating
        /// it to the tool frame.
        /// </summary>
        public Frame RelativeOriginFrame { get; set; }

        public ScanMeshWorkUnit(Machine machine, ScanSettings settings, List<ProfileData> profiles, double xPitch, double minZ)
        {
            m_Settings = settings;
            m_Profiles = profiles;
            m_StartPos = settings.Start;
            // Dividing by 60 * ScanRate turns the feed rate into the distance covered per profile;
            // FeedRate 600 and ScanRate 100 give 600 / 6000 = 0.1.
            m_DirPitch = settings.FeedRate / (60 * settings.ScanRate);
            // Unit direction from Start to End; normalising it makes the step length depend on
            // m_DirPitch alone.
            m_MoveDir = new Vector3D(settings.Start, settings.End);
            m_MoveDir.Normalize();
            m_ScannerFrame = settings.ScannerFrame;
            m_XPitch = xPitch;
            m_MinZ = minZ;
            m_Machine = machine;
        }

        /// <summary>
        /// Supplying the coordinate array makes DoWork use the interpolated-pose path instead of
        /// OldDoWork.
        /// </summary>
        public ScanMeshWorkUnit(Machine machine, ScanSettings settings, List<ProfileData> profiles, double xPitch, double minZ, double[] rciCoordinates) : this(machine, settings, profiles, xPitch, minZ)
        {
            m_RCICoordinates = rciCoordinates;
        }

        /// <summary>
        /// Builds the frame that places one profile at pos, with angles given in degrees. Without a
        /// machine, the angles are applied directly as rotations. With a machine, the B and C
        /// joints are set from the first two angle components, and the part frame is expressed
        /// relative to the tool frame.
        /// </summary>
        public Frame BuildFrame(Machine machine, Point3D pos, Vector3D angles)
        {
            if (machine == null)
            {
                // The Z angle turns about Z, the X angle turns negated about Y, and the Y angle
                // turns a separate frame about X, which is then combined with the first frame; for
                // example, angles (0, 0, 90) give a quarter turn about Z.
                var angleFrame = new Frame(pos, new Vector3D(0, 0, 1), new Vector3D(0, 1, 0), new Vector3D(1, 0, 0), true);
                angleFrame.RotateAroundZ(angles.Z / 180 * Math.PI);
                angleFrame.RotateAroundY(-angles.X / 180 * Math.PI);

                var tfFrame = new Frame(new Point3D(), new Vector3D(1, 0, 0), new Vector3D(0, 1, 0));
                tfFrame.RotateAroundX(angles.Y / 180 * Math.PI);

                return tfFrame.ToGlobalFrame(angleFrame);
            }

            // Joints are found by NC axis name, and a missing joint is simply not set; the third
            // angle component is not used on this path.
            var rotBJoint = machine.ActiveController.JointDictionary.Values.FirstOrDefault(j => j.NCAxisName == "B");
            var rotCJoint = machine.ActiveController.JointDictionary.Values.FirstOrDefault(j => j.NCAxisName == "C");

            var config = MachineConfig == null ? machine.ActiveController.GetCurrentConfiguration() : new JointConfiguration(MachineConfig);

            JointConfiguration parkedConfig = new JointConfiguration(config);
            if (rotBJoint != null)
            {
                // Degrees are converted to radians, so 90 becomes π/2.
                config[rotBJoint] = angles[0] / 180 * Math.PI;
                parkedConfig[rotBJoint] = Math.PI / 2;
            }

            if (rotCJoint != null)
            {
                config[rotCJoint] = angles[1] / 180 * Math.PI;
                parkedConfig[rotCJoint] = 0;
            }

            // Tool frame for the posed configuration; the part frame is expressed in it below.
            var frame = machine.ActiveController.GetGlobalTCP(config);

            var partOnScannerFrame = new Frame();
            var partOnScannerPark = new Frame();
            // Without a part attachment point, the part frame stays a default Frame.
            if (machine.PartAttachPoint != null)
            {
                partOnScannerFrame = machine.ActiveController.GetGlobalFrame(config, machine.PartAttachPoint);
                partOnScannerPark = machine.ActiveController.GetGlobalFrame(parkedConfig, machine.PartAttachPoint);
            }
         
            var offsetPartOnScannerFrame = RelativeOriginFrame != null ? partOnScannerFrame.ToGlobalFrame(RelativeOriginFrame) : partOnScannerFrame;
            
            if (RelativeOriginFrame != null)
            {
                partOnScannerPark.ToGlobalFrame(RelativeOriginFrame);
            }

            // Expresses the part frame relative to the tool frame, then moves its origin to pos,
            // so only the relative orientation is kept.
            var relFrame = offsetPartOnScannerFrame.ToLocalFrame(frame);
            relFrame.MoveTo(pos);

            return relFrame;
        }

        /// <summary>
        /// Builds the point cloud from interpolated poses; without coordinates it hands off to
        /// OldDoWork, which also builds a stitched mesh.
        /// </summary>
        public override void DoWork(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs doWorkEventArgs)
        {
            if (m_RCICoordinates == null)
            {
                OldDoWork(worker, doWorkEventArgs);
                return;
            }

            // The total is the profile count plus one, so the final step is reached by
            // UpdateProgressTo100 after the loop.
            UpdateProgress(0, m_Profiles.Count + 1, "...", worker);

            List<Point3D> allPoints = new List<Point3D>();

            // Indexes up to 11 are read, so the array needs at least twelve entries.
            var start = new Point3D(m_RCICoordinates[0], m_RCICoordinates[1], m_RCICoordinates[2]);
            var end = new Point3D(m_RCICoordinates[6], m_RCICoordinates[7], m_RCICoordinates[8]);
            var startAngles = new Vector3D(m_RCICoordinates[3], m_RCICoordinates[4], m_RCICoordinates[5]);
            var endAngles = new Vector3D(m_RCICoordinates[9], m_RCICoordinates[10], m_RCICoordinates[11]);
            // Both end frames are kept on the instance and later turned into marker entities and
            // the move line.
            StartFrame = BuildFrame(m_Machine, start, startAngles);
            EndFrame = BuildFrame(m_Machine, end, endAngles);
            var dirv = new Vector3D(StartFrame.Root, EndFrame.Root);
            var dotAlongScanDirection = Vector3D.Dot(dirv, StartFrame.Y);

            // Save the entire profile from the first frame
            var p0 = 0;
            var p1 = m_Profiles[0].Points.Length - 1;
            allPoints.AddRange(GetNonNullProfilePoints(m_Profiles[0], p0, p1, StartFrame));
            
            var lum = m_Profiles[0].Luminance;

            var translate = m_MoveDir * m_DirPitch;

            List<IndexTriangle> tris = new List<IndexTriangle>();


            // Profile i is placed at fraction i / (Count - 1) of the way from start to end, so the
            // last profile lands on the end pose; with five profiles the increment is 0.25 and
            // profile 2 sits halfway. With a single profile the loop never runs.
            double increment = 1.0 / (m_Profiles.Count - 1);
            for (int i = 1; i < m_Profiles.Count; i++)
            {
                int fi = 0;
                int li = m_Profiles[i].Points.Length - 1;
                
                var prof = li - fi + 1;
                var thisProfileStart = allPoints.Count;

                var position = start.Lerp(end, i * increment);
                var angles = startAngles.Lerp(endAngles, i * increment);
                // Each profile gets its own frame, because both position and angles change along
                // the scan.
                Frame frame = BuildFrame(m_Machine, position, angles);

                allPoints.AddRange(GetNonNullProfilePoints(m_Profiles[i], p0, p1, frame));

                p0 = fi;
                p1 = li;

                UpdateProgress(i, m_Profiles.Count + 1, "...", worker);
            }

            if (allPoints.Count > 0 && tris.Count > 0)
            {
                Result = new ScanResult(m_Settings, allPoints, m_Profiles, new Mesh(allPoints, tris));
            }
            else
            {
                Result = new ScanResult(m_Settings, allPoints, m_Profiles, null);
            }
            // Keeps the raw coordinates, marker entities for the start and end frames, and the
            // straight line between their origins, all for display.
            Result.Coordinates = m_RCICoordinates;
            Result.StartFrameEntities = BuildFrameEntities(StartFrame);
            Result.EndFrameEntities = BuildFrameEntities(EndFrame);
            Result.MoveLine = new Line(StartFrame.Root, EndFrame.Root);
            UpdateProgressTo100("...", worker);
        }

        public override void WorkCompleted(object environment)
        {
            base.WorkCompleted(environment);
        }

        /// <summary>
        /// Draws a frame as a small grey sphere at its origin, with red X, green Y and blue Z axes
        /// of length 3. The entities are built at the global origin and then moved by the frame's
        /// transform.
        /// </summary>
        private List<Entity> BuildFrameEntities(Frame f)
        {
            Mesh m = Mesh.CreateSphere(0.1, 16, 8);
            m.Color = System.Drawing.Color.DarkGray;
            m.ColorMethod = colorMethodType.byEntity;
            Line x = new Line(Point3D.Origin, new Point3D(3, 0, 0))
            {
                Color = System.Drawing.Color.Red,
                ColorMethod = colorMethodType.byEntity
            };
            Line y = new Line(Point3D.Origin, new Point3D(0, 3, 0))
            {
                Color = System.Drawing.Color.LimeGreen,
                ColorMethod = colorMethodType.byEntity
            };
            Line z = new Line(Point3D.Origin, new Point3D(0, 0, 3))
            {
                Color = System.Drawing.Color.Blue,
                ColorMethod = colorMethodType.byEntity
            };

            var t = f.GetTransform();
            m.TransformBy(t);
            x.TransformBy(t);
            y.TransformBy(t);
            z.TransformBy(t);

            return new List<Entity> { m, x, y, z };
        }

        /// <summary>
        /// Returns -1 when every point is null.
        /// </summary>
        private int FirstNonNullIndex(ProfileData prof)
        {
            for (int i = 0; i < prof.Points.Length; i++)
            {
                if (prof.Points[i] != null) return i;
            }
            return -1;
        }

        /// <summary>
        /// Maps a profile's non-null points into frame f and skips null ones, so the result can be
        /// shorter than the profile. With luminance data, each point is greyed by its luminance,
        /// mirrored in X and shifted by 20 units before the transform; without it, the app's mesh
        /// colour is used and coordinates are kept as scanned.
        /// </summary>
        private List<PointRGB> GetNonNullProfilePoints(ProfileData profile, int startAtIncl, int endAtIncl, Frame f)
        {
            int minLuminance = int.MaxValue;
            int maxLuminance = int.MinValue;
            List<PointRGB> ret = new List<PointRGB>();
            if (profile.Luminance != null)
            {
                for (int i = 0; i < profile.Points.Length; i++)
                {
                    Point3D p = profile.Points[i];
                    int l = profile.Luminance[i];
                    // Each channel gets luminance / 4, so 400 gives grey 100. Color.FromArgb
                    // throws for channel values outside 0–255, so luminance must stay within
                    // 0–1023; this line also runs for null points.
                    Color col = Color.FromArgb(255, l / 4, l / 4, l / 4);
                    PointRGB pRGB = null;
                    if (p != null)
                    {
                        minLuminance = Math.Min(minLuminance, l);
                        maxLuminance = Math.Max(maxLuminance, l);
                        pRGB = new PointRGB(-p.X, p.Y, p.Z, col);
                        pRGB.X = pRGB.X - 20.0;
                        ret.Add(f.ToGlobalPoint(pRGB));
                    }
                }
            }
            else
            {
                var color = LaserToolsApp.Instance.Settings.CADSettings.MeshColor;
                for (int i = 0; i < profile.Points.Length; i++)
                {
                    Point3D p = profile.Points[i];
                    PointRGB pRGB = null;

                    if (p != null)
                    {
                        pRGB = new PointRGB(p.X, p.Y, p.Z, color);
                        ret.Add(f.ToGlobalPoint(pRGB));
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Works like GetNonNullProfilePoints, but emits exactly one point per profile entry, so
        /// profile index i sits at offset i in the returned list. OldDoWork relies on this to index
        /// triangle corners. Null entries become filler points at X = ±m_XPitch * i, Y = 0, Z =
        /// m_MinZ.
        /// </summary>
        private List<PointRGB> GetProfilePoints(ProfileData profile, int startAtIncl, int endAtIncl, Frame f)
        {
            List<PointRGB> ret = new List<PointRGB>();

            if (profile.Luminance != null)
            {
                for (int i =0; i < profile.Points.Length; i++)
                {
                    Point3D p = profile.Points[i];
                    int l = profile.Luminance[i];
                    Color col = Color.FromArgb(255, l / 4, l / 4, l / 4);
                    PointRGB pRGB = null;

                    if (p == null)
                    {
                        // Example: m_XPitch 0.05 and i 10 give X = -0.5, which becomes -20.5 after
                        // the shift below, matching the mirrored real points.
                        pRGB = new PointRGB(-m_XPitch * i, 0, m_MinZ, col);
                    }
                    else
                    {
                        pRGB = new PointRGB(-p.X, p.Y, p.Z, col);
                    }
                    pRGB.X = pRGB.X - 20.0;
                    ret.Add(f.ToGlobalPoint(pRGB));
                }
            }
            else
            {
                var color = LaserToolsApp.Instance.Settings.CADSettings.MeshColor;
                for (int i = 0; i < profile.Points.Length; i++)
                {
                    Point3D p = profile.Points[i];
                    PointRGB pRGB = null;

                    if (p == null)
                    {
                        // Here the filler X is positive, matching the unmirrored real points in
                        // this branch.
                        pRGB = new PointRGB(m_XPitch * i, 0, m_MinZ, color);
                    }
                    else
                    {
                        pRGB = new PointRGB(p.X, p.Y, p.Z, color);
                    }

                    ret.Add(f.ToGlobalPoint(pRGB));
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns -1 when every point is null.
        /// </summary>
        private int LastNonNullIndex(ProfileData prof)
        {
            for (int i = prof.Points.Length - 1; i >= 0; i--)
            {
                if (prof.Points[i] != null) return i;
            }
            return -1;
        }

        /// <summary>
        /// Fixed-step path: starts the scanner frame at the start position, moves it by one pitch
        /// along the scan direction per profile, and joins each profile to the previous one with
        /// triangles.
        /// </summary>
        private void OldDoWork(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs doWorkEventArgs)
        {
            UpdateProgress(0, m_Profiles.Count + 1, "...", worker);

            List<Point3D> allPoints = new List<Point3D>();

            var frame = m_ScannerFrame.Copy();
            frame.MoveTo(m_StartPos);

            // The first and last non-null indexes bound the span that can be stitched;
            // thisProfileStart0 tracks where the previous profile begins in allPoints.
            int fi0 = FirstNonNullIndex(m_Profiles[0]);
            int li0 = LastNonNullIndex(m_Profiles[0]);
            int thisProfileStart0 = 0;

            allPoints.AddRange(GetProfilePoints(m_Profiles[0], fi0, li0, frame));
            var lum = m_Profiles[0].Luminance;

            var translate = m_MoveDir * m_DirPitch;

            List<IndexTriangle> tris = new List<IndexTriangle>();

            for (int i = 1; i < m_Profiles.Count; i++)
            {
                int fi = FirstNonNullIndex(m_Profiles[i]);
                int li = LastNonNullIndex(m_Profiles[i]);
                int prof = li - fi + 1;
                int thisProfileStart = allPoints.Count;

                // The translation accumulates, so profile i sits i pitches from the start.
                frame.Translate(translate);

                var p = GetProfilePoints(m_Profiles[i], fi, li, frame);
                allPoints.AddRange(p);

                // cur1 begins at the current profile's point a - 1, and prev0 is the previous
                // profile's point a - 1. Each pass therefore joins columns a - 1 and a of both
                // profiles with two triangles that form a quad.
                int cur1 = thisProfileStart + fi;

                for (int a = fi + 1; a <= li; a++, cur1++)
                {
                    int cur0 = a;    // current point index in the previous profile
                    int prev0 = thisProfileStart0 + cur0 - 1;   // previous point index in the previous profile

                    // A quad is built only when columns a - 1 and a both lie inside the previous
                    // profile's non-null span; two full 100-point profiles give 99 quads, or 198
                    // triangles. An all-null profile has fi and li of -1, so neither it nor the
                    // next profile gets triangles.
                    if (a - fi0 > 0 && a <= li0)
                    {
                        tris.Add(new IndexTriangle(prev0, prev0 + 1, cur1));
                        tris.Add(new IndexTriangle(prev0 + 1, cur1 + 1, cur1));
                    }
                }

                // The current profile becomes the previous one for the next pass.
                thisProfileStart0 = thisProfileStart;
                fi0 = fi;
                li0 = li;

                UpdateProgress(i, m_Profiles.Count + 1, "...", worker);
            }
            Result = new ScanResult(m_Settings, allPoints, m_Profiles, new Mesh(allPoints, tris));
            
            UpdateProgressTo100("...", worker);
        }
    }
}
