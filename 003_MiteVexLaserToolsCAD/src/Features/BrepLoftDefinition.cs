/*
 * Holds the inputs of a loft: an ordered list of profiles, each an ordered list of curve
 * components, plus three on/off options. Change tracking has two levels.
 * Profiles_CollectionChanged watches the outer Profiles collection and hooks or unhooks each inner
 * profile, and each hooked profile reports its own edits through Profile_CollectionChanged; both
 * end in NotifyChanged. The XML constructor and ConvertToXElement share one Profiles/Profile/Curve
 * layout.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Xml.Linq;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAD.Features;

public class BrepLoftDefinition : AModelFeatureDefinition
{
	#region Properties

	public BoolComponent SplitAtCorners { get; } = new BoolComponent();

	public BoolComponent SpeedChange { get; } = new BoolComponent();

	public BoolComponent LoftAsSurface { get; } = new BoolComponent();

	/// <summary>
	/// Outer order is the order of the profiles; inner order is the order of the curves within one
	/// profile.
	/// </summary>
	public ObservableCollection<ObservableCollection<ICurveComponent>> Profiles { get; } = [];

	#endregion // Properties

	#region Constructors

	public BrepLoftDefinition() : base()
	{
		Profiles.CollectionChanged += Profiles_CollectionChanged;
	}
	/// <summary>
	/// The outer handler is attached only after the loop, so each profile is hooked here by hand,
	/// and these adds raise no change notification.
	/// </summary>
	public BrepLoftDefinition(IEnumerable<IEnumerable<ICurveComponent>> profiles, bool splitAtCorners, bool speedChange, bool loftAsSurface)
	{
		foreach (var profile in profiles)
        {
            ObservableCollection<ICurveComponent> newProfile = [.. profile];
            newProfile.CollectionChanged += Profile_CollectionChanged;
            Profiles.Add(newProfile);
        }
        Profiles.CollectionChanged += Profiles_CollectionChanged;

        SplitAtCorners.Value = splitAtCorners;
        SpeedChange.Value = speedChange;
        LoftAsSurface.Value = loftAsSurface;
    }
    /// <summary>
    /// Each inner collection is new, but it holds the same curve component objects as other, so
    /// changes made to a component itself show in both definitions.
    /// </summary>
    public BrepLoftDefinition(BrepLoftDefinition other) : base(other)
    {
        Profiles.CollectionChanged += Profiles_CollectionChanged;
        foreach (var curve in other.Profiles)
        {
            ObservableCollection<ICurveComponent> curveCopy = [.. curve];
            curveCopy.CollectionChanged += Profile_CollectionChanged;
            Profiles.Add(curveCopy);
        }

        SplitAtCorners.Value = other.SplitAtCorners;
        SpeedChange.Value = other.SpeedChange;
        LoftAsSurface.Value = other.LoftAsSurface;
    }

	/// <summary>
	/// The profile is hooked by the outer handler on Add.
	/// </summary>
	public void AddProfile(IEnumerable<ICurveComponent> profileCurves)
	{
		ObservableCollection<ICurveComponent> newProfile = [.. profileCurves];
		Profiles.Add(newProfile);
	}
    #endregion // Constructors

    /// <summary>
    /// Keeps the profiles inside Profiles subscribed: added profiles are hooked, removed ones are
    /// unhooked, and Replace does both. A Move keeps the same profiles, so their hooks stay as they
    /// are. NotifyChanged runs for every action, including those not listed.
    /// </summary>
    private void Profiles_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        switch (e.Action)
		{
			case NotifyCollectionChangedAction.Add:
				foreach (var item in e.NewItems)
					(item as ObservableCollection<ICurveComponent>).CollectionChanged += Profile_CollectionChanged;
				break;
			case NotifyCollectionChangedAction.Remove:
				foreach (var item in e.OldItems)
					(item as ObservableCollection<ICurveComponent>).CollectionChanged -= Profile_CollectionChanged;
				break;
			case NotifyCollectionChangedAction.Replace:
				foreach (var item in e.OldItems)
					(item as ObservableCollection<ICurveComponent>).CollectionChanged -= Profile_CollectionChanged;
				foreach (var item in e.NewItems)
					(item as ObservableCollection<ICurveComponent>).CollectionChanged += Profile_CollectionChanged;
				break;
			// Unhooks only when the event supplies the old items; otherwise nothing is unhooked
			// here.
			case NotifyCollectionChangedAction.Reset:
				if (e.OldItems != null)
					foreach (var item in e.OldItems)
						(item as ObservableCollection<ICurveComponent>).CollectionChanged -= Profile_CollectionChanged;
				break;
		}

		NotifyChanged();
	}

    /// <summary>
    /// Any edit inside one profile, such as adding or removing a curve, counts as a change to the
    /// whole definition.
    /// </summary>
    private void Profile_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
	{
		NotifyChanged();
	}

    #region File IO

    /// <summary>
    /// Reads each Profile child as one profile and its Curve children in order as its curves, with
    /// AComponent.FromXElement choosing the concrete component from the "Type" key. A missing
    /// Profiles element leaves the list empty, and profiles are hooked by hand because the outer
    /// handler is attached only after loading.
    /// </summary>
    public BrepLoftDefinition(XElement elmt, CADModelSerializationContext context)
		: base(elmt, context)
	{
		var profiles = elmt.Element("Profiles");
		if (profiles != null)
		{
			foreach (var sectionElmt in profiles.Elements("Profile"))
			{
                ObservableCollection<ICurveComponent> profile = [];
                foreach (var curveElmt in sectionElmt.Elements("Curve"))
				{
					var comp = AComponent.FromXElement(curveElmt, context, "Type");
					profile.Add(comp as ICurveComponent);
                }
                profile.CollectionChanged += Profile_CollectionChanged;
				Profiles.Add(profile);
            }
		}

		Profiles.CollectionChanged += Profiles_CollectionChanged;
	}

	/// <summary>
	/// Writes one Profile per inner list and one Curve per component, in the order the XML
	/// constructor reads them back; each curve is cast to AComponent to serialize and passes "Type"
	/// as the reader does.
	/// </summary>
	public override XElement ConvertToXElement(string elmtName, FeatureSerializationContext ctx)
	{
		var elmt = base.ConvertToXElement(elmtName, ctx);

		var profiles = new XElement("Profiles");
		foreach (var profile in Profiles)
		{
			var profileElmt = new XElement("Profile");
            
			foreach (var curve in profile)
			{
				var curveElmt = (curve as AComponent).ToXElement("Curve", ctx, "Type");
				profileElmt.Add(curveElmt);
			}
            profiles.Add(profileElmt);
		}
        elmt.Add(profiles);

        return elmt;
	}

	#endregion // File IO
}
