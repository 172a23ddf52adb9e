/*
 * Holds five groups of settings for CAM operations: connection moves, automatic boundary paths,
 * arc and CIP fitting, contour smoothing, and normal tilt angles. Every class keeps its values in
 * private fields behind setters that ignore a write equal to the stored value and otherwise raise
 * Dirty. Most double setters treat differences under 1e-5 as equal, while ArcFitSettings and
 * NormalsTiltSettings compare exactly. Each class writes its fields as XML attributes in
 * ToXElement, reads them back in ReadXElement, and clones through its copy constructor.
 * ConnectionSettings also owns two subscribed ApproachRetractSettings children and stores its
 * hinge joint by name, to be resolved against a Machine after loading.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml.Linq;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Interfaces;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Settings;
using Serilog;

namespace MiteVex.LaserTools.CAM.Settings;

/// <summary>
///     Connection settings for connecting from a start of a segment to the end of a secondary segment (e.g a main path and
///     a spiral) or
///     backwards to clear the part
/// </summary>
public class ConnectionSettings : ACAMSettings, IHandlePartReplacement
{
    /// <summary>
    /// Builds a default connection with feed 10000, rapid moves on and no hinge joint. The path set
    /// gets zero approach and retract distances and the region set gets 50 each; both step along
    /// the normal with a fixed direction of (0,0,1). The fields already hold these values and
    /// neither child slot is filled yet, so none of these assignments raises Dirty.
    /// </summary>
    public ConnectionSettings()
    {
        Feed                  = 10000;
        Rapid                 = true;
        HingeJoint            = default;
        RetractToMaxRadius    = false;
        PathConnectionApproachRetractSettings = new ApproachRetractSettings
                                                    {
                                                        RetractDistance = 0,
                                                        ApproachDistance = 0,
                                                        RetractFeed = 10000,
                                                        ApproachFeed = 10000,
                                                        Adaptive = false,                                                                          
                                                        AdaptiveApproachSettings = new AdaptiveStepSettings
                                                                                   {
                                                                                       FixedStepDir = new Vector3D(0,0,1),
                                                                                       Mode = AdaptiveStepModes.AlongNormal,
                                                                                       RadialJoint = null
                                                                                   },
                                                        AdaptiveRetractSettings = new AdaptiveStepSettings
                                                                                  {
                                                                                      FixedStepDir = new Vector3D(0, 0, 1),
                                                                                      Mode = AdaptiveStepModes.AlongNormal,
                                                                                      RadialJoint = null
                                                                                   },
                                                        Enabled = true
                                                    };
        RegionConnectionApproachRetractSettings = new ApproachRetractSettings
                                                      {
                                                          RetractDistance = 50,
                                                          ApproachDistance = 50,
                                                          RetractFeed = 10000,
                                                          ApproachFeed = 10000,
                                                          Adaptive = false,
                                                          AdaptiveApproachSettings = new AdaptiveStepSettings
                                                                                     {
                                                                                         FixedStepDir = new Vector3D(0, 0, 1),
                                                                                         Mode = AdaptiveStepModes.AlongNormal,
                                                                                         RadialJoint = null
                                                                                     },
                                                          AdaptiveRetractSettings = new AdaptiveStepSettings
                                                                                    {
                                                                                        FixedStepDir = new Vector3D(0, 0, 1),
                                                                                        Mode = AdaptiveStepModes.AlongNormal,
                                                                                        RadialJoint = null
                                                                                    },
                                                          Enabled = true
                                                      };
    }

    /// <summary>
    /// Does not chain to the parameterless constructor, so both approach/retract sets stay null
    /// unless they are assigned while the base constructor runs. Every other field keeps its
    /// initializer value.
    /// </summary>
    public ConnectionSettings(XElement elmt, FeatureSerializationContext ctx)
        : base(elmt, ctx)
    {
    }

    public ConnectionSettings(Joint         hingeJoint, ApproachRetractSettings arSettings = default, bool retractToMaxRadius = false, bool rapid = true,
                              double        feed = 10000                          )
        : this()
    {
        // These fields are written directly rather than through the setters. Dirty is not raised
        // for them, and the joint is not pushed into the RadialJoint of the adaptive step settings
        // as the HingeJoint setter would do.
        this.m_HingeJoint = hingeJoint;
        this.m_HingeJointName = hingeJoint?.Name;
        this.m_RetractToMaxRadius = retractToMaxRadius;
        this.m_Rapid = rapid;
        this.m_Feed = feed;
        // The one arSettings instance goes into both slots, so path and region connections share a
        // single object and an edit through either shows in both. Because this() already filled
        // both slots, each assignment unsubscribes a default set and raises Dirty. The shared
        // instance ends up subscribed twice.
        if (arSettings != null)
            PathConnectionApproachRetractSettings = arSettings;
        if (arSettings != null)
            RegionConnectionApproachRetractSettings = arSettings;
    }

    public ConnectionSettings(ConnectionSettings settings)
        : base(settings)
    {
        // The Joint reference is shared with the source. The two approach/retract sets become new
        // ApproachRetractSettings instances built from the source's, and they are created before
        // the null check, so a null source still gets both.
        this.m_HingeJoint = settings?.HingeJoint;
        this.m_HingeJointName = settings?.m_HingeJointName;
        PathConnectionApproachRetractSettings = new ApproachRetractSettings(settings?.PathConnectionApproachRetractSettings);
        RegionConnectionApproachRetractSettings = new ApproachRetractSettings(settings?.RegionConnectionApproachRetractSettings);

        // With a null source the remaining fields keep their initializer values: rapid on, feed
        // 10000, staydown 20, threshold 0. Dirty is not copied.
        if (settings == null)
            return;
        this.m_RetractToMaxRadius = settings.RetractToMaxRadius;
        this.m_GapRetractionThreshold = settings.GapRetractionThreshold;
        this.m_MaxToolStaydownDistance = settings.MaxToolStaydownDistance;
        this.m_Rapid = settings.Rapid;
        this.m_Feed = settings.Feed;
        // Copied last, so whatever the setters above did to the flag is replaced by the source's
        // state; a clone of a clean object starts clean.
        this.Dirty.Value = settings.Dirty.Value;
    }

    /// <summary>
    /// Storing a joint also stores its name, which is what gets serialized and copied. The joint is
    /// pushed into both adaptive step settings of the path connection set as their RadialJoint; the
    /// region connection set is not updated. When a path set exists, both of its adaptive step
    /// settings must be non-null. Null clears both the joint and the name.
    /// </summary>
    [Browsable(false)]
    public Joint HingeJoint
    {
        set
        {
            // Returning early on an unchanged joint keeps a repeated assignment from raising Dirty
            // or rewriting RadialJoint.
            if (this.m_HingeJoint == value)
                return;
            this.m_HingeJoint = value;
            this.m_HingeJointName = value?.Name;
            if (PathConnectionApproachRetractSettings != null)
            {
                PathConnectionApproachRetractSettings.AdaptiveApproachSettings.RadialJoint = value;
                PathConnectionApproachRetractSettings.AdaptiveRetractSettings.RadialJoint = value;
            }

            this.Dirty.Value = true;
        }
        get
        {
            return this.m_HingeJoint;
        }
    }

    /// <summary>
    ///     During connections, the part of the connection movement that is in the vertical direction
    ///     will retract to the highest voxel in the rawbox. This is so that the connection retractions are clear
    ///     of the workpiece.
    /// </summary>
    public bool RetractToMaxRadius
    {
        get
        {
            return this.m_RetractToMaxRadius;
        }
        set
        {
            if (this.m_RetractToMaxRadius == value)
                return;
            this.m_RetractToMaxRadius = value;
            this.Dirty.Value = true;
        }
    }

    /// <summary>
    /// Starts at 0 from its field initializer and is set only by the copy constructor, ReadXElement
    /// and this setter.
    /// </summary>
    public double GapRetractionThreshold
    {
        get
        {
            return this.m_GapRetractionThreshold;
        }
        set
        {
            // Differences under 1e-5 count as no change: 0.5 to 0.500005 is ignored, while 0.5 to
            // 0.50002 raises Dirty.
            if (Math.Abs(this.m_GapRetractionThreshold - value) < 1e-5)
                return;
            this.m_GapRetractionThreshold = value;
            this.Dirty.Value = true;
        }
    }

    /// <summary>
    /// Starts at 20 from its field initializer; neither non-copy constructor changes it.
    /// </summary>
    public double MaxToolStaydownDistance
    {
        get
        {
            return this.m_MaxToolStaydownDistance;
        }
        set
        {
            if (Math.Abs(this.m_MaxToolStaydownDistance - value) < 1e-5)
                return;
            this.m_MaxToolStaydownDistance = value;
            this.Dirty.Value = true;
        }
    }

    /// <summary>
    ///     Set to <see langword="true" /> for straight connections,
    ///     <see langword="false" /> for spiralin connections
    /// </summary>
    public bool Rapid
    {
        set
        {
            if (this.m_Rapid == value)
                return;
            this.m_Rapid = value;
            this.Dirty.Value = true;
        }
        get
        {
            return this.m_Rapid;
        }
    }

    public double Feed
    {
        set
        {
            // With the 1e-5 tolerance, writing 10000.000001 over 10000 neither stores the value
            // nor raises Dirty.
            if (Math.Abs(this.m_Feed - value) < 1e-5)
                return;
            this.m_Feed = value;
            this.Dirty.Value = true;
        }
        get
        {
            return this.m_Feed;
        }
    }

    public ApproachRetractSettings PathConnectionApproachRetractSettings
    {
        set
        {
            // Reassigning the current instance returns here, so the same set is never subscribed
            // twice through one slot.
            if (m_PathConnectionApproachRetractSettings == value)
                return;

            // Only a replacement raises Dirty. Filling an empty slot, as the constructors and
            // first reads do, leaves the flag alone.
            var hadPrevious = m_PathConnectionApproachRetractSettings != null;
            if (hadPrevious)
                m_PathConnectionApproachRetractSettings.Dirty.Changed -= Settings_Dirty_Changed;

            m_PathConnectionApproachRetractSettings = value;
            // value must be non-null because it is dereferenced here, after the old set has
            // already been unsubscribed and dropped.
            m_PathConnectionApproachRetractSettings.Dirty.Changed += Settings_Dirty_Changed;
            if (hadPrevious)
                Dirty.Value = true;
        }
        get
        {
            return m_PathConnectionApproachRetractSettings;
        }
    }

    public ApproachRetractSettings RegionConnectionApproachRetractSettings
    {
        // Follows the path setter's rules on reassigning the same instance, on null, and on first
        // assignment versus replacement.
        set
        {
            if (m_RegionConnectionApproachRetractSettings == value)
                return;

            var hadPrevious = m_RegionConnectionApproachRetractSettings != null;
            if (hadPrevious)
                m_RegionConnectionApproachRetractSettings.Dirty.Changed -= Settings_Dirty_Changed;

            m_RegionConnectionApproachRetractSettings = value;
            m_RegionConnectionApproachRetractSettings.Dirty.Changed += Settings_Dirty_Changed;
            if (hadPrevious)
                Dirty.Value = true;
        }
        get
        {
            return m_RegionConnectionApproachRetractSettings;
        }
    }

    /// <summary>
    /// ReadXElement restores only the joint name, so this call is what gives a loaded object its
    /// Joint from the machine's active controller. An empty or null name goes through the setter,
    /// which clears the joint and the path set's RadialJoint and raises Dirty if a joint was set. A
    /// resolved joint is written straight to the field, leaving Dirty and RadialJoint untouched.
    /// </summary>
    internal void RebuildConnectionJoint(Machine mch)
    {
        if (string.IsNullOrEmpty(this.m_HingeJointName))
            HingeJoint = null;
        else
        {
            try
            {
                // If mch or its ActiveController is null, the null-conditional chain yields null
                // without indexing the dictionary, so no exception is thrown.
                this.m_HingeJoint                = mch?.ActiveController?.JointDictionary[this.m_HingeJointName];
            }
            catch
            {
                // A missing key in the dictionary lands here. The unresolved name is kept and
                // written on the next save.
                this.m_HingeJoint = null;
            }
        }
    }

    /// <summary>
    /// Passes the global part frame to each approach/retract set; an empty slot is skipped.
    /// </summary>
    public void BuildNormalProviders(Frame globalPartFrame)
    {
        PathConnectionApproachRetractSettings?.BuildNormalProvider(globalPartFrame);
        RegionConnectionApproachRetractSettings?.BuildNormalProvider(globalPartFrame);
    }

    /// <summary>
    /// Each scalar attribute falls back to the value the object holds when this runs, so a missing
    /// attribute keeps the current value. On an object that has only run its field initializers,
    /// those fallbacks are: retract-to-max off, staydown 20, threshold 0, rapid on, feed 10000. The
    /// scalars are written to fields, so Dirty is not raised for them.
    /// </summary>
    public override void ReadXElement(XElement elmt, FeatureSerializationContext ctx)
    {
        if (elmt != null)
        {
            this.m_RetractToMaxRadius = elmt.BoolAttribute("RetractToMaxRadius", RetractToMaxRadius);
            this.m_MaxToolStaydownDistance = elmt.DoubleAttribute("MaxToolStaydownDistance", MaxToolStaydownDistance);
            this.m_GapRetractionThreshold = elmt.DoubleAttribute("GapRetractionThreshold", GapRetractionThreshold);
            this.m_Rapid = elmt.BoolAttribute("Rapid", Rapid);
            this.m_Feed = elmt.DoubleAttribute("Feed", Feed);
            // A missing attribute leaves the name null, which RebuildConnectionJoint treats as no
            // joint. The Joint object itself is not resolved here.
            this.m_HingeJointName = elmt.Attribute("HingeJointName")?.Value;
            // Both sets are rebuilt from their child elements, which may be absent. Going through
            // the setters means replacing an existing set raises Dirty, while filling an empty
            // slot does not.
            PathConnectionApproachRetractSettings = new ApproachRetractSettings(elmt.Element("PathConnectionApproachRetractSettings"), ctx);
            RegionConnectionApproachRetractSettings = new ApproachRetractSettings(elmt.Element("RegionConnectionApproachRetractSettings"), ctx);
        }
        else
        {
            // With no element only the two child sets are reset to new default instances; the
            // scalar fields keep their current values.
            RegionConnectionApproachRetractSettings = new ApproachRetractSettings();
            PathConnectionApproachRetractSettings = new ApproachRetractSettings();
        }
    }

    /// <summary>
    /// Writes the joint name rather than the joint. A null name leaves the HingeJointName attribute
    /// out, because SetAttributeValue drops null values, and reading it back yields null again.
    /// Both child sets must be non-null, since they are serialized unconditionally.
    /// </summary>
    public override XElement ToXElement(string name, FeatureSerializationContext ctx)
    {
        var elmt = new XElement(name);
        elmt.SetAttributeValue("GapRetractionThreshold", GapRetractionThreshold);
        elmt.SetAttributeValue("MaxToolStaydownDistance", MaxToolStaydownDistance);
        elmt.SetAttributeValue("RetractToMaxRadius", RetractToMaxRadius);
        elmt.SetAttributeValue("Rapid", Rapid);
        elmt.SetAttributeValue("Feed", Feed);
        elmt.SetAttributeValue("HingeJointName", this.m_HingeJointName);

        elmt.Add(PathConnectionApproachRetractSettings.ToXElement("PathConnectionApproachRetractSettings", ctx));
        elmt.Add(RegionConnectionApproachRetractSettings.ToXElement("RegionConnectionApproachRetractSettings", ctx));

        return elmt;
    }

    #region Private data

    /// <summary>
    /// The name is what is saved, loaded and copied for the joint; m_HingeJoint holds only the
    /// resolved object and can be null while a name is set.
    /// </summary>
    private string            m_HingeJointName       = "";
    private Joint             m_HingeJoint;
    private bool              m_Rapid = true;
    private double            m_Feed = 10000;
    private bool              m_RetractToMaxRadius;
    private double            m_GapRetractionThreshold;
    private double            m_MaxToolStaydownDistance = 20;
    private ApproachRetractSettings m_PathConnectionApproachRetractSettings;
    private ApproachRetractSettings m_RegionConnectionApproachRetractSettings;
    #endregion

    /// <summary>
    /// Goes through the copy constructor, so the clone shares the Joint, gets its own
    /// approach/retract sets and takes the source's Dirty state.
    /// </summary>
    public override object Clone()
    {
        return new ConnectionSettings(this);
    }

    /// <summary>
    /// Forwards to both sets, which must be non-null. When both slots hold the same instance, that
    /// instance receives the replacement twice.
    /// </summary>
    public void HandlePartReplacement(PartReplacement replacement)
    {
        PathConnectionApproachRetractSettings.HandlePartReplacement(replacement);
        RegionConnectionApproachRetractSettings.HandlePartReplacement(replacement);
    }
}

/// <summary>
/// Holds automatic-border values: amount and iterations, advancing and side angles, and the offset,
/// stepover, count, sequence, direction and inside-out order of boundary paths. Starts with
/// BoundaryFirst on, one path, sequential order, and the enum's default value for direction.
/// </summary>
public class BoundaryOptions : ACAMSettings, ISmoothableAutomaticBorderSettings
{
    public BoundaryOptions()
    {
        m_BoundaryFirst = true;
    }

    /// <summary>
    /// Copies all twelve values through the fields, then the source's dirty state. This constructor
    /// does not run the parameterless one, so with a null source BoundaryFirst is false, while the
    /// path count of 1 and sequential order come from the field initializers.
    /// </summary>
    public BoundaryOptions(BoundaryOptions original)
        : base(original)
    {
        if (original == null)
            return;

        this.m_Amount = original.Amount;
        this.m_Iterations = original.Iterations;
        this.m_CreateBoundary = original.CreateBoundary;
        this.m_BoundaryFirst = original.BoundaryFirst;
        this.m_AdvancingAngle = original.AdvancingAngle;
        this.m_SideAngle = original.SideAngle;
        this.m_BoundaryPathOffset = original.BoundaryPathOffset;
        this.m_BoundaryPathStepover = original.BoundaryPathStepover;
        this.m_BoundaryPathCount = original.BoundaryPathCount;
        this.m_PathSequence = original.PathSequence;
        this.m_PathDirection = original.PathDirection;
        this.m_PathInsideOut = original.PathInsideOut;

        Dirty.Value = original.Dirty;
    }

    /// <summary>
    /// Takes a CAMOperationSerializationContext and passes it to the base. Like the copy
    /// constructor, it does not run the parameterless constructor, so BoundaryFirst starts false
    /// here.
    /// </summary>
    public BoundaryOptions(XElement elmt, CAMOperationSerializationContext ctx)
        : base(elmt, ctx)
    {
    }

    /// <summary>
    /// Unlike ConnectionSettings, most attributes here fall back to the helpers' own defaults
    /// rather than current values. Every field is assigned, so a partial element overwrites the
    /// values an attribute does not carry.
    /// </summary>
    public override void ReadXElement(XElement elmt, FeatureSerializationContext ctx)
    {
        if (elmt != null)
        {
            this.m_Amount = elmt.DoubleAttribute("Amount");
            this.m_Iterations = elmt.IntAttribute("Iterations");
            this.m_CreateBoundary = elmt.BoolAttribute("CreateBoundary");
            this.m_BoundaryFirst = elmt.BoolAttribute("BoundaryFirst");
            this.m_AdvancingAngle = elmt.DoubleAttribute("AdvancingAngle");
            this.m_SideAngle = elmt.DoubleAttribute("SideAngle");
            this.m_BoundaryPathOffset = elmt.DoubleAttribute("BoundaryPathOffset");
            this.m_BoundaryPathStepover = elmt.DoubleAttribute("BoundaryPathStepover");
            // Checked explicitly so that an element without the attribute yields one path rather
            // than the helper's default for a missing integer.
            this.m_BoundaryPathCount = (elmt.Attribute("BoundaryPathCount") != null) ? elmt.IntAttribute("BoundaryPathCount") : 1;
            this.m_PathSequence = elmt.EnumAttribute("PathSequence", BoundaryPathSequence.Sequential);
            this.m_PathDirection = elmt.EnumAttribute("PathDirection", BoundaryPathDirection.OneWay);
            this.m_PathInsideOut = elmt.BoolAttribute("PathInsideOut", false);
        }

        // Cleared even when elmt is null, so an object that has just been read reports no changes.
        Dirty.Value = false;
    }

    /// <summary>
    /// Writes all twelve values as attributes, matching the names ReadXElement looks for.
    /// </summary>
    public override XElement ToXElement(string name, FeatureSerializationContext ctx)
    {
        var elmt = new XElement(name);

        elmt.SetAttributeValue("Amount", Amount);
        elmt.SetAttributeValue("Iterations", Iterations);
        elmt.SetAttributeValue("CreateBoundary", CreateBoundary);
        elmt.SetAttributeValue("BoundaryFirst", BoundaryFirst);
        elmt.SetAttributeValue("AdvancingAngle", AdvancingAngle);
        elmt.SetAttributeValue("SideAngle", SideAngle);
        elmt.SetAttributeValue("BoundaryPathOffset", BoundaryPathOffset);
        elmt.SetAttributeValue("BoundaryPathStepover", BoundaryPathStepover);
        elmt.SetAttributeValue("BoundaryPathCount", BoundaryPathCount);
        elmt.SetAttributeValue("PathSequence", PathSequence);
        elmt.SetAttributeValue("PathDirection", PathDirection);
        elmt.SetAttributeValue("PathInsideOut", PathInsideOut);

        return elmt;
    }

    public override object Clone()
    {
        return new BoundaryOptions(this);
    }

    #region ISmoothableAutomaticBorderSettings Members

    public double Amount
    {
        get
        {
            return this.m_Amount;
        }
        set
        {
            // Differences under 1e-5 are ignored: 2.0 to 2.000004 keeps Dirty as it is.
            if (Math.Abs(this.m_Amount - value) < 1e-5)
                return;
            this.m_Amount = value;
            Dirty.Value = true;
        }
    }

    public int Iterations
    {
        get
        {
            return this.m_Iterations;
        }
        set
        {
            // Integers and enums compare exactly, so any different value raises Dirty.
            if (this.m_Iterations == value)
                return;
            this.m_Iterations = value;
            Dirty.Value = true;
        }
    }

    public bool CreateBoundary
    {
        get
        {
            return this.m_CreateBoundary;
        }
        set
        {
            if (this.m_CreateBoundary == value)
                return;
            this.m_CreateBoundary = value;
            Dirty.Value = true;
        }
    }

    public bool BoundaryFirst
    {
        get
        {
            return this.m_BoundaryFirst;
        }
        set
        {
            if (this.m_BoundaryFirst == value)
                return;
            this.m_BoundaryFirst = value;
            Dirty.Value = true;
        }
    }

    public double AdvancingAngle
    {
        get
        {
            return this.m_AdvancingAngle;
        }
        set
        {
            if (Math.Abs(this.m_AdvancingAngle - value) < 1e-5)
                return;
            this.m_AdvancingAngle = value;
            Dirty.Value = true;
        }
    }

    public double SideAngle
    {
        get
        {
            return this.m_SideAngle;
        }
        set
        {
            if (Math.Abs(this.m_SideAngle - value) < 1e-5)
                return;
            this.m_SideAngle = value;
            Dirty.Value = true;
        }
    }

    /// <summary>
    ///     Offset distance of the boundary path
    /// </summary>
    public double BoundaryPathOffset
    {
        get
        {
            return this.m_BoundaryPathOffset;
        }
        set
        {
            if (Math.Abs(this.m_BoundaryPathOffset - value) < 1e-5)
                return;
            this.m_BoundaryPathOffset = value;
            Dirty.Value = true;
        }
    }

    /// <summary>
    ///     Distance between subsequent paths of a boundary.
    /// </summary>
    public double BoundaryPathStepover
    {
        get
        {
            return this.m_BoundaryPathStepover;
        }
        set
        {
            if (Math.Abs(this.m_BoundaryPathStepover - value) < 1e-5)
                return;
            this.m_BoundaryPathStepover = value;
            Dirty.Value = true;
        }
    }

    /// <summary>
    ///     Number of boundary paths to create (copies of the original boundary offset away)
    /// </summary>
    public int BoundaryPathCount
    {
        get
        {
            return this.m_BoundaryPathCount;
        }
        set
        {
            if (this.m_BoundaryPathCount == value)
                return;
            this.m_BoundaryPathCount = value;
            Dirty.Value = true;
        }
    }

    public BoundaryPathSequence PathSequence
    {
        get
        {
            return this.m_PathSequence;
        }
        set
        {
            if (this.m_PathSequence == value)
                return;
            this.m_PathSequence = value;
            Dirty.Value = true;
        }
    }

    public BoundaryPathDirection PathDirection
    {
        get
        {
            return this.m_PathDirection;
        }
        set
        {
            if (this.m_PathDirection == value)
                return;
            this.m_PathDirection = value;
            Dirty.Value = true;
        }
    }

    /// <summary>
    ///     Inside-out ordering: whole region finished at each offset level before moving to the next
    /// </summary>
    public bool PathInsideOut
    {
        get
        {
            return this.m_PathInsideOut;
        }
        set
        {
            if (this.m_PathInsideOut == value)
                return;
            this.m_PathInsideOut = value;
            Dirty.Value = true;
        }
    }

    #endregion


    private double            m_Amount;
    private int               m_Iterations;
    private bool              m_CreateBoundary;
    private bool              m_BoundaryFirst;
    private double            m_AdvancingAngle;
    private double            m_SideAngle;
    private double            m_BoundaryPathOffset;
    private double            m_BoundaryPathStepover;
    private int               m_BoundaryPathCount = 1;
    private BoundaryPathSequence m_PathSequence = BoundaryPathSequence.Sequential;
    private BoundaryPathDirection m_PathDirection;
    private bool              m_PathInsideOut = false;
}

/// <summary>
///     CIP and arc fitting settings
/// </summary>
public class ArcFitSettings : ACAMSettings
{
    /// <summary>
    /// Defaults come from the field initializers: both flags off, tolerance 0.05, three minimum
    /// points, minimum arc length 0.1, maximum angle 45 and maximum normal deviation 2.
    /// </summary>
    public ArcFitSettings()
    {
    }

    /// <summary>
    /// Copies all seven values and then the source's dirty state; a null source keeps the
    /// initializer defaults and its own flag.
    /// </summary>
    public ArcFitSettings(ArcFitSettings other)
        : base(other)
    {
        if (other == null)
            return;
        m_GenerateArcs = other.m_GenerateArcs;
        this.m_ApproximateCIPs = other.ApproximateCIPs;
        this.m_CIPTolerance = other.CIPTolerance;
        this.m_CIPMinPoints = other.CIPMinPoints;
        this.m_CIPMinArcLength = other.CIPMinArcLength;
        this.m_CIPMaxAngle = other.m_CIPMaxAngle;
        this.m_CIPMaxNormalDeviation = other.m_CIPMaxNormalDeviation;

        this.Dirty.Value = other.Dirty.Value;
    }


    public ArcFitSettings(XElement elmt, FeatureSerializationContext ctx)
        : base(elmt, ctx)
    {
    }

    /// <summary>
    /// Missing attributes fall back to fixed values, not current ones. These match the field
    /// initializers except CIPMinArcLength, which reads as 0.5 when absent while a new instance
    /// starts at 0.1. Dirty is not changed here.
    /// </summary>
    public override void ReadXElement(XElement elmt, FeatureSerializationContext ctx)
    {
        if (elmt != null)
        {
            m_GenerateArcs = elmt.BoolAttribute("GenerateArcs");
            this.m_ApproximateCIPs = elmt.BoolAttribute("ApproximateCIPs");
            this.m_CIPTolerance = elmt.DoubleAttribute("CIPTolerance", .05);
            this.m_CIPMinPoints = elmt.IntAttribute("CIPMinPoints", 3);
            this.m_CIPMinArcLength = elmt.DoubleAttribute("CIPMinArcLength", .5);
            this.m_CIPMaxAngle = elmt.DoubleAttribute("CIPMaxAngle", 45);
            this.m_CIPMaxNormalDeviation = elmt.DoubleAttribute("CIPMaxNormalDeviation", 2);
        }
    }

    /// <summary>
    /// Writes the seven values under the same attribute names ReadXElement reads.
    /// </summary>
    public override XElement ToXElement(string name, FeatureSerializationContext ctx)
    {
        var elmt = new XElement(name);
        elmt.SetAttributeValue("GenerateArcs", GenerateArcs);
        elmt.SetAttributeValue("ApproximateCIPs", ApproximateCIPs);
        elmt.SetAttributeValue("CIPTolerance", CIPTolerance);
        elmt.SetAttributeValue("CIPMinPoints", CIPMinPoints);
        elmt.SetAttributeValue("CIPMinArcLength", CIPMinArcLength);
        elmt.SetAttributeValue("CIPMaxAngle", this.m_CIPMaxAngle);
        elmt.SetAttributeValue("CIPMaxNormalDeviation", this.m_CIPMaxNormalDeviation);

        return elmt;
    }

    /// <summary>
    ///     whether or not you should generate arcs for the whole operation
    /// </summary>
    public bool GenerateArcs
    {
        set
        {
            if (value == this.m_GenerateArcs)
                return;
            this.m_GenerateArcs = value;
            Dirty.Value = true;
        }
        get
        {
            return this.m_GenerateArcs;
        }
    }

    /// <summary>
    ///     whether you are generating arcs
    ///     for CIPs/Variable stepping points
    /// </summary>
    public bool ApproximateCIPs
    {
        set
        {
            if (value == this.m_ApproximateCIPs)
                return;
            this.m_ApproximateCIPs = value;
            Dirty.Value = true;
        }
        get
        {
            return this.m_ApproximateCIPs;
        }
    }

    /// <summary>
    ///     User setting to determine if its possible to approximate a set of g1's with a l-arc or c-arc (Circular Arc).
    /// </summary>
    public double CIPTolerance
    {
        set
        {
            // Compared exactly, with no tolerance: 0.05 to 0.0500001 stores the value and raises
            // Dirty.
            if (value == this.m_CIPTolerance)
                return;
            this.m_CIPTolerance = value;
            Dirty.Value = true;
        }
        get
        {
            return this.m_CIPTolerance;
        }
    }

    /// <summary>
    ///     for determining if continous motion can be determined to be arcable. Arcable motion
    ///     can be generating an L-Arc (for linear motion),
    ///     or a c-arc for the following reasons:
    ///     1) There are more than 3 consecutive points
    ///     2) There motion can be approximated by an arc
    /// </summary>
    public int CIPMinPoints
    {
        set
        {
            if (value == this.m_CIPMinPoints)
                return;
            this.m_CIPMinPoints = value;
            Dirty.Value = true;
        }
        get
        {
            return this.m_CIPMinPoints;
        }
    }

    /// <summary>
    ///     the mininum arc length of a LinearCIP (in order to have LinearCIP it must at least have more than one
    ///     also in that LinearCIP, all consecutive points a roughly distance j apart. That distance j is the CIPMinArcLength
    ///     also this is a MINIMUM criterion.
    /// </summary>
    public double CIPMinArcLength
    {
        set
        {
            if (value == this.m_CIPMinArcLength)
                return;
            this.m_CIPMinArcLength = value;
            Dirty.Value = true;
        }
        get
        {
            return this.m_CIPMinArcLength;
        }
    }

    /// <summary>
    ///     max half-angle (degrees) of an arc span that may be considered for CIP detection.
    /// </summary>
    public double CIPMaxAngle
    {
        set
        {
            if (value == this.m_CIPMaxAngle)
                return;
            this.m_CIPMaxAngle = value;
            Dirty.Value = true;
        }
        get
        {
            return this.m_CIPMaxAngle;
        }
    }

    /// <summary>
    ///     max deviation angle (degrees) between consecutive segment normals to be included in a CIP group.
    /// </summary>
    public double CIPMaxNormalDeviation
    {
        set
        {
            if (value == this.m_CIPMaxNormalDeviation)
                return;
            this.m_CIPMaxNormalDeviation = value;
            Dirty.Value = true;
        }
        get
        {
            return this.m_CIPMaxNormalDeviation;
        }
    }

    #region Private data

    private bool              m_GenerateArcs;
    private bool              m_ApproximateCIPs;
    private double            m_CIPTolerance = .05;
    private int               m_CIPMinPoints = 3;
    private double            m_CIPMinArcLength = 0.1;
    private double m_CIPMaxAngle = 45;
    private double m_CIPMaxNormalDeviation = 2;
    #endregion

    public override object Clone()
    {
        return new ArcFitSettings(this);
    }
}

/// <summary>
///     Simple smoothing settings for contour paths
/// </summary>
public class ContourSmoothingSettings : ACAMSettings, ISmoothingSettings
{
    /// <summary>
    /// Starts from the field initializers: amount 0.02 and 500 iterations.
    /// </summary>
    public ContourSmoothingSettings()
    {
    }

    /// <summary>
    /// Copies the two values but not the dirty state, which is left to the base copy constructor.
    /// </summary>
    public ContourSmoothingSettings(ContourSmoothingSettings other)
        : base(other)
    {
        if (other == null)
            return;
        this.m_Amount = other.Amount;
        this.m_Iterations = other.Iterations;
    }

    /// <summary>
    /// Chosen for an argument statically typed as some other ISmoothingSettings. That argument must
    /// also implement IHaveDirtyFlag, because the cast throws InvalidCastException otherwise; its
    /// dirty state is copied.
    /// </summary>
    public ContourSmoothingSettings(ISmoothingSettings other) : this()
    {
        if (other == null)
            return;
        this.m_Amount = other.Amount;
        this.m_Iterations = other.Iterations;

        Dirty.Value = ((IHaveDirtyFlag)other).Dirty.Value;
    }

    public ContourSmoothingSettings(XElement elmt, FeatureSerializationContext ctx)
        : base(elmt, ctx)
    {
    }

    public double Amount
    {
        set
        {
            // With the 1e-5 tolerance, 0.02 to 0.020005 is ignored, while 0.02 to 0.021 raises
            // Dirty.
            if (Math.Abs(this.m_Amount - value) < 1e-5)
                return;
            this.m_Amount = value;
            Dirty.Value = true;
        }
        get { return this.m_Amount; }
    }

    public int Iterations
    {
        set
        {
            if (this.m_Iterations == value)
                return;
            this.m_Iterations = value;
            Dirty.Value = true;
        }
        get { return this.m_Iterations; }
    }

    /// <summary>
    /// A null element leaves everything as it is. Otherwise the current values are the fallbacks,
    /// so on a fresh object a missing attribute gives 0.02 or 500.
    /// </summary>
    public override void ReadXElement(XElement elmt, FeatureSerializationContext ctx)
    {
        if (elmt == null) return;
        this.m_Amount = elmt.DoubleAttribute("Amount", this.Amount);
        this.m_Iterations = elmt.IntAttribute("Iterations", this.Iterations);
    }

    public override XElement ToXElement(string name, FeatureSerializationContext ctx)
    {
        var elmt = new XElement(name);
        elmt.SetAttributeValue("Amount", this.Amount);
        elmt.SetAttributeValue("Iterations", this.Iterations);

        return elmt;
    }

    public override object Clone()
    {
        return new ContourSmoothingSettings(this);
    }

    private double m_Amount = 0.02;
    private int    m_Iterations = 500;
}

/// <summary>
/// Holds two tilt angles, side and advancing, which both start at 0 and are copied, read and
/// written together.
/// </summary>
public class NormalsTiltSettings : ACAMSettings, INormalsTiltAnglesSettings
{
    public NormalsTiltSettings()
    {
        this.m_SideAngle = 0;
        this.m_AdvancingAngle = 0;
    }

    /// <summary>
    /// Copies both angles but not the dirty state, which is left to the base copy constructor.
    /// </summary>
    public NormalsTiltSettings(NormalsTiltSettings original)
        : base(original)
    {
        if (original == null)
            return;

        this.m_SideAngle = original.SideAngle;
        this.m_AdvancingAngle = original.AdvancingAngle;
    }

    public NormalsTiltSettings(XElement elmt, FeatureSerializationContext ctx)
        : base(elmt, ctx)
    {
    }

    /// <summary>
    /// Reads each angle through AsDouble on the attribute with no fallback value passed, unlike the
    /// other readers here. Dirty is not changed.
    /// </summary>
    public override void ReadXElement(XElement elmt, FeatureSerializationContext ctx)
    {
        if (elmt != null)
        {
            this.m_SideAngle = elmt.Attribute("SideAngle").AsDouble();
            this.m_AdvancingAngle = elmt.Attribute("AdvancingAngle").AsDouble();
        }
    }

    public override XElement ToXElement(string name, FeatureSerializationContext ctx)
    {
        var elmt = new XElement(name);
        elmt.SetAttributeValue("SideAngle", SideAngle);
        elmt.SetAttributeValue("AdvancingAngle", AdvancingAngle);
        return elmt;
    }

    public double SideAngle
    {
        set
        {
            // The static Equals boxes both doubles and compares them exactly, so 0 to 1e-9 raises
            // Dirty, while NaN counts as equal to NaN and repeating a NaN does not.
            if (Equals(value, this.m_SideAngle))
                return;
            this.m_SideAngle = value;
            Dirty.Value = true;
        }
        get
        {
            return this.m_SideAngle;
        }
    }

    public double AdvancingAngle
    {
        set
        {
            if (Equals(value, this.m_AdvancingAngle))
                return;
            this.m_AdvancingAngle = value;
            Dirty.Value = true;
        }
        get
        {
            return this.m_AdvancingAngle;
        }
    }

    #region Private data

    private double            m_SideAngle;
    private double            m_AdvancingAngle;

    #endregion

    /// <summary>
    /// Goes through the copy constructor, so the clone carries both angles.
    /// </summary>
    public override object Clone()
    {
        return new NormalsTiltSettings(this);
    }
}
