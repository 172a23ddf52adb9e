/*
 * Shows a flat, editable grid of atomic node modifications in which every column is unbound and
 * each cell is filled by reading the modification through reflection. Reads go through
 * TreeList_CustomUnboundColumnData, which resolves the row's value type and converts numbers from
 * internal to display units according to the row's PropertyName value. Writes come back through
 * TreeList_CellValueChanged, which converts the editor value to that type and then to internal
 * units. Only the New Value column can be edited, and its editor is chosen per value type and
 * cached per control. The unit settings are static and shared by all instances, and enum captions
 * come from per-instance overrides or the shared CAMEnumDisplayMaps.
 */
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Data;
using DevExpress.XtraTreeList.Nodes;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Modificators;
using MiteVex.LaserTools.CAM.Modificators.AtomicModifications;
using MiteVex.LaserTools.CAM.UserControls;
using MiteVex.LaserTools.CAM.UserControls.EditForms;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.Settings;
using Serilog;
using Serilog.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using System.Text;

using System.Windows.Forms;
using System.Reflection;

using System.Xml.Linq;

namespace MiteVex.LaserTools.CAM.UserControls.EditForms
{
    /// <summary>
    /// Editor control for atomic node modifications. Acts as a bridge between
    /// typed modification objects and their string-based property representation.
    /// <para>
    /// Enum values without an entry in <see cref="CAMEnumDisplayMaps"/> or in
    /// <see cref="EnumDisplayMapOverrides"/> are shown in an
    /// <see cref="ImageComboBoxItem"/> list with their raw C# member names.
    /// Set <see cref="EnumDisplayMapOverrides"/> to supply per-instance
    /// overrides without touching the shared dictionary.
    /// </para>
    /// </summary>
    public class AtomicChangeEditFormGrid : XtraUserControl
    {
        /// <summary>
        /// Column field names. The PropertyName, OldValue and NewValue names are also the property
        /// names read and written by reflection, so renaming them changes which members are looked
        /// up.
        /// </summary>
        private const string ColModificationType = "ModificationType";
        private const string ColPropertyName = "PropertyName";
        private const string ColOldValue = "OldValue";
        private const string ColNewValue = "NewValue";
        private const string ColTargetRef = "TargetRef";

        /// <summary>
        /// Holds the caller's list itself, not a copy: RemoveSelectedModification removes from it
        /// directly, and the grid's BindingList wraps this same instance.
        /// </summary>
        private List<IAtomicNodeModification<ACAMNode>> m_Modifications;
        /// <summary>
        /// Read-only text editor for New Value cells whose value type cannot be resolved.
        /// </summary>
        private readonly RepositoryItemTextEdit m_RepItemReadOnlyText;
        private IContainer components;
        private TreeList m_TreeList;
        /// <summary>
        /// Holds one editor per value type for the life of the control. Each cached item is also
        /// registered with the tree list, so a later change to the enum maps does not reach an enum
        /// editor that is already built.
        /// </summary>
        private readonly Dictionary<Type, RepositoryItem> m_RepItemCache = new Dictionary<Type, RepositoryItem>();

        public AtomicChangeEditFormGrid()
        {
            InitializeComponent();
            m_RepItemReadOnlyText = new RepositoryItemTextEdit { ReadOnly = true };
            // Registered with the tree list so TreeList_CustomNodeCellEdit can assign it in the
            // same way as the cached editors.
            m_TreeList.RepositoryItems.Add(m_RepItemReadOnlyText);
            if (!DesignMode)
            {
                ConfigureTreeList();
            }
        }

        /// <summary>
        /// Setting this rebinds the grid. A null or empty list leaves the tree with no data source;
        /// otherwise the list is wrapped in a BindingList over the same instance, so both share one
        /// storage.
        /// </summary>
        public List<IAtomicNodeModification<ACAMNode>> DataSource
        {
            get { return m_Modifications; }
            set
            {
                m_Modifications = value;
                m_TreeList.ClearNodes();
                if (m_Modifications != null && m_Modifications.Count > 0)
                {
                    m_TreeList.DataSource = new BindingList<IAtomicNodeModification<ACAMNode>>(m_Modifications);
                    return;
                }
                m_TreeList.DataSource = null;
            }
        }

