/*
 * Runs a point cloud scan command. A line scanner streams profile batches while the machine sends
 * coordinate sets over RCI or OPC-UA. Each batch waits on a worker chain for the newest coordinate
 * set and becomes a work unit that builds a point cloud from its profiles, settings and
 * coordinates. Work units run one at a time on the viewport; each finished one is added to Scans
 * and shown as preview entities. Scans can also be loaded from and saved to binary files, and they
 * are written into the feature definition on accept. Connections and scans are torn down when the
 * command is accepted or cancelled.
 */
using DevExpress.XtraBars.Ribbon;
using devDept;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.ProfileScanner;
using ScanSettings = MiteVex.LaserTools.ProfileScanner.ScanSettings;
using MiteVex.LaserTools.ProfileScanner.LJX8000;
using MiteVex.LaserTools.ProfileScanner.TrumpfRCI;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.Settings;
using MiteVex.LaserTools.TrumpfOpcUa;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Kinematics;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace MiteVex.LaserTools.CAD.UI
{
    public class PointCloudScanCommand : AModelFeatureCommand<PointCloudScanFeature, PointCloudScanDefinition>
    {
        /// <summary>
        /// Carries one log line for the Log and LogMachineConnection events, so the UI gets plain
        /// text from the scanner, RCI and OPC-UA code paths.
        /// </summary>
        public class LogEventArgs : EventArgs
        {
            public LogEventArgs(string msg)
            {
                this.Message = msg;
            }

            public string Message { get; }
        }

        #region Fields

        private const int DynPointCloudCapacity = 1000000;

        /// <summary>
        /// Filled by AddReceivedCoordinateSet from RCI, user-message and R-parameter events, and
        /// emptied by AddProfiles. After each enqueue it is trimmed to the newest set. SetMachine
        /// swaps in a new empty queue, and AddProfiles reads the field on every poll, so a waiting
        /// batch then polls the new queue.
        /// </summary>
        private ConcurrentQueue<CoordinateSet> m_ReceivedCoords;
        /// <summary>
        /// Tail of the chain that handles profile batches in arrival order. It starts completed, so
        /// the first ContinueWith in M_Scanner_ProfileReceived runs at once.
        /// </summary>
        private System.Threading.Tasks.Task m_AddingProfiles = System.Threading.Tasks.Task.CompletedTask;

        private Line m_MoveLine;
        private BlockReference m_ScannerFrameBlockRef;

        private ProfileData m_LastProfile;

        /// <summary>
        /// Made with DynPointCloudCapacity by StartScan; StopScan removes it from the viewport
        /// entities.
        /// </summary>
        private DynamicPointCloud m_CurrentPointCloud;
        private List<ProfileData> m_CurrentProfiles;
        private bool m_Scanning;
        private ScannerLJX8000 m_Scanner;
        private ScanSettings m_ScanSettings;
        /// <summary>
        /// Snapshot of m_ScanSettings taken by ApplyConfig and StartScan. Edits to the public
        /// setting properties only reach the scanner and new batches after one of those two calls
        /// runs.
        /// </summary>
        private ScanSettings m_RunningSettings;

        /// <summary>
        /// These connection values are copied from the scanner in the constructor so the UI can
        /// edit them. Initialise writes the IP address and ports back only when USBConnect is
        /// false.
        /// </summary>
        public bool USBConnect;
        public byte[] IPAddress;
        public ushort CommandPort;
        public ushort ProfilePort;

        private bool m_ZFlag;

        /// <summary>
        /// Pending and running mesh work units. Only the first element has been started on the
        /// viewport; the others wait until HandleScanMeshWorkUnitComplete removes the finished one
        /// and starts the next.
        /// </summary>
        private List<ScanPointCloudWorkUnit> m_ScanMeshWorkUnits = new List<ScanPointCloudWorkUnit>();
        private UserMessageParser m_UserMsgParser;
        private RParamParser m_RParamParser;

        #endregion Fields

        #region Construction

        public PointCloudScanCommand()
            : this(null)
        {
        }

        /// <summary>
        /// Wires the scanner, RCI, OPC-UA and both coordinate parsers to handlers in this class.
        /// All three coordinate sources end in AddReceivedCoordinateSet, so they share one queue.
        /// </summary>
        public PointCloudScanCommand(object feature)
            : base(feature, "Point cloud scan", typeof(PointCloudScanCommand).FullName, "Select bodies")
        {
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                UseCommandSideControl = true,
                SideControlType = typeof(PointCloudScanSC)
            };

            m_Scanner = new ScannerLJX8000();
            m_Scanner.ProfileReceived += M_Scanner_ProfileReceived;
            m_Scanner.ZFlagChanged += M_Scanner_ZFlagChanged;

            m_ScanSettings = new ScanSettings();
            this.Scans = new List<ScanResult>();
            this.m_CurrentProfiles = new List<ProfileData>();
            this.m_Scanning = false;

            // RCI
            RCIConnection = new RCIConnection(true);
            RCIConnection.ConnectionStateChanged += M_RCIConnection_ConnectionStateChanged;
            RCIConnection.ErrorOccurred += M_RCIConnection_ErrorOccurred;
            RCIConnection.CoordinatesReceived += M_RCIConnection_CoordinatesReceived;

            // OPC-UA
            this.OPCClient = new Client();
            this.OPCClient.LogMessage += OPCClient_LogMessage;
            this.OPCClient.StateOrTimeChanged += OPCClient_StateOrTimeChanged;

            this.m_UserMsgParser = new UserMessageParser(this.OPCClient);
            // Parser log lines are forwarded as machine-connection log entries, not scanner
            // entries.
            this.m_UserMsgParser.Log += (s, e) => { LogMachineConnection?.Invoke(this, new LogEventArgs(e.Message)); };
            this.m_UserMsgParser.CoordinateReceived += M_UserMsgParser_CoordinateReceived;

            this.m_RParamParser = new RParamParser(this.OPCClient);
            this.m_RParamParser.Log += (s, e) => { LogMachineConnection?.Invoke(this, new LogEventArgs(e.Message)); };
            this.m_RParamParser.CoordinateReceived += M_RParamParser_CoordinateReceived;

            this.m_ReceivedCoords = new ConcurrentQueue<CoordinateSet>();

            this.USBConnect = this.m_Scanner.USBConnect;
            this.IPAddress = this.m_Scanner.IPAddress;
            this.CommandPort = this.m_Scanner.Port;
            this.ProfilePort = this.m_Scanner.HighspeedPort;
        }

        #endregion Construction

        #region Properties

        public override CommandUIControl UIProvider { get; protected set; }

        /// <summary>
        /// The setter calls UpdatePreviewEntities, which uses m_MoveLine and m_ScannerFrameBlockRef
        /// created in OnStart, so it relies on OnStart having run. The same holds for ScannerFrame
        /// and StartPoint.
        /// </summary>
        public Point3D EndPoint
        {
            get
            {
                return m_ScanSettings.End;
            }
            set
            {
                m_ScanSettings.End = value;
                this.UpdatePreviewEntities();
            }
        }

        /// <summary>
        /// Stored only in m_ScanSettings; nothing here passes it to the scanner.
        /// </summary>
        public double FeedRate
        {
            get
            {
                return m_ScanSettings.FeedRate;
            }
            set
            {
                m_ScanSettings.FeedRate = value;
            }
        }

        public ProfileData LastProfile
        {
            get
            {
                return m_LastProfile;
            }
            // The event is raised only when the reference changes. Because
            // M_Scanner_ProfileReceived sets this, handlers may run on whichever thread the
            // scanner raises its event on.
            private set
            {
                if (value == m_LastProfile)
                {
                    return;
                }

                m_LastProfile = value;
                LastProfileChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public MiteVex.LaserTools.CAM.Kinematics.Machine Machine
        {
            get;
            set;
        }

        public MiteVex.LaserTools.CAM.Kinematics.JointConfiguration MachineConfig
        {
            get;
            set;
        }

        public Frame RelativeOriginFrame
        {
            get;
            set;
        }

        /// <summary>
        /// Sample step selection.
        /// </summary>
        public int SampleStep
        {
            get
            {
                return m_ScanSettings.SampleStep;
            }
            set
            {
                m_ScanSettings.SampleStep = value;
            }
        }

        public Frame ScannerFrame
        {
            get
            {
                return m_ScanSettings.ScannerFrame;
            }
            set
            {
                m_ScanSettings.ScannerFrame = value;
                this.UpdatePreviewEntities();
            }
        }

        public int ScanRate
        {
            get
            {
                return m_ScanSettings.ScanRate;
            }
            set
            {
                m_ScanSettings.ScanRate = value;
            }
        }

        public List<ScanResult> Scans
        {
            get;
        }

        public Point3D StartPoint
        {
            get
            {
                return m_ScanSettings.Start;
            }
            set
            {
                m_ScanSettings.Start = value;
                this.UpdatePreviewEntities();
            }
        }

        /// <summary>
        /// Subsampling selection.
        /// </summary>
        public int SubSampling
        {
            get
            {
                return m_ScanSettings.SubSampling;
            }
            set
            {
                m_ScanSettings.SubSampling = value;
            }
        }

        public bool ZFlag
        {
            get
            {
                return m_ZFlag;
            }
            // Raises ZFlagChanged only on a real change. It is set from Initialise and from the
            // scanner's ZFlagChanged handler.
            private set
            {
                if (m_ZFlag != value)
                {
                    m_ZFlag = value;
                    ZFlagChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }
        #endregion Properties

        #region Events

        public event EventHandler LastProfileChanged;
        public event EventHandler<LogEventArgs> Log;
        public event EventHandler<LogEventArgs> LogMachineConnection;
        public event EventHandler ScansChanged;
        public event EventHandler ZFlagChanged;

        #endregion Events

        #region Methods

        /// <summary>
        /// The Scans list is converted into the definition before base.OnAccept, so the definition
        /// holds these results even if acceptance is then vetoed. Only when it is not vetoed are
        /// the connections closed and the scans cleaned up.
        /// </summary>
        protected override void OnAccept(ref bool veto)
        {
            this.Definition.ScanResults = new ObservableCollection<ScanData>(this.Scans.Select(s => new ScanData()
            {
                Profiles = s.Profiles,
                ScanSettings = s.Settings,
                MachineCoordinates = s.RCICoordinates
            }).ToList());

            this.Definition.PointClouds = new ObservableCollection<PointCloud>(this.Scans.Select(s => s.PointCloud).ToList());

            base.OnAccept(ref veto);

            if (veto)
            {
                return;
            }

            this.Cleanup(true);
        }

        protected override void OnCancel(ref bool veto)
        {
            // The base handler runs first so a veto keeps the scans and connections alive and the
            // user can continue.
            base.OnCancel(ref veto);

            if (!veto)
            {
                this.Cleanup(true);
            }
        }

        protected override void OnStart()
        {
            // Without a visible viewport, nothing can be previewed or meshed, so the command
            // cancels itself.
            if (Viewport == null || !Viewport.Visible)
            {
                this.Cancel(false);
                return;
            }

            PrepareFeature("Scan");

            // Scans already stored in the definition are rebuilt as work units. Their results come
            // back through HandleScanMeshWorkUnitComplete and refill Scans, which lets an edited
            // feature show its earlier scans.
            if (this.Definition.ScanResults.Count > 0)
            {
                foreach (ScanData sd in this.Definition.ScanResults)
                {
                    ScanPointCloudWorkUnit spcwu = new ScanPointCloudWorkUnit(Machine, sd.ScanSettings,
                        sd.Profiles, ScannerLJX8000.XPitch, -30.0, sd.MachineCoordinates)
                    {
                        MachineConfig = MachineConfig,
                        RelativeOriginFrame = RelativeOriginFrame,
                    };
                    this.StartScanMeshWorkUnit(spcwu);
                }
            }

            // Preview of the scan move from Start to End. UpdatePreviewEntities later moves its
            // end points when the setting properties change.
            m_MoveLine = new Line(m_ScanSettings.Start, m_ScanSettings.End)
            {
                Color = Color.Green,
                ColorMethod = colorMethodType.byLayer,
                LineWeight = 3,
                LineTypeMethod = colorMethodType.byLayer
            };

            this.AddPreviewEntity(m_MoveLine);

            this.m_ScannerFrameBlockRef = new BlockReference(Document.CoordinateFrameBlock.Name);
            // Scale 10 matches the GetTransform(10) used in UpdatePreviewEntities, so the frame
            // keeps the same size after a setting changes.
            this.m_ScannerFrameBlockRef.Scale(10);

            this.AddPreviewEntity(this.m_ScannerFrameBlockRef);

            Viewport.RootBlock.Entities.Regen();
            Viewport.Invalidate();
        }

        public void ApplyConfig()
        {
            // Receiving is stopped before the scanner parameters change and restarted after.
            // Batches received in between are tagged with the new m_RunningSettings.
            this.m_Scanner.StopReceiving();

            m_RunningSettings = new ScanSettings(m_ScanSettings);
            m_Scanner.SubSampling = m_RunningSettings.SubSampling;
            m_Scanner.SampleStep = m_RunningSettings.SampleStep;
            m_Scanner.SampleRate = this.ScanRate;

            m_Scanner.StartReceiving();
        }

        public void DeleteScan(ScanResult scan)
        {
            // Scans not in the list are ignored, so deleting twice is harmless. Each preview
            // entity is removed before scan.Cleanup runs, and ScansChanged is raised last.
            if (this.Scans.Contains(scan))
            {
                if (scan.PointCloud != null)
                {
                    RemovePreviewEntity(scan.PointCloud);
                }

                if (scan.StartFrameEntities != null)
                {
                    foreach (Entity ent in scan.StartFrameEntities)
                    {
                        RemovePreviewEntity(ent);
                    }
                }

                if (scan.EndFrameEntities != null)
                {
                    foreach (Entity ent in scan.EndFrameEntities)
                    {
                        RemovePreviewEntity(ent);
                    }
                }

                if (scan.MoveLine != null)
                {
                    RemovePreviewEntity(scan.MoveLine);
                }

                scan.Cleanup(true);
                this.Scans.Remove(scan);
                Viewport.Entities.Regen();
                Viewport.Invalidate();
                ScansChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Order matters: the network address and ports must be set before the scanner's
        /// Initialise, and ApplyConfig then starts receiving. After this call, profile batches
        /// already flow into the pipeline even if StartScan has not been called.
        /// </summary>
        public void Initialise()
        {
            if (!USBConnect)
            {
                this.m_Scanner.IPAddress = this.IPAddress;
                this.m_Scanner.Port = this.CommandPort;
                this.m_Scanner.HighspeedPort = this.ProfilePort;
            }

            this.m_Scanner.Initialise();
            this.ZFlag = this.m_Scanner.LastZFlag;

            // Apply configuration
            this.ApplyConfig();
        }

        /// <summary>
        /// Each selected file is loaded and queued on its own. An error in one file is shown in a
        /// message box, and the loop moves on to the remaining files.
        /// </summary>
        public void LoadScanData()
        {
            // Read data from binary file
            OpenFileDialog ofd = new OpenFileDialog()
            {
                Filter = "Binary (*.bin)|*.bin",
                Multiselect = true
            };

            // Check if user cancelled file selection.
            if (ofd.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            ScanPointCloudWorkUnit spcwu = null;
            ProfileData[] data;
            ScanSettings settings;
            double[] machineCoords;
            foreach (string fname in ofd.FileNames)
            {
                try
                {
                    data = ScanDataSerializer.Deserialize(fname, out settings, out machineCoords);
                    // Files saved without machine coordinates deserialize with machineCoords null
                    // and use the constructor overload without coordinates.
                    if (machineCoords != null)
                    {
                        spcwu = new ScanPointCloudWorkUnit(Machine, settings, data.ToList(), ScannerLJX8000.XPitch, -30.0, machineCoords)
                        {
                            MachineConfig = MachineConfig,
                            RelativeOriginFrame = RelativeOriginFrame
                        };
                    }
                    else
                    {
                        spcwu = new ScanPointCloudWorkUnit(Machine, settings, data.ToList(), ScannerLJX8000.XPitch, -30.0)
                        {
                            MachineConfig = MachineConfig,
                            RelativeOriginFrame = RelativeOriginFrame
                        };
                    }

                    this.StartScanMeshWorkUnit(spcwu);
                }
                catch (Exception e)
                {
                    MessageBox.Show($"Error: {e.Message}{Environment.NewLine}{e.StackTrace}");
                }
            }
        }

        public void SaveScan(ScanResult scan)
        {
            // A null scan or one with no profiles is skipped without asking for a file name.
            if (scan == null || scan.Profiles.Count == 0)
            {
                return;
            }

            // Write data to binary file
            SaveFileDialog sfd = new SaveFileDialog
            {
                Filter = "Binary (*.bin)|*.bin"
            };

            // Check if user cancelled file selection.
            if (sfd.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            try
            {
                // A scan with RCI coordinates is saved with its own settings. Without them, the
                // current m_RunningSettings are written instead, which may differ from those the
                // scan was taken with.
                if (scan.RCICoordinates != null)
                {
                    ScanDataSerializer.Serialize(scan.Profiles.ToArray(), scan.Settings, scan.RCICoordinates, sfd.FileName);
                    MessageBox.Show("OK (with RCI coords)");
                }
                else
                {
                    ScanDataSerializer.Serialize(scan.Profiles.ToArray(), this.m_RunningSettings, sfd.FileName);
                    MessageBox.Show("OK");
                }
            }
            catch (Exception e)
            {
                MessageBox.Show($"Error: {e.Message}{Environment.NewLine}{e.StackTrace}");
            }
        }

        public void SetScanTranslation(ScanResult scan, Vector3D translation)
        {
            if (scan == null)
            {
                return;
            }

            // Only the scan's translation changes; the regen and invalidate make the viewport show
            // the moved entities.
            scan.Translation = translation;
            Viewport.RootBlock.Entities.Regen();
            Viewport.Invalidate();
        }

        public void SetScanTranslation(ScanResult scan, double x, double y, double z)
        {
            this.SetScanTranslation(scan, new Vector3D(x, y, z));
        }

        /// <summary>
        /// Resets the live state for a new scan. StopScan later adds the move line and scanner
        /// frame back to the preview after the ClearPreview here.
        /// </summary>
        public void StartScan()
        {
            this.ClearPreview();
            this.LastProfile = null;

            this.m_CurrentProfiles = new List<ProfileData>();

            // Pass coordinates in the scan settings so that they are transferred to a new thread.
            this.m_RunningSettings = new ScanSettings(m_ScanSettings);
            m_Scanner.SubSampling = m_RunningSettings.SubSampling;
            m_Scanner.SampleStep = m_RunningSettings.SampleStep;
            m_Scanner.SampleRate = this.ScanRate;

            // A fresh dynamic cloud with room for DynPointCloudCapacity points is made for each
            // scan.
            m_CurrentPointCloud = new DynamicPointCloud(DynPointCloudCapacity);
            m_Scanning = true;

            m_Scanner.StartReceiving();
        }

        public void StopScan()
        {
            // Any exception while restoring the preview or stopping the scanner is swallowed, and
            // the finally block still clears m_Scanning.
            try
            {
                this.AddPreviewEntity(m_MoveLine);
                this.AddPreviewEntity(m_ScannerFrameBlockRef);

                m_Scanner.StopReceiving();

                this.LastProfile = null;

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
        /// Polls the shared queue in 100 ms steps: i runs 0, 100, … 9900, so there are at most 100
        /// tries and about 10 s of sleeping. It runs on the m_AddingProfiles worker chain, never on
        /// the UI thread. A batch takes only one coordinate set; a set that arrives later goes to
        /// the next batch.
        /// </summary>
        private void AddProfiles(ProfileData[] profiles, ScanSettings settings)
        {
            // Wait 10 s for a coordinate set.
            int delay = 10000;
            int step = 100;
            CoordinateSet coordSet = null;
            for (int i = 0; i < delay; i += step)
            {
                if (m_ReceivedCoords.TryDequeue(out coordSet))
                {
                    break;
                }

                Thread.Sleep(step);
            }

            // With no coordinates, the batch is dropped, because the work unit needs machine
            // positions to place the profiles.
            if (coordSet == null)
            {
                this.Log?.Invoke(this, new LogEventArgs($"No coordinates after 10 seconds, discarding scan."));
                return;
            }

            this.Log?.Invoke(this, new LogEventArgs($"Adding scan {coordSet.Index}"));

            var coords = coordSet.Values;

            ScanPointCloudWorkUnit spcwu = new ScanPointCloudWorkUnit(Machine, settings, profiles.ToList(),
                ScannerLJX8000.XPitch, -30.0, coords)
            {
                MachineConfig = this.MachineConfig,
                RelativeOriginFrame = this.RelativeOriginFrame
            };

            // The work unit is started on the UI context, as the viewport needs.
            App.UIContext.Post(d => this.StartScanMeshWorkUnit(spcwu), null);
        }

        /// <summary>
        /// Each connection is closed in its own try, so a failed RCI close still lets OPC-UA
        /// disconnect and the rest of the cleanup run. killMeshes is passed on to each scan's
        /// Cleanup.
        /// </summary>
        private void Cleanup(bool killMeshes)
        {
            // Close any open connections
            try
            {
                this.RCIConnection.CloseConnection(10000);
            }
            catch { }
            try
            {
                this.OPCClient.Disconnect();
            }
            catch { }
            this.m_Scanner.StopReceiving();
            this.ClearPreview();
            foreach (ScanResult sr in this.Scans)
            {
                sr.Cleanup(killMeshes);
            }
            this.Scans.Clear();
            // Selection is cleared and reset to bodies, so the viewport leaves this command in
            // body-selection mode.
            Viewport.SelectionMgr.ClearSelection(false, true);
            Viewport.SelectionMgr.Mode = SelectionModes.Bodies;
        }

        /// <summary>
        /// Work units not in the list are ignored. When the last one finishes, the WorkCompleted
        /// handler is removed, and StartScanMeshWorkUnit adds it again for the next unit. Otherwise
        /// the new first element, which is the oldest waiting unit, is started.
        /// </summary>
        private void HandleScanMeshWorkUnitComplete(ScanPointCloudWorkUnit smwu)
        {
            if (this.m_ScanMeshWorkUnits.Contains(smwu))
            {
                this.m_ScanMeshWorkUnits.Remove(smwu);
                if (this.m_ScanMeshWorkUnits.Count == 0)
                {
                    this.Viewport.WorkCompleted -= ScanMeshWorkUnit_WorkCompleted;
                }
                else
                {
                    // Need to start the work unit on the main thread, otherwise the CurrentThreadContext is set to null
                    // and the meshing does not proceed properly.
                    Viewport.UIContext.Post(d =>
                    {
                        this.Viewport.StartWork(this.m_ScanMeshWorkUnits.First());
                    }, null);
                }

                // A unit with a null Result is only removed from the queue; nothing is added to
                // Scans or the preview.
                ScanResult scan = smwu.Result;
                if (scan != null)
                {
                    this.Scans.Add(scan);
                    if (scan.PointCloud != null)
                    {
                        this.AddPreviewEntity(scan.PointCloud);
                    }
                    if (scan.StartFrameEntities != null)
                    {
                        this.AddPreviewEntities(scan.StartFrameEntities);
                    }
                    if (scan.EndFrameEntities != null)
                    {
                        this.AddPreviewEntities(scan.EndFrameEntities);
                    }
                    if (scan.MoveLine != null)
                    {
                        this.AddPreviewEntity(scan.MoveLine);
                    }

                    Viewport.RootBlock.Entities.Regen();
                    Viewport.Invalidate();

                    this.ScansChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        #endregion Methods

        #region Scanner

        /// <summary>
        /// Logs the set using 12 values: v[0..2] and v[6..8] as P2 and P3 positions, and v[3..5]
        /// and v[9..11] as their B, C1 and C2, so every set must hold at least 12 values. Example:
        /// an unused older set is still queued when a new one arrives, so Count is 2. One
        /// "outdated" set is logged and dequeued, which leaves only the new set for AddProfiles.
        /// </summary>
        private void AddReceivedCoordinateSet(CoordinateSet cs)
        {
            this.m_ReceivedCoords.Enqueue(cs);

            var v = cs.Values;
            this.Log?.Invoke(this, new LogEventArgs(string.Format(CultureInfo.InvariantCulture, "Received coordinates " +
                "for scan {0}: \r\n\tP2: ({1:F2}; {2:F2}; {3:F2}) (B: {7:F2}, C1: {8:F2}, " +
                "C2: {9:F2})\r\n\tP3: ({4:F2}; {5:F2}; {6:F2}) (B: {10:F2}, C1: {11:F2}, " +
                "C2: {12:F2})", cs.Index, v[0], v[1], v[2], v[6], v[7], v[8], v[3], v[4], v[5], v[9],
                v[10], v[11])));

            // Keep 1 previous coordinate set.
            if (this.m_ReceivedCoords.Count > 1)
            {
                this.Log?.Invoke(this, new LogEventArgs(string.Format(CultureInfo.InvariantCulture,
                    $"Removing {this.m_ReceivedCoords.Count - 1} outdated coordinate sets.")));
            }
            while (this.m_ReceivedCoords.Count > 1)
            {
                this.m_ReceivedCoords.TryDequeue(out _);
            }
        }

        #endregion Scanner

        #region RCI
        public RCIConnection RCIConnection { get; }

        private void M_RCIConnection_ConnectionStateChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// RCI coordinates take the same path as the OPC-UA ones, so AddProfiles does not care
        /// which source is active.
        /// </summary>
        private void M_RCIConnection_CoordinatesReceived(object sender, CoordinateEventArgs e)
        {
            this.AddReceivedCoordinateSet(e.Set);
        }

        private void M_RCIConnection_ErrorOccurred(object sender, RCIErrorEventArgs e)
        {
        }

        #endregion RCI

        #region OPC-UA
        public Client OPCClient { get; }

        /// <summary>
        /// Without an OPC-UA connection, nothing changes, and the current subscriptions and queue
        /// stay as they are. Otherwise pending coordinates are dropped and both parsers are
        /// disabled before at most one is enabled again. A null machineID just leaves them
        /// disabled.
        /// </summary>
        public void SetMachine(object machineID, bool rParams, int rParamIndex)
        {
            if (!this.OPCClient.Connected)
            {
                return;
            }

            this.OPCClient.ClearSubscriptions();
            this.m_ReceivedCoords = new ConcurrentQueue<CoordinateSet>();
            this.m_UserMsgParser.Disable();
            this.m_RParamParser.Disable();

            if (machineID == null)
            {
                return;
            }

            try
            {
                if (rParams)
                {
                    // A coordinate set is 12 values: P2 and P3, each X, Y, Z, B, C1, C2 (see AddReceivedCoordinateSet).
                    this.m_RParamParser.Enable(machineID, rParamIndex, 12);
                }
                else
                {
                    this.m_UserMsgParser.Enable(machineID);
                }
            }
            catch (Exception e)
            {
                // Failures are reported on the machine-connection log instead of being thrown to
                // the UI.
                this.LogMachineConnection?.Invoke(this, new LogEventArgs("Machine connection update failed: " + e.Message));
            }
        }

        private void OPCClient_StateOrTimeChanged(object sender, EventArgs e)
        {
        }

        private void OPCClient_LogMessage(object sender, MiteVex.LaserTools.TrumpfOpcUa.LogEventArgs e)
        {
            this.LogMachineConnection?.Invoke(this, new LogEventArgs(e.Message));
        }

        private void M_UserMsgParser_CoordinateReceived(object sender, CoordinateEventArgs e)
        {
            this.AddReceivedCoordinateSet(e.Set);
        }

        private void M_RParamParser_CoordinateReceived(object sender, CoordinateEventArgs e)
        {
            this.AddReceivedCoordinateSet(e.Set);
        }
        #endregion OPC-UA

        #region Scanner
        /// <summary>
        /// An empty or null batch only clears LastProfile and starts no work. Otherwise the last
        /// profile of the batch becomes LastProfile for the live display.
        /// </summary>
        private void M_Scanner_ProfileReceived(object sender, ProfileDataEventArgs e)
        {
            if (e.Data == null || e.Data.Length == 0)
            {
                this.LastProfile = null;
                return;
            }

            this.LastProfile = e.Data[e.Data.Length - 1];
            // The running settings are copied first, so an ApplyConfig or StartScan that runs
            // while this batch waits for its coordinates cannot change the settings used for it.
            var settings = new ScanSettings(m_RunningSettings);
            // Profile events arrive from the scanner. Each batch waits for its coordinates after
            // the batches before it, on a worker thread, so that neither the scanner's nor the UI
            // thread sleeps; the work unit start and the redraw are posted to the UI context so
            // that viewport calls happen there.
            m_AddingProfiles = m_AddingProfiles.ContinueWith(t =>
            {
                try
                {
                    this.AddProfiles(e.Data, settings);
                }
                catch
                {
                }
                // The redraw is posted even when AddProfiles fails or discards the batch, so the
                // viewport refreshes after every handled batch.
                App.UIContext.Post(d =>
                {
                    try
                    {
                        this.Viewport.RootBlock.Entities.Regen();
                        this.Viewport.Invalidate();
                    }
                    catch
                    {
                    }
                }, null);
            });
        }

        private void M_Scanner_ZFlagChanged(object sender, EventArgs e)
        {
            this.ZFlag = this.m_Scanner.LastZFlag;
        }
        #endregion Scanner

        #region Scan mesh

        public static readonly Color MeshColor = Color.BurlyWood;

        /// <summary>
        /// Other work units run on the same viewport are ignored; only scan point cloud units are
        /// handled here.
        /// </summary>
        private void ScanMeshWorkUnit_WorkCompleted(object sender, WorkCompletedEventArgs e)
        {
            if (e.WorkUnit is ScanPointCloudWorkUnit)
            {
                this.HandleScanMeshWorkUnitComplete((ScanPointCloudWorkUnit)e.WorkUnit);
            }
        }

        /// <summary>
        /// When the queue is empty, the handler is attached and the unit is started at once. When
        /// it is not empty, the unit only waits in the list for HandleScanMeshWorkUnitComplete.
        /// Either way it is added to the list, so the running unit stays first.
        /// </summary>
        private void StartScanMeshWorkUnit(ScanPointCloudWorkUnit smwu)
        {
            if (this.m_ScanMeshWorkUnits.Count == 0)
            {
                this.Viewport.WorkCompleted += ScanMeshWorkUnit_WorkCompleted;
                this.Viewport.StartWork(smwu);
            }

            this.m_ScanMeshWorkUnits.Add(smwu);
        }

        #endregion Scan mesh

        #region Misc

        /// <summary>
        /// Keeps the move line and scanner frame preview in step with m_ScanSettings. It needs the
        /// entities that OnStart creates.
        /// </summary>
        private void UpdatePreviewEntities()
        {
            m_MoveLine.StartPoint = m_ScanSettings.Start;
            m_MoveLine.EndPoint = m_ScanSettings.End;

            // MoveTo is applied to the result of Copy, not to ScannerFrame itself. The block is
            // then placed at the scan start with the same scale of 10 used in OnStart.
            Frame absScanFrame = this.ScannerFrame.Copy();
            absScanFrame.MoveTo(m_ScanSettings.Start);
            m_ScannerFrameBlockRef.Transformation = absScanFrame.GetTransform(10);

            Viewport.RootBlock.Entities.Regen();
            Viewport.Invalidate();
        }

        #endregion Misc
    }
}
