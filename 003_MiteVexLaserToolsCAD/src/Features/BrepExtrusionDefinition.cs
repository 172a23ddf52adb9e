/*
 * Holds the inputs of a Brep extrusion: profiles of curve components, angle, simplify flag,
 * direction, two extents and an optional axis, and raises the definition's change notification
 * when they change. Each profile is an observable collection wired to NotifyChanged, and
 * Profiles_CollectionChanged keeps those subscriptions in step as profiles are added, removed or
 * replaced. The XML constructor and ConvertToXElement round-trip extents and profiles, and the
 * constructor also reads an older single-sketch layout. ExtentA starts as an absolute extent of
 * 10, and ExtentB starts empty.
 */
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAD.Components;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Xml.Linq;
using MiteVex.LaserTools.CAD.Serialization;


namespace MiteVex.LaserTools.CAD.Features;

public class BrepExtrusionDefinition : AModelFeatureDefinition {
    public DoubleComponent Angle { get; } = new DoubleComponent();
    public BoolComponent Simplify { get; } = new BoolComponent(true);
    public EnumComponent<ExtrudeDirection> Direction { get; } = new EnumComponent<ExtrudeDirection>();

    public ObservableCollection<ObservableCollection<ICurveComponent>> Profiles { get; } = new();
    /// <summary>
    /// Subscribes to the profile list and to the default ExtentA so that edits to either raise
    /// NotifyChanged.
    /// </summary>
    public BrepExtrusionDefinition() {
        Profiles.CollectionChanged += Profiles_CollectionChanged;
        m_ExtentA.Changed += ElementChanged;
    }

    private void ElementChanged(object? sender, EventArgs e) {
        NotifyChanged();
    }

    public BrepExtrusionDefinition(IEnumerable<IEnumerable<ICurveComponent>> profiles, bool closed) : this() {
        foreach (IEnumerable<ICurveComponent> profile in profiles) {
            ObservableCollection<ICurveComponent> newProfile = new ObservableCollection<ICurveComponent>(profile);
            newProfile.CollectionChanged += Profile_CollectionChanged;
            Profiles.Add(newProfile);
        }
        Profiles.CollectionChanged += Profiles_CollectionChanged;
    }

    /// <summary>
    /// Each new profile holds the same curve component objects as the original, while the extents
    /// are rebuilt through the ExtrusionExtent copy constructor, so editing the copy's extents does
    /// not reach the original.
    /// </summary>
    public BrepExtrusionDefinition(BrepExtrusionDefinition other) :base(other){
        Profiles.CollectionChanged += Profiles_CollectionChanged;
        foreach (var profile in other.Profiles) {
            var newProfile = new ObservableCollection<ICurveComponent>(profile);
            newProfile.CollectionChanged += Profile_CollectionChanged;
            Profiles.Add(newProfile);
        }
        Angle.Value = other.Angle.Value;
        Direction.Value = other.Direction.Value;
        ExtentA = other.ExtentA != null ? new ExtrusionExtent(other.ExtentA) : null;
        ExtentB = other.ExtentB != null ? new ExtrusionExtent(other.ExtentB) : null;
        Axis = other.Axis?.Copy();
    }

    public ExtrusionExtent? ExtentA {
        get { return m_ExtentA; }
        // Moves the Changed subscription to the new extent and always notifies, including when the
        // same instance or null is assigned.
        set {
            if (m_ExtentA != null)
                m_ExtentA.Changed -= ElementChanged;
            m_ExtentA = value;
            if (m_ExtentA != null)
                m_ExtentA.Changed += ElementChanged;
            NotifyChanged();
        }
    }
    public ExtrusionExtent? ExtentB {
        get { return m_ExtentB; }
        set {
            if (m_ExtentB != null)
                m_ExtentB.Changed -= ElementChanged;
            m_ExtentB = value;
            if (m_ExtentB != null)
                m_ExtentB.Changed += ElementChanged;
            NotifyChanged();
        }
    }

    public AAxisComponent? Axis {
        get { return m_ExtrudeDirectionAxis; }
        // Unlike the extents, Axis raises NotifyPropertyChanged rather than NotifyChanged.
        set {
            if (m_ExtrudeDirectionAxis == value) return;
            m_ExtrudeDirectionAxis = value;
            NotifyPropertyChanged();    
        }
    }
      
    /// <summary>
    /// The new profile gets its subscription through the Add branch of Profiles_CollectionChanged.
    /// </summary>
    public void AddProfile(IEnumerable<ICurveComponent> profileCurves) {
        ObservableCollection<ICurveComponent> profile = new ObservableCollection<ICurveComponent>(profileCurves);
        Profiles.Add(profile);
    }

