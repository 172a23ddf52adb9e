using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using MiteVex.LaserTools.Reports.Analysis;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace MiteVex.LaserTools.Reports
{
    /// <summary>
    /// Setup sheet report listing every CAM move grouped by operation / filter-set.
    /// Optionally shows a viewport screenshot at the top along with the project name, file and date.
    /// </summary>
    public partial class CAMMovesReport : XtraReport
    {
        /// <summary>
        /// When set to a value &gt; 0, overrides the AverageFeedRate for ALL operations
        /// in the report (mm/min).
        /// </summary>
        public static double FeedRateOverride = 0;

        public CAMMovesReport(List<OperationMoveData> data,
                              Image viewportImage = null,
                              string projectName = null,
                              string filePath = null)
        {
            // The header labels are set below this call, so their designer text is replaced with
            // the project, file and date.
            InitializeComponent();

            // ── Override feed rates ───────────────────────────────────────────────────────────
            // If FeedRateOverride is set, replace the stored AverageFeedRate on every entry with it
            // and recalculate FeedDuration / TotalDuration from FeedPathLength.
            // If not set, clamp any zero/negative AverageFeedRate to 1000 mm/min so the report
            // never shows 0 for operations whose filter has no feed rate configured.
            if (FeedRateOverride > 0)
            {
                // The entries are changed in place, so the caller's list keeps the overridden
                // rates and durations after the report is built.
                foreach (OperationMoveData entry in data)
                {
                    entry.AverageFeedRate = FeedRateOverride;
                    // Feed rate is mm/min and durations are seconds, so divide by 60 first: 3000
                    // mm/min is 50 mm/s, and 600 mm of feed path takes 12 s.
                    entry.FeedDuration    = entry.FeedPathLength / (FeedRateOverride / 60.0);
                    // TotalDuration is rebuilt from the stored RapidDuration, so rapid time is
                    // never affected by the override.
                    entry.TotalDuration   = entry.RapidDuration + entry.FeedDuration;
                }
            }
            else
            {
                foreach (OperationMoveData entry in data)
                {
                    // Only entries with no usable rate get the 1000 mm/min fallback; entries with
                    // a positive rate keep their stored durations.
                    if (entry.AverageFeedRate <= 0)
                    {
                        entry.AverageFeedRate = 1000.0;
                        // At 1000 mm/min (16.67 mm/s), 500 mm of feed path gives 30 s.
                        entry.FeedDuration    = entry.FeedPathLength / (1000.0 / 60.0);
                        entry.TotalDuration   = entry.RapidDuration + entry.FeedDuration;
                    }
                }
            }

            // ── Data source ──────────────────────────────────────────────────────────────────
            DataSource = data;

            // ── Viewport screenshot (optional) ───────────────────────────────────────────────
            if (viewportImage != null)
            {
                // The designer hides the picture and all three info labels, so they only show when
                // a screenshot is passed in.
                xrPictureBoxViewport.Image = viewportImage;
                xrPictureBoxViewport.Visible = true;
                xrLabelProjectName.Visible   = true;
                xrLabelFileName.Visible      = true;
                xrLabelDateTime.Visible      = true;
                // Extend report header height to fit screenshot (360px = 50 top + 300 image + 10 gap)
                reportHeaderBand.HeightF = 360f;
            }

            // ── Populate labels AFTER InitializeComponent so they are not overwritten by the designer code ──
            xrLabelProjectName.Text = !string.IsNullOrEmpty(projectName) ? "Project: " + projectName : "Project: —";
            xrLabelFileName.Text    = !string.IsNullOrEmpty(filePath)    ? "File: "    + filePath    : "File: —";
            xrLabelDateTime.Text    = "Date: " + DateTime.Now.ToString("yyyy-MM-dd  HH:mm:ss");

            // ── Compute footer totals ────────────────────────────────────────────────────────
            int totalOperations = data.Count;
            // An empty list gives zero for every total, and the footer then shows 0 operations and
            // 0s.
            int totalMoves = 0;
            double totalLength = 0;
            double rapidLength = 0;
            double feedLength = 0;
            double totalDuration = 0;
            double rapidDuration = 0;
            double feedDuration = 0;

            foreach (OperationMoveData entry in data)
            {
                totalMoves        += entry.TotalMoveCount;
                totalLength       += entry.TotalPathLength;
                rapidLength       += entry.RapidPathLength;
                feedLength        += entry.FeedPathLength;
                // These sums are taken after the fallback or override step, so the footer times
                // match the rates shown in the rows.
                totalDuration     += entry.TotalDuration;
                rapidDuration     += entry.RapidDuration;
                feedDuration      += entry.FeedDuration;
            }

            // Populate the footer summary labels manually.
            xrLabelFooterSummary.Text = string.Format(
                "Total Operations: {0}    |    Total Moves: {1}    |    Total Path Length: {2:F2} mm",
                totalOperations, totalMoves, totalLength);
            xrLabelFooterLengths.Text = string.Format(
                "Total Rapid Length: {0:F2} mm    |    Total Feed Length: {1:F2} mm",
                rapidLength, feedLength);
            xrLabelFooterTimes.Text = "Total Time: " + FormatDuration(totalDuration)
                                    + "    |    Rapid Time: " + FormatDuration(rapidDuration)
                                    + "    |    Feed Time: " + FormatDuration(feedDuration);
        }

        /// <summary>
        /// Formats a duration in seconds as: Xh YYmin ZZs  /  XXmin ZZs  /  XXs.
        /// </summary>
        private static string FormatDuration(double seconds)
        {
            // Rounding to whole seconds first keeps the parts consistent: 3725.6 s becomes 3726 s
            // and prints as 1h 02min 06s.
            int totalSec = (int)Math.Round(seconds);
            int hours    = totalSec / 3600;
            int minutes  = (totalSec % 3600) / 60;
            int secs     = totalSec % 60;
            // Minutes and seconds are zero-padded only after a larger unit, so 125 s prints as
            // 2min 05s and 45 s as 45s.
            if (hours   > 0) return string.Format("{0}h {1:D2}min {2:D2}s", hours, minutes, secs);
            if (minutes > 0) return string.Format("{0}min {1:D2}s",          minutes, secs);
            return                  string.Format("{0}s",                                      secs);
        }
    }
}
