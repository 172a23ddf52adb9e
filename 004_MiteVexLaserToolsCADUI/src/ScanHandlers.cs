/*
 * Turns a sequence of laser profiler line scans into one point cloud, running as a background work
 * unit. DoWork reads a start pose and an end pose (position plus angles) from the RCI coordinate
 * array and builds a frame for each with BuildFrame. It places the first profile at the start
 * frame and each later profile at a frame linearly interpolated between the two poses, mapping
 * every non-null profile point into global space. The points, the profiles and frame marker
 * entities go into a ScanResult, which owns the PointCloud and applies later translations and
 * transforms to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using MiteVex.LaserTools.Core.Geometry;
using DevExpress.XtraLayout;
using devDept;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAD.UI;
using MiteVex.LaserTools.ProfileScanner;
using MiteVex.LaserTools.Resources;
using Serilog;

namespace MiteVex.LaserTools.CAD.UI {
    // Encapsulates asynchronous execution of a point cloud profiler scan
    internal class ScanPointCloudWorkUnit : WorkUnit {
        private List<ProfileData> m_Profiles;
        private Frame m_ScannerFrame;
        private Point3D m_StartPos;
        private Vector3D m_MoveDir;
        private double m_DirPitch;
        private double m_XPitch;
        private double m_MinZ;
        private double[] m_RCICoordinates;
        private ScanSettings m_Settings;

        private CAM.Kinematics.Machine m_Machine;

        public ScanPointCloudWorkUnit(CAM.Kinematics.Machine machine, ScanSettings settings, List<ProfileData> profiles, double xPitch,
            double minZ) {
            m_Settings = settings;
            m_Profiles = profiles;
            m_StartPos = settings.Start;
            // Example: FeedRate 600 and ScanRate 100 give 600 / (60 * 100) = 0.1.
            m_DirPitch = settings.FeedRate / (60 * settings.ScanRate);
            // Unit direction from settings.Start towards settings.End.
            m_MoveDir = new Vector3D(settings.Start, settings.End);
            m_MoveDir.Normalize();
            m_ScannerFrame = settings.ScannerFrame;
            m_XPitch = xPitch;
            m_MinZ = minZ;
            m_Machine = machine;
        }

        /// <summary>
        /// DoWork indexes twelve values of m_RCICoordinates, so only a work unit built through this
        /// constructor can run.
        /// </summary>
        public ScanPointCloudWorkUnit(CAM.Kinematics.Machine machine, ScanSettings settings, List<ProfileData> profiles, double xPitch, double minZ,
            double[] rciCoordinates) : this(machine, settings, profiles, xPitch, minZ) {
            m_RCICoordinates = rciCoordinates;
        }

        // The result of this work unit
        public ScanResult Result { get; set; }
        public Frame StartFrame { get; set; }
        public Frame EndFrame { get; set; }
        public CAM.Kinematics.JointConfiguration MachineConfig { get; set; }
        public Frame RelativeOriginFrame { get; set; }

        /// <summary>
        /// Angles are in degrees and are converted to radians before use. With no machine, the
        /// frame is built purely geometrically. With a machine, the tool pose comes from the
        /// controller's kinematics and is then re-expressed relative to the part.
        /// </summary>
        public Frame BuildFrame(CAM.Kinematics.Machine machine, Point3D pos, Vector3D angles)
        {
            if (machine==null)
            {
                // Base frame at pos; Z then the negated X angle rotate it, e.g. angles.Z = 90
                // gives a rotation of PI/2 around Z.
                Frame startFrame = new Frame(pos, new Vector3D(0,0,1), new Vector3D(0, 1, 0), new Vector3D(1, 0, 0));
                startFrame.RotateAroundZ(angles.Z / 180d * Math.PI);
                startFrame.RotateAroundY(-angles.X / 180d * Math.PI);
                // Tool frame at the origin, rolled by the Y angle, then composed into the base
                // frame to give the result.
                Frame toolFrame = new Frame(new Point3D(), new Vector3D(1, 0, 0), new Vector3D(0, 1, 0));
                toolFrame.RotateAroundX(angles.Y / 180 * Math.PI);
                return toolFrame.ToGlobalFrame(startFrame);
            }
            else
            {
                // Axes are found by NC axis name; a machine without a B or C joint simply leaves
                // that joint at its starting value.
                var bAxis = machine.ActiveController.JointDictionary.Values.FirstOrDefault(j => j.NCAxisName == "B");
                var cAxis = machine.ActiveController.JointDictionary.Values.FirstOrDefault(j => j.NCAxisName == "C");
                // Starts from MachineConfig when one was assigned, otherwise from the controller's
                // current joint values.
                CAM.Kinematics.JointConfiguration config = (MachineConfig == null
                    ? machine.ActiveController.GetCurrentConfiguration()
                    : new CAM.Kinematics.JointConfiguration(MachineConfig));
                var tmpConfig = new CAM.Kinematics.JointConfiguration(config);
                if (bAxis!=null)
                {
                    //B90 is rotation in Y
                    config[bAxis] = angles[0] / 180d * Math.PI;
                    tmpConfig[bAxis] = Math.PI / 2d;
                }

                if (cAxis!=null)
                {
                    config[cAxis] = angles[1] / 180d * Math.PI;
                    tmpConfig[cAxis] = 0;
                }
                // The tool TCP and the part attachment frame are both evaluated at the same joint
                // configuration.
                var toolTcp = machine.ActiveController.GetGlobalTCP(config);
                // Without a PartAttachPoint the part frame stays a default Frame.
                Frame partTcp = new Frame();
                Frame tmpPartTcp = new Frame();
                //This is the case where the part is attached to a fixture
                if (machine.PartAttachPoint!=null)
                {
                    partTcp = machine.ActiveController.GetGlobalFrame(config, machine.PartAttachPoint);
                    tmpPartTcp = machine.ActiveController.GetGlobalFrame(tmpConfig, machine.PartAttachPoint);
                }

                // A RelativeOriginFrame, when set, is composed onto the part frame, so the result
                // is measured from that origin.
                Frame partFrame = RelativeOriginFrame!=null?partTcp.ToGlobalFrame(RelativeOriginFrame):partTcp;
                if (RelativeOriginFrame!=null)
                {
                    tmpPartTcp.ToGlobalFrame(RelativeOriginFrame);
                }
                // The tool pose is expressed in the part's frame and then moved to pos, so pos
                // sets the origin and the kinematics set only the orientation.
                var toolAtB0C0 = partFrame.ToLocalFrame(toolTcp);
                toolAtB0C0.MoveTo(pos);
                return toolAtB0C0;
            }
        }

        // Function that is executed when the WorkUnit is started
        public override void DoWork(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            // Profiles.Count + 1 steps: one per profile plus the final completion step.
            UpdateProgress(0, m_Profiles.Count + 1, "...", worker);
            List<Point3D> allPoints = new List<Point3D>();
            // Array layout: [0..2] start position, [3..5] start angles, [6..8] end position,
            // [9..11] end angles.
            Point3D startPoint =
                new Point3D(
                    m_RCICoordinates[0],
                    m_RCICoordinates[1],
                    m_RCICoordinates[2]
                    );
            Point3D endPoint = new Point3D(
                m_RCICoordinates[6],
                m_RCICoordinates[7],
                m_RCICoordinates[8]
            );
            Vector3D startAngles = new Vector3D(
                m_RCICoordinates[3],
                m_RCICoordinates[4],
                m_RCICoordinates[5]
            );
            Vector3D endAngles = new Vector3D(
                m_RCICoordinates[9],
                m_RCICoordinates[10],
                m_RCICoordinates[11]
            );
            StartFrame= BuildFrame(m_Machine, startPoint, startAngles);
            EndFrame = BuildFrame(m_Machine, endPoint, endAngles);
            // The first profile is placed at the start frame and needs no interpolation; an empty
            // profile list fails here.
            allPoints.AddRange(GetNonNullProfilePoints(m_Profiles[0],StartFrame));
            var firstProfileLum = m_Profiles[0].Luminance;
            var directionPitch = m_MoveDir * m_DirPitch;
            List<IndexTriangle> tris=new List<IndexTriangle>();
            // Interpolation step between profiles. Example: 5 profiles give dt = 0.25, so profile
            // 2 sits at t = 0.5 and the last at t = 1, the end pose. With one profile the loop
            // does not run.
            double dt = 1 / (double)(m_Profiles.Count-1);
            for (int i = 1; i < m_Profiles.Count; i++)
            {
                double t = (double) i*dt;
                // Angles and position are interpolated component by component, not as a rotation.
                var interpNormal = MiteVex.LaserTools.Core.Geometry.Vector3DExtensions.Lerp(startAngles, endAngles, t);
                var interpPoint = MiteVex.LaserTools.Core.Geometry.Point3DExtensions.Lerp(startPoint, endPoint, t);
                Frame thisFrame = BuildFrame(m_Machine,interpPoint,interpNormal);
                allPoints.AddRange(GetNonNullProfilePoints(m_Profiles[i],thisFrame));
                UpdateProgress(i, m_Profiles.Count + 1, "...", worker);
            }

            Result = new ScanResult(m_Settings, allPoints, m_Profiles);
            Result.RCICoordinates = m_RCICoordinates;
            Result.StartFrameEntities = BuildFrameEntities(StartFrame);
            Result.EndFrameEntities = BuildFrameEntities(EndFrame);
            // Line from the start origin to the end origin, showing the scanner's path.
            Result.MoveLine = new devDept.Eyeshot.Entities.Line(StartFrame.Root, EndFrame.Root);
            UpdateProgressTo100("...", worker);
        }

        // Function that is executed when the WorkUnit completes
        public override void WorkCompleted(object environment)
        {
            base.WorkCompleted(environment);
        }

        /// <summary>
        /// Builds an axis marker for a frame: a small grey sphere at its origin and lines of length
        /// 3 along X (red), Y (green) and Z (blue). All of them are moved by the frame's transform.
        /// </summary>
        List<Entity> BuildFrameEntities(Frame f)
        {
            var transSphere = Mesh.CreateSphere(0.1, 16, 8);
            transSphere.Color = Color.DarkGray;
            transSphere.ColorMethod = colorMethodType.byEntity;
            Line xline = new devDept.Eyeshot.Entities.Line(Point3D.Origin,new Point3D(3,0,0));
            xline.Color = Color.Red;
            xline.ColorMethod = colorMethodType.byEntity;
            Line yline = new devDept.Eyeshot.Entities.Line(Point3D.Origin, new Point3D(0, 3, 0));
            yline.Color = Color.LimeGreen;
            yline.ColorMethod = colorMethodType.byEntity;
            Line zline = new devDept.Eyeshot.Entities.Line(Point3D.Origin, new Point3D(0, 0, 3));
            zline.Color = Color.Blue;
            zline.ColorMethod = colorMethodType.byEntity;

            var t = f.GetTransform();
            transSphere.TransformBy(t);
            xline.TransformBy(t);
            yline.TransformBy(t);
            zline.TransformBy(t);
            List<Entity> ents = new List<Entity>{transSphere,xline,yline,zline};
            return (ents);
        }
        
        /// <summary>
        /// Maps one profile's points into global space through frame f, skipping null entries,
        /// which mark invalid samples.
        /// </summary>
        List<PointRGB> GetNonNullProfilePoints(ProfileData profile, Frame f)
        {
            int lumMin = Int32.MaxValue;
            int lumMax = Int32.MinValue;
            List<PointRGB> points = new List<PointRGB>();
            // With luminance, each point gets a grey colour and its local X is mirrored and offset
            // before the transform. Without luminance, it keeps the raw coordinates and the shared
            // mesh colour.
            if (profile.Luminance!=null)
            {
                for (int i = 0; i < profile.Points.Length; i++)
                {
                    Point3D p = profile.Points[i];
                    int lum = profile.Luminance[i];
                    // Luminance is divided by 4 to fit a 0..255 channel, e.g. 800 gives grey 200.
                    // Color.FromArgb throws for values outside 0..255, so luminance is expected
                    // below 1024. Luminance must have at least as many entries as Points.
                    Color col = Color.FromArgb(255, lum / 4, lum / 4, lum / 4);
                    //invalid data points are filtered out
                    PointRGB np = null;
                    if (p != null)
                    {
                        lumMin = Math.Min(lumMin, lum);
                        lumMax = Math.Max(lumMax, lum);
                        // Example: local X 5 becomes -5, then -25 after the shift.
                        np = new PointRGB(-p.X, p.Y, p.Z, col);
                        np.X -= 20;
                        points.Add(f.ToGlobalPoint(np)); //Actually do the translation here 
                    }
                }
            }
            else
            {
                Color col = PointCloudScanCommand.MeshColor;
                for (int i = 0; i < profile.Points.Length; i++)
                {
                    Point3D p = profile.Points[i];
                    PointRGB np = null;
                    if (p != null)
                    {
                        np = new PointRGB(p.X, p.Y, p.Z, col);
                        points.Add(f.ToGlobalPoint(np)); //Actually do the translation here 
                    }
                }
            }

            return (points);
        }
    }

    public class ScanResult
    {
        private Vector3D m_Translation;
        public ScanResult(ScanSettings settings, IList<Point3D> allPoints, List<ProfileData> profiles)
        {
            Settings = new ScanSettings(settings);
            Profiles = profiles;
            // The cloud type is chosen from the first point only. An empty list yields null there
            // and builds an uncoloured, empty cloud.
            if (allPoints.FirstOrDefault() is PointRGB)
            {
                this.PointCloud = new PointCloud(allPoints.Select(p => (PointRGB) p).ToArray());
            }
            else
            {
                this.PointCloud = new PointCloud(allPoints.ToArray());
            }

            m_Translation = new Vector3D();
        }

        public List<Entity> StartFrameEntities { get; set; }

        public List<Entity> EndFrameEntities { get; set; }

        public Line MoveLine { get; internal set; }
        public PointCloud PointCloud { get; private set; }
        public List<ProfileData> Profiles { get; }

        public double[] RCICoordinates { get; set; }

        public ScanSettings Settings { get; }

        /// <summary>
        /// Translation is an absolute offset: the setter moves the cloud by the difference from the
        /// previous value. Example: going from (1,0,0) to (3,0,0) moves the cloud by (2,0,0).
        /// </summary>
        public Vector3D Translation
        {
            get { return m_Translation; }
            set
            {
                Vector3D delta = value - m_Translation;
                if (PointCloud!=null)
                {
                    PointCloud.Translate(delta);
                }

                m_Translation = value;
                Log.Debug("Translation: {0}, total = {1}", delta, m_Translation);
            }
        }

        /// <summary>
        /// Disposes the point cloud and drops the reference. Later Translation sets and TransformBy
        /// calls then leave the cloud untouched, though Translation still records the value.
        /// </summary>
        public void Cleanup(bool killMeshes)
        {
            if (PointCloud!=null)
            {
                PointCloud.Dispose();
            }

            PointCloud = null;
        }

        /// <summary>
        /// Transforms the cloud directly; the stored Translation is not changed by this.
        /// </summary>
        public void TransformBy(Transformation t)
        {
            if (PointCloud!=null)
            {
                PointCloud.TransformBy(t);
            }
        }
        
    }
}
