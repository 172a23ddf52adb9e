/*
 * Resizable control contract for editing a slicer fill strategy of type T, with a per-layer
 * settings toggle and a SettingsChanged event.
 */
using System;
using DevExpress.Utils.Controls;
using MiteVex.LaserTools.CAM.Operations.Slicing;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.Slicing
{
    public interface IFillStrategyControl<T>
        : IXtraResizableControl
        where T : ASlicerFillStrategy
    {
        T FillStrategy { get; set; }

        bool ShowPerLayerSettings { get; set; }

        event System.EventHandler SettingsChanged;
    }
}
