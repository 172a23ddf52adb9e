/*
 * Holds the inputs for a patch built from three sets of curve profiles. Each set is a collection
 * of profiles, and each profile is an observable list of curve components. Every constructor fills
 * the three outer collections first and only then subscribes their outer handlers. Those handlers
 * subscribe a per-set handler to each profile added later, so a change to a set, or to the curves
 * inside one of its profiles, ends in NotifyChanged. The XML constructor and ConvertToXElement
 * read and write the same nested layout of set, Profile and Curve elements, so the three sets
 * round-trip in their stored order.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using System.Xml.Linq;
using MiteVex.LaserTools.CAD.Geometry;
using gs = devDept.Geometry;
using MiteVex.LaserTools.Core.Components;

namespace MiteVex.LaserTools.CAD.Features
{
    /// <summary>
    /// The base constructor runs before any profile is loaded. The three sets are independent, and
    /// each may hold any number of profiles, including none.
    /// </summary>
    public class Brep3CurvesPatchDefinition : AModelFeatureDefinition
    {
        /// <summary>
        /// Both components are created with their starting values, 0.01 for ErrorTolerance and 0.0
        /// for MaxGap, whichever constructor runs.
        /// </summary>
        public DoubleComponent ErrorTolerance { get; } = new DoubleComponent(0.01);
        public DoubleComponent MaxGap { get; } = new DoubleComponent(0.0);

        /// <summary>
        /// The properties are getter-only, so each outer collection instance lives as long as the
        /// object does. The handlers wired in the constructors therefore stay attached, and callers
        /// change the contents rather than replacing the collection.
        /// </summary>
        public ObservableCollection<ObservableCollection<ICurveComponent>> CurveOneProfiles { get; } = new ObservableCollection<ObservableCollection<ICurveComponent>>();
        public ObservableCollection<ObservableCollection<ICurveComponent>> CurveTwoProfiles { get; } = new ObservableCollection<ObservableCollection<ICurveComponent>>();
        public ObservableCollection<ObservableCollection<ICurveComponent>> CurveThreeProfiles { get; } = new ObservableCollection<ObservableCollection<ICurveComponent>>();

        /// <summary>
        /// Starts with three empty sets. Subscribing the outer handlers here means profiles added
        /// later, through AddCurveOneProfile and its siblings, get their per-profile handler in the
        /// Add case.
        /// </summary>
        public Brep3CurvesPatchDefinition() : base()
        {
            this.CurveOneProfiles.CollectionChanged += this.CurveOneProfiles_CollectionChanged;
            this.CurveTwoProfiles.CollectionChanged += this.CurveTwoProfiles_CollectionChanged;
            this.CurveThreeProfiles.CollectionChanged += this.CurveThreeProfiles_CollectionChanged;
        }

        /// <summary>
        /// Copies each input profile into a fresh ObservableCollection and hooks its handler
        /// directly, and only then attaches the outer handler. In that order the Add case cannot
        /// subscribe the same profile a second time, and NotifyChanged does not fire while the
        /// object is still being built.
        /// </summary>
        public Brep3CurvesPatchDefinition(
            IEnumerable<IEnumerable<ICurveComponent>> curveOneProfiles, 
            IEnumerable<IEnumerable<ICurveComponent>> curveTwoProfiles, 
            IEnumerable<IEnumerable<ICurveComponent>> curveThreeProfiles) : base()
        {
            foreach (var profile in curveOneProfiles)
            {
                var profileCollection = new ObservableCollection<ICurveComponent>(profile);
                profileCollection.CollectionChanged += this.CurveOneProfile_CollectionChanged;
                this.CurveOneProfiles.Add(profileCollection);
            }
            this.CurveOneProfiles.CollectionChanged += this.CurveOneProfiles_CollectionChanged;
            foreach (var profile in curveTwoProfiles)
            {
                var profileCollection = new ObservableCollection<ICurveComponent>(profile);
                profileCollection.CollectionChanged += this.CurveTwoProfile_CollectionChanged;
                this.CurveTwoProfiles.Add(profileCollection);
            }
            this.CurveTwoProfiles.CollectionChanged += this.CurveTwoProfiles_CollectionChanged;
            foreach (var profile in curveThreeProfiles)
            {
                var profileCollection = new ObservableCollection<ICurveComponent>(profile);
                profileCollection.CollectionChanged += this.CurveThreeProfile_CollectionChanged;
                this.CurveThreeProfiles.Add(profileCollection);
            }
            this.CurveThreeProfiles.CollectionChanged += this.CurveThreeProfiles_CollectionChanged;
        }

        /// <summary>
        /// Each profile list is copied, so adding or removing curves here leaves other's profiles
        /// untouched, but the curve component objects in them are shared by both definitions.
        /// Handlers are wired in the same fill-then-subscribe order as the list constructor.
        /// </summary>
        public Brep3CurvesPatchDefinition(Brep3CurvesPatchDefinition other) : base(other)
        {
            foreach (var profile in other.CurveOneProfiles)
            {
                var profileCollection = new ObservableCollection<ICurveComponent>(profile);
                profileCollection.CollectionChanged += this.CurveOneProfile_CollectionChanged;
                this.CurveOneProfiles.Add(profileCollection);
            }
            this.CurveOneProfiles.CollectionChanged += this.CurveOneProfiles_CollectionChanged;
            foreach (var profile in other.CurveTwoProfiles)
            {
                var profileCollection = new ObservableCollection<ICurveComponent>(profile);
                profileCollection.CollectionChanged += this.CurveTwoProfile_CollectionChanged;
                this.CurveTwoProfiles.Add(profileCollection);
            }
            this.CurveTwoProfiles.CollectionChanged += this.CurveTwoProfiles_CollectionChanged;
            foreach (var profile in other.CurveThreeProfiles)
            {
                var profileCollection = new ObservableCollection<ICurveComponent>(profile);
                profileCollection.CollectionChanged += this.CurveThreeProfile_CollectionChanged;
                this.CurveThreeProfiles.Add(profileCollection);
            }
            this.CurveThreeProfiles.CollectionChanged += this.CurveThreeProfiles_CollectionChanged;
        }

        /// <summary>
        /// Does not subscribe the new profile itself, because the outer collection's Add case does
        /// that and then calls NotifyChanged. Every constructor attaches that outer handler, so the
        /// subscription always happens.
        /// </summary>
        public void AddCurveOneProfile(IEnumerable<ICurveComponent> profileCurves)
        {
            var profileCollection = new ObservableCollection<ICurveComponent>(profileCurves);
            this.CurveOneProfiles.Add(profileCollection);
        }

        public void AddCurveTwoProfile(IEnumerable<ICurveComponent> profileCurves)
        {
            var profileCollection = new ObservableCollection<ICurveComponent>(profileCurves);
            this.CurveTwoProfiles.Add(profileCollection);
        }

        public void AddCurveThreeProfile(IEnumerable<ICurveComponent> profileCurves)
        {
            var profileCollection = new ObservableCollection<ICurveComponent>(profileCurves);
            this.CurveThreeProfiles.Add(profileCollection);
        }

        /// <summary>
        /// Keeps the per-profile subscriptions in step with set one. Added and incoming profiles
        /// gain CurveOneProfile_CollectionChanged, and removed and outgoing profiles lose it. Move
        /// needs no case because membership does not change. Whatever the action, NotifyChanged
        /// runs once at the end.
        /// </summary>
        private void CurveOneProfiles_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                    foreach (var item in e.NewItems)
                        (item as ObservableCollection<ICurveComponent>).CollectionChanged += this.CurveOneProfile_CollectionChanged;
                    break;
                case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                    foreach (var item in e.OldItems)
                        (item as ObservableCollection<ICurveComponent>).CollectionChanged -= this.CurveOneProfile_CollectionChanged;
                    break;
                // Replace lists the outgoing profile in OldItems and the incoming one in NewItems.
                // For example, CurveOneProfiles[0] = p unhooks the profile that was at index 0 and
                // hooks p.
                case System.Collections.Specialized.NotifyCollectionChangedAction.Replace:
                    foreach (var item in e.OldItems)
                        (item as ObservableCollection<ICurveComponent>).CollectionChanged -= this.CurveOneProfile_CollectionChanged;
                    foreach (var item in e.NewItems)
                        (item as ObservableCollection<ICurveComponent>).CollectionChanged += this.CurveOneProfile_CollectionChanged;
                    break;
                case System.Collections.Specialized.NotifyCollectionChangedAction.Reset:
                    // OldItems can be null for Reset, so it is checked before iterating.
                    if (e.OldItems != null)
                    {
                        foreach (var item in e.OldItems)
                            (item as ObservableCollection<ICurveComponent>).CollectionChanged -= this.CurveOneProfile_CollectionChanged;
                    }
                    break;
            }
            this.NotifyChanged();
        }

        /// <summary>
        /// Runs for any edit to the curves inside one profile of set one and passes it on as a
        /// change to the whole definition.
        /// </summary>
        void CurveOneProfile_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            this.NotifyChanged();
        }

        /// <summary>
        /// Mirrors the set-one handler for set two, hooking and unhooking
        /// CurveTwoProfile_CollectionChanged on the same actions.
        /// </summary>
        private void CurveTwoProfiles_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                    foreach (var item in e.NewItems)
                        (item as ObservableCollection<ICurveComponent>).CollectionChanged += this.CurveTwoProfile_CollectionChanged;
                    break;
                case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                    foreach (var item in e.OldItems)
                        (item as ObservableCollection<ICurveComponent>).CollectionChanged -= this.CurveTwoProfile_CollectionChanged;
                    break;
                case System.Collections.Specialized.NotifyCollectionChangedAction.Replace:
                    foreach (var item in e.OldItems)
                        (item as ObservableCollection<ICurveComponent>).CollectionChanged -= this.CurveTwoProfile_CollectionChanged;
                    foreach (var item in e.NewItems)
                        (item as ObservableCollection<ICurveComponent>).CollectionChanged += this.CurveTwoProfile_CollectionChanged;
                    break;
                case System.Collections.Specialized.NotifyCollectionChangedAction.Reset:
                    // OldItems can be null for Reset, so it is checked before iterating.
                    if (e.OldItems != null)
                    {
                        foreach (var item in e.OldItems)
                            (item as ObservableCollection<ICurveComponent>).CollectionChanged -= this.CurveTwoProfile_CollectionChanged;
                    }
                    break;
            }
            this.NotifyChanged();
        }

        void CurveTwoProfile_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            this.NotifyChanged();
        }

        /// <summary>
        /// Mirrors the set-one handler for set three, hooking and unhooking
        /// CurveThreeProfile_CollectionChanged on the same actions.
        /// </summary>
        private void CurveThreeProfiles_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                    foreach (var item in e.NewItems)
                        (item as ObservableCollection<ICurveComponent>).CollectionChanged += this.CurveThreeProfile_CollectionChanged;
                    break;
                case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                    foreach (var item in e.OldItems)
                        (item as ObservableCollection<ICurveComponent>).CollectionChanged -= this.CurveThreeProfile_CollectionChanged;
                    break;
                case System.Collections.Specialized.NotifyCollectionChangedAction.Replace:
                    foreach (var item in e.OldItems)
                        (item as ObservableCollection<ICurveComponent>).CollectionChanged -= this.CurveThreeProfile_CollectionChanged;
                    foreach (var item in e.NewItems)
                        (item as ObservableCollection<ICurveComponent>).CollectionChanged += this.CurveThreeProfile_CollectionChanged;
                    break;
                case System.Collections.Specialized.NotifyCollectionChangedAction.Reset:
                    if (e.OldItems != null)
                    {
                        foreach (var item in e.OldItems)
                            (item as ObservableCollection<ICurveComponent>).CollectionChanged -= this.CurveThreeProfile_CollectionChanged;
                    }
                    break;
            }
            this.NotifyChanged();
        }

        void CurveThreeProfile_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            this.NotifyChanged();
        }

        /// <summary>
        /// Runs after the base constructor has read its own part of elmt. Each set is loaded before
        /// its outer handler is attached, because DeserializeProfileSet already subscribes every
        /// profile. A handler attached earlier would subscribe each profile twice and call
        /// NotifyChanged during loading.
        /// </summary>
        public Brep3CurvesPatchDefinition(XElement elmt, CADModelSerializationContext context) : base(elmt, context, null)
        {
            // Deserialize nested profiles
            this.DeserializeProfileSet(elmt, "CurveOneProfiles", this.CurveOneProfiles, this.CurveOneProfile_CollectionChanged, context);
            this.CurveOneProfiles.CollectionChanged += this.CurveOneProfiles_CollectionChanged;

            this.DeserializeProfileSet(elmt, "CurveTwoProfiles", this.CurveTwoProfiles, this.CurveTwoProfile_CollectionChanged, context);
            this.CurveTwoProfiles.CollectionChanged += this.CurveTwoProfiles_CollectionChanged;

            this.DeserializeProfileSet(elmt, "CurveThreeProfiles", this.CurveThreeProfiles, this.CurveThreeProfile_CollectionChanged, context);
            this.CurveThreeProfiles.CollectionChanged += this.CurveThreeProfiles_CollectionChanged;
        }

        /// <summary>
        /// Turns each Profile child of the elementName element into a profile whose curves come
        /// from its Curve children, in document order. If that element is absent the target stays
        /// empty, and a Profile with no Curve children becomes an empty profile. The handler is
        /// subscribed here because target's outer handler is not yet attached.
        /// </summary>
        private void DeserializeProfileSet(XElement elmt, string elementName, ObservableCollection<ObservableCollection<ICurveComponent>> target, System.Collections.Specialized.NotifyCollectionChangedEventHandler profileChangedHandler, CADModelSerializationContext context)
        {
            var curvesElmt = elmt.Element(elementName);
            if (curvesElmt != null)
            {
                foreach (var prfElmt in curvesElmt.Elements("Profile"))
                {
                    var profile = new ObservableCollection<ICurveComponent>();
                    // Iterate directly over profile children (no nested Curves element)
                    foreach (var curveElmt in prfElmt.Elements("Curve"))
                    {
                        // The "Type" argument matches the one SerializeProfileSet passes to
                        // ToXElement, so reading and writing use the same key.
                        var curveComp = Core.Components.AComponent.FromXElement(curveElmt, context, "Type");
                        // A component that does not implement ICurveComponent throws InvalidCastException here.
                        profile.Add((ICurveComponent)curveComp);
                    }
                    profile.CollectionChanged += profileChangedHandler;
                    target.Add(profile);
                }
            }
        }

        /// <summary>
        /// Appends the three sets to the base element under the same names the XML constructor
        /// looks up.
        /// </summary>
        public override XElement ConvertToXElement(string elmtName, FeatureSerializationContext ctx)
        {            
            System.Xml.Linq.XElement elmt = base.ConvertToXElement(elmtName, ctx);

            // Serialize nested profiles similarly
            elmt.Add(this.SerializeProfileSet("CurveOneProfiles", this.CurveOneProfiles, ctx));
            elmt.Add(this.SerializeProfileSet("CurveTwoProfiles", this.CurveTwoProfiles, ctx));
            elmt.Add(this.SerializeProfileSet("CurveThreeProfiles", this.CurveThreeProfiles, ctx));            

            return elmt;
        }

        private XElement SerializeProfileSet(string elementName, ObservableCollection<ObservableCollection<ICurveComponent>> profiles, FeatureSerializationContext ctx)
        {
            // The set element is always written, even with no profiles. One profile holding one
            // curve gives CurveOneProfiles > Profile > Curve.
            XElement setElmt = new XElement(elementName);
            foreach (var profile in profiles)
            {
                var profileElmt = new XElement("Profile");
                foreach (var curveComp in profile)
                {
                    // Each curve must derive from AComponent, or this cast throws
                    // InvalidCastException.
                    var curveElmt = ((Core.Components.AComponent)curveComp).ToXElement("Curve", ctx, "Type");
                    profileElmt.Add(curveElmt);
                }
                setElmt.Add(profileElmt);
            }
            return setElmt;
        }
    }
}
