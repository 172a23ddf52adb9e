using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.Reports.Analysis;

namespace MiteVex.LaserTools.Reports.Forms
{
    /// <summary>
    /// Form for viewing and exporting CAM moves report
    /// </summary>
    public partial class CAMMovesReportForm : RibbonForm
    {
        /// <summary>
        /// Kept so the export buttons write the same report instance shown in the viewer; it stays
        /// null until ShowReport is called.
        /// </summary>
        private XtraReport m_Report;

        /// <summary>
        /// Constructor for CAM Moves Report Form
        /// </summary>
        public CAMMovesReportForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Displays the report in the viewer
        /// </summary>
        /// <param name="report">The report to display</param>
        public void ShowReport(XtraReport report)
        {
            m_Report = report;
            // Pages are generated before the viewer is given the report, so the window opens on
            // the finished document.
            report.CreateDocument();
            m_Viewer.DocumentSource = report;
        }

        /// <summary>
        /// Cancelling the dialog writes nothing; the chosen file name goes straight to the
        /// exporter.
        /// </summary>
        private void btnExportPdf_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Filter = "PDF files (*.pdf)|*.pdf";
                sfd.DefaultExt = "pdf";
                if (sfd.ShowDialog(this) == DialogResult.OK)
                {
                    m_Report.ExportToPdf(sfd.FileName);
                }
            }
        }

        private void btnExportXlsx_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Filter = "Excel files (*.xlsx)|*.xlsx";
                sfd.DefaultExt = "xlsx";
                if (sfd.ShowDialog(this) == DialogResult.OK)
                {
                    m_Report.ExportToXlsx(sfd.FileName);
                }
            }
        }

        private void btnExportDocx_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Filter = "Word documents (*.docx)|*.docx";
                sfd.DefaultExt = "docx";
                if (sfd.ShowDialog(this) == DialogResult.OK)
                {
                    m_Report.ExportToDocx(sfd.FileName);
                }
            }
        }

        /// <summary>
        /// Creates report data from a CAM project and displays it
        /// </summary>
        /// <param name="project">The CAM project to analyze</param>
        /// <param name="owner">The owner window; if provided, the form will be centered relative to it</param>
        /// <param name="viewportImage">Optional image shown in the report</param>
        public static void ShowForProject(Project project, IWin32Window owner = null, Image viewportImage = null)
        {
            CAMMovesAnalyzer analyzer = new CAMMovesAnalyzer(project);
            var analysisData = analyzer.Analyze();
            string projectName = null;
            string projectPath = null;
            // A project without a file path leaves both name and path null for the report.
            if (project.FilePath != null)
            {
                projectName = Path.GetFileNameWithoutExtension(project.FilePath);
                projectPath = project.FilePath;
            }

            // ShowDialog blocks until the window closes, so the report and form are disposed only
            // after the user has finished viewing and exporting.
            using (CAMMovesReport report = new CAMMovesReport(analysisData, viewportImage, projectName, projectPath))
            using (CAMMovesReportForm form = new CAMMovesReportForm())
            {
                form.ShowReport(report);
                form.ShowDialog(owner);
            }
        }
    }
}
