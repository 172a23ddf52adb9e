/*
 * Lists technology table files in a two-level tree, with one group node per table type and the
 * files below it, and edits the focused file's parameters in a grid bound to a list of rows.
 * Focusing a file node loads its table into the rows. Any list change made outside a programmatic
 * fill sets a dirty flag. Before an action replaces the shown table (a focus change, New or Load),
 * PersistPendingChanges asks whether to save or drop the edits, and the action is abandoned while
 * edits stay unsaved. Saving validates the names, builds a fresh table from the rows, writes it
 * through the store and clears the flag. UpdateEnabledState runs after each change of state so the
 * buttons match whether a folder is configured, whether a table is shown and whether edits are
 * pending.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using MiteVex.LaserTools.CAM.Forms;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.Settings;
using MiteVex.LaserTools.CAM.States;

/// <summary>Name space for CAM usercontrol. Class definitions for CAM user controls.</summary>
namespace MiteVex.LaserTools.CAM.UserControls
{
    /// <summary>Page to manage the technology tables of the technology data base <see cref="XtraUserControl" />.</summary>
    /// <remarks>The page edits a copy of the selected table. The file is only written when the save button or <see cref="SaveCurrent" /> is used.</remarks>
    public class UCTechnologyDataDefinition : XtraUserControl
    {
        /// <summary>Settings providing the technology data base <see cref="CAMSettings" />.</summary>
        private CAMSettings m_CAMSettings;

        /// <summary>Technology table currently edited.</summary>
        private TechnologyTableFile m_Current;

        /// <summary>Grid column holding the parameter name.</summary>
        private GridColumn m_ColName;

        /// <summary>Grid column holding the parameter type.</summary>
        private GridColumn m_ColType;

        /// <summary>Grid column holding the parameter value.</summary>
        private GridColumn m_ColValue;

        /// <summary>True while the page is filled programatically.</summary>
        private bool m_Loading;

        /// <summary>True when the shown parameters differ from the saved table.</summary>
        private bool m_Dirty;

        /// <summary>Rows of the parameter grid.</summary>
        private readonly BindingList<TechnologyParameterRow> m_Parameters = new BindingList<TechnologyParameterRow>();

        /// <summary>Value editors created on demand per parameter type.</summary>
        private readonly Dictionary<VariantType, RepositoryItem> m_EditorCache = new Dictionary<VariantType, RepositoryItem>();

        /// <summary>Initializes a new instance of the class.</summary>
        public UCTechnologyDataDefinition()
        {
            this.InitializeComponent();

            // SetupGrid needs the grid and view created by InitializeComponent. The handlers
            // hooked next compare against the column fields that SetupGrid assigns, so this order
            // matters.
            this.SetupGrid();
            this.HookEvents();
            // No settings are assigned yet, so New, Delete, Save, the parameter buttons and the
            // grid start disabled. Load is never set by UpdateEnabledState and stays enabled.
            this.UpdateEnabledState();
        }

        /// <summary>Gets or sets the CAM settings <see cref="CAMSettings" />.</summary>
        /// <remarks>The tables of the technology data base folder are shown in categorized folders.</remarks>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CAMSettings CAMSettings
        {
            get { return m_CAMSettings; }
            set
            {
                m_CAMSettings = value;
                // Assigning settings rebuilds the tree at once from the new folder and tries to
                // refocus the shown table by its path. Assigning null rebuilds the tree with no
                // base folder.
                this.ReloadTables();
            }
        }

        /// <summary>Gets the technology data base folder from the CAM settings <see cref="TechnologyDataBaseFolder" />.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string TechnologyDataBaseFolder
        {
            get { return m_CAMSettings == null ? null : m_CAMSettings.TechnologyDataBaseFolder; }
        }

        /// <summary>Gets the technology table currently edited <see cref="TechnologyTableFile" />.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TechnologyTableFile CurrentTable
        {
            get { return m_Current; }
        }

        /// <summary>Prepares the parameter grid <see cref="SetupGrid" />.</summary>
        private void SetupGrid()
        {
            // The columns are added by hand below, so auto-population stays off to keep the view
            // to those three columns. Sorting and grouping are switched off so the grid shows the
            // rows in list order, which is also the order SaveCurrent writes them in.
            m_ViewParameters.OptionsBehavior.AutoPopulateColumns = false;
            m_ViewParameters.OptionsView.ShowGroupPanel = false;
            m_ViewParameters.OptionsSelection.EnableAppearanceFocusedCell = false;
            m_ViewParameters.OptionsCustomization.AllowSort = false;
            m_ViewParameters.OptionsCustomization.AllowGroup = false;

            // The field names Name, Type and Value bind to properties of TechnologyParameterRow,
            // and the second argument is the column caption.
            m_ColName = m_ViewParameters.Columns.AddVisible("Name", "Parameter");
            m_ColName.Width = 120;

            m_ColType = m_ViewParameters.Columns.AddVisible("Type", "Type");
            m_ColType.Width = 70;
            // The type column gets one shared combo box. The value column has no fixed editor,
            // because ViewParameters_CustomRowCellEdit picks one for each row by the row's type.
            m_ColType.ColumnEdit = this.CreateTypeEditor();

            m_ColValue = m_ViewParameters.Columns.AddVisible("Value", "Value");
            m_ColValue.Width = 110;

            // Bound after the columns exist. Later table switches only change the contents of
            // m_Parameters, never this binding.
            m_GridParameters.DataSource = m_Parameters;
        }

        /// <summary>Creates the combo box editor used for the parameter type <see cref="CreateTypeEditor" />.</summary>
        private RepositoryItem CreateTypeEditor()
        {
            RepositoryItemComboBox editor = new RepositoryItemComboBox();
            // HideTextEditor turns the combo box into a pure drop-down, so the user can only
            // choose one of the listed VariantType values and cannot type text.
            editor.TextEditStyle = TextEditStyles.HideTextEditor;
            foreach (VariantType type in TechnologyParameterRow.EditableTypes)
            {
                editor.Items.Add(type);
            }

            // The combo box is added to the grid's repository items, alongside the value editors
            // that GetValueEditor adds later.
            m_GridParameters.RepositoryItems.Add(editor);
            return editor;
        }

        /// <summary>Connects the events of the controls to the handlers <see cref="HookEvents" />.</summary>
        private void HookEvents()
        {
            m_SBLoad.Click += this.SBLoad_Click;
            m_SBNew.Click += this.SBNew_Click;
            m_SBDelete.Click += this.SBDelete_Click;
            m_SBSave.Click += this.SBSave_Click;
            m_SBAddParameter.Click += this.SBAddParameter_Click;
            m_SBRemoveParameter.Click += this.SBRemoveParameter_Click;
            // Tree focus changes drive switching between tables. The handler returns at once while
            // m_Loading is set.
            m_TLTables.FocusedNodeChanged += this.TLTables_FocusedNodeChanged;

            // CustomRowCellEdit chooses the value editor for each row, ShowingEditor blocks edits
            // to types that cannot be edited, and FocusedRowChanged keeps the remove button in
            // step with the focused row.
            m_ViewParameters.CustomRowCellEdit += this.ViewParameters_CustomRowCellEdit;
            m_ViewParameters.ShowingEditor += this.ViewParameters_ShowingEditor;
            m_ViewParameters.FocusedRowChanged += this.ViewParameters_FocusedRowChanged;

            // List changes are the only place the dirty flag gets set.
            m_Parameters.ListChanged += this.Parameters_ListChanged;
        }

        /// <summary>Reloads the tree of technology tables from the technology data base folder <see cref="ReloadTables" />.</summary>
        public void ReloadTables()
        {
            // The path of the shown table is captured before the tree is cleared, so the same file
            // can be focused again after the rebuild. It is null when no table is shown.
            string current = m_Current == null ? null : m_Current.FilePath;

            // Clearing and refilling the tree can move focus. Without the flag, each such move
            // would run TLTables_FocusedNodeChanged, which prompts about saving and loads tables.
            m_Loading = true;
            try
            {
                // BeginUnboundLoad and EndUnboundLoad batch the node additions. EndUnboundLoad is
                // in a finally block so the tree leaves load mode even if enumeration throws.
                m_TLTables.BeginUnboundLoad();
                try
                {
                    m_TLTables.Nodes.Clear();

                    string baseFolder = this.TechnologyDataBaseFolder;
                    // Builds two levels. Each store type gets a group node tagged with its
                    // TechnologyTableType, and each of its files gets a node below it tagged with
                    // the TechnologyTableFile. FindNode and the focus handler rely on this layout
                    // and these tags. A type with no files still gets its group node.
                    foreach (TechnologyTableType type in TechnologyTableStore.Types)
                    {
                        TreeListNode typeNode = m_TLTables.AppendNode(new object[] { TechnologyTableStore.DisplayName(type) }, null);
                        typeNode.Tag = type;

                        foreach (TechnologyTableFile file in TechnologyTableStore.Enumerate(baseFolder, type))
                        {
                            TreeListNode node = m_TLTables.AppendNode(new object[] { file.Name }, typeNode);
                            node.Tag = file;
                        }

                        // Expanding each group shows every file without extra clicks.
                        typeNode.Expanded = true;
                    }
                }
                finally
                {
                    m_TLTables.EndUnboundLoad();
                }
            }
            finally
            {
                m_Loading = false;
            }

            // Refocusing happens after m_Loading is reset, so a focus change here can run the
            // normal switch handler. When the old path is no longer listed, or nothing was shown,
            // ShowTable(null) empties the grid and clears m_Current.
            if (!this.SelectTable(current))
            {
                this.ShowTable(null);
            }

            // Recomputes the buttons even when neither SelectTable nor ShowTable did, for example
            // when the node was found but the table was already current.
            this.UpdateEnabledState();
        }

        /// <summary>Selects the node of a technology table file <see cref="SelectTable" />.</summary>
        public bool SelectTable(string filePath)
        {
            // A null or empty path, and a path that has no node, return false without touching
            // focus, so callers such as ReloadTables can fall back to showing nothing.
            if (string.IsNullOrEmpty(filePath))
            {
                return false;
            }

            TreeListNode node = this.FindNode(filePath);
            if (node == null)
            {
                return false;
            }

            // Setting focus can raise FocusedNodeChanged, which may already prompt about the old
            // table and load the new one. When that happens, the check below finds m_Current at
            // this path and does not load the file a second time.
            m_TLTables.FocusedNode = node;
            // The comparison ignores case, like FindNode, so C:\T\Cut.ltTechTable and
            // c:\t\cut.LTTECHTABLE count as the same table.
            if (m_Current == null || string.Compare(m_Current.FilePath, filePath, StringComparison.OrdinalIgnoreCase) != 0)
            {
                this.ShowTable(node.Tag as TechnologyTableFile);
            }

            // True means the node was found and focused. It does not mean the table loaded,
            // because a read failure in ShowTable only shows a message.
            return true;
        }

        /// <summary>Finds the node of a technology table file <see cref="FindNode" />.</summary>
        private TreeListNode FindNode(string filePath)
        {
            // Searches only the file nodes one level below each type node, which matches the
            // layout that ReloadTables builds. It returns the first match in tree order, or null
            // when no file node carries the path.
            foreach (TreeListNode typeNode in m_TLTables.Nodes)
            {
                foreach (TreeListNode node in typeNode.Nodes)
                {
                    TechnologyTableFile file = node.Tag as TechnologyTableFile;
                    if (file != null && string.Compare(file.FilePath, filePath, StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        return node;
                    }
                }
            }

            return null;
        }

        /// <summary>Persists the pending changes before another table is shown <see cref="TLTables_FocusedNodeChanged" />.</summary>
        private void TLTables_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Focus changes made by code, during a reload, a table display or the revert below,
            // must neither prompt nor reload.
            if (m_Loading)
            {
                return;
            }

            // Lets the user save or drop the edits of the table being left. Afterwards m_Dirty
            // shows whether unsaved edits remain.
            this.PersistPendingChanges();
            if (m_Dirty)
            {
                // The edits could not be saved, so the previous table stays focused with its edits.
                m_Loading = true;
                try
                {
                    // Restoring the old node raises this event again. m_Loading makes that nested
                    // call return at once, so the user is not asked twice.
                    m_TLTables.FocusedNode = e.OldNode;
                }
                finally
                {
                    m_Loading = false;
                }

                return;
            }

            // A type group node is tagged with a TechnologyTableType, so the as-cast yields null
            // and the grid is emptied. The same happens when focus leaves all nodes.
            this.ShowTable(e.Node == null ? null : e.Node.Tag as TechnologyTableFile);
        }

        /// <summary>Shows the parameters of a technology table in the grid <see cref="ShowTable" />.</summary>
        private void ShowTable(TechnologyTableFile file)
        {
            // The clear and the refill both raise ListChanged, and those events must not mark a
            // freshly shown table as dirty.
            m_Loading = true;
            try
            {
                m_Parameters.Clear();
                // m_Current is cleared before loading, so that after a read failure the page shows
                // no table: the grid is empty and m_Current is null.
                m_Current = null;

                if (file != null)
                {
                    TechnologyTable table;
                    try
                    {
                        table = file.Load();
                    }
                    catch (Exception ex)
                    {
                        // Format item 1 is used twice, so two line breaks separate the path
                        // sentence from the exception text.
                        XtraMessageBox.Show(this, string.Format("The technology table '{0}' could not be read.{1}{1}{2}", file.FilePath, Environment.NewLine, ex.Message),
                                            "Technology data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // m_Current is set only once the load has succeeded. Rows are added in the
                    // table's enumeration order, one row per key and value pair.
                    m_Current = file;
                    foreach (KeyValuePair<string, Variant> parameter in table)
                    {
                        m_Parameters.Add(new TechnologyParameterRow(parameter.Key, parameter.Value));
                    }
                }
            }
            finally
            {
                m_Loading = false;
            }

            // Reset outside the loading block because the grid now matches the file, or is empty.
            // Save stays disabled until the next edit.
            m_Dirty = false;
            this.UpdateEnabledState();
        }

        /// <summary>Creates a new technology table <see cref="SBNew_Click" />.</summary>
        private void SBNew_Click(object sender, EventArgs e)
        {
            string baseFolder = this.TechnologyDataBaseFolder;
            // Without a configured folder, the user sees a message and nothing else happens, not
            // even a save prompt.
            if (!this.CheckBaseFolder(baseFolder))
            {
                return;
            }

            // Pending edits are settled first. If they are still unsaved afterwards because the
            // save or the validation failed, creation is abandoned so the reload below cannot
            // discard them.
            this.PersistPendingChanges();
            if (m_Dirty)
            {
                return;
            }

            // The dialog is disposed when the using block ends, including after a cancel.
            using (frmNewTechnologyTable dialog = new frmNewTechnologyTable(baseFolder))
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                try
                {
                    // The store creates the file, then the tree is rebuilt so the new file gets a
                    // node. Only after that can SelectTable find and show the file by its path.
                    TechnologyTableFile created = TechnologyTableStore.Create(baseFolder, dialog.TableType, dialog.TableName);
                    this.ReloadTables();
                    this.SelectTable(created.FilePath);
                }
                catch (Exception ex)
                {
                    // A failure in creation, reload or selection lands here with a single message.
                    // The tree may already have been rebuilt when a later step fails.
                    this.ShowError("The technology table could not be created.", ex);
                }
            }
        }

        /// <summary>Deletes the current technology table <see cref="SBDelete_Click" />.</summary>
        private void SBDelete_Click(object sender, EventArgs e)
        {
            // The button is disabled when no table is shown. This check also covers calls made
            // while it is enabled for another reason.
            if (m_Current == null)
            {
                return;
            }

            // The table is deleted only on an explicit Yes. Any other answer leaves the table and
            // its edits as they are.
            if (XtraMessageBox.Show(this, string.Format("Delete the technology table '{0}'?", m_Current.Name), "Technology data",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            try
            {
                // If the delete throws, m_Current and the shown rows stay unchanged.
                TechnologyTableStore.Delete(m_Current);
            }
            catch (Exception ex)
            {
                this.ShowError("The technology table could not be deleted.", ex);
                return;
            }

            // Clearing m_Current before the reload means ReloadTables captures no path and falls
            // through to ShowTable(null). Clearing m_Dirty drops unsaved edits of the deleted
            // table without a prompt.
            m_Current = null;
            m_Dirty = false;
            this.ReloadTables();
        }

        /// <summary>Opens a technology table file <see cref="SBLoad_Click" />.</summary>
        /// <remarks>A file below the technology data base folder is selected directly. Any other file is imported into the data base.</remarks>
        private void SBLoad_Click(object sender, EventArgs e)
        {
            // Edits that are still unsaved after the prompt cancel the load before the file dialog
            // opens.
            this.PersistPendingChanges();
            if (m_Dirty)
            {
                return;
            }

            string baseFolder = this.TechnologyDataBaseFolder;
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                // Format item 0 fills both the description and the pattern, giving *.ltTechTable.
                // That filter is listed first, so it is preselected.
                dialog.Filter = string.Format("Technology tables (*{0})|*{0}|All files (*.*)|*.*", ".ltTechTable");
                // The start folder is set only when the folder exists. Otherwise the dialog uses
                // its own default.
                if (!string.IsNullOrWhiteSpace(baseFolder) && System.IO.Directory.Exists(baseFolder))
                {
                    dialog.InitialDirectory = baseFolder;
                }

                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                TechnologyTableType type;
                // When the store maps the chosen path to a type inside the base folder, no copy is
                // made. The tree is reloaded first, so the file is found even if it was added
                // since the last reload.
                if (TechnologyTableStore.TryGetTypeFromPath(baseFolder, dialog.FileName, out type))
                {
                    this.ReloadTables();

                    // If the reloaded tree still has no node for the path, an error without
                    // exception text is shown.
                    if (!this.SelectTable(dialog.FileName))
                    {
                        this.ShowError("The technology table is not part of the technology data base.", null);
                    }

                    return;
                }

                // Only the import path needs a configured folder. The folder check comes after the
                // file dialog because a file inside the data base does not need it.
                if (!this.CheckBaseFolder(baseFolder))
                {
                    return;
                }

                TechnologyTable table;
                try
                {
                    // A file that cannot be read stops the import before the user is asked for a
                    // name.
                    table = TechnologyTable.FromFile(dialog.FileName);
                }
                catch (Exception ex)
                {
                    this.ShowError("The technology table could not be read.", ex);
                    return;
                }

                // The import dialog starts with the source file name without its extension and
                // with TechnologyTableType.Cut. For example, D:\x\Nozzle2.ltTechTable gives
                // Nozzle2 as the starting name.
                using (frmNewTechnologyTable importDialog = new frmNewTechnologyTable(baseFolder, System.IO.Path.GetFileNameWithoutExtension(dialog.FileName), TechnologyTableType.Cut))
                {
                    importDialog.Text = "Import technology table";
                    if (importDialog.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }

                    try
                    {
                        // Writes the table that was read under the chosen type and name. The
                        // returned string is the path that SelectTable focuses after the reload.
                        string imported = TechnologyTableStore.Save(table, baseFolder, importDialog.TableType, importDialog.TableName);
                        this.ReloadTables();
                        this.SelectTable(imported);
                    }
                    catch (Exception ex)
                    {
                        this.ShowError("The technology table could not be imported.", ex);
                    }
                }
            }
        }

        /// <summary>Saves the current technology table <see cref="SBSave_Click" />.</summary>
        private void SBSave_Click(object sender, EventArgs e)
        {
            // SaveCurrent reports its own failures, so its result is not needed here.
            this.SaveCurrent();
        }

        /// <summary>Adds a new parameter row to the current table <see cref="SBAddParameter_Click" />.</summary>
        private void SBAddParameter_Click(object sender, EventArgs e)
        {
            // Rows can only be added while a table is shown, because SaveCurrent needs m_Current
            // to know where to write.
            if (m_Current == null)
            {
                return;
            }

            // A new row gets a free default name, the Double type and the value 0.0. For example,
            // with Parameter1 and Parameter3 present, the name is Parameter2.
            TechnologyParameterRow row = new TechnologyParameterRow(this.UniqueParameterName(), VariantType.Double, 0.0);
            // Adding raises ListChanged, which marks the table dirty and enables Save.
            m_Parameters.Add(row);

            // Converts the list index of the new row to a grid row handle, focuses that row's name
            // cell and opens the editor, so the default name can be replaced at once.
            int handle = m_ViewParameters.GetRowHandle(m_Parameters.Count - 1);
            m_ViewParameters.FocusedRowHandle = handle;
            m_ViewParameters.FocusedColumn = m_ColName;
            m_ViewParameters.ShowEditor();
        }

        /// <summary>Removes the focused parameter row of the current table <see cref="SBRemoveParameter_Click" />.</summary>
        private void SBRemoveParameter_Click(object sender, EventArgs e)
        {
            // Returns the bound row object, or null when no data row is focused, for example in an
            // empty grid.
            TechnologyParameterRow row = m_ViewParameters.GetFocusedRow() as TechnologyParameterRow;
            if (row == null)
            {
                return;
            }

            // The open editor is closed first, so a pending edit is committed before the row
            // leaves the list.
            m_ViewParameters.CloseEditor();
            // Removing raises ListChanged and marks the table dirty.
            m_Parameters.Remove(row);
        }

        /// <summary>Saves the current technology table <see cref="SaveCurrent" />.</summary>
        /// <returns>True when the table was saved.</returns>
        public bool SaveCurrent()
        {
            // Returns false without a message when no table is shown.
            if (m_Current == null)
            {
                return false;
            }

            // CloseEditor posts the value of an open cell editor and UpdateCurrentRow commits the
            // focused row, so the rows read below include the last edit.
            m_ViewParameters.CloseEditor();
            m_ViewParameters.UpdateCurrentRow();

            string error;
            // A validation failure shows the reason and keeps m_Dirty set, which makes the callers
            // of PersistPendingChanges abandon their action.
            if (!this.ValidateParameters(out error))
            {
                XtraMessageBox.Show(this, error, "Technology data", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // A fresh table is built from the grid rather than changing the loaded one, and it
            // takes the current file's name. Names are trimmed, so " Speed " is written as
            // "Speed", which matches the trimmed names that ValidateParameters checked for
            // duplicates.
            TechnologyTable table = new TechnologyTable(m_Current.Name);
            foreach (TechnologyParameterRow row in m_Parameters)
            {
                table.Add(row.Name.Trim(), row.ToVariant());
            }

            try
            {
                // Writes under the current file's type and name in the configured folder.
                TechnologyTableStore.Save(table, this.TechnologyDataBaseFolder, m_Current.Type, m_Current.Name);
            }
            catch (Exception ex)
            {
                this.ShowError("The technology table could not be saved.", ex);
                return false;
            }

            // The in-memory table of the file object is replaced and the flag cleared only after
            // the write succeeded. On failure the grid keeps its edits and the flag stays set.
            m_Current.Table = table;
            m_Dirty = false;
            this.UpdateEnabledState();
            return true;
        }

        /// <summary>Persists the pending changes of the grid on request <see cref="PersistPendingChanges" />.</summary>
        private void PersistPendingChanges()
        {
            // Returns at once when there are no edits or no table is shown. The caller then finds
            // the flag unchanged.
            if (!m_Dirty || m_Current == null)
            {
                return;
            }

            if (XtraMessageBox.Show(this, string.Format("Save the changes to the technology table '{0}'?", m_Current.Name), "Technology data",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // A failed save or failed validation shows its own message here and keeps the
                // table marked as changed.
                this.SaveCurrent();
            }
            else
            {
                // Declined edits are dropped by showing the saved table again, which also clears
                // the flag, so the following focus change or dialog does not ask again.
                this.ShowTable(m_Current);
            }
        }

        /// <summary>Checks that all parameters of the grid can be saved <see cref="ValidateParameters" />.</summary>
        private bool ValidateParameters(out string error)
        {
            // Names are compared after trimming and with case, so "Speed" and " Speed" collide but
            // "Speed" and "speed" do not. The first empty or repeated name stops the check and
            // becomes the message.
            HashSet<string> names = new HashSet<string>(StringComparer.Ordinal);
            foreach (TechnologyParameterRow row in m_Parameters)
            {
                // A null name counts as empty and fails like a blank one.
                string name = row.Name == null ? string.Empty : row.Name.Trim();
                if (name.Length == 0)
                {
                    error = "A parameter without a name cannot be saved.";
                    return false;
                }

                if (!names.Add(name))
                {
                    error = string.Format("The parameter '{0}' exists more than once.", name);
                    return false;
                }
            }

            // No error text is returned when every name is present and distinct, including for an
            // empty table.
            error = null;
            return true;
        }

        /// <summary>Creates a parameter name which does not exist yet <see cref="UniqueParameterName" />.</summary>
        private string UniqueParameterName()
        {
            // Existing names are taken untrimmed and with case, and null becomes the empty string.
            HashSet<string> names = new HashSet<string>(m_Parameters.Select((TechnologyParameterRow p) => p.Name ?? string.Empty), StringComparer.Ordinal);
            // Counts up from 1 and returns the first free name. With Parameter1 and Parameter2
            // taken, the result is Parameter3. The set is finite, so the loop always ends.
            for (int i = 1; ; i++)
            {
                string name = "Parameter" + i.ToString(System.Globalization.CultureInfo.InvariantCulture);
                if (!names.Contains(name))
                {
                    return name;
                }
            }
        }

        /// <summary>Provides the value editor of the row specific parameter type <see cref="ViewParameters_CustomRowCellEdit" />.</summary>
        private void ViewParameters_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // Only the value column gets an editor for each row. The type column keeps its combo
            // box from SetupGrid.
            if (e.Column != m_ColValue)
            {
                return;
            }

            // A handle that does not map to a row object keeps the default editor.
            TechnologyParameterRow row = m_ViewParameters.GetRow(e.RowHandle) as TechnologyParameterRow;
            if (row == null)
            {
                return;
            }

            // The editor follows the row's current type, so choosing a new type in the combo box
            // changes the value editor the next time the cell asks for one.
            RepositoryItem item = this.GetValueEditor(row.Type);
            if (item != null)
            {
                e.RepositoryItem = item;
            }
        }

        /// <summary>Gets the repository item editing values of a parameter type <see cref="GetValueEditor" />.</summary>
        private RepositoryItem GetValueEditor(VariantType type)
        {
            RepositoryItem item;
            // Returns the cached editor when one exists for the type.
            if (m_EditorCache.TryGetValue(type, out item))
            {
                return item;
            }

            // Bool gets a check box, Int gets a spin editor for whole numbers and Double gets a
            // spin editor with decimals. Every other type falls back to a plain text box.
            switch (type)
            {
                case VariantType.Bool:
                    item = new RepositoryItemCheckEdit();
                    break;
                case VariantType.Int:
                    item = new RepositoryItemSpinEdit { IsFloatValue = false };
                    break;
                case VariantType.Double:
                    item = new RepositoryItemSpinEdit { IsFloatValue = true };
                    break;
                default:
                    item = new RepositoryItemTextEdit();
                    break;
            }

            // Cached and registered with the grid, so each type's editor is created once per
            // control.
            m_EditorCache.Add(type, item);
            m_GridParameters.RepositoryItems.Add(item);
            return item;
        }

        /// <summary>Prevents editing of the value of parameters with unsupported types <see cref="ViewParameters_ShowingEditor" />.</summary>
        private void ViewParameters_ShowingEditor(object sender, CancelEventArgs e)
        {
            // With no focused data row there is nothing to edit, so the editor is not opened.
            TechnologyParameterRow row = m_ViewParameters.GetFocusedRow() as TechnologyParameterRow;
            if (row == null)
            {
                e.Cancel = true;
                return;
            }

            // For types outside the editable set, only the name stays editable. Value and type are
            // locked, so such parameters can be renamed but not retyped or given a new value.
            if (!TechnologyParameterRow.IsEditableType(row.Type))
            {
                if (m_ViewParameters.FocusedColumn == m_ColValue || m_ViewParameters.FocusedColumn == m_ColType)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>Updates the enabled state of the remove button <see cref="ViewParameters_FocusedRowChanged" />.</summary>
        private void ViewParameters_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Whether a data row is focused decides whether Remove is enabled.
            this.UpdateEnabledState();
        }

        /// <summary>Marks the table as dirty on changes of the grid <see cref="Parameters_ListChanged" />.</summary>
        private void Parameters_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Programmatic fills are ignored. Any other change, including additions, removals and
            // clears, marks the table dirty and enables Save.
            if (m_Loading)
            {
                return;
            }

            m_Dirty = true;
            this.UpdateEnabledState();
        }

        /// <summary>Updates the enabled state of the buttons <see cref="UpdateEnabledState" />.</summary>
        private void UpdateEnabledState()
        {
            // A folder made only of whitespace counts as none, the same as in CheckBaseFolder.
            bool hasBaseFolder = !string.IsNullOrWhiteSpace(this.TechnologyDataBaseFolder);
            bool hasTable = m_Current != null;

            // New needs only a folder. Delete, Add and the grid need a shown table. Save also
            // needs pending edits, and Remove also needs a focused data row.
            m_SBNew.Enabled = hasBaseFolder;
            m_SBDelete.Enabled = hasTable;
            m_SBSave.Enabled = hasTable && m_Dirty;
            m_SBAddParameter.Enabled = hasTable;
            m_SBRemoveParameter.Enabled = hasTable && m_ViewParameters.GetFocusedRow() is TechnologyParameterRow;
            // With no table shown, the grid accepts no input, so no rows can be edited or added
            // without a file to save them to.
            m_GridParameters.Enabled = hasTable;
        }

        /// <summary>Checks that the technology data base folder is configured <see cref="CheckBaseFolder" />.</summary>
        private bool CheckBaseFolder(string baseFolder)
        {
            // Returns true for any non-blank folder without checking that it exists. A blank
            // folder shows a message and returns false.
            if (!string.IsNullOrWhiteSpace(baseFolder))
            {
                return true;
            }

            XtraMessageBox.Show(this, "No technology data base folder is configured. Set it in the application settings first.",
                                "Technology data", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return false;
        }

        /// <summary>Shows an error to the user <see cref="ShowError" />.</summary>
        private void ShowError(string message, Exception ex)
        {
            // With an exception, its message follows after one blank line. With null, only the
            // message is shown, as SBLoad_Click does for a file that is not part of the data base.
            string text = ex == null ? message : message + Environment.NewLine + Environment.NewLine + ex.Message;
            XtraMessageBox.Show(this, text, "Technology data", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        #region Component Designer generated code
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton m_SBLoad;
        private DevExpress.XtraEditors.SimpleButton m_SBDelete;
        private DevExpress.XtraEditors.SimpleButton m_SBNew;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SplitContainerControl m_SplitContainer;
        private DevExpress.XtraTreeList.TreeList m_TLTables;
        private DevExpress.XtraTreeList.Columns.TreeListColumn m_TLColTable;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup Root2;
        private DevExpress.XtraGrid.GridControl m_GridParameters;
        private DevExpress.XtraGrid.Views.Grid.GridView m_ViewParameters;
        private DevExpress.XtraEditors.SimpleButton m_SBAddParameter;
        private DevExpress.XtraEditors.SimpleButton m_SBRemoveParameter;
        private DevExpress.XtraEditors.SimpleButton m_SBSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;

        /// <summary>Required method for Designer support.</summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container when present, then lets the base class dispose the
            // child controls.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>Required method for Designer support <see cref="InitializeComponent"/>.</summary>
        private void InitializeComponent () {
            // The resource manager supplies sizes, positions and texts to each control through
            // ApplyResources, keyed by the control's name.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MiteVex.LaserTools.CAM.UserControls.UCTechnologyDataDefinition));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.m_SplitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this.m_TLTables = new DevExpress.XtraTreeList.TreeList();
            this.m_TLColTable = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.m_GridParameters = new DevExpress.XtraGrid.GridControl();
            this.m_ViewParameters = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.m_SBAddParameter = new DevExpress.XtraEditors.SimpleButton();
            this.m_SBRemoveParameter = new DevExpress.XtraEditors.SimpleButton();
            this.m_SBSave = new DevExpress.XtraEditors.SimpleButton();
            this.Root2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_SBLoad = new DevExpress.XtraEditors.SimpleButton();
            this.m_SBDelete = new DevExpress.XtraEditors.SimpleButton();
            this.m_SBNew = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            // BeginInit and SuspendLayout on each container defer layout until all properties are
            // set. They are matched by the EndInit and ResumeLayout calls at the end.
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SplitContainer.Panel1)).BeginInit();
            this.m_SplitContainer.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_SplitContainer.Panel2)).BeginInit();
            this.m_SplitContainer.Panel2.SuspendLayout();
            this.m_SplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_TLTables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_GridParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ViewParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.m_SplitContainer);
            this.layoutControl1.Controls.Add(this.m_SBLoad);
            this.layoutControl1.Controls.Add(this.m_SBDelete);
            this.layoutControl1.Controls.Add(this.m_SBNew);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            // The outer layout puts Load, New and Delete in the top row and the split container
            // below them, at the positions given under Root.
            this.layoutControl1.Root = this.Root;
            // 
            // m_SplitContainer
            // 
            resources.ApplyResources(this.m_SplitContainer, "m_SplitContainer");
            this.m_SplitContainer.Name = "m_SplitContainer";
            // 
            // m_SplitContainer.Panel1
            // 
            this.m_SplitContainer.Panel1.Controls.Add(this.m_TLTables);
            resources.ApplyResources(this.m_SplitContainer.Panel1, "m_SplitContainer.Panel1");
            // 
            // m_SplitContainer.Panel2
            // 
            this.m_SplitContainer.Panel2.Controls.Add(this.layoutControl2);
            resources.ApplyResources(this.m_SplitContainer.Panel2, "m_SplitContainer.Panel2");
            // Places the splitter 160 pixels from the tree side, and the grid side takes the rest.
            this.m_SplitContainer.SplitterPosition = 160;
            // 
            // m_TLTables
            // 
            this.m_TLTables.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.m_TLColTable});
            resources.ApplyResources(this.m_TLTables, "m_TLTables");
            this.m_TLTables.Name = "m_TLTables";
            // The tree is read-only and has no header or grid lines. It only lists and focuses
            // tables.
            this.m_TLTables.OptionsBehavior.Editable = false;
            this.m_TLTables.OptionsView.ShowColumns = false;
            this.m_TLTables.OptionsView.ShowHorzLines = false;
            this.m_TLTables.OptionsView.ShowIndicator = false;
            this.m_TLTables.OptionsView.ShowVertLines = false;
            // 
            // m_TLColTable
            // 
            resources.ApplyResources(this.m_TLColTable, "m_TLColTable");
            // This single column shows the first value of the object arrays that ReloadTables
            // passes to AppendNode.
            this.m_TLColTable.FieldName = "Table";
            this.m_TLColTable.Name = "m_TLColTable";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.m_GridParameters);
            this.layoutControl2.Controls.Add(this.m_SBAddParameter);
            this.layoutControl2.Controls.Add(this.m_SBRemoveParameter);
            this.layoutControl2.Controls.Add(this.m_SBSave);
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.Root2;
            // 
            // m_GridParameters
            // 
            resources.ApplyResources(this.m_GridParameters, "m_GridParameters");
            this.m_GridParameters.MainView = this.m_ViewParameters;
            this.m_GridParameters.Name = "m_GridParameters";
            this.m_GridParameters.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.m_ViewParameters});
            // 
            // m_ViewParameters
            // 
            this.m_ViewParameters.GridControl = this.m_GridParameters;
            this.m_ViewParameters.Name = "m_ViewParameters";
            // SetupGrid sets the same option again when the constructor runs.
            this.m_ViewParameters.OptionsView.ShowGroupPanel = false;
            // 
            // m_SBAddParameter
            // 
            resources.ApplyResources(this.m_SBAddParameter, "m_SBAddParameter");
            this.m_SBAddParameter.Name = "m_SBAddParameter";
            this.m_SBAddParameter.StyleController = this.layoutControl2;
            // 
            // m_SBRemoveParameter
            // 
            resources.ApplyResources(this.m_SBRemoveParameter, "m_SBRemoveParameter");
            this.m_SBRemoveParameter.Name = "m_SBRemoveParameter";
            this.m_SBRemoveParameter.StyleController = this.layoutControl2;
            // 
            // m_SBSave
            // 
            resources.ApplyResources(this.m_SBSave, "m_SBSave");
            this.m_SBSave.Name = "m_SBSave";
            this.m_SBSave.StyleController = this.layoutControl2;
            // 
            // Root2
            // 
            this.Root2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root2.GroupBordersVisible = false;
            this.Root2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.emptySpaceItem2,
            this.layoutControlItem7,
            this.layoutControlItem8});
            this.Root2.Name = "Root2";
            // Root2 lays out a 26 pixel button row: Add at 0, Remove at 199, a 32 pixel gap at 400
            // and Save at 432. The grid below it starts at y 26 and measures 631 by 421.
            this.Root2.Size = new System.Drawing.Size(651, 467);
            this.Root2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.m_SBAddParameter;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(199, 26);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.m_SBRemoveParameter;
            this.layoutControlItem6.Location = new System.Drawing.Point(199, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(201, 26);
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(400, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(32, 26);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.m_SBSave;
            this.layoutControlItem7.Location = new System.Drawing.Point(432, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(199, 26);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.m_GridParameters;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(631, 421);
            this.layoutControlItem8.TextVisible = false;
            // 
            // m_SBLoad
            // 
            resources.ApplyResources(this.m_SBLoad, "m_SBLoad");
            this.m_SBLoad.Name = "m_SBLoad";
            this.m_SBLoad.StyleController = this.layoutControl1;
            // 
            // m_SBDelete
            // 
            resources.ApplyResources(this.m_SBDelete, "m_SBDelete");
            this.m_SBDelete.Name = "m_SBDelete";
            this.m_SBDelete.StyleController = this.layoutControl1;
            // 
            // m_SBNew
            // 
            resources.ApplyResources(this.m_SBNew, "m_SBNew");
            this.m_SBNew.Name = "m_SBNew";
            this.m_SBNew.StyleController = this.layoutControl1;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem4});
            this.Root.Name = "Root";
            // Root lays out Load at 0, New at 265 and Delete at 542, each 26 pixels high. The
            // split container starts at y 26 and measures 825 by 471.
            this.Root.Size = new System.Drawing.Size(845, 517);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.m_SBLoad;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(265, 26);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.m_SBNew;
            this.layoutControlItem1.Location = new System.Drawing.Point(265, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(277, 26);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.m_SBDelete;
            this.layoutControlItem2.Location = new System.Drawing.Point(542, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(283, 26);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.m_SplitContainer;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(825, 471);
            this.layoutControlItem4.TextVisible = false;
            // 
            // UCTechnologyDataDefinition
            // 
            resources.ApplyResources(this, "$this");
            // Font scaling resizes the layout when the system font differs from the one the
            // resources were laid out with.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "UCTechnologyDataDefinition";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_SplitContainer.Panel1)).EndInit();
            this.m_SplitContainer.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_SplitContainer.Panel2)).EndInit();
            this.m_SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_SplitContainer)).EndInit();
            this.m_SplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_TLTables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_GridParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ViewParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            // Layout resumes only after every component has finished EndInit, so the first layout
            // pass sees the complete tree of controls.
            this.ResumeLayout(false);
        }
        #endregion
    }
}
