/*
 * Edits a SlicerFilterSettings object through three numeric inputs for minimum area, perimeter and
 * path length. Assigning Settings copies the object's values into the inputs, or disables the
 * control when given null. Each input's change handler writes its value back to that same object
 * and raises SettingsChanged. A flag set during assignment keeps the handlers from writing back
 * while the inputs are being loaded.
 */
using System;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.CAM.Operations.Slicing;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.Slicing
{
    public partial class UCSlicerFilterSettings : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// True only while the Settings setter loads values into the inputs, so the change handlers
        /// ignore the edits that loading causes.
        /// </summary>
        private bool m_SwappingSettings = false;
        private SlicerFilterSettings m_Settings;

        public UCSlicerFilterSettings()
        {
            InitializeComponent();            
        }
        
        public SlicerFilterSettings Settings
        {
            get { return m_Settings; }
            set
            {
                // Reassigning the same reference returns early, so no input is reloaded.
                if (m_Settings == value)
                    return;

                // The finally block clears the flag even if loading a value throws; otherwise
                // every later user edit would be ignored.
                try
                {
                    m_SwappingSettings = true;
                    m_Settings = value;
                    if (m_Settings == null)
                    {
                        Enabled = false;
                    }
                    else
                    {
                        Enabled = true;
                        m_DIMinArea.Value = m_Settings.MinArea;
                        m_DIMinPerimeter.Value = m_Settings.MinPerimeter;
                        m_DIMinPathLength.Value = m_Settings.MinPathLength;
                    }
                }
                finally
                {
                    m_SwappingSettings = false;
                }
            }
        }

        public event EventHandler SettingsChanged;

        #region Event handlers
        private void m_DIMinArea_EditValueChanged(object sender, EventArgs e)
        {
            if (m_Settings == null || m_SwappingSettings)
                return;

            // Writes into the assigned object itself, so the caller holding that reference sees
            // the new value directly.
            m_Settings.MinArea = m_DIMinArea.Value;
            NotifySettingsChanged();
        }

        private void m_DIMinPerimeter_EditValueChanged(object sender, EventArgs e)
        {
            if (m_Settings == null || m_SwappingSettings)
                return;

            m_Settings.MinPerimeter = m_DIMinPerimeter.Value;
            NotifySettingsChanged();
        }

        private void m_DIMinPathLength_EditValueChanged(object sender, EventArgs e)
        {
            if (m_Settings == null || m_SwappingSettings)
                return;

            m_Settings.MinPathLength = m_DIMinPathLength.Value;
            NotifySettingsChanged();
        }
        #endregion

        private void NotifySettingsChanged()
        {
            // Nothing is raised when no handler is attached.
            if (SettingsChanged != null)
                SettingsChanged(this, EventArgs.Empty);
        }
    }
}