        /// <summary>
        /// Checked before CAMEnumDisplayMaps when an enum editor is first built. Each value must be
        /// a collection of key/value pairs keyed by enum value, such as a Dictionary&lt;TEnum,
        /// string&gt;, because the lookup edit binds to Key and Value.
        /// </summary>
        public Dictionary<Type, object> EnumDisplayMapOverrides { get; set; }

        /// <summary>
        /// Display units are static, so they apply to every instance. They are the units the user
        /// sees and types, and values are converted to and from the matching Internal units.
        /// </summary>
        public static LengthUnits DisplayLengthUnits { get; set; } = LengthUnits.mm;

        public static LinearVelocityUnit DisplayLinearVelocityUnits { get; set; } =
            new LinearVelocityUnit { DistanceUnit = LengthUnits.mm, TimeUnit = TimeUnits.Minutes };

        public static TimeUnits DisplayTimeUnits { get; set; } = TimeUnits.Minutes;

        public static AngleUnits DisplayAngleUnits { get; set; } = AngleUnits.deg;

        public static AngularVelocityUnit DisplayAngularVelocityUnits { get; set; } =
            new AngularVelocityUnit { AngleUnit = AngleUnits.deg, TimeUnit = TimeUnits.Minutes };

        /// <summary>
        /// Units in which the modification objects store their values;
        /// InitializeDisplayUnitSettings leaves these unchanged.
        /// </summary>
        public static LengthUnits InternalLengthUnits { get; set; } = LengthUnits.mm;

        public static LinearVelocityUnit InternalLinearVelocityUnits { get; set; } =
            new LinearVelocityUnit { DistanceUnit = LengthUnits.mm, TimeUnit = TimeUnits.Minutes };

        public static TimeUnits InternalTimeUnits { get; set; } = TimeUnits.Minutes;

        public static AngleUnits InternalAngleUnits { get; set; } = AngleUnits.deg;

        public static AngularVelocityUnit InternalAngularVelocityUnits { get; set; } =
            new AngularVelocityUnit { AngleUnit = AngleUnits.deg, TimeUnit = TimeUnits.Minutes };

        /// <summary>
        /// Only the length and linear-velocity display units follow the document's linear units;
        /// time is reset to minutes and angles to degrees. Call RefreshData afterwards so that rows
        /// already shown pick up the new units.
        /// </summary>
        public static void InitializeDisplayUnitSettings(DocumentWrapper document)
        {
            DisplayLengthUnits = UnitConversion.Convert(document.LinearUnits);
            DisplayLinearVelocityUnits = new LinearVelocityUnit
            {
                DistanceUnit = UnitConversion.Convert(document.LinearUnits),
                TimeUnit = TimeUnits.Minutes
            };
            DisplayTimeUnits = TimeUnits.Minutes;
            DisplayAngleUnits = AngleUnits.deg;
            DisplayAngularVelocityUnits = new AngularVelocityUnit
            {
                AngleUnit = AngleUnits.deg,
                TimeUnit = TimeUnits.Minutes
            };
        }

        /// <summary>
        /// Asks the tree list to reload from its data source. This is needed after the list is
        /// changed outside the grid, because a plain List raises no change notifications.
        /// </summary>
        public void RefreshData()
        {
            m_TreeList.RefreshDataSource();
        }

