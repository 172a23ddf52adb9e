/*
 * Describes a WinForms control for one selection step that holds the step and its index, can show
 * its step number, exposes display text and a height, and raises StartClicked.
 */
using MiteVex.LaserTools.Core.Selection;
using System;
using System.Windows.Forms;

namespace MiteVex.LaserTools.Core.UI.Controls {
    public interface ISelectionStepControl {
        ASelectionStep Step { get; set; }
        int StepIdx { get; set; }
        bool ShowStepNumber { get; set; }
        string DisplayText { get; }
        int Height { get; }
        DockStyle Dock { get; set; }
        event EventHandler StartClicked;
    }
}
