using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using devDept.Eyeshot;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Util;
using Serilog;

namespace MiteVex.LaserTools.AppCore.Forms
{
    /// <summary>
    /// The material libraries of the library folder (*.ltmtl); the materials checked in the chosen
    /// library are put into the document of the viewport (in place of materials of the same name).
    /// </summary>
    public class MaterialLibraryForm : XtraForm
    {
        private readonly ListBox m_Libraries;
        private readonly CheckedListBox m_Materials;
        private MaterialLibrary m_Library;
        private string m_MaterialLibraryPath;

        public MaterialLibraryForm()
        {
            Text = "Material libraries";
            ClientSize = new System.Drawing.Size(560, 400);
            m_Libraries = new ListBox { Dock = DockStyle.Left, Width = 200 };
            m_Libraries.SelectedIndexChanged += (sender, e) => ShowLibrary(m_Libraries.SelectedItem as string);
            m_Materials = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };

            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(m_Materials);
            Controls.Add(m_Libraries);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>
        /// The viewport whose document takes the materials.
        /// </summary>
        public DocumentModel CurrentViewport { get; set; }

        /// <summary>
        /// The folder of the material libraries.
        /// </summary>
        public string MaterialLibraryPath
        {
            get { return m_MaterialLibraryPath; }
            set
            {
                m_MaterialLibraryPath = value;
                m_Libraries.Items.Clear();
                if (!String.IsNullOrEmpty(value) && Directory.Exists(value))
                {
                    foreach (string file in Directory.GetFiles(value, "*.ltmtl").OrderBy(f => f, StringComparer.OrdinalIgnoreCase))
                        m_Libraries.Items.Add(file);
                }
                if (m_Libraries.Items.Count > 0)
                    m_Libraries.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Puts the checked materials of the chosen library into the viewport's document.
        /// </summary>
        public void ApplyChangesToDocument()
        {
            if (CurrentViewport == null || m_Library == null)
                return;
            foreach (Material material in m_Materials.CheckedItems.Cast<MaterialItem>().Select(i => i.Material))
                CurrentViewport.Materials.ReplaceItem(material);
        }

        private void ShowLibrary(string file)
        {
            m_Materials.Items.Clear();
            m_Library = null;
            if (file == null)
                return;
            try
            {
                m_Library = MaterialLibrary.Load(file);
                foreach (Material material in m_Library.Materials)
                    m_Materials.Items.Add(new MaterialItem(material));
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Could not read the material library {File}", file);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private class MaterialItem
        {
            public MaterialItem(Material material)
            {
                Material = material;
            }

            public Material Material { get; }

            public override string ToString() => Material.Name;
        }
    }
}
