/*
 * Holds the closed profiles for a planar-face feature as a list of observable curve lists, plus
 * flags for auto-closing and normal inversion, and wires change notification through both levels.
 * Profiles_CollectionChanged attaches or detaches Profile_CollectionChanged on inner lists as they
 * enter or leave Profiles. Both handlers call NotifyChanged, so an edit to the outer list or to
 * any subscribed profile marks the definition changed. The XML constructor reads either the
 * Profiles element written by ConvertToXElement or a legacy single sketch profile.
 */
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Xml.Linq;
using Color = System.Drawing.Color;

namespace MiteVex.LaserTools.CAD.Features
{
    public class BrepPlanarFaceDefinition : AModelFeatureDefinition
    {

        /// <summary>
        /// Profiles used to build the new surface
        /// Profile must be a closed  and a in a single plane
        /// </summary>

        public ObservableCollection<ObservableCollection<ICurveComponent>> Profiles { get; } = new ObservableCollection<ObservableCollection<ICurveComponent>>();

        /// <summary>
        /// Defines if open profiles are closed automatically
        /// </summary>
        public BoolComponent AutoCloseProfiles { get; } = new BoolComponent(false);

        /// <summary>
        /// When true, the planar surface built from the profiles has its normal flipped before it
        /// is converted to a B-rep.
        /// </summary>
        public BoolComponent InvertNormal { get; } = new BoolComponent(false);

        public BrepPlanarFaceDefinition()
        {
            Operation.Value = FeatureOperation.New;
            Profiles.CollectionChanged += Profiles_CollectionChanged;

        }
        /// <summary>
        /// Each profile is subscribed directly in the loop because the outer handler is attached
        /// only afterwards, so these adds do not pass through Profiles_CollectionChanged.
        /// </summary>
        public BrepPlanarFaceDefinition(IEnumerable<IEnumerable<ICurveComponent>> profiles, bool closed)
        {
            foreach (var profile in profiles)
            {
                var profileColl = new ObservableCollection<ICurveComponent>(profile);
                profileColl.CollectionChanged += Profile_CollectionChanged;
                Profiles.Add(profileColl);
            }
            Profiles.CollectionChanged += Profiles_CollectionChanged;
            Operation.Value = FeatureOperation.New;
        }

        public BrepPlanarFaceDefinition(BrepPlanarFaceDefinition other)
            : base(other)
        {
            Profiles.CollectionChanged += Profiles_CollectionChanged;
            foreach (var p in other.Profiles)
            {
                // The profile lists are new collections, but the curve components in them are the
                // same objects as in other, so an edit to one of those curves is seen by both
                // definitions.
                var profile = new ObservableCollection<ICurveComponent>(p);
                profile.CollectionChanged += Profile_CollectionChanged;
                Profiles.Add(profile);
            }
        }


        /// <summary>
        /// Profiles is already observed, so the outer handler subscribes this profile.
        /// </summary>
        public void AddProfile(IEnumerable<ICurveComponent> profileCurves)
        {
            var profile = new ObservableCollection<ICurveComponent>(profileCurves);
            Profiles.Add(profile);
        }
        /// <summary>
        /// Moves Profile_CollectionChanged subscriptions to match the lists that entered or left
        /// Profiles, then raises NotifyChanged for every action; Move changes no membership and is
        /// only notified.
        /// </summary>
        private void Profiles_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (var p in e.NewItems)
                    {
                        (p as ObservableCollection<ICurveComponent>).CollectionChanged += Profile_CollectionChanged;
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    foreach (var p in e.OldItems)
                    {
                        (p as ObservableCollection<ICurveComponent>).CollectionChanged -= Profile_CollectionChanged;
                    }
                    break;
                case NotifyCollectionChangedAction.Replace:
                    foreach (var p in e.OldItems)
                    {
                        (p as ObservableCollection<ICurveComponent>).CollectionChanged -= Profile_CollectionChanged;
                    }
                    foreach (var p in e.NewItems)
                    {
                        (p as ObservableCollection<ICurveComponent>).CollectionChanged += Profile_CollectionChanged;
                    }
                    break;
                case NotifyCollectionChangedAction.Reset:
                    // ObservableCollection raises Reset with no OldItems, so this unsubscribe loop
                    // runs only when a source supplies them.
                    if (e.OldItems != null)
                    {
                        foreach (var p in e.OldItems)
                        {
                            (p as ObservableCollection<ICurveComponent>).CollectionChanged -= Profile_CollectionChanged;
                        }
                    }
                    break;
            }
            NotifyChanged();
        }
        private void Profile_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            NotifyChanged();
        }


        /// <summary>
        /// Reads one profile per Profile element and one curve per Curve child through
        /// AComponent.FromXElement, keeping document order.
        /// </summary>
        public BrepPlanarFaceDefinition(XElement elmt, CADModelSerializationContext context)
            : base(elmt, context, null)
        {
            var profilesElmt = elmt.Element("Profiles");
            if (profilesElmt != null)
            {
                foreach (var profileElmt in profilesElmt.Elements("Profile"))
                {
                    var profileColl = new ObservableCollection<ICurveComponent>();
                    foreach (var curveElmt in profileElmt.Elements("Curve"))
                    {
                        var curve = AComponent.FromXElement(curveElmt, context);
                        profileColl.Add(curve as ICurveComponent);
                    }
                    profileColl.CollectionChanged += Profile_CollectionChanged;
                    Profiles.Add(profileColl);
                }
            }
            else
            {
                //legacy code

                var profileComp = new SketchProfileComponent();
                // Legacy layout: with no Profiles element, a sketch profile named Profile is read
                // from this element itself, and each of its curve IDs becomes a
                // Sketch2DCurveComponent on the same sketch feature, giving exactly one profile.
                profileComp.Name = "Profile";
                profileComp.ReadFromXElement(elmt, context);
                var sketch = profileComp.Feature;
                var profileColl = new ObservableCollection<ICurveComponent>(
                    profileComp.CurveIDs.Select(id => new Sketch2DCurveComponent() { CurveID = id, Feature = sketch }));
                // The fallback profile gets the per-profile handler too, so edits inside it raise
                // NotifyChanged.
                profileColl.CollectionChanged += Profile_CollectionChanged;
                Profiles.Add(profileColl);
            }
            // Attached last so that the adds above are not subscribed a second time through the
            // Add case.
            Profiles.CollectionChanged += Profiles_CollectionChanged;
        }


        public override XElement ConvertToXElement(string elmtName, FeatureSerializationContext ctx)
        {
            var ret = base.ConvertToXElement(elmtName, ctx);
            // Writes the same Profiles/Profile/Curve shape the XML constructor reads; an empty
            // Profiles element is still written when there are no profiles.
            var profilesElmt = new XElement("Profiles");
            foreach (var comp in Profiles)
            {

                var profileElmt = new XElement("Profile");
                foreach (var curve in comp)
                {
                    // Every curve must be an AComponent; the cast throws InvalidCastException
                    // otherwise.
                    var curveElmt = ((AComponent)curve).ToXElement("Curve", ctx);
                    profileElmt.Add(curveElmt);
                }
                profilesElmt.Add(profileElmt);
            }
            ret.Add(profilesElmt);

            return ret;
        }
    }
}
