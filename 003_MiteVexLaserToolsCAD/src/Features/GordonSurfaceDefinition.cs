/*
 * Keeps the two sets of profile curves, plus the tolerance and gap values, that define a Gordon
 * surface, and turns changes to them into NotifyChanged calls. Each profile is an inner observable
 * collection of curve components. The outer UProfiles and VProfiles collections get a handler that
 * attaches or detaches the per-profile handler as profiles come and go, so both an edit to the
 * list of profiles and an edit to the curves inside one profile are reported. Every constructor
 * fills the profiles first and attaches the outer handler afterwards. The XML constructor reads
 * the layout that ConvertToXElement writes, and falls back to a sketch profile when that layout is
 * absent.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Xml.Linq;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Components;

namespace MiteVex.LaserTools.CAD.Features;

public class GordonSurfaceDefinition : AModelFeatureDefinition
{
    /// <summary>
    /// Handed to Surface.Gordon together with MaxGap when GordonSurfaceFeature builds the surface.
    /// </summary>
    public DoubleComponent ErrorTolerance { get; } = new DoubleComponent(0.01);
    public DoubleComponent MaxGap { get; } = new DoubleComponent(0);
    /// <summary>
    /// Each inner collection is one profile, and its curves are merged into a single curve at build
    /// time, so a profile of three curves counts as one U profile, not three.
    /// </summary>
    public ObservableCollection<ObservableCollection<ICurveComponent>> UProfiles { get; } = new();
    public ObservableCollection<ObservableCollection<ICurveComponent>> VProfiles { get; } = new();

    /// <summary>
    /// Starts with no profiles and wires only the outer handlers, which attach the per-profile
    /// handler to each profile added afterwards.
    /// </summary>
    public GordonSurfaceDefinition()
    {
        UProfiles.CollectionChanged += UProfiles_CollectionChanged;
        VProfiles.CollectionChanged += VProfiles_CollectionChanged;
    }

    /// <summary>
    /// Copies each given sequence into a new observable profile and subscribes it directly. The
    /// outer handler is attached only after the loop, so the initial Add calls do not subscribe a
    /// profile a second time and do not raise NotifyChanged during construction.
    /// </summary>
    public GordonSurfaceDefinition(IEnumerable<IEnumerable<ICurveComponent>> uProfiles, IEnumerable<IEnumerable<ICurveComponent>> vProfiles)
    {
        foreach (var uProfile in uProfiles)
        {
            var tempUProfile = new ObservableCollection<ICurveComponent>(uProfile);
            tempUProfile.CollectionChanged += UProfile_CollectionChanged;
            UProfiles.Add(tempUProfile);
        }
        UProfiles.CollectionChanged += UProfiles_CollectionChanged;
        foreach (var vProfile in vProfiles)
        {
            var tempVProfile = new ObservableCollection<ICurveComponent>(vProfile);
            tempVProfile.CollectionChanged += VProfile_CollectionChanged;
            VProfiles.Add(tempVProfile);
        }
        VProfiles.CollectionChanged += VProfiles_CollectionChanged;
    }

    /// <summary>
    /// Builds new profile collections that hold the same curve component instances as other, so
    /// adding or removing curves here leaves other's profiles unchanged, while the components
    /// themselves are shared.
    /// </summary>
    public GordonSurfaceDefinition(GordonSurfaceDefinition other) : base(other)
    {
        foreach (var uProfile in other.UProfiles)
        {
            var tempUProfile = new ObservableCollection<ICurveComponent>(uProfile);
            tempUProfile.CollectionChanged += UProfile_CollectionChanged;
            UProfiles.Add(tempUProfile);
        }
        UProfiles.CollectionChanged += UProfiles_CollectionChanged;
        foreach (var vProfile in other.VProfiles)
        {
            var tempVProfile = new ObservableCollection<ICurveComponent>(vProfile);
            tempVProfile.CollectionChanged += VProfile_CollectionChanged;
            VProfiles.Add(tempVProfile);
        }
        VProfiles.CollectionChanged += VProfiles_CollectionChanged;
    }

    /// <summary>
    /// Wraps the curves in a new observable profile, subscribes it and appends it, and the
    /// UProfiles.Add call also raises NotifyChanged through the outer handler.
    /// </summary>
    public void AddUProfile(IEnumerable<ICurveComponent> profileCurves)
    {
        var tempUProfile = new ObservableCollection<ICurveComponent>(profileCurves);
        tempUProfile.CollectionChanged += UProfile_CollectionChanged;
        UProfiles.Add(tempUProfile);
    }

    /// <summary>
    /// Works like AddUProfile, for the V direction.
    /// </summary>
    public void AddVProfile(IEnumerable<ICurveComponent> profileCurves)
    {
        var tempVProfile = new ObservableCollection<ICurveComponent>(profileCurves);
        tempVProfile.CollectionChanged += VProfile_CollectionChanged;
        VProfiles.Add(tempVProfile);
    }

    /// <summary>
    /// Keeps the per-profile subscriptions in step with the outer list: added profiles are
    /// subscribed, removed ones unsubscribed, and Replace does both, so a profile dropped from
    /// UProfiles stops reporting edits. NotifyChanged runs for every action, including Move, which
    /// falls to default.
    /// </summary>
    private void UProfiles_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        switch (e.Action)
        {
            case NotifyCollectionChangedAction.Add:
                foreach (var item in e.NewItems)
                {
                    ((ObservableCollection<ICurveComponent>)item).CollectionChanged += UProfile_CollectionChanged;
                }
                break;
            case NotifyCollectionChangedAction.Remove:
                foreach (var item in e.OldItems)
                {
                    ((ObservableCollection<ICurveComponent>)item).CollectionChanged -= UProfile_CollectionChanged;
                }
                break;
            case NotifyCollectionChangedAction.Replace:
                foreach (var item in e.OldItems)
                {
                    ((ObservableCollection<ICurveComponent>)item).CollectionChanged -= UProfile_CollectionChanged;
                }
                foreach (var item in e.NewItems)
                {
                    ((ObservableCollection<ICurveComponent>)item).CollectionChanged += UProfile_CollectionChanged;
                }
                break;
            // Only unsubscribes when the event carries OldItems; a Reset without them leaves
            // existing subscriptions as they are.
            case NotifyCollectionChangedAction.Reset:
                if (e.OldItems != null)
                {
                    foreach (var item in e.OldItems)
                    {
                        ((ObservableCollection<ICurveComponent>)item).CollectionChanged -= UProfile_CollectionChanged;
                    }
                }
                break;
            default:
                break;
        }
        NotifyChanged();
    }

    /// <summary>
    /// Raised by edits inside one U profile, such as adding or removing a curve; the change itself
    /// is not inspected.
    /// </summary>
    private void UProfile_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        NotifyChanged();
    }

    /// <summary>
    /// Mirrors UProfiles_CollectionChanged for VProfiles, with VProfile_CollectionChanged as the
    /// per-profile handler.
    /// </summary>
    private void VProfiles_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        switch (e.Action)
        {
            case NotifyCollectionChangedAction.Add:
                foreach (var item in e.NewItems)
                {
                    ((ObservableCollection<ICurveComponent>)item).CollectionChanged += VProfile_CollectionChanged;
                }
                break;
            case NotifyCollectionChangedAction.Remove:
                foreach (var item in e.OldItems)
                {
                    ((ObservableCollection<ICurveComponent>)item).CollectionChanged -= VProfile_CollectionChanged;
                }
                break;
            case NotifyCollectionChangedAction.Replace:
                foreach (var item in e.OldItems)
                {
                    ((ObservableCollection<ICurveComponent>)item).CollectionChanged -= VProfile_CollectionChanged;
                }
                foreach (var item in e.NewItems)
                {
                    ((ObservableCollection<ICurveComponent>)item).CollectionChanged += VProfile_CollectionChanged;
                }
                break;
            case NotifyCollectionChangedAction.Reset:
                if (e.OldItems != null)
                {
                    foreach (var item in e.OldItems)
                    {
                        ((ObservableCollection<ICurveComponent>)item).CollectionChanged -= VProfile_CollectionChanged;
                    }
                }
                break;
            default:
                break;
        }
        NotifyChanged();
    }

    private void VProfile_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        NotifyChanged();
    }

    /// <summary>
    /// Reads UProfiles/Profile/Curve elements and builds each curve through
    /// AComponent.FromXElement, which takes the concrete type from the Type attribute, the same
    /// layout ConvertToXElement writes. Without a UProfiles element, a single profile is made
    /// instead from a sketch profile component read from the same element.
    /// </summary>
    public GordonSurfaceDefinition(XElement elmt, CADModelSerializationContext context)
        : base(elmt, context)
    {
        var uProfilesElmt = elmt.Element("UProfiles");
        if (uProfilesElmt != null)
        {
            var uProfileElmts = uProfilesElmt.Elements("Profile");
            foreach (var uProfileElmt in uProfileElmts)
            {
                var tempUProfile = new ObservableCollection<ICurveComponent>();
                var curveElmts = uProfileElmt.Elements("Curve");
                foreach (var curveElmt in curveElmts)
                {
                    var curve = (ICurveComponent)AComponent.FromXElement(curveElmt, context, "Type");
                    tempUProfile.Add(curve);
                }
                tempUProfile.CollectionChanged += UProfile_CollectionChanged;
                UProfiles.Add(tempUProfile);
            }
        }
        else
        {
            // The fallback profile gets the per-profile handler too, so later edits inside it
            // raise NotifyChanged.
            var sProfComp = new SketchProfileComponent();
            // The name is set before ReadFromXElement reads from elmt itself; the V branch below
            // reads the same element under the name VProfiles.
            sProfComp.Name = "UProfiles";
            sProfComp.ReadFromXElement(elmt, context);
            var sketch = sProfComp.Feature;
            // Each curve ID becomes a Sketch2DCurveComponent bound to the loaded sketch; for
            // example, IDs 4 and 7 give one profile of two sketch curves.
            var tempProfile = new ObservableCollection<ICurveComponent>(sProfComp.CurveIDs.Select(id => new Sketch2DCurveComponent() { CurveID = id, Feature = sketch }));
            tempProfile.CollectionChanged += UProfile_CollectionChanged;
            UProfiles.Add(tempProfile);
        }

        // Attached after loading, as in the other constructors, so the loaded profiles are not
        // subscribed twice.
        UProfiles.CollectionChanged += UProfiles_CollectionChanged;

        var vProfilesElmt = elmt.Element("VProfiles");
        if (vProfilesElmt != null)
        {
            var vProfileElmts = vProfilesElmt.Elements("Profile");
            foreach (var vProfileElmt in vProfileElmts)
            {
                var tempVProfile = new ObservableCollection<ICurveComponent>();
                var curveElmts = vProfileElmt.Elements("Curve");
                foreach (var curveElmt in curveElmts)
                {
                    var curve = (ICurveComponent)AComponent.FromXElement(curveElmt, context, "Type");
                    tempVProfile.Add(curve);
                }
                tempVProfile.CollectionChanged += VProfile_CollectionChanged;
                VProfiles.Add(tempVProfile);
            }
        }
        else
        {
            var sProfComp = new SketchProfileComponent();
            sProfComp.Name = "VProfiles";
            sProfComp.ReadFromXElement(elmt, context);
            var sketch = sProfComp.Feature;
            var tempProfile = new ObservableCollection<ICurveComponent>(sProfComp.CurveIDs.Select(id => new Sketch2DCurveComponent() { CurveID = id, Feature = sketch }));
            tempProfile.CollectionChanged += VProfile_CollectionChanged;
            VProfiles.Add(tempProfile);
        }

        VProfiles.CollectionChanged += VProfiles_CollectionChanged;
    }

    /// <summary>
    /// Always writes both UProfiles and VProfiles, even when they are empty, so a saved definition
    /// is read back through the element branch and never through the sketch fallback. Each curve is
    /// cast to AComponent to write itself under Curve, with its type in the Type attribute.
    /// </summary>
    public override XElement ConvertToXElement(string elmtName, Core.Serialization.FeatureSerializationContext ctx)
    {
        var elmt = base.ConvertToXElement(elmtName, ctx);

        var uProfilesElmt = new XElement("UProfiles");
        foreach (var profile in UProfiles)
        {
            var profileElmt = new XElement("Profile");
            foreach (var curveComp in profile)
            {
                var curveElmt = ((AComponent)curveComp).ToXElement("Curve", ctx, "Type");
                profileElmt.Add(curveElmt);
            }
            uProfilesElmt.Add(profileElmt);
        }
        elmt.Add(uProfilesElmt);

        var vProfilesElmt = new XElement("VProfiles");
        foreach (var profile in VProfiles)
        {
            var profileElmt = new XElement("Profile");
            foreach (var curveComp in profile)
            {
                var curveElmt = ((AComponent)curveComp).ToXElement("Curve", ctx, "Type");
                profileElmt.Add(curveElmt);
            }
            vProfilesElmt.Add(profileElmt);
        }
        elmt.Add(vProfilesElmt);

        return elmt;
    }
}
