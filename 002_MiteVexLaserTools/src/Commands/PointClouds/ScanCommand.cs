/*
 * Runs an interactive scan command. A profile scanner streams batches of profiles, and each batch
 * is paired, in arrival order, with a coordinate set built from packed OPC UA user messages from
 * the machine. The pairing runs on a chain of background tasks that take sets from a concurrent
 * queue. Each pair becomes a ScanMeshWorkUnit, started on the UI context; the viewport runs these
 * one at a time, and each result is added to Scans and drawn. Scans can also be saved, loaded from
 * files, fitted to the previous scan by ICP, or merged into one mesh by a point filter followed by
 * ball pivoting. Profiles flow only after Initialise, ApplyConfig or StartScan starts reception,
 * and OnStart creates the preview entities that the Start, End and frame setters move.
 */
#region Using Directives

using g3;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Settings;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.ProfileScanner;
using MiteVex.LaserTools.TrumpfOpcUa;
using MiteVex.LaserTools.UserControls.SideControls;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Triangulation;
using devDept.Geometry;
using devDept.Graphics;
using MiteVex.LaserTools.CAD;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Toolpath;
using MiteVex.LaserTools.ProfileScanner.LJX8000;
using devDept;
using Point2D = devDept.Geometry.Point2D;
using Line = devDept.Eyeshot.Entities.Line;

#endregion

namespace MiteVex.LaserTools.Commands.PointClouds
{
    /// <summary>
    /// State here is reached from scanner and OPC callbacks, from the profile task chain and from
    /// the UI. The concurrent coordinate queue links the OPC side to the task chain, and viewport
    /// changes are posted to the UI context.
    /// </summary>
    public class ScanCommand : AGeometry3DCommand
    {
        #region Constructors