        /// <summary>
        /// Builds a five-column layout. No key or parent field names are set, so records are not
        /// linked into a hierarchy.
        /// </summary>
        private void ConfigureTreeList()
        {
            m_TreeList.OptionsBehavior.Editable = true;
            m_TreeList.OptionsBehavior.ReadOnly = false;
            m_TreeList.OptionsView.ShowIndicator = false;
            m_TreeList.OptionsSelection.MultiSelect = false;
            m_TreeList.KeyFieldName = null;
            m_TreeList.ParentFieldName = null;

            // Discards any designer columns. Every added column is unbound and gets its values
            // from TreeList_CustomUnboundColumnData.
            m_TreeList.Columns.Clear();
            m_TreeList.Columns.Add(new TreeListColumn { FieldName = ColModificationType, Caption = "Type", Visible = true, UnboundType = UnboundColumnType.String, Width = 140 });
            m_TreeList.Columns.Add(new TreeListColumn { FieldName = ColPropertyName, Caption = "Property", Visible = true, UnboundType = UnboundColumnType.String, Width = 120 });
            m_TreeList.Columns.Add(new TreeListColumn { FieldName = ColOldValue, Caption = "Old Value", Visible = true, UnboundType = UnboundColumnType.String, Width = 100 });
            // Unbound with an object type, so that enum values pass through unformatted and edits
            // in this column raise CellValueChanged with the typed editor value.
            m_TreeList.Columns.Add(new TreeListColumn { FieldName = ColNewValue, Caption = "New Value", Visible = true, UnboundType = UnboundColumnType.Object, Width = 120 });
            m_TreeList.Columns.Add(new TreeListColumn { FieldName = ColTargetRef, Caption = "Target", Visible = true, UnboundType = UnboundColumnType.String, Width = 160 });

            // Only the New Value column accepts edits; every other column is read-only.
            foreach (TreeListColumn column in m_TreeList.Columns)
            {
                column.OptionsColumn.AllowEdit = column.FieldName == ColNewValue;
                column.OptionsColumn.ReadOnly = column.FieldName != ColNewValue;
            }

            // Handlers supply cell data on read, choose the editor for each New Value cell, and
            // write the value back after an edit.
            m_TreeList.CustomUnboundColumnData += TreeList_CustomUnboundColumnData;
            m_TreeList.CustomNodeCellEdit += TreeList_CustomNodeCellEdit;
            m_TreeList.CellValueChanged += TreeList_CellValueChanged;
        }

        /// <summary>
        /// Removes the focused row's modification from the shared list and refreshes the grid.
        /// Returns the removed modification, or null when no node is focused or the node has no
        /// modification record.
        /// </summary>
        public IAtomicNodeModification<ACAMNode> RemoveSelectedModification()
        {
            TreeListNode node = m_TreeList.FocusedNode;
            if (node == null)
            {
                return null;
            }
            IAtomicNodeModification<ACAMNode> modification = GetModificationForNode(node);
            if (modification != null)
            {
                m_Modifications.Remove(modification);
                // Needed because the removal went to the underlying list and not through the
                // BindingList, so the tree gets no notice of it by itself.
                RefreshData();
            }
            return modification;
        }

        /// <summary>
        /// Supplies every cell's display value. Property name and old value become strings, with
        /// floating numbers shown to four decimals after conversion to display units. The new value
        /// stays a raw enum for enum types and becomes a string otherwise. Exceptions are logged
        /// and not rethrown.
        /// </summary>
        private void TreeList_CustomUnboundColumnData(object sender, TreeListCustomColumnDataEventArgs e)
        {
            try
            {
                IAtomicNodeModification<ACAMNode> modification = GetModificationForNode(e.Node);
                Type valueType = ResolveValueType(modification);
                // Set-data requests are ignored; edits reach the modification through
                // TreeList_CellValueChanged instead.
                if (modification == null || !e.IsGetData)
                {
                    return;
                }

                switch (e.Column.FieldName)
                {
                    case ColModificationType:
                        // Uses the runtime class name of the modification, not a property of it.
                        e.Value = modification.GetType().Name;
                        break;
                    case ColPropertyName:
                        // Passing string as the value type skips unit conversion, because the
                        // property being read is PropertyName itself.
                        e.Value = FormatValue(GetInterfacePropertyValue<object>(modification, ColPropertyName, typeof(string)));
                        break;
                    case ColOldValue:
                        // Old values get the same display-unit conversion as new values before
                        // formatting; for example, a double 12.5 shows as 12.5000 in a culture
                        // that uses a point as the decimal separator.
                        e.Value = FormatValue(GetInterfacePropertyValue<object>(modification, ColOldValue, valueType));
                        break;
                    case ColNewValue:
                        object newValue = GetInterfacePropertyValue<object>(modification, ColNewValue, valueType);
                        // Enum values are handed over raw so the lookup or combo editor can find
                        // its matching item by value; all other values become text.
                        if (newValue == null || !newValue.GetType().IsEnum)
                        {
                            e.Value = FormatValue(newValue);
                        }
                        else
                        {
                            e.Value = newValue;
                        }
                        break;
                    case ColTargetRef:
                        // Shows (unresolved) when any link from the target reference to its target
                        // is null.
                        e.Value = modification.TargetRef?.ReferencePath?.Target?.ToString() ?? "(unresolved)";
                        break;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error providing unbound column data in AtomicChangeEditFormGrid.");
            }
        }

        /// <summary>
        /// Chooses the editor for a New Value cell from the row's resolved value type. Rows whose
        /// type cannot be resolved get the read-only text editor, so they are shown but cannot be
        /// changed.
        /// </summary>
        private void TreeList_CustomNodeCellEdit(object sender, GetCustomNodeCellEditEventArgs e)
        {
            try
            {
                if (e.Column.FieldName != ColNewValue)
                {
                    return;
                }
                IAtomicNodeModification<ACAMNode> modification = GetModificationForNode(e.Node);
                if (modification == null)
                {
                    return;
                }
                Type valueType = ResolveValueType(modification);
                if (valueType == null)
                {
                    e.RepositoryItem = m_RepItemReadOnlyText;
                    return;
                }
                e.RepositoryItem = GetOrCreateRepositoryItem(valueType);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error selecting editor in AtomicChangeEditFormGrid.");
            }
        }

        /// <summary>
        /// Writes an edited New Value back into the modification. The editor value is converted to
        /// the resolved value type and then, through SetInterfacePropertyValue, to internal units.
        /// A null conversion result (from a null value, an unresolved type, or a value not defined
        /// in the enum) leaves the modification unchanged.
        /// </summary>
        private void TreeList_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                if (e.Column.FieldName != ColNewValue)
                {
                    return;
                }
                IAtomicNodeModification<ACAMNode> modification = GetModificationForNode(e.Node);
                if (modification == null)
                {
                    return;
                }
                Type valueType = ResolveValueType(modification);
                object converted = ConvertEditorValue(e.Value, valueType);
                if (converted != null)
                {
                    SetInterfacePropertyValue(modification, ColNewValue, converted, valueType);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error writing back value in AtomicChangeEditFormGrid.");
            }
        }

