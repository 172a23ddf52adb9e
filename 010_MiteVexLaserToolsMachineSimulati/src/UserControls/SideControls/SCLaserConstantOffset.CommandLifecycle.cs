/*
 * Connects this side control to its command once the command is set: it subscribes to contour and
 * lifecycle events, binds the contour length and position inputs to the contour view model, and
 * hands the command to every parameter input before refreshing the UI. The finish and cancel
 * handlers both clean up the connection settings and detach both lifecycle handlers, so whichever
 * event fires first ends the wiring. Dispose releases the designer components.
 */
using System;

using System.Windows.Forms;

using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.MachineSimulation.Commands;
using MiteVex.LaserTools.Core.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using ICSharpCode.AvalonEdit;
using System.Windows;
using MiteVex.LaserTools.CAM.UserControls;
using MiteVex.LaserTools.Core.UI.Bindings;
using MiteVex.LaserTools.CAM.Commands;
using MiteVex.LaserTools.Core.Commands;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    public partial class SCLaserConstantOffset : CommandSideControlBase
    {
        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            this.Command.ContoursAdded += this.Command_ContoursAdded;
            this.Command.ContoursRemoved += this.Command_ContoursRemoved;
            this.Command.CommandCancel += this.Command_CommandCancel;
            this.Command.CommandFinish += Command_CommandFinish;
            this.m_UCConnectionSettings.Command = this.Command;

            //binding
            this.m_DIContourLength.DataBindings.Clear();
            // TotalLength uses DataSourceUpdateMode.Never, so it is display-only and edits never
            // reach the view model. The start and end positions below push each change back
            // immediately. All three bindings receive the command's document.
            this.m_DIContourLength.DataBindings.Add(new LinearUnitsBinding(
                "Value", this.m_ContourVM, "TotalLength", DataSourceUpdateMode.Never, this.Command.Document));
            this.m_DIContourStartPos.DataBindings.Clear();
            this.m_DIContourStartPos.DataBindings.Add(new LinearUnitsBinding(
                "Value", this.m_ContourVM, "StartPointLength", DataSourceUpdateMode.OnPropertyChanged, this.Command.Document));
            this.m_DIContourEndPos.DataBindings.Clear();
            this.m_DIContourEndPos.DataBindings.Add(new LinearUnitsBinding(
                "Value", this.m_ContourVM, "EndPointLength", DataSourceUpdateMode.OnPropertyChanged, this.Command.Document));

            // Each parameter input gets the same command so it can work with it directly.
            this.m_DIStartOffset.Command = this.Command;
            this.m_DIInitialSurfaceOffset.Command = this.Command;
            this.m_DIOffsetWidth.Command = this.Command;
            this.m_DITolerance.Command = this.Command;
            this.m_DICalculactionModelPrecision.Command = this.Command;
            this.m_SELayerHeight.Command = this.Command;
            this.m_DIAdvancingAngle.Command = this.Command;
            this.m_DISideAngle.Command = this.Command;
            this.m_SEMaxEdgeLengthFactor.Command = this.Command;
            this.m_SEMinEdgeLength.Command = this.Command;

            this.m_SEWeldTolerance.Command = this.Command;
            this.m_SEMaxDeviation.Command = this.Command;
            this.m_DIBoundaryOffset.Command = this.Command;
            this.m_DIExtendOrShortenAmount.Command = this.Command;
            this.m_DISideAngleBoundary.Command = this.Command;
            this.m_DIAdvancingAngleBoundary.Command = this.Command;

            // Runs after the bindings and inputs are wired, so the rebuilt tree, geometry list and
            // highlights see the current command.
            this.RebuildContourTree(false);
            this.FillGeometryList();
            this.UpdateUI();
            this.UpdateCommandHighlights();
        }

        private void m_LCGCIPOptions_CheckedChanged(object sender, bool e)
        {
            // Toggling before arc-fit settings exist does nothing rather than dereferencing null.
            if (this.m_UCArcFitSettings.Settings == null)
            {
                return;
            }

            this.m_UCArcFitSettings.Settings.ApproximateCIPs = e;
            // The refresh makes the arc-fit control show the new ApproximateCIPs value.
            this.m_UCArcFitSettings.UpdateUI();
        }

        private void m_CEFlipNormals_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void Command_CommandFinish(object sender, EventArgs e)
        {
            this.m_UCConnectionSettings.Cleanup();
            // Both handlers are removed so that a later finish or cancel event does not run the
            // cleanup a second time.
            this.Command.CommandCancel -= this.Command_CommandCancel;
            this.Command.CommandFinish -= this.Command_CommandFinish;
        }

        private void Command_CommandCancel(object sender, EventArgs e)
        {
            this.m_UCConnectionSettings.Cleanup();
            this.Command.CommandCancel -= this.Command_CommandCancel;
            this.Command.CommandFinish -= this.Command_CommandFinish;
        }
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no container, so it is checked before
            // disposing.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
