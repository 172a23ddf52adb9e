using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAM.Settings
{
	/// <summary>
	/// Technology parameters of an operation.
	///
	/// Main      : technology parameters of the operation.
	/// Additional: technology parameters of additional CUTTING slots
	///             (<see cref="TechnologySettings.SlotKey"/> identifies the
	///             CUTTING slot).
	/// </summary>
	public class TechnologySettingsSet
	{
		/// <summary>XML element name of the Main technology parameters.</summary>
		public const string MainElementName = "TechnologySettings";

		/// <summary>XML element name of the Additional technology parameters.</summary>
		public const string AdditionalElementName = "AdditionalTechnologySettings";

		private TechnologySettings m_Main;
		private readonly List<TechnologySettings> m_Additional = new List<TechnologySettings>();

		public TechnologySettingsSet()
		{
		}

		/// <summary>
		/// Copy constructor with deep copy of the technology parameters.
		/// </summary>
		public TechnologySettingsSet(TechnologySettingsSet other)
		{
			if (other == null)
			{
				return;
			}

			// Going through the Main setter forces the copied main key to "Main".
			Main = other.Main != null ? new TechnologySettings(other.Main) : null;
			foreach (TechnologySettings settings in other.m_Additional)
			{
				m_Additional.Add(new TechnologySettings(settings));
			}
		}

		public TechnologySettings Main
		{
			get
			{
				return m_Main;
			}
			set
			{
				m_Main = value;
				if (m_Main != null)
				{
					// Main always carries the key "Main", so Find can tell it apart from
					// additional slots.
					m_Main.SlotKey = "Main";
				}
			}
		}

		public IEnumerable<TechnologySettings> Additional
		{
			get
			{
				return m_Additional;
			}
		}

		/// <summary>
		/// Returns the technology parameters of a CUTTING slot, Main when no
		/// slot key is provided or the key points to Main.
		/// </summary>
		public TechnologySettings Find(string slotKey)
		{
			// A null or empty key, or "Main", gives Main even when Main itself is null.
			if (string.IsNullOrEmpty(slotKey) || string.CompareOrdinal(slotKey, "Main") == 0)
			{
				return Main;
			}

			return m_Additional.FirstOrDefault(s => string.CompareOrdinal(s.SlotKey, slotKey) == 0);
		}

		/// <summary>
		/// Technology parameters used for a CUTTING slot. When no parameters of
		/// the slot are configured, the technology of the operation is used.
		/// </summary>
		public TechnologySettings Effective(string slotKey)
		{
			return Find(slotKey) ?? Main;
		}

		/// <summary>
		/// Returns the technology parameters of a CUTTING slot, created from
		/// the Main technology parameters when the slot does not exist yet.
		/// </summary>
		public TechnologySettings GetOrCreate(string slotKey, string name)
		{
			TechnologySettings settings = Find(slotKey);
			// Without Main there is nothing to copy from, so null is returned and nothing is
			// added.
			if (settings != null || Main == null)
			{
				return settings;
			}

			// The new slot starts with the Main parameters and the Main Dirty flag.
			settings = new TechnologySettings(Main)
			{
				SlotKey = slotKey,
				Name = name,
				Project = Main.Project
			};
			m_Additional.Add(settings);
			return settings;
		}

		/// <summary>
		/// Removes an additional CUTTING slot, the Main technology is never
		/// removed.
		/// </summary>
		public void Remove(string slotKey)
		{
			// The key "Main" never matches an additional entry, so Main stays in place.
			m_Additional.RemoveAll(s => string.CompareOrdinal(s.SlotKey, slotKey) == 0);
		}

		/// <summary>
		/// Removes additional technologies which have the same technology
		/// parameters as the Main technology of the operation.
		/// </summary>
		public void DiscardUnchanged()
		{
			if (Main == null)
			{
				return;
			}

			// Slots equal to Main are redundant, because Effective falls back to Main for a
			// missing slot.
			m_Additional.RemoveAll(s => s.HasSameValues(Main));
		}
		#region Serialization

		public void WriteToXElement(XElement elmt, FeatureSerializationContext ctx)
		{
			if (Main != null)
			{
				elmt.Add(Main.ToXElement(MainElementName, ctx));
			}

			if (m_Additional.Count == 0)
			{
				return;
			}

			XElement additional = new XElement(AdditionalElementName);
			foreach (TechnologySettings settings in m_Additional)
			{
				// Additional entries reuse the main element name inside the wrapper;
				// ReadFromXElement looks for this name.
				additional.Add(settings.ToXElement(MainElementName, ctx));
			}
			elmt.Add(additional);
		}

		public void ReadFromXElement(XElement elmt, FeatureSerializationContext ctx, Project project, string mainName)
		{
			XElement main = elmt.Element(MainElementName);
			Main = main != null
				? new TechnologySettings(main, ctx)
				: TechnologySettings.CreateForNewOperation(project, mainName);
			// A settings object from CreateForNewOperation already has the project; one read from
			// XML gets it here.
			Main.Project = project;

			m_Additional.Clear();

			XElement additional = elmt.Element(AdditionalElementName);
			if (additional == null)
			{
				return;
			}

			foreach (XElement item in additional.Elements(MainElementName))
			{
				TechnologySettings settings = new TechnologySettings(item, ctx);
				// Entries without a key, with the key "Main", or with a key already read are
				// skipped, so the first entry wins per key.
				if (string.IsNullOrWhiteSpace(settings.SlotKey) || string.CompareOrdinal(settings.SlotKey, "Main") == 0 || Find(settings.SlotKey) != null)
				{
					continue;
				}

				settings.Project = project;
				m_Additional.Add(settings);
			}
		}
		#endregion
	}
}
