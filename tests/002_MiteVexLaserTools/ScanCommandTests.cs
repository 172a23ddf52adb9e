using System.Windows.Forms;
using MiteVex.LaserTools.Commands.PointClouds;
using MiteVex.LaserTools.UserControls.SideControls;
using Xunit;

namespace Tests.LaserTools
{
    // The scan command on the active model, its panel shown as the main window shows it, the scanner stand-in (a plain
    // controller on this machine) initialised by the address typed on the panel.
    [Collection("Application object")]
    public class ScanCommandTests
    {
        // While a batch of profiles waits for the machine's coordinates (no machine gives them here), the UI thread goes
        // on with what is posted to it.
        [Fact]
        public void TheUIThreadRunsWhileAScanBatchWaitsForCoordinates()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new SurfaceCommandTests.ClickSession();
                using var form = new Form();
                form.Controls.Add(((DeleteBodiesCommandTests.MainWindow)session.App.MainWindow).CommandDockPanel);
                form.Show();
                var cmd = new ScanCommand();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd));
                try
                {
                    var panel = Assert.IsType<SCScan>(session.App.UIManager.GetActiveSideControl());
                    MeshCommandTests.Find<DevExpress.XtraEditors.TextEdit>(panel, "m_TextIPAddress").Text = "127.0.0.1";
                    MeshCommandTests.Find<DevExpress.XtraEditors.SimpleButton>(panel, "m_SBInitializeScanner").PerformClick();
                    cmd.StartScan();
                    Assert.True(UIThread.WaitFor(() => cmd.LastProfile != null, 10));
                    cmd.StopScan();

                    bool ran = false;
                    session.App.UIContext.Post(d => ran = true, null);
                    Assert.True(UIThread.WaitFor(() => ran, 5));
                }
                finally
                {
                    if (cmd.Active)
                        cmd.Cancel(true);
                }
            });
        }
    }
}
