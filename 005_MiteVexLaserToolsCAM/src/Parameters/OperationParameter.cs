using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.Core.UI;

namespace MiteVex.LaserTools.CAM.Parameters
{
	/// <summary>
	/// A named, typed handle onto one tunable CAM operation value. The sole sanctioned way for a caller (the chat agent, the script tool)
	/// to read or change a <see cref="AOperation"/> value.
	/// <para>
	/// It is deliberately ignorant of what an operation is. There is no per-operation handle type and no special "parameter editor" panel:
	/// the chain is built once per operation type by <see cref="OperationParameterHarvester"/> reflecting the ordinary CLR properties the Properties
	/// panel already binds to, and the write goes through the very property setter that panel uses. It can never drift from the code or the UI, and
	/// it inherits whatever unit conversion, validation and dirty-tracking that setter already performs.
	/// </para>
	/// </summary>
	public sealed class OperationParameter
	{
		/// <summary>
		/// Property path from the operation down to the leaf; every entry but the last must yield a
		/// non-null object, and the last is the tunable value.
		/// </summary>
		private readonly PropertyInfo[] m_Chain;

		internal OperationParameter(PropertyInfo[] chain,
									string path,
									string displayName,
									string category,
									UnitTypes unit)
		{
			// An empty chain would make every last-element lookup below index out of range.
			if (chain == null || chain.Length == 0)
				throw new ArgumentException("Property chain must not be empty.", nameof(chain));

			m_Chain = chain;
			Path = path;
			DisplayName = displayName;
			Category = category;
			Unit = unit;
		}

		/// <summary>Stable dot path &#8212; the identity the agent addresses the parameter by. E.g. "CutterCompensation.CompensationValue".</summary>
		public string Path { get; }

		public string DisplayName { get; }

		public string Category { get; }

		public UnitTypes Unit { get; }

		/// <summary>Declared type of the value. May be a <see cref="Nullable{T}"/>.</summary>
		public Type ValueType => m_Chain[m_Chain.Length - 1].PropertyType;

		/// <summary><see cref="ValueType"/> with Nullable unwrapped.</summary>
		public Type UnderlyingValueType
		{
			get
			{
				Type declared = ValueType;
				return Nullable.GetUnderlyingType(declared) ?? declared;
			}
		}

		/// <summary>True for a plain number &#8212; the only kind that may be scaled by a relative factor.</summary>
		public bool IsNumeric
		{
			get
			{
				Type t = UnderlyingValueType;

				// Must stay in step with the numeric types IsEditableScalar accepts; bool, string
				// and enums are excluded.
				return t == typeof(double) || t == typeof(float) || t == typeof(decimal)
					|| t == typeof(int) || t == typeof(long) || t == typeof(short);
			}
		}

		/// <summary>True when the property is present on the concrete instance &#8212; false on a different operation type, the normal way a path is inapplicable.</summary>
		public bool IsAvailableOn(AOperation op)
		{
			object owner;
			// Availability means the whole chain resolves to a non-null owner of the right type,
			// not just that the leaf property exists.
			return TryResolveOwner(op, out owner);
		}

