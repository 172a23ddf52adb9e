/*
 * Abstract base for fill-strategy editor controls that holds a strategy of type T and raises
 * SettingsChanged only when an edit really changes a value. Derived controls supply FillStrategy
 * and ShowPerLayerSettings and send each editor change through an UpdateValue overload. That
 * overload reads the current value through the getter, writes through the setter only if the value
 * differs, then notifies. While FillStrategy is null, every update is dropped.
 */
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

        /// <summary>
        /// Doubles count as changed only when they differ by at least 0.0001. For example, with a
        /// current value of 1.00005 and a new value of 1.0001, the difference of 0.00005 is below
        /// epsilon, so nothing is written and no event fires.
        /// </summary>
        protected void UpdateValue(double val, Action<double> setVal, Func<double> getCurrentVal)
        {
            if (FillStrategy == null)
                return;

            // Use small epsilon for floating-point comparison to avoid unnecessary updates
            const double epsilon = 0.0001;
            if (Math.Abs(getCurrentVal() - val) < epsilon)
                return;

            setVal(val);
            NotifySettingsChanged();
        }

        protected void UpdateValue(int val, Action<int> setVal, Func<int> getCurrentVal)
        {
            if (FillStrategy == null)
                return;

            if (getCurrentVal() == val)
                return;

            setVal(val);
            NotifySettingsChanged();
        }

        protected void UpdateValue(bool val, Action<bool> setVal, Func<bool> getCurrentVal)
        {
            if (FillStrategy == null)
                return;

            if (getCurrentVal() == val)
                return;

            setVal(val);
            NotifySettingsChanged();
        }

        
        #endregion
    }
}
