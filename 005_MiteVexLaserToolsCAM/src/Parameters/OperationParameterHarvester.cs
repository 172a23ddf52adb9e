using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.CAM.Parameters
{
	/// <summary>
	/// Builds the canonical list of tunable parameters for an operation type by reflecting the same CLR properties the
	/// Properties panel binds to &#8212; so descriptions, value domains, categories and read/write logic can never drift from
	/// the code.
	/// </summary>
	public static class OperationParameterHarvester
	{
		/// <summary>Deepest container level searched: the operation (depth 0) and its nested settings objects down to depth 3.</summary>
		private const int MaxDepth = 3;

		/// <summary>
		/// Members the harvester must never treat as tunable data. Listed but not attribute-gated on purpose &#8212; a plain property
		/// carries no intent otherwise, and over-exposing a property the UI hides would hand the agent something it could not
		/// have entered through the UI.
		/// </summary>
		private static readonly HashSet<string> s_ExcludedNames = new HashSet<string>(StringComparer.Ordinal)
		{
			"Name",
			"Description",
			"CommandTypeName",
			"IsSystemFeature",
			"Disposed",
			"Selectable",
			"Transformable",
			"SupportsGrid",
			"Transparent",
			"TransparencyAlpha"
		};

		public static IList<OperationParameter> Harvest(AOperation op)
		{
			// A null operation gives an empty list rather than an exception.
			return op != null ? Harvest(op.GetType()) : new List<OperationParameter>();
		}

		public static IList<OperationParameter> Harvest(Type operationType)
		{
			Dictionary<string, OperationParameter> byPath = new Dictionary<string, OperationParameter>(StringComparer.Ordinal);

			// Non-operation types give an empty list, never an exception.
			if (operationType == null || !typeof(AOperation).IsAssignableFrom(operationType))
				return new List<OperationParameter>();

			Collect(operationType, new List<PropertyInfo>(), null, null, 0, byPath);
			return Sort(new List<OperationParameter>(byPath.Values));
		}

		public static IList<OperationParameter> Harvest(IEnumerable<AOperation> operations)
		{
			Dictionary<string, OperationParameter> byPath = new Dictionary<string, OperationParameter>(StringComparer.Ordinal);

			if (operations == null)
				return new List<OperationParameter>();

			HashSet<Type> seenTypes = new HashSet<Type>();

			foreach (AOperation op in operations)
			{
				// One harvest per concrete type; operations of the same type add nothing new.
				if (op == null || !seenTypes.Add(op.GetType()))
					continue;

				// All types share one dictionary, so a path found on several types appears once,
				// from the first type that declared it.
				Collect(op.GetType(), new List<PropertyInfo>(), null, null, 0, byPath);
			}

			return Sort(new List<OperationParameter>(byPath.Values));
		}

		private static List<OperationParameter> Sort(List<OperationParameter> parameters)
		{
			// Grouped by category rather than whatever order the operations and their settings objects happened
			// to be declared in; within a group alphabetically by display name, so a listing reads as a panel
			// rather than as code order.
			return parameters
				.OrderBy(p => p.Category, StringComparer.CurrentCultureIgnoreCase)
				.ThenBy(p => p.DisplayName, StringComparer.CurrentCultureIgnoreCase)
				.ToList();
		}

		private static void Collect(Type ownerType,
									List<PropertyInfo> chain,
									string pathPrefix,
									string category,
									int depth,
									IDictionary<string, OperationParameter> byPath)
		{
			// Depth 0 is the operation, so settings nested four levels down are never visited.
			if (depth > MaxDepth)
				return;

			PropertyInfo[] pis = ownerType.GetProperties(BindingFlags.Public | BindingFlags.Instance);

			foreach (PropertyInfo pi in pis)
			{
				// Indexers cannot be addressed by a dot path.
				if (pi.GetIndexParameters().Length > 0)
					continue;

				if (pi.GetGetMethod(false) == null)
					continue;

				// Filters out members inherited from framework or base types that the panel does
				// not treat as operation data.
				if (!IsRelevantDeclaringType(pi.DeclaringType, depth))
					continue;

				// Matched by name at every depth, so a settings property called "Name" is excluded
				// too.
				if (s_ExcludedNames.Contains(pi.Name))
					continue;

				BrowsableAttribute browsable = GetAttribute<BrowsableAttribute>(pi);

				// Same gate the Properties panel uses, so the harvester and the UI agree on what is tunable.
				if (browsable != null && !browsable.Browsable)
					continue;

				CamParameterAttribute attr = GetAttribute<CamParameterAttribute>(pi);

				if (attr != null && attr.Hidden)
					continue;

				string path = string.IsNullOrEmpty(pathPrefix) ? pi.Name : pathPrefix + "." + pi.Name;

				if (typeof(ACAMSettings).IsAssignableFrom(pi.PropertyType))
				{
					// Guard against re-entering a type already on the chain (a settings object pointing back up the tree).
					if (chain.Any(c => c.PropertyType == pi.PropertyType))
						continue;

					List<PropertyInfo> next = new List<PropertyInfo>(chain) { pi };

					// An explicit category on a settings property replaces the whole inherited
					// path, not just its own segment; nesting otherwise builds "Outer / Inner".
					string nextCategory = attr != null && !string.IsNullOrEmpty(attr.Category)
						? attr.Category
						: (string.IsNullOrEmpty(category) ? OperationParameterHarvester.SplitCamelCase(pi.Name) : category + " / " + OperationParameterHarvester.SplitCamelCase(pi.Name));

					Collect(pi.PropertyType, next, path, nextCategory, depth + 1, byPath);
					continue;
				}

				// Only scalar leaves become parameters; other object-valued properties are skipped
				// entirely.
				if (!IsEditableScalar(pi.PropertyType))
					continue;

				if (pi.GetSetMethod(false) == null)
					continue; // read-only: not something to tune

				if (byPath.ContainsKey(path))
					continue; // first declaration wins

				List<PropertyInfo> found = new List<PropertyInfo>(chain) { pi };

				string displayName = attr != null && !string.IsNullOrEmpty(attr.DisplayName)
					? attr.DisplayName
					: OperationParameterHarvester.SplitCamelCase(pi.Name);

				string finalCategory = attr != null && !string.IsNullOrEmpty(attr.Category)
					? attr.Category
					: (category ?? Resources.Resources.sCAMOperation);

				UnitTypes unit = attr != null ? attr.Unit : UnitTypes.None;

				byPath.Add(path, new OperationParameter(found.ToArray(), path, displayName, finalCategory, unit));
			}
		}

		/// <summary>
		/// On the operation itself (depth 0) only members declared on an <see cref="AOperation"/> are considered; below that only members
		/// declared on a settings type derived from <see cref="ACAMSettings"/>, never on the <see cref="ACAMSettings"/> base itself.
		/// </summary>
		private static bool IsRelevantDeclaringType(Type declaringType, int depth)
		{
			if (declaringType == null)
				return false;

			if (depth == 0)
				return typeof(AOperation).IsAssignableFrom(declaringType);

			return typeof(ACAMSettings).IsAssignableFrom(declaringType) && declaringType != typeof(ACAMSettings);
		}

		private static bool IsEditableScalar(Type t)
		{
			// Nullable wrappers are accepted for every scalar kind listed.
			Type underlying = Nullable.GetUnderlyingType(t) ?? t;

			return underlying.IsEnum
				|| underlying == typeof(double) || underlying == typeof(float) || underlying == typeof(decimal)
				|| underlying == typeof(int) || underlying == typeof(long) || underlying == typeof(short)
				|| underlying == typeof(bool)
				|| underlying == typeof(string);
		}

		private static T GetAttribute<T>(PropertyInfo pi) where T : Attribute
		{
			Attribute[] attrs = Attribute.GetCustomAttributes(pi, typeof(T), true);

			if (attrs.Length == 0)
				return null;

			// Inherited attributes count; with several, the first returned wins.
			return (T)attrs[0];
		}

		/// <summary>
		/// Display-text fallback for a property that carries no <see cref="CamParameterAttribute.DisplayName"/> - splits a PascalCase identifier into words
		/// ("RayLaserPower" > "Ray Laser Power"), keeping a run of capitals together ("FPS" stays "FPS", "XYMaxSpeed" > "XY Max Speed").
		/// </summary>
		internal static string SplitCamelCase(string name)
		{
			if (string.IsNullOrEmpty(name))
				return name;

			StringBuilder sb = new StringBuilder(name.Length + 8);

			for (int i = 0; i < name.Length; i++)
			{
				char c = name[i];

				// Splits before a capital that follows a lowercase letter, or that ends an
				// acronym: in "XYMaxSpeed" the break falls before 'M' because 'a' follows it.
				bool boundary = i > 0
					&& char.IsUpper(c)
					&& (!char.IsUpper(name[i - 1]) || (i + 1 < name.Length && char.IsLower(name[i + 1])));

				if (boundary)
					sb.Append(' ');

				sb.Append(c);
			}

			return sb.ToString();
		}
	}
}
