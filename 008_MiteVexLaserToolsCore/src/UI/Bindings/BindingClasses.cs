/*
 * Provides WinForms Binding subclasses that convert a number between the unit the data source
 * stores and the unit a control shows. Each class hooks Format, which runs when the source value
 * is pushed to the control, and Parse, which runs when the control writes back. Both call
 * UnitConversion.Convert with the same two units in opposite order, so a round trip returns the
 * stored number up to rounding. The stored unit is fixed per class (millimetres, minutes, degrees
 * per minute, millimetres per minute), except the angular class, whose stored unit is the settable
 * TargetUnits. The display unit comes from a constructor argument, a fixed default or the
 * document's linear units.
 */
using MiteVex.LaserTools.Core.Components;
using System;
using System.Windows.Forms;

namespace MiteVex.LaserTools.Core.UI.Bindings
{
	/// <summary>
	/// Binding class for angular units
	/// </summary>
	public class AngularUnitsBinding : Binding
	{
		/// <summary>
		/// Binds to the component's Value property, with the name taken from a lambda so it follows
		/// a rename. Formatting is enabled so Format and Parse are raised; display defaults to
		/// degrees.
		/// </summary>
		public AngularUnitsBinding(string propertyName, DoubleComponent comp, DataSourceUpdateMode updateMode, DocumentWrapper doc)
			: base(propertyName, comp, Reflect.GetMemberName<DoubleComponent>(c => c.Value), true, updateMode)
		{
			// Attaching in the constructor puts the handlers in place before the binding is added
			// to a control and first pushes the source value.
			this.Format += UnitConversionBinding_Format;
			this.Parse += UnitConversionBinding_Parse;
			DisplayUnits = AngleUnits.deg;
		}

		public AngularUnitsBinding(string propertyName, object dataSource, string dataMember, DataSourceUpdateMode updateMode, DocumentWrapper doc)
			: base(propertyName, dataSource, dataMember, true, updateMode)
		{
			this.Format += UnitConversionBinding_Format;
			this.Parse += UnitConversionBinding_Parse;
			DisplayUnits = AngleUnits.deg;
		}

		public AngularUnitsBinding(string propertyName, object dataSource, string dataMember, DataSourceUpdateMode updateMode, AngleUnits displayUnits)
			: base(propertyName, dataSource, dataMember, true, updateMode)
		{
			this.Format += UnitConversionBinding_Format;
			this.Parse += UnitConversionBinding_Parse;
			DisplayUnits = displayUnits;
		}


		#region Properties

		public AngleUnits DisplayUnits { get; set; }

		/// <summary>
		/// Unit the data source stores. No constructor sets it, so it keeps the enum's default
		/// value until the caller assigns it.
		/// </summary>
		public AngleUnits TargetUnits { get; set; }

		#endregion

		/// <summary>
		/// Convert to our desired units using the unit manager
		/// </summary>
		private void UnitConversionBinding_Parse(object sender, ConvertEventArgs e)
		{
			e.Value = UnitConversion.Convert(Convert.ToDouble(e.Value), DisplayUnits, TargetUnits);
		}

		/// <summary>
		/// Convert from the target units to our desired units  using the unit manager
		/// </summary>
		void UnitConversionBinding_Format(object sender, ConvertEventArgs e)
		{
			// Stored to display, the reverse of Parse.
			e.Value = UnitConversion.Convert(Convert.ToDouble(e.Value), TargetUnits, DisplayUnits);
		}
	}


	/// <summary>
	/// Angular velocity binding class.
	/// </summary>
	public class AngularVelocityBinding : Binding
	{
		/// <summary>
		/// Display defaults to the stored unit, degrees per minute, so by default both handlers
		/// convert between identical units.
		/// </summary>
		public AngularVelocityBinding(string propertyName, DoubleComponent comp, DataSourceUpdateMode updateMode, DocumentWrapper doc)
			: base(propertyName, comp, Reflect.GetMemberName<DoubleComponent>(c => c.Value), true, updateMode)
		{
			this.Format += UnitConversionBinding_Format;
			this.Parse += UnitConversionBinding_Parse;
			DisplayUnits = InternalUnits;
		}

		public AngularVelocityBinding(string propertyName, object dataSource, string dataMember, DataSourceUpdateMode updateMode, DocumentWrapper doc)
			: base(propertyName, dataSource, dataMember, true, updateMode)
		{
			this.Format += UnitConversionBinding_Format;
			this.Parse += UnitConversionBinding_Parse;
			DisplayUnits = InternalUnits;
		}