        /// <summary>
        /// Creates an editor once per value type and reuses it for every row of that type. For
        /// example, two rows with double values share one spin edit, while a row with an unlisted
        /// struct type gets a read-only text editor.
        /// </summary>
        private RepositoryItem GetOrCreateRepositoryItem(Type valueType)
        {
            RepositoryItem cached;
            if (m_RepItemCache.TryGetValue(valueType, out cached))
            {
                return cached;
            }

            RepositoryItem item;
            if (valueType == typeof(bool))
            {
                item = CreateRepCheckEdit();
            }
            else if (valueType == typeof(double) || valueType == typeof(float) || valueType == typeof(decimal))
            {
                item = CreateRepSpinEdit();
            }
            else if (valueType == typeof(int) || valueType == typeof(long))
            {
                item = CreateRepSpinEditInteger();
            }
            else if (valueType.IsEnum)
            {
                item = CreateRepEnumEdit(valueType);
            }
            else if (valueType == typeof(string))
            {
                item = new RepositoryItemTextEdit();
            }
            else
            {
                item = new RepositoryItemTextEdit { ReadOnly = true };
            }

            // Registered with the tree list before use, like the read-only editor added in the
            // constructor.
            m_TreeList.RepositoryItems.Add(item);
            m_RepItemCache[valueType] = item;
            return item;
        }

        private RepositoryItemCheckEdit CreateRepCheckEdit()
        {
            return new RepositoryItemCheckEdit();
        }

        /// <summary>
        /// Float spin editor that shows and edits four decimals, matching FormatValue, with a step
        /// of 0.1 and the full decimal range as its bounds.
        /// </summary>
        private RepositoryItemSpinEdit CreateRepSpinEdit()
        {
            RepositoryItemSpinEdit spinEdit = new RepositoryItemSpinEdit
            {
                IsFloatValue = true,
                Increment = 0.1m
            };
            spinEdit.EditFormat.FormatString = "F4";
            spinEdit.DisplayFormat.FormatString = "F4";
            spinEdit.MinValue = decimal.MinValue;
            spinEdit.MaxValue = decimal.MaxValue;
            return spinEdit;
        }

        /// <summary>
        /// Whole-number spin editor with a step of one. Its decimal bounds are wider than int or
        /// long, so Convert.ToInt32 or ToInt64 in ConvertEditorValue can throw on an out-of-range
        /// value; the edit handler logs that exception.
        /// </summary>
        private RepositoryItemSpinEdit CreateRepSpinEditInteger()
        {
            return new RepositoryItemSpinEdit
            {
                IsFloatValue = false,
                Increment = decimal.One,
                MinValue = decimal.MinValue,
                MaxValue = decimal.MaxValue
            };
        }