		/// <summary>Reads the live value, in CURRENT DISPLAY UNITS &#8212; the same representation the Properties panel shows.</summary>
		public bool TryGetValue(AOperation op, out object value)
		{
			value = null;

			object owner;
			if (!TryResolveOwner(op, out owner))
				return false;

			try
			{
				// Any getter exception is reported as "not available" rather than thrown to the
				// caller.
				value = m_Chain[m_Chain.Length - 1].GetValue(owner, null);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Writes a value, also in CURRENT DISPLAY UNITS, through the property's own setter &#8212; so unit conversion, validation and dirty-tracking behave
		/// exactly as the Properties panel would. The value is read back afterwards to confirm it was kept.
		/// </summary>
		public bool TrySetValue(AOperation op, object value, out string error)
		{
			error = null;

			object owner;

			if (!TryResolveOwner(op, out owner))
			{
				error = "parameter not available on this operation";
				return false;
			}

			PropertyInfo pi = m_Chain[m_Chain.Length - 1];

			// Checked again here although the harvester drops read-only leaves, because the setter
			// may be non-public on a derived type.
			if (pi.GetSetMethod(false) == null)
			{
				error = "parameter is read-only";
				return false;
			}

			object converted;

			if (!TryConvert(value, out converted, out error))
				return false;

			object written;

			try
			{
				pi.SetValue(owner, converted, null);
			}
			catch (Exception ex)
			{
				// TargetInvocationException flattens the setter's own validation exception into an opaque message.
				error = ex.InnerException != null ? ex.InnerException.Message : ex.Message;
				return false;
			}

			// Read-back: an enum setter silently ignores an unknown name, and a range setter may clamp. The caller must learn the value did not
			// stick rather than assume it.
			if (TryGetValue(op, out written) && !ValuesMatch(written, converted))
			{
				// Reported after the write has already happened, so the operation may now hold the
				// clamped value.
				error = string.Format(CultureInfo.CurrentCulture,
									  "setter did not keep the value (wrote '{0}', property reports '{1}')",
									  converted ?? "<null>",
									  written ?? "<null>");

				return false;
			}

			// Over-mark dirty - extra dirty does nothing, a missed one loses data. The owner, the operation, and the
			// root settings when this setter lives in a nested object.
			ACAMSettings settings = owner as ACAMSettings;

			// Only the leaf owner and the operation are marked; intermediate settings objects in a
			// deeper chain are not.
			if (settings != null && settings.Dirty != null)
				settings.Dirty.Value = true;

			if (op.Dirty != null)
				op.Dirty.Value = true;

			return true;
		}

		public override string ToString()
		{
			return Path;
		}

		private static bool ValuesMatch(object a, object b)
		{
			// Null matches only null, so a nullable property that refuses null fails the
			// read-back.
			if (a == null || b == null)
				return a == null && b == null;

			// Floating point through unit conversion is not exact - compare with a relative epsilon, not ==.
			if (a is double || a is float || a is decimal)
			{
				double da = Convert.ToDouble(a, CultureInfo.InvariantCulture);
				double db = Convert.ToDouble(b, CultureInfo.InvariantCulture);
				// Scale floors at 1 so tiny values use an absolute tolerance: 0.001 vs
				// 0.0010000000001 passes at 1e-9, while 1000 vs 1000.0001 fails (tolerance 1e-6).
				double scale = Math.Max(1.0, Math.Max(Math.Abs(da), Math.Abs(db)));

				return Math.Abs(da - db) <= 1e-9 * scale;
			}

			return a.Equals(b);
		}

		/// <summary>Normalises agent-supplied text into the property's real CLR type (enum name, or a plain number). Never invents a value the type cannot hold.</summary>
		private bool TryConvert(object value, out object converted, out string error)
		{
			converted = null;
			error = null;

			Type target = ValueType;
			Type underlying = Nullable.GetUnderlyingType(target);
			bool nullable = underlying != null;

			if (nullable)
				target = underlying;

			if (value == null || value is DBNull)
			{
				// A reference type such as string accepts null; a non-nullable value type cannot.
				if (!nullable && target.IsValueType)
				{
					error = "value must not be empty";
					return false;
				}

				converted = null;
				return true;
			}

			try
			{
				if (target.IsEnum)
				{
					string text = value as string;

					// Enum names match case-insensitively; a number maps straight to the enum even
					// if it names no member, which the read-back may then catch.
					converted = text != null
						? Enum.Parse(target, text, true)
						: Enum.ToObject(target, value);
				}
				else if (target == typeof(string))
				{
					// Current culture, the same one the Properties panel uses for display-unit
					// text.
					converted = Convert.ToString(value, CultureInfo.CurrentCulture);
				}
				else
				{
					// The agent emits JSON numbers, which arrive already typed; a string such as "2.5" still converts.
					converted = Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
				}

				return true;
			}
			catch (Exception ex)
			{
				error = ex.Message;
				return false;
			}
		}

		/// <summary>Walks the object path, returning the direct owner of the leaf property (a nested settings object, or <paramref name="op"/> itself for an un-nested parameter).</summary>
		private bool TryResolveOwner(AOperation op, out object owner)
		{
			owner = null;

			if (op == null)
				return false;

			object current = op;

			// Stops before the leaf: the loop only walks the containers.
			for (int i = 0; i < m_Chain.Length - 1; i++)
			{
				PropertyInfo step = m_Chain[i];

				// A chain harvested from another operation type fails here instead of throwing
				// inside GetValue.
				if (!step.DeclaringType.IsInstanceOfType(current))
					return false;

				try
				{
					current = step.GetValue(current, null);
				}
				catch (Exception)
				{
					return false;
				}

				if (current == null)
					return false;
			}

			// Also covers a one-element chain, where the owner is the operation itself.
			if (!m_Chain[m_Chain.Length - 1].DeclaringType.IsInstanceOfType(current))
				return false;

			owner = current;
			return true;
		}
	}
}
