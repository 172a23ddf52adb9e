using System;

using System.Xml.Linq;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAM.Settings
{
    /// <summary>
    /// Holds one lead-in and one lead-out setting and forwards their Dirty changes to this object,
    /// so a change inside either leader marks the whole set as changed.
    /// </summary>
    public class LeadInOutSettings : ACAMSettings
    {
        #region  === Members ==========

        protected LeaderSettings m_LeadInSettings;
        protected LeaderSettings m_LeadOutSettings;
        #endregion  ////  Members

        #region  === C/D-Tor ==========

        /// <summary>   
        /// C'Tor.
        /// </summary>
        public LeadInOutSettings()
        {
            // Both leaders start as quarter circle arcs with amount 1.0. They are assigned through
            // the properties so the Dirty handlers are attached.
            LeadInSettings = new QuarterCircleArcLeadInOutSettings(1.0);
            LeadOutSettings = new QuarterCircleArcLeadInOutSettings(1.0);
        }

        /// <summary>
        /// Copy C/D-Tor
        /// </summary>
        /// <param name="other">The source to copy from</param>
        public LeadInOutSettings(LeadInOutSettings other)
            : base(other)
        {
            if (other != null)
            {
                // Makes deep copies through the base LeaderSettings copy constructor, so a derived
                // leader type becomes a plain LeaderSettings that keeps only its Mode and values.
                // The copies are attached to this object's Dirty handler, not the source's.
                LeadInSettings = new LeaderSettings(other.LeadInSettings);
                LeadOutSettings = new LeaderSettings(other.LeadOutSettings);
                Dirty.Value = other.Dirty.Value;
            }
            else
            {
                // A copy made from null is marked dirty, and both leaders remain null.
                Dirty.Value = true;
            }
        }

        /// <summary>
        /// Constructor for deserializing
        /// </summary>
        /// <param name="elmt">XElement</param>
        /// <param name="ctx">Serialization context, which allow reaccess to already processed objects.</param>
        public LeadInOutSettings(XElement elmt, FeatureSerializationContext ctx) : base(elmt, ctx)
        { }
        #endregion  ////  C/D-Tor

        #region  === Methodes ==========

        /// <summary>
        /// Deserialize an XElement into the object.
        /// </summary>
        /// <param name="elmt">The XElement to read.</param>
        /// <param name="ctx">Serialization context, which allow reaccess to already processed objects.</param>
        public override void ReadXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            if (elmt != null)
            {
                // Writes the fields directly and bypasses the setters, so reading does not mark
                // this object dirty; the Dirty handlers are moved to the leaders read from XML.
                // If a child element is missing, a
                // LeaderSettings is still built from a null element and keeps its field
                // initialisers.
                if (m_LeadInSettings != null)
                    m_LeadInSettings.Dirty.Changed -= Settings_Dirty_Changed;
                if (m_LeadOutSettings != null)
                    m_LeadOutSettings.Dirty.Changed -= Settings_Dirty_Changed;
                m_LeadInSettings = new LeaderSettings(elmt.Element("LeadInSettings"), ctx);
                m_LeadOutSettings = new LeaderSettings(elmt.Element("LeadOutSettings"), ctx);
                m_LeadInSettings.Dirty.Changed += Settings_Dirty_Changed;
                m_LeadOutSettings.Dirty.Changed += Settings_Dirty_Changed;
            }
        }

        /// <summary>
        /// Serialize the current object content into XElement
        /// </summary>
        /// <param name="name">The name of the parent XElement</param>
        /// <param name="ctx">Serialization context, which allow unique model related objects to be stored.</param>
        /// <returns></returns>
        public override XElement ToXElement(string name, FeatureSerializationContext ctx)
        {
            XElement elmt = new XElement(name);
            // Null leaders are skipped, so the element then lacks that child and reading it back
            // gives a leader with default values.
            if (LeadInSettings != null)
            {
                elmt.Add(LeadInSettings.ToXElement("LeadInSettings", ctx));
            }
            if (LeadOutSettings != null)
            {
                elmt.Add(LeadOutSettings.ToXElement("LeadOutSettings", ctx));
            }
            return elmt;
        }
        #endregion  ////  Methodes

        #region  === Properties ==========

        /// <summary>
        /// The Lead-In to use
        /// </summary>
        public LeaderSettings LeadInSettings
        {
            get { return m_LeadInSettings; }
            set
            {
                // Replacing an existing leader moves the Dirty subscription from the old object to
                // the new one and marks this object dirty. The first assignment only subscribes,
                // so construction does not mark the object dirty. Assigning null after a leader
                // was set would fail on the subscribe line.
                if (m_LeadInSettings != value)
                {
                    if (m_LeadInSettings != null)
                    {
                        m_LeadInSettings.Dirty.Changed -= Settings_Dirty_Changed;
                        m_LeadInSettings = value;
                        m_LeadInSettings.Dirty.Changed += Settings_Dirty_Changed;
                        Dirty.Value = true;
                    }
                    else
                    {
                        m_LeadInSettings = value;
                        m_LeadInSettings.Dirty.Changed += Settings_Dirty_Changed;
                    }
                }
            }
        }

        /// <summary>
        /// The Lead-Out to use
        /// </summary>
        public LeaderSettings LeadOutSettings
        {
            get { return m_LeadOutSettings; }
            set
            {
                // Same subscription handover as for LeadInSettings: unsubscribe from the old
                // leader, subscribe to the new one, and mark dirty only when a previous leader
                // existed.
                if (m_LeadOutSettings != value)
                {
                    if (m_LeadOutSettings != null)
                    {
                        m_LeadOutSettings.Dirty.Changed -= Settings_Dirty_Changed;
                        m_LeadOutSettings = value;
                        m_LeadOutSettings.Dirty.Changed += Settings_Dirty_Changed;
                        Dirty.Value = true;
                    }
                    else
                    {
                        m_LeadOutSettings = value;
                        m_LeadOutSettings.Dirty.Changed += Settings_Dirty_Changed;
                    }
                }
            }
        }
        #endregion  ////  Properties
        public override object Clone()
        {
            return new LeadInOutSettings(this);
        }
    }

    /// <summary>
    /// Parameters for one lead-in or lead-out move. The field initialisers give Feed 2000, Angle 90
    /// and Amount 1 unless a constructor or XML overrides them.
    /// </summary>
    public class LeaderSettings : ACAMSettings
    {
        #region  === Members ==========
        protected LeadInOutMode m_Mode;
        protected LeaderType m_LeadInOutType;
        protected bool m_Ramp;
        protected double m_Feed = 2000.0;
        protected double m_Angle = 90.0;
        protected double m_Amount = 1.0;
        #endregion  ////  Members

        #region  === C/D-Tor ==========

        public LeaderSettings() { }

        /// <summary>   
        /// C'Tor.
        /// </summary>
        /// <param name="amount">target amount of lead (length / radius)</param>
        /// <param name="angle">target amount of angle</param>
        public LeaderSettings(double amount, double angle) : this()
        {
            // Mode is reset to None here; each derived class then sets its own mode after this
            // constructor runs.
            m_Mode = LeadInOutMode.None;
            m_Amount = amount;
            m_Angle = angle;
        }

        /// <summary>
        /// Copy C/D-Tor
        /// </summary>
        /// <param name="other">The source to copy from</param>
        public LeaderSettings(LeaderSettings other)
            : base(other)
        {
            // Copies the values but not the Dirty state, so a copy starts with whatever the base
            // copy constructor sets.
            if (other != null)
            {
                m_LeadInOutType = other.LeadInOutType;
                m_Mode = other.Mode;
                m_Angle = other.Angle;
                m_Amount = other.Amount;
                m_Ramp = other.Ramp;
                m_Feed = other.Feed;
            }
        }

        /// <summary>
        /// Constructor for deserializing
        /// </summary>
        /// <param name="elmt">XElement</param>
        /// <param name="ctx">Serialization context, which allow reaccess to already processed objects.</param>
        public LeaderSettings(XElement elmt, FeatureSerializationContext ctx) : base(elmt, ctx)
        { }
        #endregion  ////  C/D-Tor

        #region  === Methodes ==========

        /// <summary>
        /// Deserialize an XElement into the object.
        /// </summary>
        /// <param name="elmt">The XElement to read.</param>
        /// <param name="ctx">Serialization context, which allow reaccess to already processed objects.</param>
        public override void ReadXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            if (elmt != null)
            {
                m_LeadInOutType = elmt.EnumAttribute<LeaderType>("LeadInOutType", LeaderType.LeadIn);
                m_Mode = elmt.EnumAttribute<LeadInOutMode>("Mode", LeadInOutMode.None);
                // A missing Angle attribute reads as 0.0, while a freshly constructed leader has
                // 90.0, so old files without the attribute load with a different angle.
                m_Angle = elmt.DoubleAttribute("Angle", 0.0);
                m_Amount = elmt.DoubleAttribute("Amount", 1.0);
                m_Ramp = elmt.BoolAttribute("Ramp", false);
                m_Feed = elmt.DoubleAttribute("Feed", 2000.0);
            }
        }

        /// <summary>
        /// Serialize the current object content into XElement
        /// </summary>
        /// <param name="name">The name of the parent XElement</param>
        /// <param name="ctx">Serialization context, which allow unique model related objects to be stored.</param>
        /// <returns></returns>
        public override XElement ToXElement(string name, FeatureSerializationContext ctx)
        {
            XElement elmt = new XElement(name);
            elmt.SetAttributeValue("LeadInOutType", LeadInOutType);
            elmt.SetAttributeValue("Mode", Mode);
            elmt.SetAttributeValue("Angle", Angle);
            elmt.SetAttributeValue("Amount", Amount);
            elmt.SetAttributeValue("Ramp", Ramp);
            elmt.SetAttributeValue("Feed", Feed);
            return elmt;
        }
        #endregion  ////  Methodes

        #region  === Properties ==========

        /// <summary>
        /// The lead-in mode to use
        /// </summary>
        public LeadInOutMode Mode
        {
            get { return m_Mode; }
            set
            {
                if (m_Mode != value)
                {
                    m_Mode = value;
                    Dirty.Value = true;
                }
            }
        }

        /// <summary>
        /// The lead-in / lead-out type
        /// </summary>
        public LeaderType LeadInOutType
        {
            get { return m_LeadInOutType; }
            set
            {
                if (m_LeadInOutType != value)
                {
                    m_LeadInOutType = value;
                    Dirty.Value = true;
                }
            }
        }

        /// <summary>
        /// True, if the lead-in/-out should have the same feed rate as the following current cut, 
        /// otherwise it should use the defined feed rate defined later in this settings
        /// </summary>
        public bool Ramp
        {
            get { return m_Ramp; }
            set
            {
                if (m_Ramp != value)
                {
                    m_Ramp = value;
                    Dirty.Value = true;
                }
            }
        }
         
        /// <summary>
        /// Lead-in/-out mode has arc or circle component, this parameter define the target feed rate.
        /// <para> if Ramp is true, does Ramp has higher precedence and the Feed is just reserve for future version </para>
        /// </summary>
        public double Feed
        {
            get { return m_Feed; }
            set
            {
                // Changes within 1.0E-05 count as no change and do not raise Dirty. The same
                // tolerance is used for Angle and Amount.
                if (Math.Abs(m_Feed - value) > 1.0E-05)
                {
                    m_Feed = value;
                    Dirty.Value = true;
                }
            }
        }

        /// <summary>
        /// Lead-in/-out mode has arbitrary angle, this parameter define the target amount of angle.
        /// </summary>
        public double Angle
        {
            get { return m_Angle; }
            set
            {
                if (Math.Abs(m_Angle - value) > 1.0E-05)
                {
                    m_Angle = value;
                    Dirty.Value = true;
                }
            }
        }

        /// <summary>
        /// Lead-in/-out mode has extensible component, this parameter define the target amount of lead.
        /// </summary>
        public double Amount
        {
            get { return m_Amount; }
            set
            {
                if (Math.Abs(m_Amount - value) > 1.0E-05)
                {
                    m_Amount = value;
                    Dirty.Value = true;
                }
            }
        }
        #endregion  ////  Properties
        public override object Clone()
        {
            return new LeaderSettings(this);
        }
    }

    public class ArbitraryArcLeadInOutSettings : LeaderSettings
    {
        public ArbitraryArcLeadInOutSettings(double amount, double angle = 90.0) : base(amount, angle)
        { m_Mode = LeadInOutMode.ArbitraryArc; }
    }

    public class QuarterCircleArcLeadInOutSettings : LeaderSettings
    {
        public QuarterCircleArcLeadInOutSettings(double amount) : base(amount, 90.0)
        { m_Mode = LeadInOutMode.QuarterCircleArc; }
    }

    public class HalfCircleArcLeadInOutSettings : LeaderSettings
    {
        public HalfCircleArcLeadInOutSettings(double amount) : base(amount, 180.0)
        { m_Mode = LeadInOutMode.HalfCircleArc; }
    }

    public class LinearLeadInOutSettings : LeaderSettings
    {
        public LinearLeadInOutSettings(double amount, double angle = 45.0) : base(amount, angle)
        { m_Mode = LeadInOutMode.LinearArbitraryAngle; }
    }

    public class LinearTangentialLeadInOutSettings : LeaderSettings
    {
        // angle would minus the offset angle
        public LinearTangentialLeadInOutSettings(double amount) : base(amount, 0.0)
        { m_Mode = LeadInOutMode.LinearTangential; }
    }

    public class LinearOrthogonalLeadInOutSettings : LeaderSettings
    {
        // angle would minus the offset angle
        public LinearOrthogonalLeadInOutSettings(double amount) : base(amount, 90.0)
        { m_Mode = LeadInOutMode.LinearOrthogonal; }
    }
}