        /// <summary>
        /// Per-instance overrides take precedence over the shared maps. A map that is found is
        /// copied into an ArrayList of its key/value pairs, so the lookup edit stores Key as the
        /// enum value and shows Value as the caption. Without a map, each enum member is listed
        /// under its C# name with no image.
        /// </summary>
        private RepositoryItem CreateRepEnumEdit(Type enumType)
        {
            object map = null;
            if (EnumDisplayMapOverrides != null)
            {
                EnumDisplayMapOverrides.TryGetValue(enumType, out map);
            }
            if (map == null)
            {
                CAMEnumDisplayMaps.GetMaps().TryGetValue(enumType, out map);
            }

            if (map != null)
            {
                RepositoryItemLookUpEdit lookUpEdit = new RepositoryItemLookUpEdit();
                lookUpEdit.DataSource = new System.Collections.ArrayList((System.Collections.ICollection)map);
                lookUpEdit.DisplayMember = "Value";
                lookUpEdit.ValueMember = "Key";
                lookUpEdit.Columns.Add(new LookUpColumnInfo("Value", "Value"));
                lookUpEdit.ShowHeader = false;
                return lookUpEdit;
            }

            RepositoryItemImageComboBox comboBox = new RepositoryItemImageComboBox();
            foreach (object enumValue in Enum.GetValues(enumType))
            {
                comboBox.Items.Add(new ImageComboBoxItem(enumValue.ToString(), enumValue, -1));
            }
            return comboBox;
        }

        /// <summary>
        /// Converts the editor's value to the target type with Convert, which applies the current
        /// culture to strings and throws on values it cannot convert; the calling handler catches
        /// and logs those. Non-enum types not listed here pass through unchanged.
        /// </summary>
        private static object ConvertEditorValue(object editorValue, Type targetType)
        {
            if (editorValue == null || targetType == null)
            {
                return null;
            }
            if (targetType == typeof(bool))
            {
                return Convert.ToBoolean(editorValue);
            }
            if (targetType == typeof(double))
            {
                return Convert.ToDouble(editorValue);
            }
            if (targetType == typeof(float))
            {
                return Convert.ToSingle(editorValue);
            }
            if (targetType == typeof(decimal))
            {
                return Convert.ToDecimal(editorValue);
            }
            if (targetType == typeof(int))
            {
                return Convert.ToInt32(editorValue);
            }
            if (targetType == typeof(long))
            {
                return Convert.ToInt64(editorValue);
            }
            if (targetType.IsEnum)
            {
                // Enum.IsDefined accepts only named members, so a combined value of a flags enum
                // yields null and is not written.
                return Enum.IsDefined(targetType, editorValue) ? editorValue : null;
            }
            if (targetType == typeof(string))
            {
                return editorValue.ToString();
            }
            return editorValue;
        }

        /// <summary>
        /// Floating types are shown with four decimals, null becomes an empty string, and every
        /// other value uses its own ToString. For example, the double 3.14159 gives 3.1416 in a
        /// culture that uses a point as the decimal separator.
        /// </summary>
        private static string FormatValue(object value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            if (value is double)
            {
                return ((double)value).ToString("F4");
            }
            if (value is float)
            {
                return ((float)value).ToString("F4");
            }
            if (value is decimal)
            {
                return ((decimal)value).ToString("F4");
            }
            return value.ToString();
        }

        /// <summary>
        /// Maps a tree node back to its modification through the bound record. Returns null when no
        /// list has been set or the record is not a modification.
        /// </summary>
        private IAtomicNodeModification<ACAMNode> GetModificationForNode(TreeListNode node)
        {
            if (node == null || m_Modifications == null)
            {
                return null;
            }
            return m_TreeList.GetDataRecordByNode(node) as IAtomicNodeModification<ACAMNode>;
        }

