using System;
using System.Linq;
using System.Xml.Linq;

using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAM.Features;

using MiteVex.LaserTools.CAM.UserControls;

namespace MiteVex.LaserTools.CAM.Settings
{
	/// <summary>
	/// Parameters of the laser technology of a single CAM operation.
	///
	/// Carries the laser feed rate, the laser power, the pulse frequency, the
	/// power level, the technology mode, the selected technology preset, the
	/// ramp mode, the acceleration mode, the origin of the technology data and
	/// the key of the CUTTING slot the settings belong to.
	/// </summary>
	public class TechnologySettings : ACAMSettings
	{
		private PowerLevel m_PowerLevel;

		//
		// Origin of the technology data; null when no table type is stored.
		//
		private TechnologyTableType? m_TableType;

		//
		// How the axis-motion units limit the acceleration during the
		// operation of this technology.
		//
		private AxisAccelerationMode m_AccelerationMode;

		private int m_LaserProgram;
		private int m_TechnologyVariant;

        public TechnologySettings(Project project, string name = "Technology settings")
			: base(name)
		{
			Project = project;
		}

		/// <summary>
		/// Creates the technology settings of a new CAM operation. The settings
		/// of the first technology settings feature of the project are copied;
		/// without such a feature the default settings are used.
		/// </summary>
		/// <param name="project">Project the operation is created in.</param>
		/// <param name="name">Unique name of the created operation.</param>
		/// <returns>The created technology settings.</returns>
		public static TechnologySettings CreateForNewOperation(Project project, string name = "Technology settings")
		{
			// The copy carries the name of the created operation.
			TechnologySettings source = project?.Features
				?.GetFeatures<TechnologySettingsFeature>(false)
				.FirstOrDefault()?.Settings;

			// The copy constructor also copies the source Dirty flag, so it is reset here together
			// with project and name.
			if (source != null)
			{
				return new TechnologySettings(source)
				{
					Project = project,
					Name = name,
					Dirty = { Value = false }
				};
			}

			// Without a project or a settings feature the field defaults apply: feed 1000, power
			// 2000, frequency 60, manual mode.
			return new TechnologySettings(project, name);
		}

		#region Serialization

		/// <summary>
		/// Called when the instance is deserialized from an XElement.
		/// </summary>
		/// <param name="elmt">XElement for serialization</param>
		/// <param name="ctx">Context for deserialization</param>
		public TechnologySettings(XElement elmt, FeatureSerializationContext ctx)
			: base(elmt, ctx)
		{
 			// Base deserialization runs the property setters, which set Dirty; a freshly read
 			// object starts clean.
 			Dirty.Value = false;
		}

		public TechnologySettings(TechnologySettings other)
			: base(other)
		{
			// A null source leaves the field defaults in place, so copying null gives a default
			// object.
			if (other != null)
			{
				m_FeedRate = other.m_FeedRate;
				m_Power = other.m_Power;
				m_Frequency = other.m_Frequency;
				m_PowerLevel = other.m_PowerLevel;
				m_TechnologyMode = other.m_TechnologyMode;
				m_LaserTechPreset = other.m_LaserTechPreset;
				m_TableType = other.m_TableType;
				m_LaserRampMode = other.m_LaserRampMode;
				m_AccelerationMode = other.m_AccelerationMode;

				m_SlotKey = other.m_SlotKey;
				m_LaserProgram = other.m_LaserProgram;
				m_TechnologyVariant = other.m_TechnologyVariant;

				// The copy takes over the Dirty state of the source; callers that need a clean
				// copy reset it.
				Dirty.Value = other.Dirty.Value;
			}
		}

		#endregion

		protected double m_FeedRate = 1000.0;
		private double m_Power = 2000.0;
		private double m_Frequency = 60.0;

		private LaserTechnologyMode m_TechnologyMode= LaserTechnologyMode.Manual;

		private string m_LaserTechPreset = "LMD_TT";

		//
		// How the laser behaves at the rampup phase.
		private LaserRampMode m_LaserRampMode = LaserRampMode.Feedrate;

