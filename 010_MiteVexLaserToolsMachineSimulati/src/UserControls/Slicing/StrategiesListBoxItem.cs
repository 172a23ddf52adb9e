/*
 * Wraps one slicer fill strategy so a list control can show it, taking the label from the
 * strategy's runtime type.
 */
using MiteVex.LaserTools.CAM.Operations.Slicing;
using System;
using System.ComponentModel;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.Slicing
{
    class StrategiesListBoxItem : INotifyPropertyChanged
    {
        /// <summary>
        /// Strategy is get-only and set only by the other constructor, so an item made here keeps a
        /// null Strategy and ToString gives the unknown label.
        /// </summary>
        public StrategiesListBoxItem()
        {
        }

        public StrategiesListBoxItem(ISlicerFillStrategy strategy)
        {
            Strategy = strategy;
        }

        public ISlicerFillStrategy Strategy { get; }

        /// <summary>
        /// Type tests run in order and the first match wins; null or any other type falls through
        /// to the last return.
        /// </summary>
        public override string ToString()
        {
            if (Strategy is HatchFillStrategy)
                return "Hatch fill";

            if (Strategy is MiteVex.LaserTools.CAM.Toolpath.FillPolygons.ContourFillStrategy)
                return "Contour fill";

            if (Strategy is MedialCurveStrategy)
                return "Medial curve fill";

            return "Unknown fill strategy";
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