        /// <summary>
        /// Finds the value type a modification edits. The base-class chain is searched first for a
        /// generic class whose definition name starts with one of the three move prefixes, and that
        /// class's first type argument is returned. StartsWith is used because generic definition
        /// names carry a backtick and arity suffix. Otherwise the second type argument of an
        /// implemented INodeValueModification&lt;,&gt; is returned; for example,
        /// INodeValueModification&lt;SomeNode, double&gt; yields double. Returns null when neither
        /// is found.
        /// </summary>
        internal static Type ResolveValueType(IAtomicNodeModification<ACAMNode> modification)
        {
            if (modification == null)
            {
                return null;
            }

            Type modificationType = modification.GetType();
            // The walk stops at object, so a chain with no matching generic class falls through to
            // the interface search.
            for (Type current = modificationType; current != null && current != typeof(object); current = current.BaseType)
            {
                if (!current.IsGenericType)
                {
                    continue;
                }
                Type definition = current.GetGenericTypeDefinition();
                if (definition.Name.StartsWith("AMoveModification")
                    || definition.Name.StartsWith("AMovePropertyModification")
                    || definition.Name.StartsWith("AMoveAttributeModification"))
                {
                    return current.GetGenericArguments()[0];
                }
            }

            foreach (Type interfaceType in modificationType.GetInterfaces())
            {
                if (interfaceType.IsGenericType && interfaceType.GetGenericTypeDefinition() == typeof(INodeValueModification<,>))
                {
                    return interfaceType.GetGenericArguments()[1];
                }
            }
            return null;
        }

        /// <summary>
        /// Converts a value read from a modification into display units, chosen by the row's
        /// PropertyName value. FeedRate, Length, Start and End expect a boxed double. Start and End
        /// come back as strings, Rapid is formatted as text, and any other name returns the value
        /// unchanged.
        /// </summary>
        private static object ConvertToDisplayUnit(object value, string propertyName)
        {
            switch (propertyName)
            {
                case "Rapid":
                    return FormatValue(value);
                case "FeedRate":
                    return UnitConversion.Convert((double)value, InternalLinearVelocityUnits, DisplayLinearVelocityUnits);
                case "Length":
                    return UnitConversion.Convert((double)value, InternalLengthUnits, DisplayLengthUnits);
                case "Start":
                case "End":
                    return UnitConversion.Convert((double)value, InternalLengthUnits, DisplayLengthUnits).ToString();
                default:
                    return value;
            }
        }

        /// <summary>
        /// Reverse of ConvertToDisplayUnit for values typed by the user: FeedRate, Length, Start
        /// and End go from display units to internal units, and names not listed pass the value
        /// through.
        /// </summary>
        private static object ConvertToInternalUnit(object value, string propertyName)
        {
            switch (propertyName)
            {
                case "Rapid":
                    return FormatValue(value);
                case "FeedRate":
                    return UnitConversion.Convert((double)value, DisplayLinearVelocityUnits, InternalLinearVelocityUnits);
                case "Length":
                    return UnitConversion.Convert((double)value, DisplayLengthUnits, InternalLengthUnits);
                case "Start":
                case "End":
                    return UnitConversion.Convert((double)value, DisplayLengthUnits, InternalLengthUnits);
                default:
                    return value;
            }
        }

        /// <summary>
        /// Reads a property by name, public or not, from the modification's runtime type. The value
        /// is first converted to display units by the row's PropertyName when three conditions
        /// hold: the object has a PropertyName property, the property read is not PropertyName
        /// itself, and the value type is not an enum. Returns default(T) when the object or
        /// property is missing or the value does not fit T.
        /// </summary>
        private static T GetInterfacePropertyValue<T>(object obj, string propertyName, Type valueType)
        {
            if (obj == null)
            {
                return default(T);
            }

            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            PropertyInfo property = obj.GetType().GetProperty(propertyName, flags);
            PropertyInfo nameProperty = obj.GetType().GetProperty(ColPropertyName, flags);
            if (property != null)
            {
                object value;
                if (nameProperty != null && nameProperty.Name != property.Name && !valueType.IsEnum)
                {
                    value = ConvertToDisplayUnit(property.GetValue(obj), nameProperty.GetValue(obj)?.ToString());
                }
                else
                {
                    value = property.GetValue(obj);
                }

                if (value is T)
                {
                    return (T)value;
                }
                if (value != null && typeof(T) == typeof(object))
                {
                    return (T)value;
                }
            }
            return default(T);
        }

