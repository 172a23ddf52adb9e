/*
 * A settings panel for converting geometry to meshes, with two drop-downs for mesh type and
 * meshing option and three numeric editors for linear tolerance, angle tolerance and minimum edge
 * length. Each editor's change handler copies the editor's value into a public property and then
 * raises SettingsChanged, so the properties follow the editors. InitializeUI writes the editors
 * rather than the properties, so those values reach the properties through the same handlers. Load
 * seeds only the three numeric properties.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using devDept.Eyeshot.Entities;
using DevExpress.XtraEditors;

namespace MiteVex.LaserTools.Core.UI.Controls
{
    public partial class UserControlMeshConversionSettings : DevExpress.XtraEditors.XtraUserControl
    {
        #region Methods


        public UserControlMeshConversionSettings()
        {
            InitializeComponent();
        }

        #endregion

        #region Variables

        int m_BaseSize = 92;

        #endregion

        #region Properties 

        public devDept.Eyeshot.Entities.Mesh.natureType MeshType { get; set; }

        public double MeshTolerance { get; set; }

        public double MeshAngleTolerance { get; set; }

        public double MinEdgeLength { get; set; }

        public MeshingOptions MeshingOptions { get; set; }



        /// <summary>
        /// Reads and writes the meshing-options row's layout visibility directly, with no stored
        /// copy, so a host can hide or show that row.
        /// </summary>
        [DefaultValue(DevExpress.XtraLayout.Utils.LayoutVisibility.Never)]
        [System.ComponentModel.Browsable(true)]
        public DevExpress.XtraLayout.Utils.LayoutVisibility ShowMeshingOptions
        { 
            get
            {
                return m_LCIMeshingOptions.Visibility;
            }
            set
            {
                m_LCIMeshingOptions.Visibility = value;
            }
        }
        #endregion

        #region Events


        public event EventHandler SettingsChanged;


        #endregion

        #region Handler methods


        private void comboBoxMeshType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 maps to Plain, and every other index maps to Smooth, including -1 when
            // nothing is selected.
            if (comboBoxMeshType.SelectedIndex == 0)
                MeshType = devDept.Eyeshot.Entities.Mesh.natureType.Plain;
            else
                MeshType = devDept.Eyeshot.Entities.Mesh.natureType.Smooth;
            // The event is raised only when a handler is attached, and it passes on the editor's
            // own EventArgs.
            if (SettingsChanged != null)
                SettingsChanged(this, e);
        }

        private void numberInputControlConversionTol_ValueChanged(object sender, EventArgs e)
        {
            // The editor formats this value as millimetres ("0.#### mm"), so a value of 0.01 shows
            // as "0.01 mm".
            MeshTolerance = numberInputControlConversionTol.Value;
            if (SettingsChanged != null)
                SettingsChanged(this, e);
        }

        private void numberInputControlMeshAngleTol_ValueChanged(object sender, EventArgs e)
        {
            MeshAngleTolerance = numberInputControlMeshAngleTol.Value;
            if (SettingsChanged != null)
                SettingsChanged(this, e);
        }

        private void m_DIMinEdgeLength_ValueChanged(object sender, EventArgs e)
        {
            MinEdgeLength = m_DIMinEdgeLength.Value;
            if (SettingsChanged != null)
                SettingsChanged(this, e);
        }
        /// <summary>
        /// Copies the designer defaults of 0.01, 15 and 0.5 into the properties without raising
        /// SettingsChanged. MeshType and MeshingOptions keep their own defaults until a drop-down
        /// changes.
        /// </summary>
        private void UserControlMeshConversionSettings_Load(object sender, EventArgs e)
        {
            MeshAngleTolerance = numberInputControlMeshAngleTol.Value;
            MeshTolerance = numberInputControlConversionTol.Value;
            MinEdgeLength = m_DIMinEdgeLength.Value;
        }


        #endregion

        #region Public methods

        /// <summary>
        /// The drop-downs' change events fire only when the index actually changes, so passing the
        /// index already selected leaves the matching property untouched.
        /// </summary>
        public void InitializeUI(devDept.Eyeshot.Entities.Mesh.natureType meshType, double meshTolerance, double meshAngleTolerance,double minEdgeLength ,MeshingOptions meshingOptions)
        {
            if (meshType == devDept.Eyeshot.Entities.Mesh.natureType.Plain)
                comboBoxMeshType.SelectedIndex = 0;
            else
                comboBoxMeshType.SelectedIndex = 1;

          
            // The cast assumes the enum's integer values follow the item order: Regular, Adaptive,
            // Constant edge length.
            m_CBEMeshingOptions.SelectedIndex = (int)meshingOptions;
              

            numberInputControlConversionTol.Value = meshTolerance;
            numberInputControlMeshAngleTol.Value = meshAngleTolerance;
            m_DIMinEdgeLength.Value = minEdgeLength;
           

        }


        #endregion

        private void m_CBEMeshingOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (m_CBEMeshingOptions.SelectedIndex)
            {
                case 0:
                    MeshingOptions = MeshingOptions.Regular;
                    break;
                case 1:
                    MeshingOptions = MeshingOptions.Adaptive;
                    break;
                case 2:
                    MeshingOptions = MeshingOptions.ConstantEdgeLength;
                    break;
                // Any index outside 0–2, such as -1, falls back to Regular.
                default:
                    MeshingOptions = MeshingOptions.Regular;
                    break;
            }



            // The minimum edge length row is shown only for "Constant edge length", which is index
            // 2.
            m_LCIMinEdgeLength.Visibility = m_CBEMeshingOptions.SelectedIndex == 2 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            if (SettingsChanged != null)
                SettingsChanged(this, e);


            // Asks the layout control to rearrange its items after the row's visibility has
            // changed.
            layoutControl2.LayoutChanged();
        }
    }
}
