/*
 * Exposes one CAM move's rapid flag, feed rate and laser technology parameters as plain get/set
 * properties for the node property control. Each laser parameter getter returns the move's own
 * attribute when its attribute set contains that key, and otherwise falls back to the settings of
 * the project's first TechnologySettingsFeature. Each setter wraps the move in a new
 * ACAMNodeReference, builds a typed modification carrying the new value and registers it with the
 * shared AtomicChangeAggregator before the value takes effect, so the aggregator is handed each
 * edit made through the wrapper. Setter failures are shown in a message box instead of being
 * thrown to the caller.
 */
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Modificators;
using MiteVex.LaserTools.CAM.Modificators.AtomicModifications;
using System;
using System.Linq;
using System.Windows;

namespace MiteVex.LaserTools.CAM.UserControls
{
    /// <summary>
    /// Wrapper class for a <see cref="ACAMMove"/> in the use in <see cref="CAMNodePropertyControl"/>
    /// </summary>
    public class ACAMMoveWrapper
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ACAMMoveWrapper"/> class.
        /// </summary>
        /// <param name="move">The <see cref="ACAMMove"/> to be wrapped</param>
        /// <param name="aggregator">The <see cref="AtomicChangeAggregator"/> that should observe the property changes</param>
        public ACAMMoveWrapper(ACAMMove move, AtomicChangeAggregator aggregator)
        {
            // Neither argument is checked here; a null move or aggregator only shows up once a
            // property is read or set.
            Move = move;
            ChangeAggregator = aggregator;
        }

        /// <summary>
        /// Gets the <see cref="ACAMMove"/> wrapped from this instance.
        /// </summary>
        public ACAMMove Move { get; }

        /// <summary>
        /// Gets or sets the observing <see cref="AtomicChangeAggregator"/>.
        /// </summary>
        private AtomicChangeAggregator ChangeAggregator { get; set; }

        #region Match Public properties from ACAMNode

