/*
 * Side panel that ties a ScanCommand to its editors. When the command is set, it copies the
 * scanner connection settings into the controls and subscribes to the command's and the OPC
 * client's events. After that, user edits flow back into Command properties and
 * Command.ScanSettings. Command events update the scan grid, the profile preview, the Z flag and
 * the logs. The selected scan is held in m_SelectedScan and decides whether Save and Delete are
 * enabled. Log and OPC updates are marshalled with LaserToolsApp.Instance.UIContext.Post, so they
 * can be raised from any thread.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Commands.PointClouds;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.ProfileScanner;
using System.ComponentModel;
using MiteVex.LaserTools.CAD.UI;
using ScanResult = MiteVex.LaserTools.Commands.PointClouds.ScanResult;

#endregion

namespace MiteVex.LaserTools.UserControls.SideControls
{
    public partial class SCScan : CommandSideControlBase
    {
        /// <summary>
        /// Yellow pen for the profile polyline, created once and reused by every Paint.
        /// </summary>
        Pen m_Pen;
        /// <summary>
        /// Copy of Command.LastProfile taken in the change handler; when null, Paint shows only the
        /// black background.
        /// </summary>
        ProfileData m_LastProfile;
        /// <summary>
        /// Scan behind the grid row last clicked; null disables Save and Delete.
        /// </summary>
        ScanResult m_SelectedScan;


        /// <summary>
        /// Bound as the grid's DataSource, so clearing or adding entries updates the grid rows
        /// directly.
        /// </summary>
        BindingList<ScanNode> m_ScanGridEntries;

        public SCScan()
        {
            InitializeComponent();

            m_Pen = new Pen(Color.Yellow);
            m_ScanGridEntries = new BindingList<ScanNode>();
            // Must follow InitializeComponent, because the grid control is created there.
            m_GridCtrlScans.DataSource = m_ScanGridEntries;
        }

        /// <summary>
        /// The as-cast yields null both when no command is set and when m_Command is another type.
        /// </summary>
        public ScanCommand Command { get { return m_Command as ScanCommand; } }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            // Returning early skips the event subscriptions, so a null command leaves the panel
            // unwired.
            if (m_Command == null)
            {
                return;
            }

            // USB mode selects the second radio item; the IP and port editors keep whatever they
            // already showed.
            if(Command.ScannerUSBConnect == true)
            {
                m_RadioGroupConnectionType.SelectedIndex = 1;
            }
            else
            {
                m_RadioGroupConnectionType.SelectedIndex = 0;
                m_TextIPAddress.Text = string.Join(".", Command.ScannerIPAddress.Select(b => b.ToString()));
                m_SpinCommandPort.Value = Command.ScannerCommandPort;
                m_SpinProfilePort.Value = Command.ScannerProfilePort;
            }

            // Matches the radio handler: the network fields are editable only in network mode.
            m_TextIPAddress.Enabled = !Command.ScannerUSBConnect;
            m_SpinCommandPort.Enabled = !Command.ScannerUSBConnect;
            m_SpinProfilePort.Enabled = !Command.ScannerUSBConnect;

            // When these indices change, the SelectedIndexChanged handlers push SubSampling 1 and
            // the rate parsed from the fourth item into Command.ScanSettings.
            m_ComboSubSampling.SelectedIndex = 0;
            m_ComboScanRate.SelectedIndex = 3;

            // Subscriptions are added on every OnCommandSet call that has a command.
            Command.LastProfileChanged += Command_LastProfileChanged;
            Command.ScansChanged += Command_ScansChanged;
            Command.Log += Command_Log;
            Command.ZFlagChanged += Command_ZFlagChanged;

            //opc
            Command.OPCClient.LogMessage += OPCClient_LogMessage;
            Command.OPCClient.StateOrTimeChanged += OPCClient_StateOrTimeChanged;

        }

  

        private void OPCClient_StateOrTimeChanged(object sender, EventArgs e)
        {
            if(Command?.OPCClient != null)
            {
                // Values are read on the raising thread, and only the posted delegate touches
                // controls; Connect is enabled only while disconnected, Disconnect only while
                // connected.
                var status = Command.OPCClient.ServerStatusCodeString;
                var time = Command.OPCClient.ServerTime.ToString("G");
                var enableConnectButton = Command.OPCClient.Connected == false;
                var enabledConnectButton = Command.OPCClient.Connected == true;

                LaserToolsApp.Instance.UIContext.Post(d =>
                {
                    m_TextEditOPCStatus.Text = status;
                    m_TextEditOPCTime.Text = time;
                    m_SBConnectOPC.Enabled = enableConnectButton;
                    m_SBDisconnectOPC.Enabled = enabledConnectButton;
                }, null);
            }

        }

        private void OPCClient_LogMessage(object sender, TrumpfOpcUa.LogEventArgs e)
        {
            LogOPC(e.Message);
        }

        /// <summary>
        /// Same pattern as Log: the first message gets no leading newline, and later ones are
        /// appended on a new line.
        /// </summary>
        void LogOPC(string message)
        {
            LaserToolsApp.Instance.UIContext.Post(d =>
            {
                if (!string.IsNullOrEmpty(m_MemoLogOPC.Text))
                    m_MemoLogOPC.Text += Environment.NewLine + message;
                else
                    m_MemoLogOPC.Text = message;
                // Moving the caret to the end and scrolling keeps the newest line visible.
                m_MemoLogOPC.SelectionStart = m_MemoLogOPC.Text.Length;
                m_MemoLogOPC.ScrollToCaret();
            }, null);
        }

        private void Command_ZFlagChanged(object sender, EventArgs e)
        {
            // Unlike the log handlers, this sets the check box without Post, on whatever thread
            // raised the event.
            m_CEZFlag.Checked = Command.ZFlag;
        }

        private void Command_Log(object sender, LogEventArgs e)
        {
            Log(e.Message);
        }

        /// <summary>
        /// Rebuilds the grid from Command.Scans, numbering from 1; the pre-increment gives three
        /// scans the numbers 1, 2 and 3.
        /// </summary>
        private void Command_ScansChanged(object sender, EventArgs e)
        {
            m_ScanGridEntries.Clear();

            var scans = Command.Scans;

            var i = 0;
            foreach (var scan in scans)
                m_ScanGridEntries.Add(new ScanNode(scan, ++i));

            // The earlier selection may be gone, so no scan is selected until a row is clicked.
            m_SelectedScan = null;
            if(m_ScanGridEntries.Count > 0)
            {
                // SelectRow only highlights the row; m_SelectedScan stays null because only
                // RowCellClick sets it, so Save and Delete stay disabled until a click.
                m_GridViewScans.SelectRow(0);
            }

            m_SBSaveScan.Enabled = m_SelectedScan != null;
            m_SBDeleteScan.Enabled = m_SelectedScan != null;


            // Combining is offered only when at least two scans exist.
            m_SBCombineScans.Enabled = Command.Scans.Count > 1;
        }

        private void Command_LastProfileChanged(object sender, EventArgs e)
        {
            m_LastProfile = Command.LastProfile;
            // Invalidate defers drawing to the next Paint on the UI thread.
            m_PicLastScan.Invalidate();
        }

        private void m_PicLastScan_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.Clear(Color.Black);

            if (m_LastProfile == null)
                return;

            var minX = double.PositiveInfinity;
            var maxX = double.NegativeInfinity;
            var minZ = double.PositiveInfinity;
            var maxZ = double.NegativeInfinity;

            // The infinities are overwritten by a fixed window of X 0..40 and Z -30..30, so the
            // preview is not scaled to the data.
            minX = 0;
            maxX = 40;
            minZ = -30;
            maxZ = 30;

            var length = 0;

            // Counts drawable points, skipping null points and those with Z below -300; the count
            // is used only to exit early when none remain.
            foreach (var p in m_LastProfile.Points)
            {
                if (p == null)
                    continue;
                if (p.Z < -300)
                    continue;

                length++;
            }

            if (length == 0)
                return;

            // Leaves a 32-pixel margin on every side of the picture box.
            var canvasMinX = 32;
            var canvasMaxX = m_PicLastScan.Width - 32;
            var canvasMinZ = 32;
            var canvasMaxZ = m_PicLastScan.Height - 32;

            var pts = new List<Point>();
            var pMinX = int.MaxValue;
            var pMaxX = int.MinValue;
            var pMinZ = int.MaxValue;
            var pMaxZ = int.MinValue;

            foreach (var p in m_LastProfile.Points)
            {
                if (p == null)
                    continue;
                if (p.Z < -300)
                    continue;

                // Example: X=20 gives pctX 0.5, and a 200-wide box spans 32..168, so ccX=100. Z=15
                // gives pctZ 0.75, and a 100-high box spans 32..68, so ccZ=0.25*36+32=41. Z is
                // flipped so that larger Z is drawn higher.
                var pctX = (p.X - minX) / (maxX - minX);
                var pctZ = (p.Z - minZ) / (maxZ - minZ);



                var ccX = (int)(pctX * (canvasMaxX - canvasMinX) + canvasMinX);
                var ccZ = (int)((1.0 - pctZ) * (canvasMaxZ - canvasMinZ) + canvasMinZ);

                pMinX = Math.Min(pMinX, ccX);
                pMaxX = Math.Max(pMaxX, ccX);
                pMinZ = Math.Min(pMinZ, ccZ);
                pMaxZ = Math.Max(pMaxZ, ccZ);

                pts.Add(new Point(ccX, ccZ));
            }

            // DrawLines needs at least two points.
            if (pts.Count > 1)
                e.Graphics.DrawLines(m_Pen, pts.ToArray());

            

        }

        private void m_SBApplyScannerSettings_Click(object sender, EventArgs e)
        {
            if (Command == null)
                return;

            try
            {
                // An exception from ApplyConfig is written to the scan log instead of propagating.
                Command.ApplyConfig();

                Log("Config applied OK");
            }
            catch (Exception Ex)
            {
                Log(Ex.Message);
            }
        }

        void Log(string msg)
        {
            LaserToolsApp.Instance.UIContext.Post(d =>
            {
                if (!string.IsNullOrEmpty(m_MemoLog.Text))
                    m_MemoLog.Text += Environment.NewLine + msg;
                else
                    m_MemoLog.Text = msg;
                m_MemoLog.SelectionStart = m_MemoLog.Text.Length;
                m_MemoLog.ScrollToCaret();
            }, null);
        }

        private void m_RadioGroupConnectionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is network mode; any other index is treated as USB.
            if(m_RadioGroupConnectionType.SelectedIndex == 0)
            {
                m_TextIPAddress.Enabled = true;
                m_SpinCommandPort.Enabled = true;
                m_SpinProfilePort.Enabled = true;

            }
            else
            {
                m_TextIPAddress.Enabled = false;
                m_SpinCommandPort.Enabled = false;
                m_SpinProfilePort.Enabled = false;
            }
        }

        private void m_SBInitializeScanner_Click(object sender, EventArgs e)
        {
            try
            {
                // Network settings are copied into Command before Initialise. byte.Parse on each
                // dotted part throws on a part above 255 or on empty text; the error is then
                // logged, and Initialise is not reached.
                if(m_RadioGroupConnectionType.SelectedIndex == 0)
                {
                    Command.ScannerUSBConnect = false;
                    Command.ScannerProfilePort = (ushort)m_SpinProfilePort.Value;
                    Command.ScannerCommandPort = (ushort)m_SpinCommandPort.Value;
                    var ipAddressParts = m_TextIPAddress.Text.Split('.');
                    Command.ScannerIPAddress = ipAddressParts.Select(t => byte.Parse(t)).ToArray();

                    Command.Initialise();
                }
                else
                {
                    Command.ScannerUSBConnect = true;

                    Command.Initialise();
                }

                Log("Initialise OK");
            }
            catch (Exception Ex)
            {
                Log(Ex.Message);
            }
        }

        private void m_ComboSubSampling_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 maps to 1 and index 1 to 2; any other index, including -1, maps to 4.
            switch (m_ComboSubSampling.SelectedIndex)
            {
                case 0:
                    Command.ScanSettings.SubSampling = 1;
                    break;
                case 1:
                    Command.ScanSettings.SubSampling = 2;
                    break;
                default:
                    Command.ScanSettings.SubSampling = 4;
                    break;
            }
        }

        private void m_SpinSampleStep_Leave(object sender, EventArgs e)
        {
            // Applied only when focus leaves the editor, not on each spin; the designer limits the
            // value to 1..16.
            Command.ScanSettings.SampleStep = (int)m_SpinSampleStep.Value;
        }

        private void m_ComboScanRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Parses the chosen item's display text; text that is not an integer throws here
            // uncaught.
            Command.ScanSettings.ScanRate = int.Parse(m_ComboScanRate.Text);
        }

        private void m_SBSaveScan_Click(object sender, EventArgs e)
        {
            Command.SaveScan(m_SelectedScan);
        }

        private void m_SBLoadScan_Click(object sender, EventArgs e)
        {
            Command.LoadScanData();
        }

        private void m_SBCombineScans_Click(object sender, EventArgs e)
        {
            Command.CombineScans();
        }

        private void m_SBDeleteScan_Click(object sender, EventArgs e)
        {
            // Guards against a click with no scan selected.
            if (m_SelectedScan != null)
                Command.DeleteScan(m_SelectedScan);
        }


        private void m_SBConnectRCI_Click(object sender, EventArgs e)
        {

        }

        private void m_SBDisconnectRCI_Click(object sender, EventArgs e)
        {

        }

        private void m_GridViewScans_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Converts the view's row handle to an index in m_ScanGridEntries; a negative index
            // marks a row with no data behind it.
            var index = m_GridViewScans.GetDataSourceRowIndex(e.RowHandle);
            if(index  < 0)
            {
                m_SelectedScan = null;
            }
            else
            {
                m_SelectedScan = m_ScanGridEntries[index].Scan;
            }


            m_SBSaveScan.Enabled = m_SelectedScan != null;
            m_SBDeleteScan.Enabled = m_SelectedScan != null;

        }

    

        private void m_SBConnectOPC_Click(object sender, EventArgs e)
        {
            // Connecting needs both an OPC client and non-empty endpoint text.
            if (Command.OPCClient == null)
                return;

            if (string.IsNullOrEmpty(textEdit1.Text))
                return;

            Command.OPCClient.EndpointURL = textEdit1.Text;
            // ConnectOPC is not awaited, so the click handler returns immediately.
            ConnectOPC();

            
        }

        /// <summary>
        /// async void: an exception thrown by Connect or GetMachines is caught and written to the OPC log.
        /// </summary>
        async void ConnectOPC()
        {
            try
            {

            // When started from the UI thread, the code after await resumes on the WinForms
            // context, so the combo box is edited directly.
            await Command.OPCClient.Connect();

            var machines = Command.OPCClient.GetMachines();
            m_ComboOPCMachines.Properties.Items.Clear();
            
            foreach (var machine in machines)
            {
                // Each machine tuple becomes a combo item built from its two values.
                m_ComboOPCMachines.Properties.Items.Add(new OPCMachineComboItem(machine.Item1, machine.Item2));
            }

            // An empty machine list leaves no selection and disables the combo, so SetOPCMachine
            // passes null.
            if(machines.Count > 0)
            {
                m_ComboOPCMachines.SelectedIndex = 0;
                m_ComboOPCMachines.Enabled = true;
            }
            else
            {
                m_ComboOPCMachines.SelectedIndex = -1;
                m_ComboOPCMachines.Enabled = false;
            }

            // Called explicitly so the command receives the current machine, or null, after every
            // connect.
            SetOPCMachine();

            }
            catch (Exception Ex)
            {
                LogOPC(Ex.Message);
            }
        }

        private void m_SBDisconnectOPC_Click(object sender, EventArgs e)
        {
            // Clears the selection and items before disconnecting; if the index change raises the
            // combo event, the command gets a null machine.
            m_ComboOPCMachines.SelectedIndex = -1;
            m_ComboOPCMachines.Properties.Items.Clear();


            Command?.OPCClient?.Disconnect();
        }

        private void SetOPCMachine()
        {
            // Stays null when nothing is selected or the item is not an OPCMachineComboItem.
            object machineNodeId = null;
            if (m_ComboOPCMachines.SelectedIndex >= 0)
            {
                var item = m_ComboOPCMachines.Properties.Items[m_ComboOPCMachines.SelectedIndex] as OPCMachineComboItem;

                machineNodeId = item?.NodeId;
            }
            


            Command.SetMachine(machineNodeId);
        }

        private void m_ComboOPCMachines_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every selection change is forwarded to Command.SetMachine.
            SetOPCMachine();
        }
    }
}
