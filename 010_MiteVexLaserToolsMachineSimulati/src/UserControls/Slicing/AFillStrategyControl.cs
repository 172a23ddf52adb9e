using System;

using DevExpress.Utils.Controls;
using DevExpress.XtraEditors;

using MiteVex.LaserTools.CAM.Operations.Slicing;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.Slicing
{
    /// <summary>
    /// Basisklasse für alle Fill-UserControls
    /// Dient als generischer Typ für den Controller
    /// </summary>
    public abstract class AFillStrategyControl<T> : XtraUserControl, IFillStrategyControl<T>, IXtraResizableControl where T : ASlicerFillStrategy
    {
        public abstract T FillStrategy { get; set; }

        public abstract bool ShowPerLayerSettings { get; set; }

        #region Events
        public event EventHandler SettingsChanged;

        protected void NotifySettingsChanged()
        {
            SettingsChanged?.Invoke(this, EventArgs.Empty);
        }

        protected void UpdateValue(double value, Action<double> setter, Func<double> getter)
        {
            // With no strategy bound, edits are dropped and no change is reported.
            if (FillStrategy == null)
                return;

            // Use small epsilon for floating-point comparison to avoid unnecessary updates
            const double epsilon = 0.0001;
            // Differences under 0.0001 count as equal, so 1.00005 against 1.0 neither sets the
            // value nor raises SettingsChanged.
            if (Math.Abs(getter() - value) < epsilon)
                return;

            // The setter runs before the notification, so SettingsChanged handlers already read
            // the new value.
            setter(value);
            NotifySettingsChanged();
        }

        protected void UpdateValue(int value, Action<int> setter, Func<int> getter)
        {
            if (FillStrategy == null)
                return;

            // Exact equality suffices for int and bool; only a real change notifies listeners.
            if (getter() == value)
                return;

            setter(value);
            NotifySettingsChanged();
        }

        protected void UpdateValue(bool value, Action<bool> setter, Func<bool> getter)
        {
            if (FillStrategy == null)
                return;

            if (getter() == value)
                return;

            setter(value);
            NotifySettingsChanged();
        }

        
        #endregion
    }
}