		/// <summary>
		/// Key of the CUTTING slot of this settings object, "Main" for the
		/// main technology of the operation.
		/// </summary>
		private string m_SlotKey = "Main";

		public double FeedRate
		{
			get
			{
				return m_FeedRate;
			}
			set
			{
				// Every setter marks Dirty only on a real change, so writing the same value back
				// keeps the object clean.
				if (m_FeedRate != value)
				{
					m_FeedRate = value;
					Dirty.Value = true;
				}
			}
		}

		public double Power
		{
			get
			{
				return m_Power;
			}
			set
			{
				if (m_Power != value)
				{
					m_Power = value;
					Dirty.Value = true;
				}
			}
		}

		public double Frequency
		{
			get
			{
				return m_Frequency;
			}
			set
			{
				if (m_Frequency != value)
				{
					m_Frequency = value;
					Dirty.Value = true;
				}
			}
		}

		public PowerLevel PowerLevel
		{
			get { return m_PowerLevel; }
			set
			{
				if (m_PowerLevel != value)
				{
					m_PowerLevel = value;
					Dirty.Value = true;
				}
			}
		}

		public LaserTechnologyMode TechnologyMode
		{
			get { return m_TechnologyMode; }
			set
			{
				if (m_TechnologyMode != value)
				{
					m_TechnologyMode = value;
					Dirty.Value = true;
				}
			}
		}

		/// <summary>
		/// Name of the preconfigured technology preset.
		/// </summary>
		public string LaserTechPreset
		{
			get { return m_LaserTechPreset; }
			set
			{
				if (m_LaserTechPreset != value)
				{
					m_LaserTechPreset = value;
					Dirty.Value = true;
				}
			}
		}

		public int LaserProgram
		{
			get { return m_LaserProgram; }
			set
			{
				if (m_LaserProgram != value)
				{
					m_LaserProgram = value;
					Dirty.Value = true;
				}
			}
		}

		public int TechnologyVariant
		{
			get { return m_TechnologyVariant; }
			set
			{
				if (m_TechnologyVariant != value)
				{
					m_TechnologyVariant = value;
					Dirty.Value = true;
				}
			}
		}

		public LaserRampMode LaserRampMode
		{
			get { return m_LaserRampMode; }
			set
			{
				if (m_LaserRampMode != value)
				{
					m_LaserRampMode = value;
					Dirty.Value = true;
				}
			}
		}

		/// <summary>
		/// Key of the CUTTING slot of this settings object.
		/// </summary>
		public string SlotKey
		{
			get { return m_SlotKey; }
			set
			{
				if (m_SlotKey != value)
				{
					m_SlotKey = value;
					Dirty.Value = true;
				}
			}
		}

		/// <summary>
		/// How the axis-motion units limit the acceleration during the
		/// operation of this technology.
		/// </summary>
		public AxisAccelerationMode AccelerationMode
		{
			get { return m_AccelerationMode; }
			set
			{
				if (m_AccelerationMode != value)
				{
					m_AccelerationMode = value;
					Dirty.Value = true;
				}
			}
		}

		#region Serialization

		public override void ReadXElement(XElement elmt, FeatureSerializationContext ctx)
		{
			if (elmt != null)
			{
				// Each missing or unreadable attribute falls back to the current field value, so
				// absent attributes keep the defaults. The setters mark Dirty, which the
				// deserializing constructor resets.
				AccelerationMode = elmt.EnumAttribute<AxisAccelerationMode>("AccelerationMode", m_AccelerationMode);
				FeedRate = elmt.DoubleAttribute("FeedRate", m_FeedRate);
				Frequency = elmt.DoubleAttribute("Frequency", m_Frequency);
				LaserRampMode = elmt.EnumAttribute<LaserRampMode>("LaserRampMode", m_LaserRampMode);
				LaserTechPreset = elmt.StringAttribute("LaserTechPreset", m_LaserTechPreset);
				LaserProgram = elmt.IntAttribute("LaserProgram", m_LaserProgram);
				TechnologyVariant = elmt.IntAttribute("TechnologyVariant", m_TechnologyVariant);
				// TableType is parsed separately because it is nullable; an unknown or missing
				// name keeps the current value.
				TableType = ReadTableType(elmt, m_TableType);
				SlotKey = elmt.StringAttribute("SlotKey", m_SlotKey);
				Power = elmt.DoubleAttribute("Power", m_Power);
				PowerLevel = elmt.EnumAttribute<PowerLevel>("PowerLevel", m_PowerLevel);
				TechnologyMode = elmt.EnumAttribute<LaserTechnologyMode>("TechnologyMode", m_TechnologyMode);
			}
		}

