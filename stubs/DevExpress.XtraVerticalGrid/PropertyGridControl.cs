// Stand-in for DevExpress's PropertyGridControl: shows its rows as a two-column Windows Forms grid (caption, value of the row's FieldName on SelectedObject);
// category rows head their child rows; with no rows, a row per property of the object (read and written through the descriptors
// CustomPropertyDescriptors hands back); an edited value is converted to the property's type, written to the object, and CellValueChanged is raised.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    public class PropertyGridControl : UserControl, ISupportInitialize
    {
        private readonly DataGridView m_Grid = new DataGridView();
        private readonly List<BaseRow> m_ShownRows = new List<BaseRow>();
        private readonly Dictionary<BaseRow, PropertyDescriptor> m_RowProperties = new Dictionary<BaseRow, PropertyDescriptor>();
        private object m_SelectedObject;
        private int m_Initializing;
        private bool m_Filling;

        public PropertyGridControl()
        {
            m_Grid.Dock = DockStyle.Fill;
            m_Grid.AllowUserToAddRows = false;
            m_Grid.AllowUserToDeleteRows = false;
            m_Grid.RowHeadersVisible = false;
            m_Grid.ColumnHeadersVisible = false;
            m_Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            m_Grid.Columns.Add("Caption", "Caption");
            m_Grid.Columns.Add("Value", "Value");
            m_Grid.Columns[0].ReadOnly = true;
            m_Grid.CellValueChanged += Grid_CellValueChanged;
            Controls.Add(m_Grid);
        }

        public event CellValueChangedEventHandler CellValueChanged;

        public bool AutoGenerateRows { get; set; } = true;

        /// <summary>
        /// OptionsBehavior, OptionsView and RepositoryItems are kept but never read in this stub.
        /// Values are shown and edited as plain text in a DataGridView. In DevExpress these options
        /// and the rows' repository editors shape how the grid shows and edits values, for example
        /// with OptionsBehavior.Editable.
        /// </summary>
        public PGridOptionsBehavior OptionsBehavior { get; } = new PGridOptionsBehavior();

        public PGridOptionsView OptionsView { get; } = new PGridOptionsView();

        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        public VGridRows Rows { get; } = new VGridRows();

        public object SelectedObject
        {
            get { return m_SelectedObject; }
            set { m_SelectedObject = value; FillGrid(); }
        }

        // The row of the grid cell that has the focus.
        public BaseRow FocusedRow
        {
            get
            {
                var cell = m_Grid.CurrentCell;
                return cell != null && cell.RowIndex >= 0 && cell.RowIndex < m_ShownRows.Count ? m_ShownRows[cell.RowIndex] : null;
            }
            set
            {
                int index = m_ShownRows.IndexOf(value);
                if (index >= 0)
                    m_Grid.CurrentCell = m_Grid.Rows[index].Cells[1];
            }
        }

        public void BeginInit()
        {
            m_Initializing++;
        }

        public void EndInit()
        {
            if (m_Initializing > 0)
                m_Initializing--;
            FillGrid();
        }

        private void FillGrid()
        {
            if (m_Initializing > 0)
                return;
            m_Filling = true;
            try
            {
                m_Grid.Rows.Clear();
                m_ShownRows.Clear();
                m_RowProperties.Clear();
                foreach (var row in Rows)
                    AddRow(row, 0);
                if (Rows.Count == 0 && m_SelectedObject != null)
                    AddPropertyRows();
            }
            finally
            {
                m_Filling = false;
            }
        }

        /// <summary>
        /// With no rows of its own the grid shows a row per browsable property of the selected
        /// object; CustomPropertyDescriptors may change which ones.
        /// </summary>
        public event CustomPropertyDescriptorsEventHandler CustomPropertyDescriptors;

        private void AddPropertyRows()
        {
            var args = new CustomPropertyDescriptorsEventArgs(m_SelectedObject, TypeDescriptor.GetProperties(m_SelectedObject, new Attribute[] { BrowsableAttribute.Yes }));
            CustomPropertyDescriptors?.Invoke(this, args);
            foreach (PropertyDescriptor property in args.Properties)
            {
                var row = new EditorRow();
                row.Properties.Caption = property.DisplayName;
                row.Properties.FieldName = property.Name;
                m_RowProperties[row] = property;
                AddRow(row, 0);
            }
        }

        private void AddRow(BaseRow row, int depth)
        {
            int index = m_Grid.Rows.Add(new string(' ', depth * 2) + row.Properties.Caption, null);
            m_ShownRows.Add(row);
            var gridRow = m_Grid.Rows[index];
            if (row is CategoryRow)
            {
                gridRow.ReadOnly = true;
                gridRow.DefaultCellStyle.Font = new Font(Font, FontStyle.Bold);
            }
            else
            {
                var property = FindProperty(row);
                gridRow.Cells[1].Value = DisplayText(row, property);
                gridRow.ReadOnly = property == null || property.IsReadOnly || row.Properties.ReadOnly;
            }
            foreach (var child in row.ChildRows)
                AddRow(child, depth + 1);
        }

        private string DisplayText(BaseRow row, PropertyDescriptor property) =>
            property == null ? null : row.Properties.DisplayFormat.GetDisplayText(property.GetValue(m_SelectedObject));

        // Each value cell shows its property's value again; the rows stay, so a cell that is being edited keeps its place.
        private void ShowValues()
        {
            m_Filling = true;
            try
            {
                for (int i = 0; i < m_ShownRows.Count; i++)
                    if (!(m_ShownRows[i] is CategoryRow))
                        m_Grid.Rows[i].Cells[1].Value = DisplayText(m_ShownRows[i], FindProperty(m_ShownRows[i]));
            }
            finally
            {
                m_Filling = false;
            }
        }

        private PropertyDescriptor FindProperty(BaseRow row)
        {
            if (m_SelectedObject == null || string.IsNullOrEmpty(row.Properties.FieldName))
                return null;
            if (m_RowProperties.TryGetValue(row, out var property))
                return property;
            return TypeDescriptor.GetProperties(m_SelectedObject)[row.Properties.FieldName];
        }

        private void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (m_Filling || e.RowIndex < 0 || e.RowIndex >= m_ShownRows.Count || e.ColumnIndex != 1)
                return;
            var row = m_ShownRows[e.RowIndex];
            var property = FindProperty(row);
            if (property == null)
                return;
            object value;
            try
            {
                var text = Convert.ToString(m_Grid.Rows[e.RowIndex].Cells[1].Value);
                value = property.Converter.ConvertFromString(text);
            }
            catch (Exception)
            {
                // A value the property does not take: the cell shows the property's value again.
                ShowValues();
                return;
            }
            property.SetValue(m_SelectedObject, value);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(row, 0, value));
            ShowValues();
        }
    }
}
