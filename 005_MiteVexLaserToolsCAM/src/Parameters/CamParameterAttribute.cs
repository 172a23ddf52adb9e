using System;
using MiteVex.LaserTools.Core.UI;

namespace MiteVex.LaserTools.CAM.Parameters
{
	/// <summary>
	/// Marks an <see cref="Operations.AOperation"/> (or nested settings object) property as a tunable CAM parameter.
	/// Callers address a parameter by its path, so the path is the canonical identity - display names may change freely.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
	public sealed class CamParameterAttribute : Attribute
	{
		public CamParameterAttribute()
		{
			// Defaults to no unit so a parameter declared without one reports UnitTypes.None,
			// matching the harvester's fallback when the attribute is absent.
			Unit = UnitTypes.None;
		}

		public CamParameterAttribute(string displayName)
			: this()
		{
			// An empty or null name here still falls back to the split property name, since the
			// harvester checks IsNullOrEmpty.
			DisplayName = displayName;
		}

		/// <summary>Human-readable name. Optional &#8212; when empty the property name (camel-split) is used.</summary>
		public string DisplayName { get; set; }

		/// <summary>Grouping folder shown by the Properties tree. Optional &#8212; inherited from the enclosing settings object.</summary>
		public string Category { get; set; }

		/// <summary>
		/// Carried through to the parameter as-is; values are still read and written in display
		/// units.
		/// </summary>
		public UnitTypes Unit { get; set; }

		/// <summary>Documents intent: this parameter must not be exposed even though its container is a settings object.</summary>
		public bool Hidden { get; set; }
	}
}