		public override XElement ToXElement(string name, FeatureSerializationContext ctx)
		{
			XElement elmt = new XElement(name);

			elmt.SetAttributeValue("Name", Name);
			elmt.SetAttributeValue("AccelerationMode", AccelerationMode);
			elmt.SetAttributeValue("FeedRate", FeedRate);
			elmt.SetAttributeValue("Frequency", Frequency);
			elmt.SetAttributeValue("LaserRampMode", LaserRampMode);
			elmt.SetAttributeValue("LaserTechPreset", LaserTechPreset);
			elmt.SetAttributeValue("LaserProgram", LaserProgram);
			elmt.SetAttributeValue("TechnologyVariant", TechnologyVariant);
			// A null value makes SetAttributeValue omit the attribute, which reads back as "no
			// table type".
			elmt.SetAttributeValue("TableType", m_TableType.HasValue ? m_TableType.Value.ToString() : null);
			elmt.SetAttributeValue("SlotKey", SlotKey);
			elmt.SetAttributeValue("Power", Power);
			elmt.SetAttributeValue("PowerLevel", PowerLevel);
			elmt.SetAttributeValue("TechnologyMode", TechnologyMode);
			return elmt;
		}

		private static TechnologyTableType? ReadTableType(XElement elmt, TechnologyTableType? fallback)
		{
			XAttribute attribute = elmt.Attribute("TableType");
			// Enum.TryParse also accepts numeric strings, so a number outside the defined members
			// still parses.
			if (attribute == null || !System.Enum.TryParse(attribute.Value, out TechnologyTableType tableType))
			{
				return fallback;
			}

			return tableType;
		}
		#endregion

		/// <summary>
		/// Origin of the technology data used by this settings object, null
		/// when the settings store no TableType.
		/// </summary>
		public TechnologyTableType? TableType
		{
			get { return m_TableType; }
			set
			{
				if (m_TableType != value)
				{
					m_TableType = value;
					Dirty.Value = true;
				}
			}
		}

		/// <summary>
		/// Origin of the technology data, the fallback is used when the settings
		/// store no TableType.
		/// </summary>
		public TechnologyTableType EffectiveTableType(TechnologyTableType fallback)
		{
			// For example, stored null with fallback Cut gives Cut, while stored Weld gives Weld.
			return m_TableType ?? fallback;
		}

		/// <summary>
		/// Compares the technology parameters of two settings objects, the
		/// Dirty flag stays out of the comparison.
		/// </summary>
		public bool HasSameValues(TechnologySettings other)
		{
			if (other == null)
			{
				return false;
			}

			// Name, SlotKey, TableType and Project are left out, so the main technology and a slot
			// copy with equal parameters compare equal. A null preset equals an empty one.
			return m_FeedRate == other.m_FeedRate
				&& m_Power == other.m_Power
				&& m_Frequency == other.m_Frequency
				&& m_PowerLevel == other.m_PowerLevel
				&& m_TechnologyMode == other.m_TechnologyMode
				&& m_LaserRampMode == other.m_LaserRampMode
				&& m_AccelerationMode == other.m_AccelerationMode
				&& m_LaserProgram == other.m_LaserProgram
				&& m_TechnologyVariant == other.m_TechnologyVariant
				&& string.Compare(m_LaserTechPreset ?? string.Empty, other.m_LaserTechPreset ?? string.Empty, StringComparison.Ordinal) == 0;
		}
		#region ACAMSettings Members
		/// <summary>
		/// Clone keeps the Dirty flag of the source through the copy constructor.
		/// </summary>
		public override object Clone()
		{
			return new TechnologySettings(this);
		}

		#endregion
	}
}