        /// <summary>
        /// Mirrors GetInterfacePropertyValue for writing. Nothing happens for a null object or a
        /// missing or read-only property, and non-enum values are converted to internal units by
        /// the row's PropertyName before being set.
        /// </summary>
        private static void SetInterfacePropertyValue(object obj, string propertyName, object value, Type valueType)
        {
            if (obj == null)
            {
                return;
            }

            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            PropertyInfo property = obj.GetType().GetProperty(propertyName, flags);
            PropertyInfo nameProperty = obj.GetType().GetProperty(ColPropertyName, flags);
            if (property == null || !property.CanWrite)
            {
                return;
            }

            if (nameProperty != null && nameProperty.Name != property.Name && !valueType.IsEnum)
            {
                property.SetValue(obj, ConvertToInternalUnit(value, nameProperty.GetValue(obj)?.ToString()));
                return;
            }
            property.SetValue(obj, value);
        }

        /// <summary>
        /// Disposes the designer components together with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout: creates the tree list, applies its localized resources and
        /// adds it as the only child control.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AtomicChangeEditFormGrid));
            m_TreeList = new TreeList();
            ((ISupportInitialize)m_TreeList).BeginInit();
            SuspendLayout();
            resources.ApplyResources(m_TreeList, "m_TreeList");
            m_TreeList.Name = "m_TreeList";
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(m_TreeList);
            Name = "AtomicChangeEditFormGrid";
            ((ISupportInitialize)m_TreeList).EndInit();
            ResumeLayout(false);
        }
    }

    /// <summary>
    /// Provides well-known display labels for CAM enum types so that
    /// <see cref="AtomicChangeEditFormGrid"/> can offer a
    /// <see cref="RepositoryItemLookUpEdit"/> with human-readable captions.
    /// Add new entries here when a new enum is used in an
    /// <see cref="INodeValueModification{TNode,TValue}"/>.
    /// Any enum type not listed here falls back to raw C# value names.
    /// </summary>
    internal static class CAMEnumDisplayMaps
    {
        /// <summary>
        /// Built lazily by GetMaps and cleared by Invalidate. Each entry maps an enum type to a
        /// dictionary of captions for that enum's values.
        /// </summary>
        private static Dictionary<Type, object> _maps;

        /// <summary>
        /// Returns the shared map dictionary, building it on first access.
        /// </summary>
        public static Dictionary<Type, object> GetMaps()
        {
            // Builds the dictionary on the first call or after Invalidate, and returns the same
            // instance until then, so all callers share it.
            return _maps ?? (_maps = BuildMaps());
        }

        /// <summary>
        /// Clears the cached static maps, forcing a rebuild on next access.
        /// </summary>
        public static void Invalidate() { _maps = null; }

        /// <summary>
        /// Resource captions are read once here, so a later change of the resource strings appears
        /// only after Invalidate, and only in enum editors that no grid has cached yet. For
        /// PowerLevel, only Off gets a localized caption; the numbered levels show as plain digits.
        /// </summary>
        private static Dictionary<Type, object> BuildMaps()
        {
            return new Dictionary<Type, object>
            {
                { typeof(PowerLevel), new Dictionary<PowerLevel, string>
                    {
                        { PowerLevel.Off, Resources.Resources.sPowerLevelOff },
                        { PowerLevel.One, "1" },
                        { PowerLevel.Two, "2" },
                        { PowerLevel.Three, "3" },
                        { PowerLevel.Four, "4" },
                        { PowerLevel.Five, "5" },
                        { PowerLevel.Six, "6" },
                        { PowerLevel.Seven, "7" },
                        { PowerLevel.Eight, "8" },
                        { PowerLevel.Nine, "9" }
                    }
                },
                { typeof(LaserTechnologyMode), new Dictionary<LaserTechnologyMode, string> {
                    { LaserTechnologyMode.Manual, Resources.Resources.sLaserTechModeManual },
                    { LaserTechnologyMode.Preset, Resources.Resources.sLaserTechModePreset } } },
                { typeof(LaserRampMode), new Dictionary<LaserRampMode, string> {
                    { LaserRampMode.Fixed,    Resources.Resources.sLaserRampModeFixed },
                    { LaserRampMode.Feedrate, Resources.Resources.sLaserRampModeFeedrate },
                    { LaserRampMode.Distance, Resources.Resources.sLaserRampModeDistance },
                    { LaserRampMode.Time,     Resources.Resources.sLaserRampModeTime } } },
                { typeof(AxisAccelerationMode), new Dictionary<AxisAccelerationMode, string> {
                    { AxisAccelerationMode.Default, Resources.Resources.sAxisAccelerationModeDefault },
                    { AxisAccelerationMode.Linear,  Resources.Resources.sAxisAccelerationModeLinear } } },
            };
        }
    }
}
