/*
 * Lets the user set the parameters of a FeedrateOptimizeByThicknessCommand and keep a table of
 * feedrates per material and depth. Each parameter editor writes its value to the command as soon
 * as it changes, and OnCommandSet copies the command's values back into the editors. The table is
 * a DataTable with a string "Material" column and one double column per depth. It is built empty,
 * loaded from or saved to XML, and rebound to the grid after every change to its structure. When
 * the focused row changes, or Apply is clicked, the row is turned into a sorted depth-to-feedrate
 * map and handed to the command; Apply then runs OptimizeProgram.
 */
using DevExpress.XtraGrid.Views.Base;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.Controls;
using MiteVex.LaserTools.MachineSimulation.Commands.NcEdit;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls {
	public partial class SCFeedrateOptimizeByThickness : CommandSideControlBase {
		/// <summary>
		/// Each depth column is named by its depth formatted as "F2" in the invariant culture, so
		/// 1.5 becomes "1.50". Every lookup by name has to format the depth the same way.
		/// </summary>
		private DataTable m_DataTable;
		/// <summary>
		/// Null until a load succeeds or the Save dialog is confirmed. Once set, Save writes to
		/// this path without asking.
		/// </summary>
		private string m_CurrentFilePath;

		public SCFeedrateOptimizeByThickness() {
			InitializeComponent();
			InitializeDataTable();

			// Binding waits until the window handle exists, so the grid is first filled when it
			// can show data.
			HandleCreated += (s, e) => {
				BindGrid();
			};

			gridView1.FocusedRowChanged += gridView1_FocusedRowChanged;
		}

		/// <summary>
		/// Null when the base command is not a FeedrateOptimizeByThicknessCommand.
		/// </summary>
		internal FeedrateOptimizeByThicknessCommand Command => m_Command as FeedrateOptimizeByThicknessCommand;

		protected override void OnCommandSet() {
			base.OnCommandSet();
			m_DIMaxPartDistance.Value = Command.MaxPartDistance;
			m_DIMinThickness.Value = Command.MinThickness;
			m_DIMaxThickness.Value = Command.MaxThickness;
			m_DISampleRadius.Value = Command.SampleRadius;
			m_InputSampleCount.Value = Command.SampleCount;
		}

		/// <summary>
		/// Starts with only the Material column and no rows; depth columns come from Add column or
		/// from a loaded file.
		/// </summary>
		private void InitializeDataTable() {
			m_DataTable = new DataTable("FeedrateData");
			m_DataTable.Columns.Add("Material", typeof(string));
		}

		/// <summary>
		/// The data source is cleared and the columns rebuilt so that columns added to or removed
		/// from the DataTable show up in the grid.
		/// </summary>
		private void BindGrid() {
			if (m_DataTable == null || m_DataTable.Columns.Count == 0)
				return;

			m_GCData.DataSource = null;
			gridView1.Columns.Clear();

			m_GCData.DataSource = m_DataTable;
			gridView1.PopulateColumns();

			if (gridView1.Columns.Count == 0)
				return;

			// Set all columns as editable
			gridView1.OptionsBehavior.Editable = true;

			// Reorder columns: Material first, then depth columns in ascending order
			int visibleIndex = 0;
			// Every table this class builds has a Material column, so this lookup finds one.
			gridView1.Columns["Material"].VisibleIndex = visibleIndex++;

			// Get all depth columns and sort them numerically
			var depthColumns = gridView1.Columns
				.Cast<DevExpress.XtraGrid.Columns.GridColumn>()
				.Where(c => c.FieldName != "Material")
				.OrderBy(c => {
					double depth;
					// Sorting by numeric value puts "2.50" before "10.00", the reverse of string
					// order. Names that do not parse sort last.
					return double.TryParse(c.FieldName, System.Globalization.NumberStyles.Float,
						System.Globalization.CultureInfo.InvariantCulture, out depth) ? depth : double.MaxValue;
				})
				.ToList();

			foreach (var col in depthColumns) {
				col.VisibleIndex = visibleIndex++;
				col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				col.DisplayFormat.FormatString = "F2";
			}

			gridView1.BestFitColumns();
		}

		#region Actions

		private void m_SBLoadData_Click(object sender, EventArgs e) {
			using (var ofd = new OpenFileDialog()) {
				ofd.Filter = "XML Database (*.xml)|*.xml|All Files (*.*)|*.*";
				ofd.Title = "Open Feedrate Database";

				if (ofd.ShowDialog() != DialogResult.OK)
					return;

				// Once it loads, the chosen path becomes the save target, so a later Save
				// overwrites this file without asking.
				LoadDatabase(ofd.FileName);
			}
		}

		private void m_SbSaveData_Click(object sender, EventArgs e) {
			// Commits a cell that is still being edited to the DataTable; without this the value
			// being typed would not be saved.
			gridView1.CloseEditor();
			gridView1.UpdateCurrentRow();

			// Cancelling the dialog leaves the path unset and writes nothing.
			if (string.IsNullOrEmpty(m_CurrentFilePath)) {
				using (var sfd = new SaveFileDialog()) {
					sfd.Filter = "XML Database (*.xml)|*.xml|All Files (*.*)|*.*";
					sfd.Title = "Save Feedrate Database";
					sfd.DefaultExt = "xml";

					if (sfd.ShowDialog() != DialogResult.OK)
						return;

					m_CurrentFilePath = sfd.FileName;
				}
			}

			SaveDatabase(m_CurrentFilePath);
		}

		private void m_SBAddMaterial_Click(object sender, EventArgs e) {
			// Prompt for material name
			string materialName = DevExpress.XtraEditors.XtraInputBox.Show("Enter the material name:", "Add Material", "");

			// A cancelled or blank input adds nothing.
			if (string.IsNullOrWhiteSpace(materialName))
				return;

			// Check for duplicate material name
			foreach (DataRow row in m_DataTable.Rows) {
				// The DataTable does not enforce unique names, so this loop does. The match
				// ignores case, so "steel" is refused when "Steel" exists.
				if (string.Equals(row["Material"] as string, materialName, StringComparison.OrdinalIgnoreCase)) {
					DevExpress.XtraEditors.XtraMessageBox.Show(
						"A material with this name already exists.",
						"Duplicate Material",
						MessageBoxButtons.OK,
						MessageBoxIcon.Warning);
					return;
				}
			}

			// Add new row with default values
			var newRow = m_DataTable.NewRow();
			newRow["Material"] = materialName;

			// Initialize all depth columns with a feedrate of 0
			foreach (DataColumn column in m_DataTable.Columns) {
				if (column.ColumnName != "Material") {
					newRow[column] = 0.0;
				}
			}

			m_DataTable.Rows.Add(newRow);

			BindGrid();
		}

		private void m_SBAddColumn_Click(object sender, EventArgs e) {
			// Prompt for depth value
			string input = DevExpress.XtraEditors.XtraInputBox.Show("Enter the depth value:", "Add Depth Column", "0.00");

			if (string.IsNullOrWhiteSpace(input))
				return;

			// Validate that input is a valid number
			if (!double.TryParse(input, NumberStyles.Float, CultureInfo.InvariantCulture, out double depthValue)) {
				DevExpress.XtraEditors.XtraMessageBox.Show(
					"Invalid depth value. Please enter a numeric value.",
					"Invalid Input",
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
				return;
			}

			// Convert to string with proper formatting
			string depthString = depthValue.ToString("F2", CultureInfo.InvariantCulture);

			// Check if column already exists
			if (m_DataTable.Columns.Contains(depthString)) {
				DevExpress.XtraEditors.XtraMessageBox.Show(
					$"A column for depth {depthString} already exists.",
					"Duplicate Column",
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
				return;
			}

			// Add new column
			var newColumn = m_DataTable.Columns.Add(depthString, typeof(double));
			// DefaultValue covers rows added later through NewRow; the loop below fills the rows
			// that already exist.
			newColumn.DefaultValue = 0.0;

			// Initialize the column for all existing rows with default value
			foreach (DataRow row in m_DataTable.Rows) {
				row[depthString] = 0.0;
			}

			BindGrid();
		}

		#endregion Actions

		#region Load/Save

		private void LoadDatabase(string filePath) {
			// Kept so a failed load can put back the table that was showing.
			DataTable previousTable = m_DataTable;
			try {
				// A missing element or attribute, or a number that does not parse, throws. Control
				// then goes to the catch block, which keeps the previous table.
				var doc = XDocument.Load(filePath);
				var root = doc.Root;

				// Load depth columns
				var depthColumns = root.Element("DepthColumns").Elements("Depth")
					.Select(d => double.Parse(d.Value, CultureInfo.InvariantCulture))
					.ToList();

				// Create DataTable with columns
				m_DataTable = new DataTable("FeedrateData");
				m_DataTable.Columns.Add("Material", typeof(string));
				foreach (var depth in depthColumns) {
					m_DataTable.Columns.Add(depth.ToString("F2", CultureInfo.InvariantCulture), typeof(double)).DefaultValue = 0.0;
				}

				// Load data rows
				foreach (var materialElem in root.Element("Materials").Elements("Material")) {
					var row = m_DataTable.NewRow();
					row["Material"] = materialElem.Attribute("Name").Value;

					foreach (var feedrateElem in materialElem.Elements("Feedrate")) {
						// The Depth attribute is normalised the same way, so "2.5" matches the
						// column "2.50". Feedrates for depths not listed under DepthColumns are
						// dropped, and depths with no feedrate keep the default 0.0.
						string depthKey = double.Parse(feedrateElem.Attribute("Depth").Value, CultureInfo.InvariantCulture)
							.ToString("F2", CultureInfo.InvariantCulture);
						if (m_DataTable.Columns.Contains(depthKey)) {
							row[depthKey] = double.Parse(feedrateElem.Value, CultureInfo.InvariantCulture);
						}
					}

					m_DataTable.Rows.Add(row);
				}

				// The grid and the save path change only after every row has parsed, so a failed
				// load leaves both as they were.
				BindGrid();
				m_CurrentFilePath = filePath;
			}
			catch (Exception ex) {
				m_DataTable = previousTable;
				DevExpress.XtraEditors.XtraMessageBox.Show(
					$"Error loading database:\n{ex.Message}",
					"Load Error",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
		}

		private void SaveDatabase(string filePath) {
			try {
				// Depths are written under their column names, which are already "F2" strings.
				var depthColumns = m_DataTable.Columns.Cast<DataColumn>()
					.Where(c => c.ColumnName != "Material")
					.Select(c => c.ColumnName)
					.ToList();

				var doc = new XDocument(
					new XElement("FeedrateDatabase",
						new XElement("DepthColumns",
							depthColumns.Select(d => new XElement("Depth", d))
						),
						new XElement("Materials",
							m_DataTable.Rows.Cast<DataRow>().Select(row =>
								new XElement("Material",
									new XAttribute("Name", row["Material"]?.ToString() ?? ""),
									depthColumns.Select(d =>
										new XElement("Feedrate",
											new XAttribute("Depth", d),
											(row[d] is double v ? v : 0.0).ToString("F2", CultureInfo.InvariantCulture)
										)
									)
								)
							)
						)
					)
				);

				doc.Save(filePath);
			}
			catch (Exception ex) {
				DevExpress.XtraEditors.XtraMessageBox.Show(
					$"Error saving database:\n{ex.Message}",
					"Save Error",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
		}

		#endregion Load/Save

		#region Optimize Events

		private void m_DIMaxPartDistance_EditValueChanged(object sender, EventArgs e) {
			// Each edit is written straight to the command; there is no separate commit step.
			Command.MaxPartDistance = m_DIMaxPartDistance.Value;
		}

		private void m_DIMinThickness_EditValueChanged(object sender, EventArgs e) {
			Command.MinThickness = m_DIMinThickness.Value;
		}

		private void m_DIMaxThickness_EditValueChanged(object sender, EventArgs e) {
			Command.MaxThickness = m_DIMaxThickness.Value;
		}

		private void m_DISampleRadius_EditValueChanged(object sender, EventArgs e) {
			Command.SampleRadius = m_DISampleRadius.Value;
		}

		private void m_InputSampleCount_EditValueChanged(object sender, EventArgs e) {
			Command.SampleCount = m_InputSampleCount.Value;
		}

		private void m_ButtonApply_Click(object sender, EventArgs e) {
			// Commits the cell being edited and rebuilds the map, so OptimizeProgram sees the
			// values just typed.
			gridView1.CloseEditor();
			gridView1.UpdateCurrentRow();
			UpdateSelectedMaterialFeedrates();
			Command.OptimizeProgram();
		}

		#endregion Optimize Events

		#region Feedrate Data Grid

		private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) {
			UpdateSelectedMaterialFeedrates();
		}

		/// <summary>
		/// Builds a depth-to-feedrate map for the focused row, with keys sorted ascending. If no
		/// row has focus, the command's map is set to null.
		/// </summary>
		private void UpdateSelectedMaterialFeedrates() {
			if (Command == null)
				return;

			// Get the currently focused row
			DataRow focusedRow = gridView1.GetFocusedDataRow();

			if (focusedRow == null) {
				Command.SelectedMaterialFeedrates = null;
				return;
			}

			// Extract depth->feedrate mapping for this material from the DataTable
			var feedrates = new SortedList<double, double>();

			foreach (DataColumn column in m_DataTable.Columns) {
				if (column.ColumnName == "Material")
					continue;

				// Parse depth from column name
				if (!double.TryParse(column.ColumnName, System.Globalization.NumberStyles.Float,
					System.Globalization.CultureInfo.InvariantCulture, out double depth))
					continue;

				// Get feedrate value from the row
				double feedrate = 0.0;
				// Cells normally hold doubles, and DBNull gives 0. Any other value is parsed in
				// the invariant culture; if that parse fails, TryParse sets the feedrate to 0.
				if (focusedRow[column] is double dFeedrate) {
					feedrate = dFeedrate;
				} else if (focusedRow[column] != DBNull.Value) {
					double.TryParse(focusedRow[column].ToString(), System.Globalization.NumberStyles.Float,
						System.Globalization.CultureInfo.InvariantCulture, out feedrate);
				}

				// The indexer overwrites rather than throwing, so if two column names parse to the
				// same depth, the later column wins.
				feedrates[depth] = feedrate;
			}

			Command.SelectedMaterialFeedrates = feedrates;
		}

		#endregion Feedrate Data Grid
	}
}