		public AngularVelocityBinding(string propertyName, object dataSource, string dataMember, DataSourceUpdateMode updateMode, AngularVelocityUnit displayUnits)
			: base(propertyName, dataSource, dataMember, true, updateMode)
		{
			this.Format += UnitConversionBinding_Format;
			this.Parse += UnitConversionBinding_Parse;
			DisplayUnits = displayUnits;
		}

		#region Fields
		/// <summary>
		/// Static initializers run before any instance constructor, so the constructors can read
		/// this even though it is declared below them.
		/// </summary>
		private static readonly AngularVelocityUnit InternalUnits = new AngularVelocityUnit { AngleUnit = AngleUnits.deg, TimeUnit = TimeUnits.Minutes };

		#endregion

		#region Properties

		public AngularVelocityUnit DisplayUnits { get; set; }

		#endregion

		/// <summary>
		/// Convert to our desired units using the unit manager
		/// </summary>
		private void UnitConversionBinding_Parse(object sender, ConvertEventArgs e)
		{
			e.Value = UnitConversion.Convert(Convert.ToDouble(e.Value), DisplayUnits, InternalUnits);

		}

		/// <summary>
		/// Convert from AngularVelocity to our desired units  using the unit manager
		/// </summary>
		void UnitConversionBinding_Format(object sender, ConvertEventArgs e)
		{
			e.Value = UnitConversion.Convert(Convert.ToDouble(e.Value), InternalUnits, DisplayUnits);
		}
	}


	/// <summary>
	/// This unit conversion looks at the document and either uses a standard(inches) or metric (millimeter) system depending on
	/// the unit used by the open documnet
	/// </summary>
	public class LinearUnitsBinding : Binding
	{
		/// <summary>
		/// Display units are read from the document once, at construction; a later change to
		/// doc.LinearUnits has no effect until DisplayUnits is set again.
		/// </summary>
		public LinearUnitsBinding(string propertyName, DoubleComponent comp, DataSourceUpdateMode updateMode, DocumentWrapper doc)
			: base(propertyName, comp, Reflect.GetMemberName<DoubleComponent>(c => c.Value), true, updateMode)
		{
			this.Format += UnitConversionBinding_Format;
			this.Parse += UnitConversionBinding_Parse;
			// The one-argument Convert overload maps the document's unit value to a LengthUnits
			// value.
			DisplayUnits = UnitConversion.Convert(doc.LinearUnits);
		}

		public LinearUnitsBinding(string propertyName, object dataSource, string dataMember, DataSourceUpdateMode updateMode, DocumentWrapper doc)
			: base(propertyName, dataSource, dataMember, true, updateMode)
		{
			this.Format += UnitConversionBinding_Format;
			this.Parse += UnitConversionBinding_Parse;
			DisplayUnits = UnitConversion.Convert(doc.LinearUnits);
		}

		public LinearUnitsBinding(string propertyName, object dataSource, string dataMember, DataSourceUpdateMode updateMode, LengthUnits displayUnits)
			: base(propertyName, dataSource, dataMember, true, updateMode)
		{
			this.Format += UnitConversionBinding_Format;
			this.Parse += UnitConversionBinding_Parse;
			DisplayUnits = displayUnits;
		}


		#region Properties

		public LengthUnits DisplayUnits { get; set; }

		#endregion

		/// <summary>
		/// Convert to our desired units using the unit manager
		/// </summary>
		private void UnitConversionBinding_Parse(object sender, ConvertEventArgs e)
		{
			// With inch display, a typed 2 is stored in millimetres, which is 50.8 by the standard
			// inch.
			e.Value = UnitConversion.Convert(Convert.ToDouble(e.Value), DisplayUnits, LengthUnits.mm);
		}

		/// <summary>
		/// Convert from LengthUnits.mm to our desired units  using the unit manager
		/// </summary>
		void UnitConversionBinding_Format(object sender, ConvertEventArgs e)
		{
			// Stored millimetres shown in display units; with inch display, 25.4 shows as 1.
			e.Value = UnitConversion.Convert(Convert.ToDouble(e.Value), LengthUnits.mm, DisplayUnits);
		}
	}


	public class LinearVelocityBinding : Binding
	{
		/// <summary>
		/// Stored unit for every LinearVelocityBinding: millimetres per minute.
		/// </summary>
		private static readonly LinearVelocityUnit InternalUnits = new LinearVelocityUnit { DistanceUnit = LengthUnits.mm, TimeUnit = TimeUnits.Minutes };

