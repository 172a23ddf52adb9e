/*
 * Connects ACAMMove nodes, ArcMove included, to a node-editor grid and tree list. It builds column
 * descriptions whose captions carry unit labels, and it reads cell values by converting stored
 * internal units into display units taken from the document. Edits to one move become tracked
 * atomic modifications that are recorded in an AtomicChangeAggregator and applied at once. Edits
 * to a whole scope go through TranslateScopeField. That call supplies an element name, an
 * attribute flag and a stored-unit value, and with them SetScopeValue displaces earlier per-move
 * edits and then updates or records a ScopeTechnologyModification. Detail relations turn a move's
 * frames and move info into text rows.
 */
using devDept.Geometry;

using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Modificators;
using MiteVex.LaserTools.CAM.Modificators.AtomicModifications;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Geometry;

using Serilog;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace MiteVex.LaserTools.CAM.UserControls.GridConfig
{
    /// <summary>
    /// Holds no per-row state, only unit settings and LinearDecimals. Captions and formatted
    /// strings read those settings each time they are built, so changing a unit property only
    /// affects columns and values fetched afterwards.
    /// </summary>
    public class ACAMMoveGridDataAdapter : IACAMNodeGridDataAdapter
    {
        #region Properties

        /// <summary>
        /// GetValue returns null for any node that is not an ACAMMove, and SetValue does nothing
        /// for such a node.
        /// </summary>
        public Type NodeType => typeof(ACAMMove);

        /// <summary>
        /// Display units label the captions and are the units in which the grid shows and accepts
        /// FeedRate, Length and the coordinate strings.
        /// </summary>
        public LengthUnits DisplayLengthUnits { get; set; }
        public LinearVelocityUnit DisplayLinearVelocityUnits { get; set; }
        public TimeUnits DisplayTimeUnits { get; set; }
        public AngleUnits DisplayAngleUnits { get; set; }
        public AngularVelocityUnit DisplayAngularVelocityUnits { get; set; }

        /// <summary>
        /// Internal units are the units the move values are stored in. The constructor fixes them
        /// to mm, mm per minute, minutes and degrees. Edits are converted from display units into
        /// these before they are stored.
        /// </summary>
        public LengthUnits InternalLengthUnits { get; set; }
        public LinearVelocityUnit InternalLinearVelocityUnits { get; set; }
        public TimeUnits InternalTimeUnits { get; set; }
        public AngleUnits InternalAngleUnits { get; set; }
        public AngularVelocityUnit InternalAngularVelocityUnits { get; set; }

        /// <summary>
        /// Sets the maximum number of fraction digits in the formatted length strings. Zero or a
        /// negative value gives whole numbers through the "0" format.
        /// </summary>
        public int LinearDecimals { get; set; } = 3;

        #endregion
        #region Constructor
        /// <summary>
        /// Only the display length unit follows the document, and display velocity is always that
        /// unit per minute. For example, if the document's units map to LengthUnits.inch, the feed
        /// column caption reads "Feed Rate (in/min)" and lengths read "(in)".
        /// </summary>
        public ACAMMoveGridDataAdapter(DocumentWrapper document)
        {
            DisplayLengthUnits = UnitConversion.Convert(document.LinearUnits);
            DisplayLinearVelocityUnits = new LinearVelocityUnit() { DistanceUnit = UnitConversion.Convert(document.LinearUnits), TimeUnit = TimeUnits.Minutes };
            DisplayTimeUnits = TimeUnits.Minutes;
            DisplayAngleUnits = AngleUnits.deg;
            DisplayAngularVelocityUnits = new AngularVelocityUnit() { AngleUnit = AngleUnits.deg, TimeUnit = TimeUnits.Minutes };

            InternalLengthUnits = LengthUnits.mm;
            InternalLinearVelocityUnits = new LinearVelocityUnit() { DistanceUnit = LengthUnits.mm, TimeUnit = TimeUnits.Minutes };
            InternalTimeUnits = TimeUnits.Minutes;
            InternalAngleUnits = AngleUnits.deg;
            InternalAngularVelocityUnits = new AngularVelocityUnit() { AngleUnit = AngleUnits.deg, TimeUnit = TimeUnits.Minutes };
        }
        #endregion

        #region Grid macros

        // Unit and number-format helpers used by the column captions and the cell values.
        private static string Abbr(LengthUnits u) => u == LengthUnits.inch ? "in" : u.ToString();
        /// <summary>
        /// Abbreviates seconds, minutes and hours as s, min and h, and any other time unit falls
        /// back to its enum name. The length overload above does the same for inch, so mm stays
        /// "mm".
        /// </summary>
        private static string Abbr(TimeUnits u) => u == TimeUnits.Seconds ? "s" : u == TimeUnits.Minutes ? "min" : u == TimeUnits.Hours ? "h" : u.ToString();

        private string LengthUnitLabel => Abbr(DisplayLengthUnits);
        /// <summary>
        /// Combines distance and time into a label such as "mm/min", used only in the Feed Rate
        /// caption.
        /// </summary>
        private string VelocityUnitLabel => Abbr(DisplayLinearVelocityUnits.DistanceUnit) + "/" + Abbr(DisplayLinearVelocityUnits.TimeUnit);

        // 0.##### for the configured decimal count.
        private string NumberFormat => LinearDecimals > 0 ? "0." + new string('#', LinearDecimals) : "0";

        /// <summary>
        /// With LinearDecimals = 3 the format is "0.###", so 12.34567 becomes "12.346" and 2.0
        /// becomes "2". The invariant culture always gives a '.' decimal point, which keeps it
        /// distinct from the ", " separator that FmtPoint uses.
        /// </summary>
        private string Fmt(double v) => v.ToString(NumberFormat, CultureInfo.InvariantCulture);

        /// <summary>
        /// Writes the point as "X, Y, Z", for example "1.5, 0, -2.25", with each coordinate
        /// formatted by Fmt.
        /// </summary>
        private string FmtPoint(Point3D p) => Fmt(p.X) + ", " + Fmt(p.Y) + ", " + Fmt(p.Z);

        #endregion

        #region IACAMNodeGridDataAdapter
        /// <summary>
        /// Returns sixteen columns. The first eleven (Rapid through LaserRampMode) are editable.
        /// The last five geometry columns leave IsEditable at its false default. Each FieldName
        /// must match a case label in GetValue, SetValue and TranslateScopeField, because an
        /// unmatched name reads as null and is discarded on write.
        /// </summary>
        public IEnumerable<GridColumnInfo> GetGridColumns()
        {
            return new[]
            {
                new GridColumnInfo { FieldName = "Rapid", Caption = "Rapid", IsUnbound = true, IsEditable = true, UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Boolean, SystemValType = typeof(bool) },
                new GridColumnInfo { FieldName = "FeedRate", Caption = "Feed Rate (" + VelocityUnitLabel + ")", IsUnbound = true, IsEditable = true, UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal, SystemValType = typeof(double) },
                new GridColumnInfo { FieldName = "AccelerationMode", Caption = "Acceleration", IsUnbound = true, IsEditable = true, UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Bound, SystemValType = typeof(AxisAccelerationMode) },
                new GridColumnInfo { FieldName = "Power", Caption = "Max. Power", IsUnbound = true, IsEditable = true, UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal, SystemValType = typeof(double) },
                new GridColumnInfo { FieldName = "PowerLevel", Caption = "Power Level", IsUnbound = true, IsEditable = true, UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Bound, SystemValType = typeof(PowerLevel) },
                new GridColumnInfo { FieldName = "Frequency", Caption = "Frequency", IsUnbound = true, IsEditable = true, UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal, SystemValType = typeof(double) },
                new GridColumnInfo { FieldName = "TechnologyMode", Caption = "Technology Mode", IsUnbound = true, IsEditable = true, UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Bound, SystemValType = typeof(LaserTechnologyMode) },
                new GridColumnInfo { FieldName = "LaserTechPreset", Caption = "Technology Preset", IsUnbound = true, IsEditable = true, UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String, SystemValType = typeof(string) },
                new GridColumnInfo { FieldName = "LaserProgram", Caption = "Laser Program", IsUnbound = true, IsEditable = true, UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Integer, SystemValType = typeof(int) },
                new GridColumnInfo { FieldName = "TechnologyVariant", Caption = "Technology Variant", IsUnbound = true, IsEditable = true, UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Integer, SystemValType = typeof(int) },
                new GridColumnInfo { FieldName = "LaserRampMode", Caption = "Laser Ramp Mode", IsUnbound = true, IsEditable = true, UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Bound, SystemValType = typeof(LaserRampMode) },
                new GridColumnInfo { FieldName = "Length", Caption = "Length (" + LengthUnitLabel + ")", IsUnbound = true, UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal, SystemValType = typeof(double) },
                new GridColumnInfo { FieldName = "Start", Caption = "Start (" + LengthUnitLabel + ")", IsUnbound = true, UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String },
                new GridColumnInfo { FieldName = "End", Caption = "End (" + LengthUnitLabel + ")", IsUnbound = true, UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String },
                new GridColumnInfo { FieldName = "Radius", Caption = "Radius (" + LengthUnitLabel + ")", IsUnbound = true, UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal },
                new GridColumnInfo { FieldName = "Center", Caption = "Center (" + LengthUnitLabel + ")", IsUnbound = true, UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String },
            };
        }

        /// <summary>
        /// Offers the tree list only Rapid and FeedRate as editable columns, plus the same five
        /// read-only geometry columns. The technology columns are left out, even though GetValue
        /// could serve them.
        /// </summary>
        public IEnumerable<GridColumnInfo> GetTreeListColumns()
        {
            return new[]
            {
                new GridColumnInfo { FieldName = "Rapid", Caption = "Rapid", IsUnbound = true, IsEditable = true, UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Boolean, SystemValType = typeof(bool) },
                new GridColumnInfo { FieldName = "FeedRate", Caption = "Feed Rate (" + VelocityUnitLabel + ")", IsUnbound = true, IsEditable = true, UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal, SystemValType = typeof(double) },
                new GridColumnInfo { FieldName = "Length", Caption = "Length (" + LengthUnitLabel + ")", IsUnbound = true, UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal, SystemValType = typeof(double) },
                new GridColumnInfo { FieldName = "Start", Caption = "Start (" + LengthUnitLabel + ")", IsUnbound = true, UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String },
                new GridColumnInfo { FieldName = "End", Caption = "End (" + LengthUnitLabel + ")", IsUnbound = true, UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String },
                new GridColumnInfo { FieldName = "Radius", Caption = "Radius (" + LengthUnitLabel + ")", IsUnbound = true, UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal },
                new GridColumnInfo { FieldName = "Center", Caption = "Center (" + LengthUnitLabel + ")", IsUnbound = true, UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String },
            };
        }

        /// <summary>
        /// Every provider casts the row to ACAMMove. For a row of any other type the frames and
        /// info are null, so the child grid receives an empty list rather than null.
        /// </summary>
        public IEnumerable<GridDetailRelationInfo> GetDetailRelations()
        {
            return new[]
            {
                new GridDetailRelationInfo
                {
                    RelationName = "Local Frame",
                    ChildListProvider = row => CreateFrameDetailList((row as ACAMMove)?.LocalStartFrame, (row as ACAMMove)?.LocalEndFrame)
                },
                new GridDetailRelationInfo
                {
                    RelationName = "Global Frame",
                    ChildListProvider = row => CreateFrameDetailList((row as ACAMMove)?.GlobalStartFrame, (row as ACAMMove)?.GlobalEndFrame)
                },
                new GridDetailRelationInfo
                {
                    RelationName = "Move Info",
                    ChildListProvider = row => CreateMoveInfoDetailList((row as ACAMMove)?.Info)
                }
            };
        }

        /// <summary>
        /// FeedRate and Length come back as doubles in display units, and Rapid as a bool. Start,
        /// End, Radius and Center come back as formatted strings, and Radius and Center are "" for
        /// moves that are not ArcMove. The technology columns are read through ACAMMoveWrapper, and
        /// an unknown field returns null.
        /// </summary>
        public object GetValue(ACAMNode node, string fieldName)
        {
            if (node is ACAMMove move)
            {
                // The technology fields are read from this wrapper and not from the move itself.
                // It is created for each call, with null as its second argument.
                var wrapper = new ACAMMoveWrapper(move, null);

                switch (fieldName)
                {
                    case "Rapid": return move.Rapid;
                    case "FeedRate":
                        return UnitConversion.Convert(move.FeedRate,
                                                      InternalLinearVelocityUnits,
                                                      DisplayLinearVelocityUnits);
                    // A move without a MoveCurve reports a length of 0.
                    case "Length":
                        return UnitConversion.Convert(move.MoveCurve != null ? move.MoveCurve.Length() : 0.0,
                                                      InternalLengthUnits,
                                                      DisplayLengthUnits);
                    case "Start":
                        // Start and End use the move's local coordinates. They are converted to
                        // display units before formatting, so an inch document shows inch values.
                        return FmtPoint(UnitConversion.Convert(move.LocalStart, InternalLengthUnits, DisplayLengthUnits));
                    case "End":
                        return FmtPoint(UnitConversion.Convert(move.LocalEnd, InternalLengthUnits, DisplayLengthUnits));
                    case "Radius":
                        return move is ArcMove
                            ? Fmt(UnitConversion.Convert((move as ArcMove).Radius, InternalLengthUnits, DisplayLengthUnits))
                            : "";
                    case "Center":
                        return move is ArcMove
                            ? FmtPoint(UnitConversion.Convert((move as ArcMove).LocalCenter, InternalLengthUnits, DisplayLengthUnits))
                            : "";
                    case "AccelerationMode": return wrapper.AccelerationMode;
                    case "Power": return wrapper.Power;
                    case "PowerLevel": return wrapper.PowerLevel;
                    case "Frequency": return wrapper.Frequency;
                    case "TechnologyMode": return wrapper.TechnologyMode;
                    case "LaserTechPreset": return wrapper.LaserTechPreset;
                    case "LaserProgram": return wrapper.LaserProgram;
                    case "TechnologyVariant": return wrapper.TechnologyVariant;
                    case "LaserRampMode": return wrapper.LaserRampMode;
                }
            }
            return null;
        }

        /// <summary>
        /// Builds one modification for the column, records it in the aggregator and applies it
        /// straight away, so the move shows the new value at once. Only FeedRate is converted from
        /// display to internal units. Power and Frequency are stored exactly as entered. The
        /// geometry columns and unknown names map to null and change nothing.
        /// </summary>
        public void SetValue(ACAMNode node, string fieldName, object value, AtomicChangeAggregator changeAggregator)
        {
            if (node is not ACAMMove move) return;

            // Apply a tracked modification directly to the selected move.
            var reference = new ACAMNodeReference(move.Project, move);
            // The enum columns are plain casts, so the value must already be boxed as that enum
            // type. The numeric and string columns go through Convert and accept any convertible
            // input. Each technology modification receives the column name as its element name.
            IAtomicNodeModification<ACAMNode> modification = fieldName switch
            {
                "Rapid" => new RapidModification(reference, (bool)value),
                "FeedRate" => new FeedRateModification(
                    reference,
                    UnitConversion.Convert(Convert.ToDouble(value),
                                           DisplayLinearVelocityUnits, InternalLinearVelocityUnits)),
                "AccelerationMode" => new AccelerationModeModification(reference, "AccelerationMode", (AxisAccelerationMode)value),
                "Power" => new LaserPowerModification(reference, "Power", Convert.ToDouble(value)),
                "PowerLevel" => new LaserPowerLevelModification(reference, "PowerLevel", (PowerLevel)value),
                "Frequency" => new LaserFrequencyModification(reference, "Frequency", Convert.ToDouble(value)),
                "TechnologyMode" => new LaserModeModification(reference, "TechnologyMode", (LaserTechnologyMode)value),
                "LaserTechPreset" => new LaserTechPresetModification(reference, "LaserTechPreset", Convert.ToString(value)),
                "LaserProgram" => new LaserProgramModification(reference, "LaserProgram", Convert.ToInt32(value)),
                "TechnologyVariant" => new TechnologyVariantModification(reference, "TechnologyVariant", Convert.ToInt32(value)),
                "LaserRampMode" => new LaserRampModeModification(reference, "LaserRampMode", (LaserRampMode)value),
                _ => null
            };

            if (modification != null)
            {
                // The modification is recorded before it is applied. This lets SetScopeValue find
                // it later among the aggregator's Modifications and roll it back.
                changeAggregator.AddModification(modification);
                modification.Apply();
                Log.Debug("Node editor: {Field} = {Value} written to a single move.",
                          fieldName, value);
            }
            else
            {
                // This is reached for read-only geometry columns and unrecognised names. Nothing
                // is recorded or applied.
                Log.Warning("Node editor: {Field} discarded, the move adapter cannot store this column.",
                            fieldName);
            }
        }

        /// <summary>
        /// Apply a grid edit to the whole resolved scope of the change set as a tracked
        /// scope technology rule.
        /// </summary>
        /// <param name="changeSet">
        /// The resolved change set; its ChangeAggregator records the rule.
        /// </param>
        /// <param name="fieldName">The grid column edited ("FeedRate", "Rapid", ...).</param>
        /// <param name="value">The new value in the display units of the columns.</param>
        public void SetScopeValue(ACAMNodeChangeSet changeSet, string fieldName, object value)
        {
            // Returns silently when there is no change set, when the scope is a move range, or
            // when there is no scope reference. In these cases nothing is logged or recorded.
            if (changeSet == null || changeSet.Scope == ACAMNodeChangeScope.MoveRange || changeSet.ScopeReference == null)
            {
                return;
            }

            // Grid field -> (move element name, attribute flag, value type for element
            // creation, value converted into the stored internal units).
            if (!TranslateScopeField(fieldName, value, out var propertyName, out var isAttribute,
                                     out var valueType, out var storedValue))
            {
                // Columns that TranslateScopeField rejects end here, which covers the five
                // geometry columns.
                Log.Warning("Node editor: {Field} discarded, the move adapter cannot store this column for a scope.",
                            fieldName);
                return;
            }

            Log.Debug("Node editor: {Field} = {Value} written as a rule for the whole scope.",
                      fieldName, storedValue);

            var aggregator = changeSet.ChangeAggregator;

            // Replace any earlier per-move edit of that one element by the scope rule,
            // rolling them back in reverse order.
            var displaced = aggregator.Modifications
                .Where(m => m is IMoveMemberModification mm && mm.PropertyName == propertyName)
                .ToList();
            // Going from the end undoes the newest edit first. Suppose edits took 100 to 200 and
            // then 200 to 300, and each rollback restores the value its own edit replaced. Then
            // undoing the second returns 200 and the first returns 100, while forward order would
            // stop at 200. The match uses the element name only, not the attribute flag.
            for (int i = displaced.Count - 1; i >= 0; i--)
            {
                displaced[i].Rollback();
                aggregator.Modifications.Remove(displaced[i]);
            }

            // An already recorded scope rule of exactly that element updates in place.
            var existingRule = aggregator.Modifications.OfType<ScopeTechnologyModification>()
                .FirstOrDefault(m => m.PropertyName == propertyName && m.IsAttribute == isAttribute);
            // The existing rule must match both the name and the attribute flag. Re-applying it
            // keeps a single rule per element, however often the column is edited. The
            // displacement step above has already run, so per-move edits made after the rule was
            // first recorded are removed too.
            if (existingRule != null)
            {
                existingRule.NewValue = storedValue;
                existingRule.Apply();
                return;
            }

            // The rule targets the scope reference, not a single move. It carries the value
            // already converted to internal units and the value type needed for element creation.
            var ruleModification = new ScopeTechnologyModification(changeSet.ScopeReference, propertyName,
                                                                   isAttribute, storedValue, valueType,
                                                                   false);
            aggregator.AddModification(ruleModification);
            ruleModification.Apply();
        }

        /// <summary>
        /// Map a node-editor grid column onto the move element the scope rule
        /// edits, the kind of that element (move member vs. attribute), and the
        /// value in the stored internal unit.
        /// </summary>
        /// <returns>False for columns the move node cannot store.</returns>
        private bool TranslateScopeField(string fieldName, object value,
                                         out string propertyName, out bool isAttribute,
                                         out Type valueType, out object storedValue)
        {
            // Every column keeps its own name as the element name. Only Rapid and FeedRate clear
            // the attribute flag. The other technology columns stay attributes.
            propertyName = fieldName;
            isAttribute = true;
            valueType = null;
            storedValue = null;

            switch (fieldName)
            {
                case "Rapid":
                    // The rapid flag is a move member, not an attribute.
                    isAttribute = false;
                    valueType = typeof(bool);
                    storedValue = Convert.ToBoolean(value);
                    return true;
                // Converted from display to internal velocity units in the same way as SetValue.
                // For example, a value entered in in/min is stored in mm/min.
                case "FeedRate":
                    isAttribute = false;
                    valueType = typeof(double);
                    storedValue = UnitConversion.Convert(Convert.ToDouble(value),
                                                         DisplayLinearVelocityUnits, InternalLinearVelocityUnits);
                    return true;
                // The enum columns are cast without conversion, unlike the numeric and string
                // columns, which go through Convert.
                case "AccelerationMode":
                    valueType = typeof(AxisAccelerationMode);
                    storedValue = (AxisAccelerationMode)value;
                    return true;
                // Power and Frequency have no unit pair in this adapter and are stored as entered.
                case "Power":
                    valueType = typeof(double);
                    storedValue = Convert.ToDouble(value);
                    return true;
                case "PowerLevel":
                    valueType = typeof(PowerLevel);
                    storedValue = (PowerLevel)value;
                    return true;
                case "Frequency":
                    valueType = typeof(double);
                    storedValue = Convert.ToDouble(value);
                    return true;
                case "TechnologyMode":
                    valueType = typeof(LaserTechnologyMode);
                    storedValue = (LaserTechnologyMode)value;
                    return true;
                case "LaserTechPreset":
                    valueType = typeof(string);
                    storedValue = Convert.ToString(value);
                    return true;
                // Both integer columns share one conversion, and Convert.ToInt32 rounds fractional
                // input to the nearest integer.
                case "LaserProgram":
                case "TechnologyVariant":
                    valueType = typeof(int);
                    storedValue = Convert.ToInt32(value);
                    return true;
                case "LaserRampMode":
                    valueType = typeof(LaserRampMode);
                    storedValue = (LaserRampMode)value;
                    return true;
                // The geometry columns and unknown names give false, and the out values keep their
                // null defaults.
                default:
                    return false;
            }
        }
        #endregion

        #region Detail List Helpers

        /// <summary>
        /// One text row for each frame. It uses the default ToString of the root and axes, so these
        /// values are neither converted to display units nor limited by LinearDecimals.
        /// </summary>
        private class FrameDetail
        {
            public string Point { get; }
            public string Origin { get; }
            public string X_Axis { get; }
            public string Y_Axis { get; }
            public string Z_Axis { get; }

            public FrameDetail(string point, Frame frame)
            {
                Point = point;
                Origin = frame.Root.ToString();
                X_Axis = frame.X.ToString();
                Y_Axis = frame.Y.ToString();
                Z_Axis = frame.Z.ToString();
            }
        }

        /// <summary>
        /// A null value appears as the text "null", so the row stays visible instead of holding an
        /// empty cell.
        /// </summary>
        private class MoveInfoDetail
        {
            public string Property { get; }
            public string Value { get; }

            public MoveInfoDetail(string property, string value)
            {
                Property = property;
                Value = value ?? "null";
            }
        }

        /// <summary>
        /// Produces at most two rows, Start before End. A null frame is skipped, so the list is
        /// empty when neither frame exists.
        /// </summary>
        private BindingList<FrameDetail> CreateFrameDetailList(Frame startFrame, Frame endFrame)
        {
            var list = new BindingList<FrameDetail>();
            if (startFrame != null) list.Add(new FrameDetail("Start", startFrame));
            if (endFrame != null) list.Add(new FrameDetail("End", endFrame));
            return list;
        }

        /// <summary>
        /// Fills the rows in this order: LeadingInfo, StartNormal, EndNormal, then one row for each
        /// StartConfig entry and then each EndConfig entry. Config values use "F4", so 1.5 appears
        /// as "1.5000". A missing normal shows as "null", and a null info gives an empty list.
        /// </summary>
        private BindingList<MoveInfoDetail> CreateMoveInfoDetailList(MoveInfo info)
        {
            var list = new BindingList<MoveInfoDetail>();
            if (info != null)
            {
                list.Add(new MoveInfoDetail("LeadingInfo", info.LeadingInfo.ToString()));
                list.Add(new MoveInfoDetail("StartNormal", info.StartNormal?.ToString()));
                list.Add(new MoveInfoDetail("EndNormal", info.EndNormal?.ToString()));
                foreach (var kvp in info.StartConfig)
                    list.Add(new MoveInfoDetail($"StartConfig[{kvp.Key}]", kvp.Value.ToString("F4")));
                foreach (var kvp in info.EndConfig)
                    list.Add(new MoveInfoDetail($"EndConfig[{kvp.Key}]", kvp.Value.ToString("F4")));
            }
            return list;
        }
        #endregion
    }
}