        /// <summary>
        /// Gets or sets the value whether the move should be rapid.
        /// </summary>
        public bool Rapid
        {
            // Rapid is read straight from the move, with no attribute lookup or project fallback,
            // unlike the laser parameters below.
            get { return Move.Rapid; }
            set
            {
                // Any exception from building, registering or applying the change is caught below,
                // so code assigning this property never sees the setter throw.
                try
                {
                    // A fresh reference to the move within its project is built on every set, and
                    // the modification is given this reference, not the move object itself.
                    var refObject = new ACAMNodeReference(Move.Project, Move);
                    var modification = new RapidModification(refObject, value);   
                    // The change is registered before the value is written, so if registration
                    // throws, the move keeps its old Rapid value.
                    ChangeAggregator.AddModification(modification);
                    // Unlike the other setters, the value is written directly to the move's
                    // property instead of through the modification's Apply.
                    Move.Rapid = value;
                }
                catch (Exception ex)
                {
                    // Only ex.Message is shown and the exception is not rethrown, so the caller
                    // continues as if the assignment had succeeded.
                    System.Windows.MessageBox.Show("Error setting Rapid: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Gets or sets the feed rate of the move.
        /// </summary>
        public double FeedRate
        {
            // Feed rate, like Rapid, is read from the move's own property with no attribute lookup
            // or fallback.
            get { return Move.FeedRate; }
            set
            {
                try
                {
                    var refObject = new ACAMNodeReference(Move.Project, Move);
                    // Example: setting FeedRate to 1200 creates a FeedRateModification for this
                    // move carrying 1200, records it in the aggregator, then calls Apply on it.
                    var modification = new FeedRateModification(refObject, value);
                    ChangeAggregator.AddModification(modification);
                    // Apply runs only after AddModification returns, so a failed registration
                    // leaves nothing applied.
                    modification.Apply();
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show("Error setting FeedRate: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Gets or sets the power of the move.
        /// </summary>
        public double Power
        {
            get 
            {
                // Contains tests the move's attributes for the key, and the value is then read
                // from EffectiveAttributes under the same key.
                if (Move.Data.Attributes.Contains("Power"))
                {
                    return Convert.ToDouble(Move.Data.Attributes.EffectiveAttributes["Power"].Value);
                }
                else
                {
                    // Without a per-move attribute, the project-wide technology settings supply
                    // the value, and only the first TechnologySettingsFeature returned is
                    // consulted.
                    var tsf = Move.Project.Features.GetFeatures<Features.TechnologySettingsFeature>().FirstOrDefault();
                    return tsf.Settings.Power;
                }
            }
            set
            {
                try
                {
                    var refObject = new ACAMNodeReference(Move.Project, Move);
                    // The key passed to the modification is the same string the getter tests with
                    // Contains.
                    var modification = new LaserPowerModification(refObject,"Power", value);
                    ChangeAggregator.AddModification(modification);
                    modification.Apply();
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show("Error setting Power: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Gets or sets the power level of the move.
        /// </summary>
        public PowerLevel PowerLevel
        {
            get
            {
                if (Move.Data.Attributes.Contains("PowerLevel"))
                {
                    // Enum-valued attributes are unboxed with a cast instead of converted, so the
                    // stored object must be a boxed PowerLevel or a boxed value of its underlying
                    // type, or an InvalidCastException is thrown.
                    return (PowerLevel)Move.Data.Attributes.EffectiveAttributes["PowerLevel"].Value;
                }
                else
                {
                    var tsf = Move.Project.Features.GetFeatures<Features.TechnologySettingsFeature>().FirstOrDefault();
                    return tsf.Settings.PowerLevel;
                }
            }
            set
            {
                try
                {
                    var refObject = new ACAMNodeReference(Move.Project, Move);
                    var modification = new LaserPowerLevelModification(refObject, "PowerLevel", value);
                    ChangeAggregator.AddModification(modification);
                    modification.Apply();
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show("Error setting PowerLevel: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Gets or sets the frequency of the move.
        /// </summary>
        public double Frequency
        {
            get 
            {
                if (Move.Data.Attributes.Contains("Frequency"))
                {
                    // Frequency follows the same attribute-then-project-default lookup as Power,
                    // with the same numeric conversion.
                    return Convert.ToDouble(Move.Data.Attributes.EffectiveAttributes["Frequency"].Value);
                }
                else
                {
                    var tsf = Move.Project.Features.GetFeatures<Features.TechnologySettingsFeature>().FirstOrDefault();
                    return tsf.Settings.Frequency;
                }
            }
            set
            {
                try
                {
                    var refObject = new ACAMNodeReference(Move.Project, Move);
                    var modification = new LaserFrequencyModification(refObject, "Frequency", value);
                    ChangeAggregator.AddModification(modification);
                    modification.Apply();
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show("Error setting Frequency: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Gets or sets the technology mode of the move.
        /// </summary>
        public LaserTechnologyMode TechnologyMode
        {
            get
            {
                if (Move.Data.Attributes.Contains("TechnologyMode"))
                {
                    // As with PowerLevel, the stored value must unbox to LaserTechnologyMode.
                    return (LaserTechnologyMode)Move.Data.Attributes.EffectiveAttributes["TechnologyMode"].Value;
                }
                else
                {
                    var tsf = Move.Project.Features.GetFeatures<Features.TechnologySettingsFeature>().FirstOrDefault();
                    return tsf.Settings.TechnologyMode;
                }
            }
            set
            {
                try
                {
                    var refObject = new ACAMNodeReference(Move.Project, Move);
                    var modification = new LaserModeModification(refObject, "TechnologyMode", value);
                    ChangeAggregator.AddModification(modification);
                    modification.Apply();
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show("Error setting TechnologyMode: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Gets or sets the laser technology preset of the move.
        /// </summary>
        public string LaserTechPreset
        {
            get
            {
                if (Move.Data.Attributes.Contains("LaserTechPreset"))
                {
                    // The stored value is turned into its string form, so a preset saved as a
                    // non-string object still reads back as text.
                    return Convert.ToString(Move.Data.Attributes.EffectiveAttributes["LaserTechPreset"].Value);
                }
                else
                {
                    var tsf = Move.Project.Features.GetFeatures<Features.TechnologySettingsFeature>().FirstOrDefault();
                    return tsf.Settings.LaserTechPreset;
                }
            }
            set
            {
                try
                {
                    var refObject = new ACAMNodeReference(Move.Project, Move);
                    var modification = new LaserTechPresetModification(refObject, "LaserTechPreset", value);
                    ChangeAggregator.AddModification(modification);
                    modification.Apply();
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show("Error setting LaserTechPreset: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Gets or sets the laser program ID of the move.
        /// </summary>
        public int LaserProgram
        {
            get
            {
                if (Move.Data.Attributes.Contains("LaserProgram"))
                {
                    // Convert.ToInt32 rounds a stored fractional number to the nearest integer
                    // with ties to even instead of truncating: 2.5 reads as 2 and 3.5 as 4.
                    return Convert.ToInt32(Move.Data.Attributes.EffectiveAttributes["LaserProgram"].Value);
                }
                else
                {
                    var tsf = Move.Project.Features.GetFeatures<Features.TechnologySettingsFeature>().FirstOrDefault();
                    return tsf.Settings.LaserProgram;
                }
            }
            set
            {
                try
                {
                    var refObject = new ACAMNodeReference(Move.Project, Move);
                    var modification = new LaserProgramModification(refObject, "LaserProgram", value);
                    ChangeAggregator.AddModification(modification);
                    modification.Apply();
                }
                catch (Exception ex)
                {
                    // From here on MessageBox resolves to System.Windows.MessageBox through the
                    // using directive, the same call as the fully qualified ones above.
                    MessageBox.Show("Error setting LaserProgram: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Gets or sets the technology variant of the move (legacy, use LaserTechPreset).
        /// </summary>
        public int TechnologyVariant
        {
            get
            {
                if (Move.Data.Attributes.Contains("TechnologyVariant"))
                {
                    // The same ties-to-even rounding applies if a fractional variant number is
                    // stored.
                    return Convert.ToInt32(Move.Data.Attributes.EffectiveAttributes["TechnologyVariant"].Value);
                }
                else
                {
                    var tsf = Move.Project.Features.GetFeatures<Features.TechnologySettingsFeature>().FirstOrDefault();
                    return tsf.Settings.TechnologyVariant;
                }
            }
            set
            {
                try
                {
                    var refObject = new ACAMNodeReference(Move.Project, Move);
                    var modification = new TechnologyVariantModification(refObject, "TechnologyVariant", value);
                    ChangeAggregator.AddModification(modification);
                    modification.Apply();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error setting TechnologyVariant: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Gets or sets the laser ramp mode of the move.
        /// </summary>
        public LaserRampMode LaserRampMode
        {
            get
            {
                // The early return replaces the else branch of the other getters; the lookup and
                // fallback are the same.
                if (Move.Data.Attributes.Contains("LaserRampMode"))
                    return (LaserRampMode)Move.Data.Attributes.EffectiveAttributes["LaserRampMode"].Value;
                var tsf = Move.Project.Features.GetFeatures<Features.TechnologySettingsFeature>().FirstOrDefault();
                return tsf.Settings.LaserRampMode;
            }
            set
            {
                try
                {
                    var refObject = new ACAMNodeReference(Move.Project, Move);
                    var modification = new LaserRampModeModification(refObject, "LaserRampMode", value);
                    ChangeAggregator.AddModification(modification);
                    modification.Apply();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error setting LaserRampMode: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Gets or sets the axis acceleration mode.
        /// </summary>
        public AxisAccelerationMode AccelerationMode
        {
            get
            {
                // The stored value must unbox to AxisAccelerationMode, like the other enum
                // attributes.
                if (Move.Data.Attributes.Contains("AccelerationMode"))
                    return (AxisAccelerationMode)Move.Data.Attributes.EffectiveAttributes["AccelerationMode"].Value;
                var tsf = Move.Project.Features.GetFeatures<Features.TechnologySettingsFeature>().FirstOrDefault();
                return tsf.Settings.AccelerationMode;
            }
            set
            {
                try
                {
                    var refObject = new ACAMNodeReference(Move.Project, Move);
                    var modification = new AccelerationModeModification(refObject, "AccelerationMode", value);
                    ChangeAggregator.AddModification(modification);
                    modification.Apply();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error setting AccelerationMode: " + ex.Message);
                }
            }
        }

        #endregion
    }
}