		public LinearVelocityBinding(string propertyName, DoubleComponent comp, DataSourceUpdateMode updateMode, DocumentWrapper doc)
			: base(propertyName, comp, Reflect.GetMemberName<DoubleComponent>(c => c.Value), true, updateMode)
		{
			this.Format += UnitConversionBinding_Format;
			this.Parse += UnitConversionBinding_Parse;
			// The distance part follows the document and time stays in minutes, so by default only
			// the length part is converted.
			DisplayUnits = new LinearVelocityUnit { DistanceUnit = UnitConversion.Convert(doc.LinearUnits), TimeUnit = TimeUnits.Minutes };
		}

		public LinearVelocityBinding(string propertyName, object dataSource, string dataMember, DataSourceUpdateMode updateMode, DocumentWrapper doc)
			: base(propertyName, dataSource, dataMember, true, updateMode)
		{
			this.Format += UnitConversionBinding_Format;
			this.Parse += UnitConversionBinding_Parse;
			DisplayUnits = new LinearVelocityUnit { DistanceUnit = UnitConversion.Convert(doc.LinearUnits), TimeUnit = TimeUnits.Minutes };
		}

		public LinearVelocityBinding(string propertyName, object dataSource, string dataMember, DataSourceUpdateMode updateMode, LinearVelocityUnit displayUnits)
			: base(propertyName, dataSource, dataMember, true, updateMode)
		{
			this.Format += UnitConversionBinding_Format;
			this.Parse += UnitConversionBinding_Parse;
			DisplayUnits = displayUnits;
		}

		#region Properties

		public LinearVelocityUnit DisplayUnits { get; set; }

		#endregion

		/// <summary>
		/// Convert to our desired units using the unit manager
		/// </summary>
		private void UnitConversionBinding_Parse(object sender, ConvertEventArgs e)
		{
			e.Value = UnitConversion.Convert(Convert.ToDouble(e.Value), DisplayUnits, InternalUnits);

		}

		/// <summary>
		/// Convert from LinearVelocity to our desired units  using the unit manager
		/// </summary>
		void UnitConversionBinding_Format(object sender, ConvertEventArgs e)
		{
			e.Value = UnitConversion.Convert(Convert.ToDouble(e.Value), InternalUnits, DisplayUnits);
		}
	}


	public class TimeUnitsBinding : Binding
	{
		/// <summary>
		/// Stored and default display units are both minutes, so a default binding converts between
		/// identical units.
		/// </summary>
		public TimeUnitsBinding(string propertyName, DoubleComponent comp, DataSourceUpdateMode updateMode, DocumentWrapper doc)
			: base(propertyName, comp, Reflect.GetMemberName<DoubleComponent>(c => c.Value), true, updateMode)
		{
			this.Format += UnitConversionBinding_Format;
			this.Parse += UnitConversionBinding_Parse;
			DisplayUnits = TimeUnits.Minutes;
		}

		public TimeUnitsBinding(string propertyName, object dataSource, string dataMember, DataSourceUpdateMode updateMode, DocumentWrapper doc)
			: base(propertyName, dataSource, dataMember, true, updateMode)
		{
			this.Format += UnitConversionBinding_Format;
			this.Parse += UnitConversionBinding_Parse;
			DisplayUnits = TimeUnits.Minutes;
		}

		public TimeUnitsBinding(string propertyName, object dataSource, string dataMember, DataSourceUpdateMode updateMode, TimeUnits displayUnits)
			: base(propertyName, dataSource, dataMember, true, updateMode)
		{
			this.Format += UnitConversionBinding_Format;
			this.Parse += UnitConversionBinding_Parse;
			DisplayUnits = displayUnits;
		}
		#region Properties

		public TimeUnits DisplayUnits { get; set; }

		#endregion

		/// <summary>
		/// Convert to our desired units using the unit manager
		/// </summary>
		private void UnitConversionBinding_Parse(object sender, ConvertEventArgs e)
		{
			// Display to stored minutes. With DisplayUnits in minutes the value is converted
			// between identical units.
			e.Value = UnitConversion.Convert(Convert.ToDouble(e.Value), DisplayUnits, TimeUnits.Minutes);
		}

		/// <summary>
		/// Convert from TimeUnits to our desired units  using the unit manager
		/// </summary>
		void UnitConversionBinding_Format(object sender, ConvertEventArgs e)
		{
			e.Value = UnitConversion.Convert(Convert.ToDouble(e.Value), TimeUnits.Minutes, DisplayUnits);
		}
	}
}