        public ScanCommand()
            : base(true, true, false, "Scan Model", "MiteVex.LaserTools.MachineSimulation.Commands.ScanCommand", string.Empty, string.Empty)
        {
            UIProvider = new UserControlBaseUICommand
            {
                Command = this,
                UseCommandSideControl = true,
                SideControlType = typeof(SCScan)
            };
            // The scanner is created once per command and its events are wired here, so profile
            // batches and Z flag changes arrive as soon as reception starts.
            m_Scanner = new ScannerLJX8000();
            m_Scanner.ProfileReceived += M_Scanner_ProfileReceived;
            m_Scanner.ZFlagChanged += M_Scanner_ZFlagChanged;

            ScanSettings = new ProfileScanner.ScanSettings();
            Scans = new List<ScanResult>();
            m_CurrentProfiles = new List<ProfileData>();
            m_Scanning = false;
            m_CombinedMeshes = new List<Mesh>();
            m_CurrentCoordSet = null;
            m_ReceivedCoords = new ConcurrentQueue<CoordinateSet>();

            // Connection properties start from the scanner's own defaults. Initialise writes them
            // back to the scanner only for a network connection.
            ScannerUSBConnect = m_Scanner.USBConnect;
            ScannerIPAddress = m_Scanner.IPAddress;
            ScannerCommandPort = m_Scanner.Port;
            ScannerProfilePort = m_Scanner.HighspeedPort;
            // The client is tied to a machine later, through SetMachine, and its log lines are
            // forwarded through LogOPC.
            OPCClient = new TrumpfOpcUa.Client();
            OPCClient.LogMessage += OPCClient_LogMessage;
            OPCClient.StateOrTimeChanged += OPCClient_StateOrTimeChanged;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Raised whenever LastProfile takes a different value, including null when a scan starts
        /// or stops or an empty batch arrives.
        /// </summary>
        public event EventHandler LastProfileChanged;
        /// <summary>
        /// Log carries scan pairing messages, while LogOPC carries OPC unpacking and parsing
        /// messages.
        /// </summary>
        public event EventHandler<LogEventArgs> Log;
        public event EventHandler<LogEventArgs> LogOPC;
        /// <summary>
        /// Raised after a finished work unit adds a scan and after DeleteScan removes one.
        /// </summary>
        public event EventHandler ScansChanged;
        public event EventHandler ZFlagChanged;

        #endregion

        #region Properties

        public override CommandUIControl UIProvider { get; protected set; }
        /// <summary>
        /// Holds scans in the order their work units finished. AutoFitLastScan treats the last
        /// entry as the newest and fits it to the one before.
        /// </summary>
        public List<ScanResult> Scans { get; }
        public TrumpfOpcUa.Client OPCClient { get; }
        public CAM.Kinematics.Machine Machine { get; set; }
        public JointConfiguration MachineConfig { get; set; }
        /// <summary>
        /// Machine, MachineConfig and RelativeOriginFrame are read when each ScanMeshWorkUnit is
        /// created, so reassigning them affects only work units made afterwards.
        /// </summary>
        public Frame RelativeOriginFrame { get; set; }
        public bool ScannerUSBConnect { get; set; }
        /// <summary>
        /// These network settings are used only when ScannerUSBConnect is false; Initialise then
        /// writes them to the scanner.
        /// </summary>
        public byte[] ScannerIPAddress { get; set; }
        public ushort ScannerCommandPort { get; set; }
        public ushort ScannerProfilePort { get; set; }
        public ScanSettings ScanSettings { get; private set; }
        /// <summary>
        /// These setters write into ScanSettings and redraw the preview, which needs m_MoveLine and
        /// m_ScannerFrameBlockRef from OnStart.
        /// </summary>
        public Frame ScannerFrame
        {
            get
            { return ScanSettings.ScannerFrame; }

            set
            {
                ScanSettings.ScannerFrame = value;
                UpdatePreviewEntities();
            }
        }
        public devDept.Geometry.Point3D StartPoint
        {
            get
            {
                return ScanSettings.Start;
            }

            set
            {
                ScanSettings.Start = value;
                UpdatePreviewEntities();
            }
        }
        public devDept.Geometry.Point3D EndPoint
        {
            get
            {
                return ScanSettings.End;
            }

            set
            {
                ScanSettings.End = value;
                UpdatePreviewEntities();
            }
        }
        /// <summary>
        /// Raises ZFlagChanged only when the flag actually changes, so repeated scanner events with
        /// the same value stay silent.
        /// </summary>
        public bool ZFlag
        {
            get
            { return m_ZFlag; }

            private set
            {
                if (m_ZFlag != value)
                {
                    m_ZFlag = value;
                    ZFlagChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }
        /// <summary>
        /// Holds the last profile of the newest batch for live display. It is set from the
        /// scanner's profile event.
        /// </summary>
        public ProfileData LastProfile
        {
            get
            { return m_LastProfile; }

            private set
            {
                if (value == m_LastProfile) return;
                m_LastProfile = value;
                LastProfileChanged?.Invoke(this, EventArgs.Empty);
            }
        }


        #endregion

        #region Methods

        public override void Add3DPoint(double x, double y, double z)
        {
            
        }

        /// <summary>
        /// Stops reception, copies ScanSettings into m_RunningSettings, applies its sampling values
        /// and restarts. Batches read m_RunningSettings, so later edits to ScanSettings reach them
        /// only after the next ApplyConfig or StartScan.
        /// </summary>
        public void ApplyConfig()
        {
            m_Scanner.StopReceiving();

            m_RunningSettings = new ProfileScanner.ScanSettings(ScanSettings);

            m_Scanner.SubSampling = m_RunningSettings.SubSampling;
            m_Scanner.SampleStep = m_RunningSettings.SampleStep;
            m_Scanner.SampleRate = m_RunningSettings.ScanRate;

            m_Scanner.StartReceiving();
        }
        /// <summary>
        /// Fits the newest scan to the one before it. Both preview meshes become g3 meshes, the
        /// older one is indexed in an AABB tree, and an ICP solve finds the motion of the newest
        /// onto it. Returns unchanged when there are fewer than two scans or either mesh is
        /// missing.
        /// </summary>
        public void AutoFitLastScan()
        {
            if (Scans.Count < 2) return;
            if (Scans[Scans.Count - 1].PreviewMesh == null || Scans[Scans.Count - 2].PreviewMesh == null) return;

            DMesh3 newInput = EyeshotGeometry3.EyeshotMeshToDMesh3(Scans[Scans.Count - 1].PreviewMesh, false, true);
            DMeshAABBTree3 baseSpatial = new DMeshAABBTree3(
                EyeshotGeometry3.EyeshotMeshToDMesh3(Scans[Scans.Count - 2].PreviewMesh, false, true), autoBuild: true);

            MeshICP solver = new MeshICP(newInput, baseSpatial);
            solver.Solve(true);

            devDept.Geometry.Quaternion q2v = new devDept.Geometry.Quaternion(solver.Rotation.x, solver.Rotation.y, solver.Rotation.z, solver.Rotation.w);
            double[,] q2m;
            q2v.ToMatrix(out q2m);
            devDept.Geometry.Transformation tt2 = new devDept.Geometry.Translation(solver.Translation.x, solver.Translation.y, solver.Translation.z);
            Vector3D axis; double angle;
            q2v.ToAxisAngle(out axis, out angle);
            devDept.Geometry.Transformation tt3 = new devDept.Geometry.Rotation(angle * Math.PI / 180.0, axis);
            devDept.Geometry.Transformation tt = tt2 * tt3;

            // The solved translation is added to the newest scan's offset. For example, an offset
            // of (1, 0, 0) plus a solved (0.2, -0.1, 0) gives (1.2, -0.1, 0).
            Scans[Scans.Count - 1].Translation = Scans[Scans.Count - 1].Translation +
                new Vector3D(solver.Translation.x, solver.Translation.y, solver.Translation.z);

            Viewport.RootBlock.Entities.Regen();
            Viewport.Invalidate();
        }
        /// <summary>
        /// Merges all scans into one mesh in two asynchronous viewport steps. This method gathers
        /// each scan's filtered points, scan after scan, and starts a point filter work unit. That
        /// unit's completion handler starts ball pivoting, and the ball pivoting handler adds the
        /// mesh.
        /// </summary>
        public void CombineScans()
        {
            List<Point3D> resultPoints = new List<Point3D>();
            List<PointRGB> resultPointsColer = new List<PointRGB>();
            Color[] colors = new Color[] { Color.Red, Color.Green, Color.Blue };

            int idx = 0;
            List<float> floats = new List<float>();
            List<byte> bytes = new List<byte>();

            foreach (ScanResult scan in Scans)
            {
                List<Point3D> points = scan.GetFilteredPoints(0.5, 0.005, true);
                resultPoints.AddRange(points);

                floats.AddRange(points.SelectMany(f => new[] { (float)f.X, (float)f.Y, (float)f.Z }));

                // Colours cycle per scan through red, green and blue, so the fourth scan gets red
                // again.
                bytes.AddRange(points.SelectMany(f => new[] { colors[idx % colors.Length].R, colors[idx % colors.Length].G, colors[idx % colors.Length].B }));
                idx++;
            }            

            var owu = new FilterPointsWorkUnit(resultPoints, 0.15);

            // The handler is subscribed before the work starts and unsubscribes itself once its
            // own work unit type completes.
            Viewport.WorkCompleted += FilterPoints_WorkCompleted;
            Viewport.StartWork(owu);
        }        

        /// <summary>
        /// Does nothing for a scan that is not in Scans. Otherwise every viewport entity of the
        /// scan is removed, the scan releases its resources with Cleanup(true), the origin manager
        /// is recompiled and listeners are told.
        /// </summary>
        public void DeleteScan(ScanResult scan)
        {
            if (Scans.Contains(scan))
            {
                if (scan.PreviewMesh != null)
                    Viewport.Entities.Remove(scan.PreviewMesh);

                if (scan.PointCloud != null)
                    Viewport.Entities.Remove(scan.PointCloud);

                if (scan.StartFrameEntities != null)
                {
                    foreach (Entity entity in scan.StartFrameEntities)
                        Viewport.Entities.Remove(entity);
                }
                if (scan.EndFrameEntities != null)
                {
                    foreach (Entity entity in scan.EndFrameEntities)
                        Viewport.Entities.Remove(entity);
                }
                if (scan.MoveLine != null)
                    Viewport.Entities.Remove(scan.MoveLine);

                scan.Cleanup(true);
                Scans.Remove(scan);

                Viewport.OriginManager.Compile();
                Viewport.Entities.Regen();
                Viewport.Invalidate();

                ScansChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Writes the network settings unless the scanner is on USB, initialises it, reads its
        /// current Z flag, then applies the configuration, which starts reception. Batches arriving
        /// after this are paired with coordinates even before StartScan.
        /// </summary>
        public void Initialise()
        {
            if (!ScannerUSBConnect)
            {
                m_Scanner.IPAddress = ScannerIPAddress;
                m_Scanner.Port = ScannerCommandPort;
                m_Scanner.HighspeedPort = ScannerProfilePort;
            }
            m_Scanner.Initialise();
            ZFlag = m_Scanner.LastZFlag;
            ApplyConfig();
        }
        /// <summary>
        /// Lets the user pick one or more saved scans. Each file is deserialised and queued for
        /// meshing, using its stored coordinates when the file has them. A failing file is reported
        /// in a message box and the loop goes on with the next one.
        /// </summary>
        public void LoadScanData()
        {
            OpenFileDialog ofd = new OpenFileDialog() { Filter = @"Binary (*.bin)|*.bin", Multiselect = true };

            if (ofd.ShowDialog() != DialogResult.OK)
                return;

            ScanMeshWorkUnit smwu = null;
            foreach (string fileName in ofd.FileNames)
            {
                try
                {
                    ProfileData[] data = ScanDataSerializer.Deserialize(fileName, out ProfileScanner.ScanSettings settings, out double[] coordinates);
                    if (coordinates != null)
                    {
                        // Uses the same fixed pitch and -30.0 argument as live scans in
                        // AddProfiles.
                        smwu = new ScanMeshWorkUnit(Machine, settings, data.ToList(), ScannerLJX8000.XPitch, -30.0, coordinates)
                        {
                            MachineConfig = MachineConfig,
                            RelativeOriginFrame = RelativeOriginFrame
                        };
                    }
                    else
                    {
                        smwu = new ScanMeshWorkUnit(Machine, settings, data.ToList(), ScannerLJX8000.XPitch, -30.0)
                        {
                            MachineConfig = MachineConfig,
                            RelativeOriginFrame = RelativeOriginFrame
                        };
                    }
                    StartScanMeshWorkUnit(smwu);
                }
                catch (Exception e)
                {
                    MessageBox.Show(@"Error: " + e.Message + Environment.NewLine + e.StackTrace);
                }
            }
        }
        /// <summary>
        /// Does nothing for a null scan, a scan with no profiles, or a cancelled dialog.
        /// </summary>
        public void SaveScan(ScanResult scan)
        {
            if (scan == null || scan.Profiles.Count == 0) return;

            SaveFileDialog sfd = new SaveFileDialog { Filter = @"Binary (*.bin)|*.bin" };

            if (sfd.ShowDialog() != DialogResult.OK) return;
            try
            {
                // The scan's own settings are written, with or without coordinates.
                if (scan.Coordinates != null) //include the RCI coordinates if we have them
                {
                    ScanDataSerializer.Serialize(scan.Profiles.ToArray(), scan.Settings, scan.Coordinates, sfd.FileName);
                    MessageBox.Show(@"OK (with RCI coords)");
                }
                else
                {
                    ScanDataSerializer.Serialize(scan.Profiles.ToArray(), scan.Settings, sfd.FileName);
                    MessageBox.Show(@"OK");
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(@"Error: " + e.Message + Environment.NewLine + e.StackTrace);
            }
        }
        /// <summary>
        /// Replaces the scan's translation rather than adding to it. A null scan is ignored.
        /// </summary>
        public void SetScanTranslation(ScanResult scan, Vector3D translation)
        {
            if (scan == null) return;

            scan.Translation = translation;

            Viewport.RootBlock.Entities.Regen();
            Viewport.Invalidate();
        }
        public void SetScanTranslation(ScanResult scan, double x, double y, double z)
        {
            SetScanTranslation(scan, new Vector3D(x, y, z));
        }
        /// <summary>
        /// Resets the live state for a new pass. Preview entities are cleared, the settings are
        /// copied and applied, and a live point cloud with room for DynPointCloudCapacity points is
        /// created before reception starts.
        /// </summary>
        public void StartScan()
        {
            ClearPreviewEntities();

            LastProfile = null;

            m_CurrentProfiles = new List<ProfileData>();

            m_RunningSettings = new ProfileScanner.ScanSettings(ScanSettings);
            m_Scanner.SubSampling = m_RunningSettings.SubSampling;
            m_Scanner.SampleStep = m_RunningSettings.SampleStep;
            m_Scanner.SampleRate = m_RunningSettings.ScanRate;
            m_CurrentPointCloud = new DynamicPointCloud(DynPointCloudCapacity);

            m_Scanning = true;
            m_Scanner.StartReceiving();

        }
        /// <summary>
        /// Restores the move line and scanner frame previews cleared by StartScan, stops reception
        /// and removes the live point cloud. Exceptions are swallowed, and m_Scanning is cleared in
        /// every case. Batches already queued on m_AddingProfiles still run after this.
        /// </summary>
        public void StopScan()
        {           
            try
            {
                AddPreviewEntity(m_MoveLine);
                AddPreviewEntity(m_ScannerFrameBlockRef);

                m_Scanner.StopReceiving();
                LastProfile = null;
                Viewport.Entities.Remove(m_CurrentPointCloud);

                Viewport.RootBlock.Entities.Regen();
                Viewport.Invalidate();
            }
            catch
            {
                
            }
            finally
            {
                m_Scanning = false;
            }            
        }
      
        /// <summary>
        /// Runs on the profile task chain. It takes the oldest coordinate set, so the first batch
        /// pairs with the first completed set, the second with the second, and so on.
        /// </summary>
        private void AddProfiles(ProfileData[] profiles, ProfileScanner.ScanSettings settings)
        {
            // find the oldest CoordinateSet in the queue
            // (wait up to 10 seconds if we haven't received them yet)
            int waittime = 10000;
            // Polls every 100 ms, so 10000 / 100 gives at most 100 tries before giving up.
            int created = 0;
            CoordinateSet cs = null;
            while (created < waittime) // wait up to 10 seconds
            {
                if (m_ReceivedCoords.TryDequeue(out cs))
                {
                    break;
                }
                Thread.Sleep(100);
                created += 100;
            }
            // With no set after the wait, the batch is dropped and only logged; later batches keep
            // pairing from the queue.
            if (cs == null) // we didn't find any coordinates for the scan, scrap it
            {
                Log?.Invoke(this, new LogEventArgs("No RCI coordinates after 10 seconds, discarding scan."));
                return;
            }


            Log?.Invoke(this, new LogEventArgs($"Adding scan {cs.Index}"));

            double[] coordinates = cs.Values;

            var smwu = new ScanMeshWorkUnit(Machine, settings, profiles.ToList(), ScannerLJX8000.XPitch, -30.0, coordinates)
            {
                MachineConfig = MachineConfig,
                RelativeOriginFrame = RelativeOriginFrame
            };
            // The work unit is started on the UI context, as the viewport needs.
            App.UIContext.Post(d => StartScanMeshWorkUnit(smwu), null);
        }

        /// <summary>
        /// Final step of CombineScans. It ignores other work unit types and unsubscribes only after
        /// its own unit, so unrelated completions leave it waiting.
        /// </summary>
        private void BallPivoting_WorkCompleted(object sender, WorkCompletedEventArgs e)
        {
            BallPivoting workUnit = e.WorkUnit as BallPivoting;
            if (workUnit == null)
                return;

            Viewport.WorkCompleted -= BallPivoting_WorkCompleted;

            workUnit.Result.Color = LaserToolsApp.Instance.Settings.CADSettings.MeshColor;
            workUnit.Result.ColorMethod = colorMethodType.byLayer;

            // Per-scan preview meshes are hidden, not removed. Cleanup later treats a hidden
            // preview mesh as replaced and removes it even on accept.
            foreach (var item in Scans)
            {
                if (item.PreviewMesh != null)
                    item.PreviewMesh.Visible = false;
            }

            // Kept in m_CombinedMeshes so that Cleanup(true) can remove and dispose it.
            m_CombinedMeshes.Add(workUnit.Result);
            Viewport.Entities.Add(workUnit.Result);
            Viewport.RootBlock.Entities.Regen();
            Viewport.Invalidate();
        }
        /// <summary>
        /// Shared by accept and cancel. It disconnects OPC, stops the scanner and finally clears
        /// Scans. Frame entities and move lines are always removed; a scan's mesh and point cloud
        /// go only when killMeshes is true or its preview mesh is hidden.
        /// </summary>
        private void Cleanup(bool killMeshes)
        {
            OPCClient?.ClearSubscriptions();
            OPCClient?.Disconnect();
            m_Scanner.StopReceiving();
            foreach (ScanResult scan in Scans)
            {
                // Example: on accept (killMeshes false), a scan whose preview mesh was hidden by
                // ball pivoting gets kill true and is removed. A visible one stays, and a scan
                // with no preview mesh keeps its point cloud.
                var kill = killMeshes || (scan.PreviewMesh != null && !scan.PreviewMesh.Visible);
                if (scan.PreviewMesh != null && kill)
                    Viewport.Entities.Remove(scan.PreviewMesh);

                if (scan.PointCloud != null && kill)
                    Viewport.Entities.Remove(scan.PointCloud);

                if (scan.StartFrameEntities != null)
                {
                    foreach (Entity entity in scan.StartFrameEntities)
                        Viewport.Entities.Remove(entity);
                }
                if (scan.EndFrameEntities != null)
                {
                    foreach (Entity entity in scan.EndFrameEntities)
                        Viewport.Entities.Remove(entity);
                }
                if (scan.MoveLine != null)
                    Viewport.Entities.Remove(scan.MoveLine);

                scan.Cleanup(kill);
            }
            Viewport.OriginManager.Compile();
            Scans.Clear();

            // Combined meshes stay in the viewport on accept and are removed and disposed only on
            // cancel.
            if (killMeshes)
            {
                foreach (var mesh in m_CombinedMeshes)
                {
                    Viewport.Entities.Remove(mesh);
                    mesh.Dispose();
                }
                m_CombinedMeshes.Clear();
            }
        }
        /// <summary>
        /// Second step of CombineScans. It packs the filtered points into a flat float array and
        /// starts ball pivoting on it.
        /// </summary>
        private void FilterPoints_WorkCompleted(object sender, WorkCompletedEventArgs e)
        {
            FilterPointsWorkUnit workUnit = e.WorkUnit as FilterPointsWorkUnit;
            if (workUnit == null)
                return;

            Viewport.WorkCompleted -= FilterPoints_WorkCompleted;

            // Uses three floats per point; for example, 2 points give 6 floats laid out x0, y0,
            // z0, x1, y1, z1.
            float[] floats = new float[workUnit.Result.Count * 3];

            int p = 0;

            foreach (Point3D point in workUnit.Result)
            {
                floats[p++] = (float)point.X;
                floats[p++] = (float)point.Y;
                floats[p++] = (float)point.Z;
            }

            var pointCloud = new FastPointCloud(floats);

            var bpOwu = new BallPivoting(pointCloud);

            Viewport.WorkCompleted += BallPivoting_WorkCompleted;
            Viewport.StartWork(bpOwu);
        }
        /// <summary>
        /// Keeps the meshing queue moving. The finished unit is removed, then the next one is
        /// started or, when none is left, the handler is unsubscribed; after that the result is
        /// shown. Units not in the queue are ignored.
        /// </summary>
        private void HandleScanMeshWorkUnitComplete(ScanMeshWorkUnit smwu)
        {
            if (m_ScanMeshWorkUnits.Contains(smwu))
            {
                m_ScanMeshWorkUnits.Remove(smwu);
                if (m_ScanMeshWorkUnits.Count == 0)
                {
                    Viewport.WorkCompleted -= ScanMeshWorkUnit_WorkCompleted;
                }
                else
                {
                    // First() is the oldest waiting unit, because StartScanMeshWorkUnit appends.
                    Viewport.StartWork(m_ScanMeshWorkUnits.First());
                }

                // A null result still advances the queue but adds nothing to Scans.
                ScanResult scan = smwu.Result;
                if (scan != null)
                {
                    Scans.Add(scan);

                    // The preview mesh is shown in preference to the point cloud, so only one of
                    // the two is added.
                    if (scan.PreviewMesh != null)
                    {
                        Viewport.Entities.Add(scan.PreviewMesh);
                    }
                    else if (scan.PointCloud != null)
                    {
                        Viewport.Entities.Add(scan.PointCloud);
                    }

                    if (scan.StartFrameEntities != null)
                    {
                        Viewport.Entities.AddRange(scan.StartFrameEntities);
                    }

                    if (scan.EndFrameEntities != null)
                    {
                        Viewport.Entities.AddRange(scan.EndFrameEntities);
                    }

                    if (scan.MoveLine != null)
                    {
                        Viewport.Entities.Add(scan.MoveLine);
                    }

                    Viewport.OriginManager.Compile();
                    Viewport.RootBlock.Entities.Regen();
                    Viewport.Invalidate();

                    ScansChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// LastProfile is updated straight away from the scanner event. Each batch waits for its
        /// coordinates after the batches before it, on a worker thread, so that neither the
        /// scanner's nor the UI thread sleeps; the meshing start and the redraw are posted to the
        /// UI context, because they touch the Viewport.
        /// </summary>
        private void M_Scanner_ProfileReceived(object sender, ProfileDataEventArgs e)
        {
            // A null or empty batch clears LastProfile and queues nothing.
            if (e.Data == null || e.Data.Length == 0)
            {
                LastProfile = null;
                return;
            }
            LastProfile = e.Data[e.Data.Length - 1];

            // ContinueWith runs even when the previous task faulted, and AddProfiles is wrapped in
            // a catch, so one failing batch does not stop later ones. m_RunningSettings is read
            // when the continuation runs, not when the batch arrives.
            m_AddingProfiles = m_AddingProfiles.ContinueWith(t =>
            {
                try
                {
                    this.AddProfiles(e.Data, m_RunningSettings);
                }
                catch
                {
                }
                // A redraw is posted after every batch, whether or not it was paired.
                App.UIContext.Post(d =>
                {
                    try
                    {
                        Viewport.RootBlock.Entities.Regen();
                        Viewport.Invalidate();
                    }
                    catch
                    {
                    }
                }, null);
            });
        }
        /// <summary>
        /// Re-reads the flag from the scanner; the ZFlag setter filters out unchanged values.
        /// </summary>
        private void M_Scanner_ZFlagChanged(object sender, EventArgs e)
        {
            ZFlag = m_Scanner.LastZFlag;
        }
        private void ScanMeshWorkUnit_WorkCompleted(object sender, WorkCompletedEventArgs e)
        {
            ScanMeshWorkUnit smwu = e.WorkUnit as ScanMeshWorkUnit;
            if (smwu != null)
                HandleScanMeshWorkUnitComplete(smwu);
        }
        /// <summary>
        /// At most one unit runs at a time. With an empty list the handler is subscribed and the
        /// unit starts now; otherwise it only waits until HandleScanMeshWorkUnitComplete starts it.
        /// The running unit stays first in the list until it completes.
        /// </summary>
        private void StartScanMeshWorkUnit(ScanMeshWorkUnit smwu)
        {
            if (m_ScanMeshWorkUnits.Count == 0)
            {
                Viewport.WorkCompleted += ScanMeshWorkUnit_WorkCompleted;
                Viewport.StartWork(smwu);
            }
            m_ScanMeshWorkUnits.Add(smwu);
        }
        /// <summary>
        /// Moves the line to the scan's start and end and places the frame symbol at the start,
        /// keeping the frame's orientation. A copy is moved so ScanSettings.ScannerFrame itself
        /// stays put. The 10.0 matches the scale given to the block reference in OnStart.
        /// </summary>
        private void UpdatePreviewEntities()
        {
            m_MoveLine.StartPoint = ScanSettings.Start;
            m_MoveLine.EndPoint = ScanSettings.End;

            Frame frame = ScannerFrame.Copy();
            frame.MoveTo(ScanSettings.Start);
            m_ScannerFrameBlockRef.Transformation = frame.GetTransform(10.0);

            Viewport.RootBlock.Entities.Regen();
            Viewport.Invalidate();
        }
        /// <summary>
        /// Accept keeps visible scan meshes and combined meshes in the viewport.
        /// </summary>
        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);

            Cleanup(false);
        }
        /// <summary>
        /// Cancel removes every scan and every combined mesh.
        /// </summary>
        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);

            Cleanup(true);
        }

        /// <summary>
        /// Creates the preview entities that UpdatePreviewEntities and StopScan use: a green line
        /// from the scan start to its end, and a coordinate frame block scaled by 10.
        /// </summary>
        protected override void OnStart()
        {
            m_MoveLine = new Line(ScanSettings.Start, ScanSettings.End)
            {
                Color = Color.Green,
                ColorMethod = colorMethodType.byLayer,
                LineWeight = 3,
                LineTypeMethod = colorMethodType.byLayer
            };
            AddPreviewEntity(m_MoveLine);

            m_ScannerFrameBlockRef = new BlockReference(Document.CoordinateFrameBlock.Name);
            m_ScannerFrameBlockRef.Scale(10.0);
            AddPreviewEntity(m_ScannerFrameBlockRef);

            Viewport.RootBlock.Entities.Regen();
            Viewport.Invalidate();
        }
        #endregion
        #region New Methods
        /// <summary>
        /// Switches the OPC subscription to another machine. Old subscriptions are cleared and a
        /// new queue is made, so no set from the previous machine is paired with a later batch. A
        /// null id only unsubscribes. If subscribing fails, the error goes to LogOPC and
        /// m_CurrentCoordSet stays null until HandleOPCUserMessages creates one.
        /// </summary>
        public void SetMachine(object machineID)
        {
            OPCClient.ClearSubscriptions();
            m_CurrentCoordSet = null;
            m_ReceivedCoords = new ConcurrentQueue<CoordinateSet>();

            if (machineID != null)
            {
                try
                {
                    OPCClient.SubscribeToUserMessage(machineID, HandleOPCUserMessages);
                    m_CurrentCoordSet = new CoordinateSet();
                }
                catch (Exception e)
                {
                    LogOPC?.Invoke(this, new LogEventArgs($"User message subscribe failed: {e.Message}"));
                }
            }
        }
        /// <summary>
        /// Unpacks every entry into text messages, then feeds them in order into m_CurrentCoordSet.
        /// Each completed set is queued for AddProfiles and a fresh set is started.
        /// </summary>
        private void HandleOPCUserMessages(UserMessageEventArgs args)
        {
            LogOPC?.Invoke(this, new LogEventArgs($"Unpacking received messages..."));
            List<string> allMessages = new List<string>();
            foreach (string inputMsg in args.UserMessages)// there can be more than one entry
                allMessages.AddRange(ConvertOPCPackedMessage(inputMsg));

            LogOPC?.Invoke(this, new LogEventArgs($"Processing unpacked messages..."));
            string error;
            foreach (string message in allMessages)
            {
                LogOPC?.Invoke(this, new LogEventArgs(message));
                //try to add it to the current coordinateset
                //if cs is null or completed we need to create a new one
                if (m_CurrentCoordSet == null)
                    m_CurrentCoordSet = new CoordinateSet();

                if (!m_CurrentCoordSet.Complete)
                {
                    // A message rejected by the current set is tried as the start of a new set. If
                    // it fits, the partial set is discarded and replaced; otherwise the message is
                    // only logged and the current set keeps its contents.
                    if (!m_CurrentCoordSet.AddMessage(message, out error))
                    {
                        //failed but ok, maybe this is the first message of a new set
                        var newCS = new CoordinateSet();
                        if (newCS.AddMessage(message, out error))
                            m_CurrentCoordSet = newCS;
                        else
                        {
                            LogOPC?.Invoke(this, new LogEventArgs($"Coordinate parse failed: {error}"));
                        }
                    }
                }
                if (m_CurrentCoordSet.Complete)
                {
                    AddReceivedCoordinateSet(m_CurrentCoordSet);
                    m_CurrentCoordSet = new CoordinateSet();
                }
            }
        }
        /// <summary>
        /// Expands one packed message into three text messages, one per value, each scaled by 0.001
        /// and printed with three decimals. A message that does not match the pattern, or whose
        /// message number is outside 1 to 4, comes back unchanged as a single entry.
        /// </summary>
        private List<string> ConvertOPCPackedMessage(string inputMsg)
        {
            LogOPC?.Invoke(this, new LogEventArgs($"Unpacking message \"{inputMsg}\"..."));
            var m = s_PackedOPCMessageRegex.Match(inputMsg);
            if (m.Success)
            {
                LogOPC?.Invoke(this, new LogEventArgs($"Success."));
                var index = m.Groups["Index"];
                var msgnum = m.Groups["MsgNum"];
                var num1 = m.Groups["Num1"];
                var num2 = m.Groups["Num2"];
                var num3 = m.Groups["Num3"];
                LogOPC?.Invoke(this, new LogEventArgs($"Index={index.Value}, MsgNum={msgnum.Value}"));
                LogOPC?.Invoke(this, new LogEventArgs($"Num1={num1.Value}, Num2={num2.Value}, Num3={num3.Value}"));

                // int.Parse accepts the leading spaces that pad the fixed-width fields.
                int intIndex = int.Parse(index.Value);
                int intMsgNum = int.Parse(msgnum.Value);
                int intNum1 = int.Parse(num1.Value);
                int intNum2 = int.Parse(num2.Value);
                int intNum3 = int.Parse(num3.Value);
                List<string> outputMsgRes;
                // Numbers 1 and 2 give P2 values and numbers 3 and 4 give P3 values. Example:
                // index '  7', number 2 and fields '  123456', ' -000500', '       0' give 'I:7
                // P2B:123.456', 'I:7 P2C1:-0.500' and 'I:7 P2C2:0.000'.
                switch (intMsgNum)
                {
                    case 1:
                        outputMsgRes = new List<string>() {
                            $"I:{intIndex} P2X:{intNum1 *0.001:F3}",
                            $"I:{intIndex} P2Y:{intNum2 *0.001:F3}",
                            $"I:{intIndex} P2Z:{intNum3 *0.001:F3}"};
                        break;
                    case 2:
                        outputMsgRes = new List<string>() {
                            $"I:{intIndex} P2B:{intNum1 *0.001:F3}",
                            $"I:{intIndex} P2C1:{intNum2 *0.001:F3}",
                            $"I:{intIndex} P2C2:{intNum3 *0.001:F3}"};
                        break;
                    case 3:
                        outputMsgRes = new List<string>() {
                            $"I:{intIndex} P3X:{intNum1 *0.001:F3}",
                            $"I:{intIndex} P3Y:{intNum2 *0.001:F3}",
                            $"I:{intIndex} P3Z:{intNum3 *0.001:F3}"};
                        break;
                    case 4:
                        outputMsgRes = new List<string>() {
                            $"I:{intIndex} P3B:{intNum1 *0.001:F3}",
                            $"I:{intIndex} P3C1:{intNum2 *0.001:F3}",
                            $"I:{intIndex} P3C2:{intNum3 *0.001:F3}"};
                        break;
                    default:
                        {
                            LogOPC?.Invoke(this, new LogEventArgs($"Invalid message number {intMsgNum}."));
                            outputMsgRes=new List<string>() { inputMsg };
                            break;
                        }
                        
                }
                return outputMsgRes;
            }
            else
            {
                LogOPC?.Invoke(this, new LogEventArgs($"\tunpacking failed. Format mismatch."));
                return new List<string> { inputMsg };
            }
        }
        
        private void OPCClient_StateOrTimeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Forwards the client's log text, converting its argument type to this command's
        /// LogEventArgs.
        /// </summary>
        private void OPCClient_LogMessage(object sender, TrumpfOpcUa.LogEventArgs e)
        {
            LogOPC?.Invoke(this, new LogEventArgs(e.Message));
        }

        /// <summary>
        /// Queues the set for AddProfiles, then logs it. The log reads the first twelve values as
        /// P2 X, Y, Z, B, C1, C2, followed by the same six for P3.
        /// </summary>
        private void AddReceivedCoordinateSet(CoordinateSet cs)
        {
            m_ReceivedCoords.Enqueue(cs);
            //log some messages
            double[] a = cs.Values;
            Log?.Invoke(this, new LogEventArgs(string.Format(CultureInfo.InvariantCulture,
                "Received coordinates for scan {0}: \r\n\tP2: ({1:F2}; {2:F2}; {3:F2}) (B: {4:F2}, C1: {5:F2}, C2: {6:F2})\r\n\tP3: ({7:F2}; {8:F2}; {9:F2}) (B: {10:F2}, C1: {11:F2}, C2: {12:F2})",
                cs.Index, a[0], a[1], a[2], a[3], a[4], a[5], a[6], a[7], a[8], a[9], a[10], a[11])));
        }
        #endregion
        #region Fields

        /// <summary>
        /// Point capacity of the live point cloud created in StartScan.
        /// </summary>
        private const int DynPointCloudCapacity = 1000000;
        /// <summary>
        /// The set currently being filled by HandleOPCUserMessages; it is replaced by a new one
        /// once complete.
        /// </summary>
        private CoordinateSet m_CurrentCoordSet;
        /// <summary>
        /// Completed sets, oldest first. The OPC handler writes them and AddProfiles on the task
        /// chain reads them, hence a concurrent queue.
        /// </summary>
        private ConcurrentQueue<CoordinateSet> m_ReceivedCoords;
        /// <summary>
        /// Tail of the chain of profile batches; starting from a completed task lets the first
        /// batch run at once.
        /// </summary>
        private System.Threading.Tasks.Task m_AddingProfiles = System.Threading.Tasks.Task.CompletedTask;

        private Line m_MoveLine;
        private BlockReference m_ScannerFrameBlockRef;

        private List<Mesh> m_CombinedMeshes;

        /// <summary>
        /// Meshing work units in start order; the first entry is the one running.
        /// </summary>
        private List<ScanMeshWorkUnit> m_ScanMeshWorkUnits = new List<ScanMeshWorkUnit>();

        private ProfileData m_LastProfile;

        private DynamicPointCloud m_CurrentPointCloud;
        private List<ProfileData> m_CurrentProfiles;
        private bool m_Scanning;
        private ScannerLJX8000 m_Scanner;
        /// <summary>
        /// The settings copy that batches are paired with; set by ApplyConfig and StartScan.
        /// </summary>
        private ProfileScanner.ScanSettings m_RunningSettings;
        private bool m_ZFlag;
        /// <summary>
        /// Packed format: 'I', a three-character index of digits or spaces, one message-number
        /// digit, then three eight-character fields of digits, spaces or minus signs, with nothing
        /// else around them.
        /// </summary>
        private static Regex s_PackedOPCMessageRegex = new System.Text.RegularExpressions.Regex(@"\AI(?<Index>[ \d]{3})(?<MsgNum>\d)(?<Num1>[ \-\d]{8})(?<Num2>[ \-\d]{8})(?<Num3>[ \-\d]{8})\Z");
        #endregion







    }
}
