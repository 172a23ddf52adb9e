/*
 * A side panel that shows and edits an import command's definition: a read-only file name, a
 * checked list of layers, and two checkboxes for dimensions and text. OnCommandSet loads the
 * current values and subscribes to source-file changes and feature reloads, which refresh the file
 * name and layer list. Each user edit writes back to Command.Definition and then calls
 * Command.UpdatePreview.
 */
using DevExpress.XtraEditors.Controls;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.UI;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace MiteVex.LaserTools.CAD.UI
{
    public partial class SketchACADImportSC : CommandSideControlBase
    {
        /// <summary>
        /// Read through an as cast, so it is null unless m_Command is a SketchACADImportCommand.
        /// </summary>
        public SketchACADImportCommand Command => m_Command as SketchACADImportCommand;

        public SketchACADImportSC()
        {
            InitializeComponent();
        }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            m_CEDimensions.Checked = Command.Definition.ImportDimensions;
            m_CEText.Checked = Command.Definition.ImportText;

            m_TEInputFile.Text = Path.GetFileName(Command.Definition.SourceFile);

            FillLayerList();

            // These subscriptions keep the file box and layer list in step when the definition's
            // source file changes or the feature reloads.
            Command.Definition.SourceFile.Changed += SourceFile_Changed;
            Command.Feature.AfterReload += Feature_AfterReload;
        }

        /// <summary>
        /// Updates the list in place: it removes items whose value is not in Feature.Layers,
        /// refreshes the check on items still found, and appends the rest. ItemCheck is detached
        /// meanwhile so these programmatic checks do not edit FilteredLayers or rebuild the
        /// preview. The finally block reattaches it even when an exception is swallowed.
        /// </summary>
        private void FillLayerList()
        {
            try
            {
                m_ListboxLayers.BeginUpdate();
                m_ListboxLayers.ItemCheck -= m_ListboxLayers_ItemCheck;

                foreach (var item in m_ListboxLayers.Items.ToList())
                {
                    if (!Command.Feature.Layers.Contains(item.Value))
                    {
                        m_ListboxLayers.Items.Remove(item);
                    }
                }

                foreach (var layer in Command.Feature.Layers)
                {
                    // Checked means not filtered: with FilteredLayers {"Dims"}, "Dims" is
                    // unchecked and every other layer is checked.
                    var layerIsVisible = !Command.Definition.FilteredLayers.Contains(layer.Name);
                    var index = m_ListboxLayers.Items.IndexOf(layer);
                    if (index != -1)
                    {
                        m_ListboxLayers.SetItemChecked(index, layerIsVisible);
                    }
                    else
                    {
                        m_ListboxLayers.Items.Add(layer.Name, layerIsVisible);
                    }
                }
            }
            catch { }
            finally
            {
                m_ListboxLayers.ItemCheck += m_ListboxLayers_ItemCheck;
                m_ListboxLayers.EndUpdate();
            }
        }

        private void Feature_AfterReload(object sender, EventArgs e)
        {
            FillLayerList();
        }

        private void SourceFile_Changed(object sender, EventArgs e)
        {
            m_TEInputFile.Text = Path.GetFileName(Command.Definition.SourceFile);
        }

        private void m_SBSelectACADFile_Click(object sender, EventArgs e)
        {
            Command.SelectACADFile();
        }

        private void m_ListboxLayers_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // e.State is the new state: checking removes the layer name from the filter,
            // unchecking adds it.
            var layerName = m_ListboxLayers.Items[e.Index].Value.ToString();
            if (e.State == CheckState.Checked)
            {
                Command.Definition.FilteredLayers.Data.Remove(layerName);
            }
            else
            {
                Command.Definition.FilteredLayers.Data.Add(layerName);
            }
            Command.UpdatePreview();
        }

        private void m_CEDimensions_CheckedChanged(object sender, EventArgs e)
        {
            Command.Definition.ImportDimensions.Value = m_CEDimensions.Checked;
            Command.UpdatePreview();
        }

        private void m_CEText_CheckedChanged(object sender, EventArgs e)
        {
            Command.Definition.ImportText.Value = m_CEText.Checked;
            Command.UpdatePreview();
        }
    }
}
