/*
 * Pushes display-unit settings down a control tree. For each control, ApplyUnits converts the
 * linear units onto every LinearUnitsBinding in its DataBindings. It then passes all settings to
 * the control if it implements ILengthUnitHandler, and repeats for its children unless recurse is
 * false. The document-based overloads take linear units from a DocumentWrapper and fix the other
 * units. The ToString helpers map unit enums to short labels.
 */
namespace MiteVex.LaserTools.Core.UI
{
	using System.Collections.Generic;
	using System.Linq;

	using System.Windows.Forms;

	using devDept.Geometry;

	using MiteVex.LaserTools.Core;
	using MiteVex.LaserTools.Core.UI.Bindings;

	public static class LengthUnitHandler
	{
		/// <summary>
		/// LinearUnitsToString returns an empty string for any unit missing from this table.
		/// </summary>
		private static readonly Dictionary<linearUnitsType, string> s_LinearUnitsToString
			= new Dictionary<linearUnitsType, string>
			{
				{ linearUnitsType.Centimeters, "cm" },
				{ linearUnitsType.Decimeters, "dm" },
				{ linearUnitsType.Meters, "m" },
				{ linearUnitsType.Millimeters, "mm" },
				{ linearUnitsType.Microns, "μm" },
				{ linearUnitsType.Feet, "ft" },
				{ linearUnitsType.Inches, "in" },
				{ linearUnitsType.Mils, "mil" },
				{ linearUnitsType.Microinches, "μin" },
				{ linearUnitsType.Unspecified, "ul" }
			};

		private static readonly Dictionary<angularUnitsType, string> s_AngularUnitsToString
			= new Dictionary<angularUnitsType, string>
			{
				{ angularUnitsType.DecimalDegrees, "°" },
				{ angularUnitsType.Radians, "rad" }
			};

		private static readonly Dictionary<TimeUnits, string> s_TimeUnitsToString
			= new Dictionary<TimeUnits, string>
			{
				{ TimeUnits.Seconds, "s" },
				{ TimeUnits.Minutes, "min" },
				{ TimeUnits.Hours, "h" }
			};

		public static void ApplyUnits(
			IEnumerable<Control> controls,
			int lengthDecimals,
			linearUnitsType lenUnits,
			int angularDecimals,
			angularUnitsType angUnits,
			TimeUnits timeUnits,
			bool recurse = true)
		{
			foreach (var ctrl in controls)
			{
				ApplyUnits(ctrl, lengthDecimals, lenUnits, angularDecimals, angUnits, timeUnits, recurse);
			}
		}

		/// <summary>
		/// Needed alongside the IEnumerable&lt;Control&gt; overload because
		/// Control.ControlCollection only supports non-generic enumeration. The recursive call
		/// below resolves to this overload.
		/// </summary>
		public static void ApplyUnits(
			Control.ControlCollection controls,
			int lengthDecimals,
			linearUnitsType lenUnits,
			int angularDecimals,
			angularUnitsType angUnits,
			TimeUnits timeUnits,
			bool recurse = true)
		{
			foreach (Control control in controls)
			{
				ApplyUnits(control, lengthDecimals, lenUnits, angularDecimals, angUnits, timeUnits, recurse);
			}
		}

		public static void ApplyUnits(
			Control control,
			int lengthDecimals,
			linearUnitsType lenUnits,
			int angularDecimals,
			angularUnitsType angUnits,
			TimeUnits timeUnits,
			bool recurse = true)
		{
			// Bindings are updated first, then the control itself, then its children, so a parent
			// is always updated before anything it contains.
			var linUnitsBnd = control.DataBindings.OfType<LinearUnitsBinding>();
			foreach (var bnd in linUnitsBnd)
			{
				bnd.DisplayUnits = UnitConversion.Convert(lenUnits);
			}

			if (control is ILengthUnitHandler lenUnitHandler)
				lenUnitHandler.SetUnits(lengthDecimals, lenUnits, angularDecimals, angUnits, timeUnits);

			if (recurse)
				ApplyUnits(control.Controls, lengthDecimals, lenUnits, angularDecimals, angUnits, timeUnits, recurse);
		}

		/// <summary>
		/// Here angular units are always decimal degrees and time units always minutes. Only the
		/// linear units come from the document.
		/// </summary>
		public static void ApplyUnits(Control.ControlCollection controls, int lengthDecimals, int angularDecimals, DocumentWrapper doc, bool recurse = true)
		{
			var linearUnits = doc.LinearUnits;
			var angularUnits = angularUnitsType.DecimalDegrees;
			var timeUnits = TimeUnits.Minutes;

			ApplyUnits(controls, lengthDecimals, linearUnits, angularDecimals, angularUnits, timeUnits, recurse);
		}

		public static void ApplyUnits(Control control, int lengthDecimals, int angularDecimals, DocumentWrapper doc, bool recurse = true)
		{
			var linearUnits = doc.LinearUnits;
			var angularUnits = angularUnitsType.DecimalDegrees;
			var timeUnits = TimeUnits.Minutes;
			ApplyUnits(control, lengthDecimals, linearUnits, angularDecimals, angularUnits, timeUnits, recurse);
		}

		public static string LinearUnitsToString(linearUnitsType lenUnits)
		{
			if (s_LinearUnitsToString.TryGetValue(lenUnits, out var unitString))
				return unitString;
			else
				return string.Empty;
		}

		/// <summary>
		/// Uses the dictionary indexer, so any angular unit other than DecimalDegrees or Radians
		/// throws KeyNotFoundException instead of returning an empty string.
		/// </summary>
		public static string AngularUnitsToString(angularUnitsType angUnits)
		{
			return s_AngularUnitsToString[angUnits];
		}

		public static string TimeUnitsToString(TimeUnits timeUnits)
		{
			// Likewise throws KeyNotFoundException for any TimeUnits value other than seconds,
			// minutes or hours.
			return s_TimeUnitsToString[timeUnits];
		}
	}
}
