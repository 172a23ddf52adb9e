/*
 * Side panel for a point-cloud scan command. It connects a profile scanner over network or USB,
 * links to the machine through RCI files or an OPC client, shows the last profile and lists
 * recorded scans. When a command is attached, the panel fills the editors from stored scan
 * settings and subscribes to the command, RCI and OPC events. Editor changes are passed on to the
 * command. Settings are saved back after a successful initialise, apply, RCI connect or first OPC
 * connection. Several event handlers post their control updates to the viewport's UI context
 * instead of touching controls on the calling thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using devDept.Geometry;
using DevExpress.XtraLayout.Utils;
using MiteVex.LaserTools.ProfileScanner;
using MiteVex.LaserTools.ProfileScanner.TrumpfRCI;

namespace MiteVex.LaserTools.CAD.UI
{
  public partial class PointCloudScanSC : Core.UI.CommandSideControlBase
  {
    /// <summary>
    /// Yellow pen for the profile polyline drawn on the black picture box.
    /// </summary>
    private Pen m_Pen;
    /// <summary>
    /// Snapshot of the command's last profile. It is taken on LastProfileChanged and read by the
    /// Paint handler.
    /// </summary>
    private ProfileData m_LastProfile;
    /// <summary>
    /// Scan picked by clicking a grid row. While it is null, Save and Delete stay disabled. It is
    /// reset each time the scan list is rebuilt.
    /// </summary>
    private ScanResult m_SelectedScan;
    /// <summary>
    /// Data source of the scan grid. The grid's data-source row index is used directly as an index
    /// into this list, so its order must match the rows.
    /// </summary>
    private BindingList<ScanNode> m_ScanGridEntries;
    /// <summary>
    /// Latch so that OPC settings are stored once per connect attempt. ConnectOPC clears it, and
    /// the first state report with ConnectionOK sets it.
    /// </summary>
    private bool m_OPCConnectionOK;

    /// <summary>
    /// Binds the grid to the binding list once. Later changes go through the list, not through
    /// DataSource.
    /// </summary>
    public PointCloudScanSC()
    {
      InitializeComponent();
      m_Pen               = new Pen(Color.Yellow);
      m_ScanGridEntries   = new BindingList<ScanNode>();
      m_GridCtrlScans.DataSource = m_ScanGridEntries;
    }

    /// <summary>
    /// Null when no command is attached or the attached command is another type.
    /// </summary>
    public PointCloudScanCommand Command => m_Command as PointCloudScanCommand;


    /// <summary>
    /// Fills the panel in two passes. The command's own connection values come first, then the
    /// stored scan settings overwrite them, so saved values win. The combo defaults set here stay
    /// only when a stored value is not found among the combo items.
    /// </summary>
    protected override void OnCommandSet()
    {
      base.OnCommandSet();

      if (m_Command == null)
      {
        return;
      }

      if (Command.USBConnect)
      {
        m_RadioGroupConnectionType.SelectedIndex = 1;
      }
      else
      {
        m_RadioGroupConnectionType.SelectedIndex = 0;
        m_TextIPAddress .Text = string.Join(".", Command.IPAddress.Select(b => b.ToString()).ToArray());
        m_SpinCommandPort.Value =  Command.CommandPort;
        m_SpinProfilePort.Value = Command.ProfilePort;
      }
      // Address and port editors are only editable for a network connection.
      m_TextIPAddress.Enabled = !Command.USBConnect;
      m_SpinCommandPort.Enabled = !Command.USBConnect;
      m_SpinProfilePort.Enabled = !Command.USBConnect;

      // Defaults that the stored rate and subsampling below may replace.
      m_ComboSubSampling.SelectedIndex = 0;
      m_ComboScanRate.SelectedIndex = 3;

      // These handlers feed the scan log, scan list, profile view, Z checkbox, RCI status and OPC
      // status.
      Command.LastProfileChanged += Command_LastProfileChanged;
      Command.ScansChanged += Command_ScansChanged;
      Command.Log += Command_Log;
      Command.ZFlagChanged += Command_ZFlagChanged;

      Command.RCIConnection.ConnectionStateChanged += RCIConnection_ConnectionStateChanged;
      Command.RCIConnection.ErrorOccurred += RCIConnection_ErrorOccurred;


      Command.OPCClient.StateOrTimeChanged += OPCClient_StateOrTimeChanged;
      Command.LogMachineConnection += Command_LogMachineConnection;

      var scanSettings = Command.App.Settings.ScanSettings;

      m_ToggleMachineConnectionMode.IsOn                = scanSettings.UseOPC;

      m_TEOPCEndpointURL.Text = scanSettings.OPCEndpoint;
      m_ToggleOPCCommunicationMode.IsOn                 = scanSettings.UseRParameters;
      m_InputOPCRParamStartIndex.Value                  = scanSettings.RParamIndex;

      m_TextRCIFolder.Text = scanSettings.RCIFolder;
      m_TextSendFile.Text = scanSettings.RCISendFile;
      m_TextReceiveFile.Text = scanSettings.RCIReceiveFile;
      m_TextIPAddress.Text = scanSettings.ScannerIP;
      m_SpinCommandPort.Value = scanSettings.ScannerCommandPort;
      m_SpinProfilePort.Value = scanSettings.ScannerProfilePort;
      
      // The rate is stored as an int but matched against the item text, so it is found only when
      // its string equals an item exactly. Otherwise IndexOf returns -1 and index 3 is kept.
      var scanRateIndex = m_ComboScanRate.Properties.Items.IndexOf(scanSettings.ScanRate.ToString());
      if (scanRateIndex >= 0)
      {
        m_ComboScanRate.SelectedIndex = scanRateIndex;
      }

      // Subsampling is stored as the combo text (see the apply handler), so it is matched as the
      // item itself.
      var subSamplingIndex = m_ComboSubSampling.Properties.Items.IndexOf(scanSettings.SubSampling);
      if (subSamplingIndex >= 0)
      {
        m_ComboSubSampling.SelectedIndex = subSamplingIndex;
      }
      m_SpinSampleStep.Value = scanSettings.SampleStep;

      // Radio index 0 means network and 1 means USB, the same mapping the initialise and radio
      // handlers use.
      if (scanSettings.ScannerUSBConnect)
      {
        m_RadioGroupConnectionType.SelectedIndex = 1;
      }
      else
      {
        m_RadioGroupConnectionType.SelectedIndex = 0;
      }
    }

    /// <summary>
    /// Reads status, time and connection state on the calling thread, then posts only the control
    /// writes. As a result, the posted work uses the values from the moment the event fired.
    /// </summary>
    private void OPCClient_StateOrTimeChanged(object sender, EventArgs e)
    {
      if (Command?.OPCClient == null)
      {
        return;
      }

      var status = Command.OPCClient.ServerStatusCodeString;
      var time = Command.OPCClient.ServerTime.ToString("G");
      // The Connect button is enabled only while disconnected, and Disconnect is the opposite, so
      // exactly one of them is active.
      var enableConnectButton = !Command.OPCClient.Connected;

      Command.Viewport.UIContext.Post(d =>
      {
        m_TextEditOPCStatus.Text =  status;            
        m_TextEditOPCTime.Text = time;
        m_SBConnectOPC.Enabled = enableConnectButton;
        m_SBDisconnectOPC.Enabled = !enableConnectButton;
      }, null);

      // Saves the settings only at the first ConnectionOK report after ConnectOPC reset the latch.
      // Later status or time updates do not save again.
      if (Command.OPCClient.ConnectionOK && !m_OPCConnectionOK)
      {
        m_OPCConnectionOK = true;
        //Store connection settings for next start
        var scanSettings = Command.App.Settings.ScanSettings;
        scanSettings.OPCEndpoint = m_TEOPCEndpointURL.Text;
        scanSettings.UseOPC = true;
        scanSettings.RParamIndex = m_InputOPCRParamStartIndex.Value;
        scanSettings.UseRParameters = m_ToggleOPCCommunicationMode.IsOn;

        // A failed save is ignored. The in-memory settings keep the new values.
        try
        {
          Command.App.Settings.Save();
        }
        catch
        {
          ;
        }
      }
    }

    /// <summary>
    /// Appends to the OPC log on the UI context. The first message has no leading newline, and
    /// moving the caret to the end keeps the newest line in view.
    /// </summary>
    private void Command_LogMachineConnection(object sender, PointCloudScanCommand.LogEventArgs e)
    {
      Command.Model.Viewport.UIContext.Post(d =>
      {
        if (!string.IsNullOrEmpty(m_MemoLogOPC.Text))
        {
          m_MemoLogOPC.Text += Environment.NewLine + e.Message;
        }
        else
        {
          m_MemoLogOPC.Text = e.Message;
        }
        m_MemoLogOPC.SelectionStart = m_MemoLogOPC.Text.Length;
        m_MemoLogOPC.ScrollToCaret();
      }, null);
    }

    /// <summary>
    /// Writes the checkbox directly, without posting to the UI context.
    /// </summary>
    private void Command_ZFlagChanged(object sender, EventArgs e)
    {
      m_CEZFlag.Checked = Command.ZFlag;
    }

    private void Command_Log(object sender, PointCloudScanCommand.LogEventArgs e)
    {
      Log(e.Message);
    }

    /// <summary>
    /// RCI exceptions are reported only as text in the scan log.
    /// </summary>
    private void RCIConnection_ErrorOccurred(object sender, RCIErrorEventArgs e)
    {
      Log("RCI Error: " + e.Exception.Message);
    }

    private void RCIConnection_ConnectionStateChanged(object sender, EventArgs e)
    {
      // State and error text are read inside the posted lambda, so they reflect the connection
      // when the lambda runs, not when the event fired.
      Command.Model.Viewport.UIContext.Post(d =>
      {
        // Connect is enabled only when Disconnected and Disconnect only when Connected, so in other states
        // both are disabled.
        m_SBConnectRCI.Enabled = Command.RCIConnection.State == RCIConnectionState.Disconnected;
        m_SBDisconnectRCI.Enabled = Command.RCIConnection.State == RCIConnectionState.Connected;

        m_TextRCIState.Text = Command.RCIConnection.State.ToString();
        m_TextRCIMessage.Text = Command.RCIConnection.ConnectError;

        // Settings are saved each time the state is reported as Connected, and this also marks RCI, not
        // OPC, as the preferred link.
        if (Command.RCIConnection.State == RCIConnectionState.Connected)
        {          
          //Store connection settings for next start
          var scanSettings  = Command.App.Settings.ScanSettings;          
          scanSettings.RCIFolder = m_TextRCIFolder.Text;
          scanSettings.RCISendFile = m_TextSendFile.Text;
          scanSettings.RCIReceiveFile = m_TextReceiveFile.Text;
          scanSettings.UseOPC = false;
          try
          {           
            Command.App.Settings.Save();
          }
          catch
          {
            ;
          }
        }
      }, null);
    }

    private void Command_ScansChanged(object sender, EventArgs e)
    {
      m_ScanGridEntries.Clear();

      // Pre-increment numbers the rows from 1; for example, three scans give rows 1, 2 and 3.
      var no = 0;

      foreach (var scan in Command.Scans)
      {
        m_ScanGridEntries.Add(new ScanNode(scan, ++no));
      }

      // Only the first row is highlighted; the selected scan is set on a cell click, so until
      // then no scan is selected and Save and Delete are off.
      m_SelectedScan = null;
      if (m_ScanGridEntries.Count > 0)
      {
        m_GridViewScans.SelectRow(0);
      }

      m_SBSaveScan.Enabled = m_SelectedScan != null;
      m_SBDeleteScan.Enabled = m_SelectedScan != null;
    }

    /// <summary>
    /// Invalidating the picture box queues a repaint, which redraws from the stored snapshot.
    /// </summary>
    private void Command_LastProfileChanged(object sender, EventArgs e)
    {
      m_LastProfile = Command.LastProfile;

      m_PicLastScan.Invalidate();
    }

    /// <summary>
    /// Draws the profile inside a fixed window of X 0..40 and Z -30..30 with a 32 px margin, and
    /// flips Z so that up is up. For example, in a 200x100 box a point at X=20, Z=0 maps to
    /// x=0.5*136+32=100 and y=0.5*36+32=50. Points outside the window land outside the margins.
    /// </summary>
    private void m_PicLastScan_Paint(object sender, PaintEventArgs e)
    {
      e.Graphics.Clear(Color.Black);

      if (m_LastProfile == null)
      {
        return;
      }

      var minX = double.PositiveInfinity;
      var maxX = double.NegativeInfinity;
      var minY = double.PositiveInfinity;
      var maxY = double.NegativeInfinity;

      // Overwrites the infinity starting values, so the scale is fixed and does not come from the
      // data.
      minX = 0;
      maxX = 40;
      minY = -30;
      maxY = 30;

      // A first pass counts the valid points. Null points and Z below -300 are skipped, and if
      // none are valid the box stays black.
      var goodPointsCount = 0;

      foreach (var point in m_LastProfile.Points)
      {
        if (point == null || point.Z < -300)
          continue;

        ++goodPointsCount;
      }

      if (goodPointsCount == 0)
      {
        return;
      }

      var xgraphMin = 32;
      var xgraphMax = m_PicLastScan.Width - 32;
      var ygraphMin = 32;
      var ygraphMax = m_PicLastScan.Height - 32;

      var localPoints = new System.Collections.Generic.List<Point>();

      var minXInt = int.MaxValue;
      var maxXInt = int.MinValue;
      var minYInt = int.MaxValue;
      var maxYInt = int.MinValue;

      foreach (var point in m_LastProfile.Points)
      {
        if (point == null || point.Z < -300)
          continue;

        var xRatio = (point.X - minX) / (maxX - minX);
        var yRatio = (point.Z - minY) / (maxY - minY);

        var x = (int)(xRatio * (xgraphMax - xgraphMin) + xgraphMin);
        var y = (int)((1.0 - yRatio) * (ygraphMax - ygraphMin) + ygraphMin);

        minXInt = Math.Min(minXInt, x);
        maxXInt = Math.Max(maxXInt, x);
        minYInt = Math.Min(minYInt, y);
        maxYInt = Math.Max(maxYInt, y);

        localPoints.Add(new Point(x , y));
      }

      // DrawLines needs at least two points, so a single valid point draws nothing.
      if (localPoints.Count > 1)
      {
        e.Graphics.DrawLines(m_Pen, localPoints.ToArray());
      }
    }

    /// <summary>
    /// Pushes the current settings to the scanner. On success, the rate and step are stored from
    /// the command and the subsampling is stored as the combo text. An exception from ApplyConfig
    /// skips the save and is logged instead.
    /// </summary>
    private void m_SBApplyScannerSettings_Click(object sender, EventArgs e)
    {
      if (Command == null)
      {
        return;
      }

      try
      {
        Command.ApplyConfig();

        var scanSettings = Command.App.Settings.ScanSettings;
        scanSettings.ScanRate = Command.ScanRate;
        scanSettings.SampleStep = Command.SampleStep;
        scanSettings.SubSampling = m_ComboSubSampling.Text;

        try
        {
          Command.App.Settings.Save();
        }
        catch
        {
          ;
        }

        Log("Config applied OK");
      }
      catch (Exception ex)
      {
        Log(ex.Message);
      }
    }

    /// <summary>
    /// Callers on any thread can use this, because the memo is only changed inside the posted work.
    /// </summary>
    private void Log(string msg)
    {
      Command.Model.Viewport.UIContext.Post(d =>
      {
        if (!string.IsNullOrEmpty(m_MemoLog.Text))
        {
          m_MemoLog.Text += Environment.NewLine + msg;
        }
        else
        {
          m_MemoLog.Text = msg;
        }
        m_MemoLog.SelectionStart = m_MemoLog.Text.Length;
        m_MemoLog.ScrollToCaret();
      }, null);
    }

    /// <summary>
    /// Only index 0 (network) enables the address and port editors.
    /// </summary>
    private void m_RadioGroupConnectionType_SelectedIndexChanged(object sender, EventArgs e)
    {
      m_TextIPAddress.Enabled = m_RadioGroupConnectionType.SelectedIndex == 0;
      m_SpinCommandPort.Enabled = m_RadioGroupConnectionType.SelectedIndex == 0;
      m_SpinProfilePort.Enabled = m_RadioGroupConnectionType.SelectedIndex == 0;
    }

    /// <summary>
    /// For a network connection, the ports are cast to ushort and the address is split on dots,
    /// with each part parsed by byte.Parse. A part such as "300" throws before Initialise runs, and
    /// the error is logged. Settings are stored only after Initialise returns.
    /// </summary>
    private void m_SBInitializeScanner_Click(object sender, EventArgs e)
    {
      try
      {        
        if (m_RadioGroupConnectionType.SelectedIndex == 0)
        {
          Command.USBConnect    = false;
          Command.ProfilePort   = (ushort)m_SpinProfilePort.Value;
          Command.CommandPort   = (ushort)m_SpinCommandPort.Value;
          var ipFields          = m_TextIPAddress.Text.Split('.');
          Command.IPAddress     = ipFields.Select(t => byte.Parse(t)).ToArray();
          Command.Initialise();
        }
        else
        {
          Command.USBConnect = true;
          Command.Initialise();
        }
        
        //Store connection settings for next start
        var scanSettings              = Command.App.Settings.ScanSettings;
        // Ports and address are stored even in USB mode, so they are kept for a later network
        // connection.
        scanSettings.ScannerProfilePort = (int)m_SpinProfilePort.Value;
        scanSettings.ScannerCommandPort = (int)m_SpinCommandPort.Value;
        scanSettings.ScannerIP        = m_TextIPAddress.Text;
        scanSettings.ScannerUSBConnect= m_RadioGroupConnectionType.SelectedIndex == 1;
        try
        {
          Command.App.Settings.Save();
        }
        catch
        {
          ;
        }

        Log("Initialise OK");
      }
      catch (Exception ex)
      {
        Log(ex.Message);
      }
    }

    /// <summary>
    /// Index 0 gives factor 1 and index 1 gives 2. Any other index, including -1, gives 4.
    /// </summary>
    private void m_ComboSubSampling_SelectedIndexChanged(object sender, EventArgs e)
    {
      switch (m_ComboSubSampling.SelectedIndex)
      {
        case 0:
          Command.SubSampling = 1;
          break;
        case 1:
          Command.SubSampling = 2;
          break;
        default:
          Command.SubSampling = 4;
          break;
      }
    }

    /// <summary>
    /// The step reaches the command only when the editor loses focus, not on every change.
    /// </summary>
    private void m_SpinSampleStep_Leave(object sender, EventArgs e)
    {
      Command.SampleStep = (int)m_SpinSampleStep.Value;
    }

    /// <summary>
    /// The combo text must be an integer string for int.Parse.
    /// </summary>
    private void m_ComboScanRate_SelectedIndexChanged(object sender, EventArgs e)
    {
      Command.ScanRate = int.Parse(m_ComboScanRate.Text);
    }

    /// <summary>
    /// The button is enabled only while a scan is selected.
    /// </summary>
    private void m_SBSaveScan_Click(object sender, EventArgs e)
    {
      Command.SaveScan(m_SelectedScan);
    }

    private void m_SBLoadScan_Click(object sender, EventArgs e)
    {
      Command.LoadScanData();
    }

    private void m_SBDeleteScan_Click(object sender, EventArgs e)
    {
      if (m_SelectedScan != null)
      {
        Command.DeleteScan(m_SelectedScan);
      }
    }

    /// <summary>
    /// Folder and file names must be copied to the connection before it opens. The resulting state
    /// is reported back through ConnectionStateChanged.
    /// </summary>
    private void m_SBConnectRCI_Click(object sender, EventArgs e)
    {      
      Command.RCIConnection.FolderPath = m_TextRCIFolder.Text;
      Command.RCIConnection.InFileName = m_TextReceiveFile.Text;
      Command.RCIConnection.OutFileName = m_TextSendFile.Text;

      try
      {
        Command.RCIConnection.OpenConnectionAsync();
      }
      catch (Exception exception)
      {
        System.Windows.Forms.MessageBox.Show("RCI connection failed: " + exception.Message);
      }
    }

    private void m_SBDisconnectRCI_Click(object sender, EventArgs e)
    {
      try
      {
        Command.RCIConnection.CloseConnection(10000);
      }
      catch (Exception exception)
      {
        System.Windows.Forms.MessageBox.Show("Closing RCI connection failed: " + exception.Message);
      }
    }

    /// <summary>
    /// Maps the clicked row handle to a list index. A negative result clears the selection.
    /// </summary>
    private void m_GridViewScans_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
    {
      var iDataSource = m_GridViewScans.GetDataSourceRowIndex(e.RowHandle);

      if (iDataSource < 0)
      {
        m_SelectedScan  = null;
      }
      else
      {
        m_SelectedScan  = m_ScanGridEntries[iDataSource].Scan;
      }

      m_SBSaveScan.Enabled = m_SelectedScan != null;
      m_SBDeleteScan.Enabled = m_SelectedScan != null;
    }

    /// <summary>
    /// On means OPC: the RCI connection is closed and only the OPC group is shown. Off disconnects
    /// OPC and shows only the RCI group.
    /// </summary>
    private void m_ToggleMachineConnectionMode_Toggled(object sender, EventArgs e)
    {
      if (m_ToggleMachineConnectionMode.IsOn)
      {
        Command.RCIConnection?.CloseConnection(10000);
        this.m_LCGSettingsRCI.Visibility = LayoutVisibility.Never;
        this.m_LCGOPCConnection.Visibility = LayoutVisibility.Always;
      }
      else
      {
        Command.OPCClient.Disconnect();
        this.m_LCGSettingsRCI.Visibility = LayoutVisibility.Always;
        this.m_LCGOPCConnection.Visibility = LayoutVisibility.Never;
      }     
    }

    private void m_ToggleOPCCommunicationMode_Toggled(object sender, EventArgs e)
    {      
      SetOPCMachine();      
    }

    private void m_InputOPCRParamStartIndex_EditValueChanged(object sender, EventArgs e)
    {
      SetOPCMachine();
    }

    /// <summary>
    /// Returns null when nothing is selected or the item is not an OPCMachineComboItem.
    /// </summary>
    private object GetOPCMachineId()
    {
      object machineId = null;      
      if (m_ComboOPCMachines.SelectedIndex >= 0)
      {
        machineId = (m_ComboOPCMachines.Properties.Items[m_ComboOPCMachines.SelectedIndex] as OPCMachineComboItem)?.NodeId;        
      }
      return machineId;
    }

    /// <summary>
    /// Returns without feedback when there is no client or the endpoint text is empty.
    /// </summary>
    private void m_SBConnectOPC_Click(object sender, EventArgs e)
    {      
      if (Command.OPCClient == null)
      {
        return;
      }
      if (string.IsNullOrEmpty(m_TEOPCEndpointURL.Text))
      {
        return;
      }

      Command.OPCClient.EndpointURL = m_TEOPCEndpointURL.Text;
      
      ConnectOPC();      
    }

    /// <summary>
    /// Clears the save latch, connects, then refills the machine combo. An empty list leaves the
    /// combo disabled with no selection. Exceptions are written straight to the OPC log, not
    /// posted.
    /// </summary>
    private async void ConnectOPC()
    {
      try
      {
        m_OPCConnectionOK = false;
        await Command.OPCClient.Connect();

        // Get started with machines
        var items = Command.OPCClient.GetMachines();
        m_ComboOPCMachines.Properties.Items.Clear();
        foreach (var item in items)
        {
          m_ComboOPCMachines.Properties.Items.Add(new OPCMachineComboItem(item.Item1, item.Item2));
        }
        if (items.Count > 0)
        {          
          this.m_ComboOPCMachines.SelectedIndex = 0;
          this.m_ComboOPCMachines.Enabled = true;
        }
        else
        {
          m_ComboOPCMachines.SelectedIndex = -1;
          this.m_ComboOPCMachines.Enabled = false;
        }
        // Sets the machine on the command even when no machine is available, passing a null id.
        SetOPCMachine();
      }
      catch (Exception ex)
      {
        if (!string.IsNullOrEmpty(m_MemoLogOPC.Text))
        {
          m_MemoLogOPC.Text += Environment.NewLine + ex.Message;
        }
        else
        {
          m_MemoLogOPC.Text = ex.Message;
        } 
        m_MemoLogOPC.SelectionStart = m_MemoLogOPC.Text.Length;
        m_MemoLogOPC.ScrollToCaret();
      }      
    }

    /// <summary>
    /// Clears the machine list before disconnecting; the index change may also call SetOPCMachine
    /// with a null id.
    /// </summary>
    private void m_SBDisconnectOPC_Click(object sender, EventArgs e)
    {
      m_ComboOPCMachines.SelectedIndex = -1;
      m_ComboOPCMachines.Properties.Items.Clear();
      Command?.OPCClient?.Disconnect();      
    }

    /// <summary>
    /// In R-parameter mode, shows the start index editor and passes its value to SetMachine.
    /// Otherwise the editor is hidden and -1 is passed.
    /// </summary>
    private void SetOPCMachine()
    {
      var machineId = GetOPCMachineId();
      if (m_ToggleOPCCommunicationMode.IsOn)
      {
        m_LCIRParamStartIndex.Visibility = LayoutVisibility.Always;        
        Command.SetMachine(GetOPCMachineId(), true, m_InputOPCRParamStartIndex.Value);
      }
      else
      {
        m_LCIRParamStartIndex.Visibility = LayoutVisibility.Never;        
        Command.SetMachine(GetOPCMachineId(), false, -1);
      }
    }

    /// <summary>
    /// A change of machine sends the new id to the command, together with the current mode.
    /// </summary>
    private void m_ComboOPCMachines_SelectedIndexChanged(object sender, EventArgs e)
    {
      SetOPCMachine();      
    }
  }
}
