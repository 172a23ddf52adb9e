using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.CAM.States;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.CAM.UserControls
{
	/// <summary>
	/// One row of the technology parameters grid: a named, typed value.
	/// </summary>
	public class TechnologyParameterRow : INotifyPropertyChanged
	{
		#region Public Constants

		/// <summary>
		/// The variant types a grid value can be edited as.
		/// </summary>
		public static readonly VariantType[] EditableTypes = new[]
		{
			VariantType.Double,
			VariantType.Int,
			VariantType.Bool,
			VariantType.String
		};

		#endregion

		#region Constructor

		/// <summary>
		/// An empty name with a Double value of 0.0.
		/// </summary>
		public TechnologyParameterRow() : this(string.Empty, VariantType.Double, 0.0)
		{
		}

		/// <summary>
		/// This constructor takes the value as is, without coercion.
		/// </summary>
		public TechnologyParameterRow(string name, Variant variant)
		{
			m_Name = name;
			m_Type = variant.Type;
			m_Value = variant.Value;
		}

		public TechnologyParameterRow(string name, VariantType type, object value)
		{
			m_Name = name;
			m_Type = type;
			m_Value = Coerce(type, value);
		}

		#endregion

		#region INotifyPropertyChanged

		public event PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region Properties

		public string Name
		{
			get { return m_Name; }
			set
			{
				if (string.Compare(m_Name, value, StringComparison.Ordinal) != 0)
				{
					m_Name = value;
					Notify(nameof(Name));
				}
			}
		}

		public VariantType Type
		{
			get { return m_Type; }
			set
			{
				// A type change can change the stored value too, so both Type and Value are
				// notified.
				if (m_Type != value)
				{
					m_Type = value;
					// The current value is coerced to the new type.
					m_Value = Coerce(value, m_Value);
					Notify(nameof(Type));
					Notify(nameof(Value));
				}
			}
		}

		public object Value
		{
			get { return m_Value; }
			set
			{
				// Comparison happens after coercion. Setting "5" on an Int row that already holds
				// 5 raises no notification.
				object coerced = Coerce(m_Type, value);
				if (!object.Equals(m_Value, coerced))
				{
					m_Value = coerced;
					Notify(nameof(Value));
				}
			}
		}

		#endregion

		#region Public Methods

		public static bool IsEditableType(VariantType type)
		{
			return Array.IndexOf(EditableTypes, type) >= 0;
		}

		public Variant ToVariant()
		{
			return new Variant(m_Value);
		}

		/// <summary>
		/// A value that fails to convert falls back to the type's default rather than throwing. For
		/// example, "abc" as Int gives 0, and null gives the default directly. Conversions use the
		/// current culture, so "1,5" as Double depends on the user's locale. Types not in the
		/// switch pass the value through unchanged.
		/// </summary>
		private static object Coerce(VariantType type, object value)
		{
			try
			{
				switch (type)
				{
					case VariantType.String: return value == null ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture);
					case VariantType.Bool: return value == null ? false : Convert.ToBoolean(value, CultureInfo.CurrentCulture);
					case VariantType.Int: return value == null ? 0 : Convert.ToInt32(value, CultureInfo.CurrentCulture);
					case VariantType.Double: return value == null ? 0.0 : Convert.ToDouble(value, CultureInfo.CurrentCulture);
					default: return value;
				}
			}
			catch (Exception)
			{
				return DefaultValue(type);
			}
		}

		private static object DefaultValue(VariantType type)
		{
			switch (type)
			{
				case VariantType.String: return string.Empty;
				case VariantType.Bool: return false;
				case VariantType.Int: return 0;
				default: return 0.0;
			}
		}

		private void Notify(string propertyName)
		{
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
				handler(this, new PropertyChangedEventArgs(propertyName));
		}

		#endregion

		#region Private Fields

		private string m_Name;

		private VariantType m_Type;

		private object m_Value;

		#endregion
	}

	/// <summary>
	/// Turns <see cref="UCTechnologySettings"/> into the editor of one <see cref="TechnologySlot"/>
	/// of a <see cref="ITechnologySlotOwner"/> and drives the slot ComboBox of the tabs that
	/// reference several technology parameter sets.
	/// </summary>
	public class TechnologySlotBinder
	{
		#region Public Methods

		/// <summary>
		/// Binds the given ComboBox to <paramref name="editor"/>. The ComboBox's text editor is
		/// hidden; only <see cref="SelectedSlotKey"/> is authoritative.
		/// </summary>
		public TechnologySlotBinder(ComboBoxEdit combo, UCTechnologySettings editor)
		{
			if (combo == null)
				throw new ArgumentNullException(nameof(combo));
			if (editor == null)
				throw new ArgumentNullException(nameof(editor));

			m_Combo = combo;
			m_Editor = editor;

			// Hiding the text editor means the user can only pick listed slots, never type a
			// value.
			combo.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			combo.SelectedIndexChanged += Combo_SelectedIndexChanged;
		}

		/// <summary>
		/// The slot owner whose slots are bound. Null until <see cref="Attach"/>.
		/// </summary>
		public ITechnologySlotOwner Owner { get; private set; }

		/// <summary>
		/// Overrides the active flag of a slot, by key. Null - the <see cref="TechnologySlot.Active"/>
		/// flag applies.
		/// </summary>
		public Func<string, bool> SlotActiveOverride { get; set; }

		/// <summary>
		/// The key of the slot the Control currently shows. Null when no slot is selected.
		/// </summary>
		public string SelectedSlotKey
		{
			get
			{
				int index = m_Combo.SelectedIndex;
				if (index < 0 || index >= m_Slots.Count)
					return null;
				return m_Slots[index].Key;
			}
		}

		/// <summary>
		/// Binds the slot ComboBox to <paramref name="owner"/>: the slot list is rebuilt and the
		/// Control is switched to the selected slot.
		/// </summary>
		public void Attach(ITechnologySlotOwner owner)
		{
			Owner = owner;
			Rebuild(false);
		}

		/// <summary>
		/// Rebuilds the slot ComboBox from <see cref="Owner"/> and switches the Control to the
		/// selected slot, keeping the selection by slot key.
		/// </summary>
		public void Refresh()
		{
			Rebuild(true);
		}

		/// <summary>
		/// Writes the Control's values back into the settings of the current slot.
		/// </summary>
		public void SaveCurrentSlot()
		{
			// Nothing is written while the editor has no settings, for example before the first
			// slot is shown.
			if (m_Editor.Settings != null)
				m_Editor.UpdateSettings();
		}

		/// <summary>
		/// Lets the owner discard the technology slots that hold no user change.
		/// </summary>
		public void DiscardUnchangedSlots()
		{
			if (Owner != null)
				Owner.DiscardUnchangedTechnologySlots();
		}

		/// <summary>
		/// The feed rates of the slots' effective technologies, by slot key.
		/// </summary>
		public Dictionary<string, double> SnapshotFeedRates()
		{
			Dictionary<string, double> rates = new Dictionary<string, double>();
			foreach (KeyValuePair<string, TechnologySettings> pair in EffectiveSettings())
				rates[pair.Key] = pair.Value != null ? pair.Value.FeedRate : 0;
			return rates;
		}

		/// <summary>
		/// The technology preset names of the slots' effective technologies, by slot key.
		/// </summary>
		public Dictionary<string, string> SnapshotTableNames()
		{
			Dictionary<string, string> names = new Dictionary<string, string>();
			foreach (KeyValuePair<string, TechnologySettings> pair in EffectiveSettings())
				names[pair.Key] = pair.Value != null ? pair.Value.LaserTechPreset ?? string.Empty : string.Empty;
			return names;
		}

		public static bool FeedRatesChanged(Dictionary<string, double> before, Dictionary<string, double> after)
		{
			// A missing snapshot or a different slot count always counts as a change. With equal
			// counts, any key in before that is missing from after also counts.
			if (before == null || after == null || before.Count != after.Count)
				return true;
			foreach (KeyValuePair<string, double> pair in before)
			{
				if (!after.TryGetValue(pair.Key, out double value)
					|| Math.Abs(pair.Value - value) > 1e-9)
					return true;
			}
			return false;
		}

		public static bool TableNamesChanged(Dictionary<string, string> before, Dictionary<string, string> after)
		{
			if (before == null || after == null || before.Count != after.Count)
				return true;
			foreach (KeyValuePair<string, string> pair in before)
			{
				if (!after.TryGetValue(pair.Key, out string value)
					|| string.CompareOrdinal(pair.Value, value) != 0)
					return true;
			}
			return false;
		}

		#endregion

		#region Private Methods

		private void Rebuild(bool saveCurrent)
		{
			// Refresh saves before rebuilding so that edits are not lost when the editor is
			// reloaded. Attach skips this and never writes the editor back when switching owners.
			if (saveCurrent)
				SaveCurrentSlot();

			// This must be read before m_Slots is replaced, since SelectedSlotKey indexes the old
			// list with the combo's current index.
			string previousKey = SelectedSlotKey;
			m_Slots = Owner != null && Owner.TechnologySlots != null
				? Owner.TechnologySlots.ToList() : new List<TechnologySlot>();

			// The selection is kept by key, not by position. If the key is gone, the first slot is
			// chosen, or none (-1) when the list is empty.
			int index = m_Slots.FindIndex(s => string.CompareOrdinal(s.Key, previousKey) == 0);
			if (index < 0)
				index = m_Slots.Count > 0 ? 0 : -1;

			// Clearing the items and setting SelectedIndex both raise SelectedIndexChanged. The
			// flag stops the handler from saving or switching mid-rebuild, and the slot is then
			// shown once, explicitly, below.
			m_Suppress = true;
			try
			{
				m_Combo.Properties.Items.Clear();
				foreach (TechnologySlot slot in m_Slots)
					m_Combo.Properties.Items.Add(DisplayTextOf(slot));
				m_Combo.SelectedIndex = index;
			}
			finally
			{
				m_Suppress = false;
			}

			ShowSelectedSlot();
		}

		// An inactive slot is shown with the inactive suffix.
		private string DisplayTextOf(TechnologySlot slot)
		{
			// When set, the override decides activity for every slot, and the slot's own Active
			// flag is ignored.
			bool active = SlotActiveOverride != null ? SlotActiveOverride(slot.Key) : slot.Active;
			return active
				? slot.DisplayName
				: slot.DisplayName + Resources.Resources.sTechnologySlot_InactiveSuffix;
		}

		private IEnumerable<KeyValuePair<string, TechnologySettings>> EffectiveSettings()
		{
			if (Owner != null && Owner.TechnologySlots != null)
				foreach (TechnologySlot slot in Owner.TechnologySlots)
					yield return new KeyValuePair<string, TechnologySettings>(
						slot.Key, Owner.GetEffectiveTechnology(slot.Key));
		}

		private void Combo_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (m_Suppress)
				return;

			// The editor still holds the previous slot's settings object here, because
			// ShowSelectedSlot has not run yet. So the values are saved into the slot being left,
			// and only then is the new slot loaded.
			SaveCurrentSlot();
			ShowSelectedSlot();
		}

		private void ShowSelectedSlot()
		{
			string key = SelectedSlotKey;
			// Without an owner or a selected slot, the editor keeps whatever settings it had.
			if (Owner == null || key == null)
				return;

			m_Editor.Settings = Owner.GetOwnTechnology(key);
			m_Editor.UpdateUI();
		}

		#endregion

		#region Private Fields

		private readonly ComboBoxEdit m_Combo;

		private readonly UCTechnologySettings m_Editor;

		private List<TechnologySlot> m_Slots = new List<TechnologySlot>();

		private bool m_Suppress;

		#endregion
	}
}