    /// <summary>
    /// Keeps a Profile_CollectionChanged subscription on the profiles in the list, then notifies
    /// for any action, Move included. Reset detaches handlers only when the event lists OldItems.
    /// </summary>
    private void Profiles_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e) {
        switch (e.Action) {
            case NotifyCollectionChangedAction.Add:
                foreach (var newItem in e.NewItems!) {
                    ((ObservableCollection<ICurveComponent>)newItem).CollectionChanged += Profile_CollectionChanged;
                }
                break;
            case NotifyCollectionChangedAction.Remove:
                foreach (var oldItem in e.OldItems!) {
                    ((ObservableCollection<ICurveComponent>)oldItem).CollectionChanged -= Profile_CollectionChanged;
                }
                break;
            case NotifyCollectionChangedAction.Replace:
                foreach (var oldItem in e.OldItems!)
                {
                    ((ObservableCollection<ICurveComponent>)oldItem).CollectionChanged -= Profile_CollectionChanged;
                }
                foreach (var newItem in e.NewItems!)
                {
                    ((ObservableCollection<ICurveComponent>)newItem).CollectionChanged += Profile_CollectionChanged;
                }
                break;
            case NotifyCollectionChangedAction.Reset:
                if (e.OldItems != null)
                {
                    foreach (var oldItem in e.OldItems!)
                    {
                        ((ObservableCollection<ICurveComponent>)oldItem).CollectionChanged -= Profile_CollectionChanged;
                    }
                }
                break;
        }
        NotifyChanged();
    }

    private void Profile_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e) {
        NotifyChanged();
    }


    /// <summary>
    /// Reads ExtentA and ExtentB only when their elements exist; otherwise ExtentA keeps its field
    /// default and ExtentB stays null.
    /// </summary>
    public BrepExtrusionDefinition(XElement elmt, CADModelSerializationContext context) : base(elmt, context, s_ComponentNameFallbacks) {
        var extaElmt = elmt.Element("ExtentA");
        var extbElmt = elmt.Element("ExtentB");
        if (extaElmt != null)
            ExtentA = new ExtrusionExtent(extaElmt);
        if (extbElmt != null)
            ExtentB = new ExtrusionExtent(extbElmt);

        var profilesElmt = elmt.Element("Profiles");
        if (profilesElmt != null) {
            foreach (var e in profilesElmt.Elements("Profile")) {
                ObservableCollection<ICurveComponent> profile = new ObservableCollection<ICurveComponent>();
                foreach (var curveElmt in e.Elements("Curve")) {
                    // Each Curve element is rebuilt as the component named by its Type attribute.
                    var comp = AComponent.FromXElement(curveElmt, context, "Type");
                    profile.Add((ICurveComponent)comp);
                }
                profile.CollectionChanged += Profile_CollectionChanged;
                Profiles.Add(profile);
            }
        }
        else {
            // Previous version
            var sketchComp = new SketchProfileComponent();
            // The older layout stored one sketch and its curve IDs; each ID becomes a
            // Sketch2DCurveComponent pointing at that sketch, forming a single profile.
            sketchComp.Name = "Profile";
            sketchComp.ReadFromXElement(elmt, context);
            var sketch = sketchComp.Feature;
            ObservableCollection<ICurveComponent> profile = new ObservableCollection<ICurveComponent>(
                sketchComp.CurveIDs.Select(id => new Sketch2DCurveComponent() { CurveID = id, Feature = sketch }));
            profile.CollectionChanged += Profile_CollectionChanged;
            Profiles.Add(profile);
        }

        // Subscribed last, so the profiles added above were wired by hand rather than through this
        // handler.
        Profiles.CollectionChanged += Profiles_CollectionChanged;
    }

    /// <summary>
    /// Writes extents only when present, and each profile as a Profile element of Curve elements
    /// tagged with their type, the layout the XML constructor reads.
    /// </summary>
    public override XElement ConvertToXElement(string elmtName, FeatureSerializationContext ctx) {
        XElement definitionElmt = base.ConvertToXElement(elmtName, ctx);

        if (ExtentA != null)
            definitionElmt.Add(ExtentA.ConvertToXElement("ExtentA"));
        if (ExtentB != null)
            definitionElmt.Add(ExtentB.ConvertToXElement("ExtentB"));

        var profilesElmt= new XElement("Profiles");
        foreach (var profile in Profiles) {
            var profileElmt = new XElement("Profile");
            foreach (var crv in profile) {
                XElement curveElmt = ((AComponent)crv).ToXElement("Curve", ctx, "Type");
                profileElmt.Add(curveElmt);
            }
            profilesElmt.Add(profileElmt);
        }       
        definitionElmt.Add(profilesElmt);
        return definitionElmt;
    }

    /// <summary>
    /// Passed to the base reader as alternative names for the Profile and ProfileCurveIDs
    /// components.
    /// </summary>
    private static Dictionary<string, List<string>> s_ComponentNameFallbacks = new() {
        { "Profile", new List<string> { "Sketch" } },
        { "ProfileCurveIDs", new List<string> { "SourceCurveIDs" } }
    };

    private ExtrusionExtent? m_ExtentA = new ExtrusionExtent() { Amount = 10, Type = ExtentType.Absolute };
    private ExtrusionExtent? m_ExtentB;
    private AAxisComponent? m_ExtrudeDirectionAxis;
}
