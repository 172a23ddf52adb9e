/*
 * Holds the inputs for replacing a selected B-rep edge with a curve profile: a face ID, an edge
 * reference, an ordered list of curve components and a distance tolerance that starts at 0.1. Any
 * change to the curve list calls NotifyChanged. Only the curve list is written to and read from
 * XML in this class.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Collections.ObjectModel;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.CAD.Components;

namespace MiteVex.LaserTools.CAD.Features
{
    public class BrepReplaceEdgeWithCurveDefinition : AModelFeatureDefinition
    {
        public StringComponent FaceID { get; } = new StringComponent();

        public EdgeReferenceComponent SelectedEdge { get; } = new EdgeReferenceComponent();

        public ObservableCollection<ICurveComponent> TargetCurveProfile { get; } = new ObservableCollection<ICurveComponent>();

        public DoubleComponent DistanceTolerance { get; } = new DoubleComponent(0.1);

        public BrepReplaceEdgeWithCurveDefinition()
            : base()
        {
            Operation.Value = FeatureOperation.Modify;
            // The handler is subscribed last in each constructor, so filling the list during
            // construction raises no change notification.
            TargetCurveProfile.CollectionChanged += TargetCurveProfile_CollectionChanged;
        }

        public BrepReplaceEdgeWithCurveDefinition(BrepReplaceEdgeWithCurveDefinition other)
            : base(other)
        {
            FaceID.Value = other.FaceID.Value;
            DistanceTolerance.Value = other.DistanceTolerance.Value;
            // An edge with no body is left unset.
            if(other.SelectedEdge.Body != null)
            {
                SelectedEdge.SetToEdge(other.SelectedEdge.Body, other.SelectedEdge.EdgeID);
            }
            // Adds the same curve component instances, so both definitions share the curve
            // objects.
            foreach (var curve in other.TargetCurveProfile)
            {
                TargetCurveProfile.Add(curve);
            }

            TargetCurveProfile.CollectionChanged += TargetCurveProfile_CollectionChanged;
        }

        /// <summary>
        /// Clearing raises one notification, and each added curve raises another.
        /// </summary>
        public void SetTargetCurveProfile(IEnumerable<ICurveComponent> curves)
        {
            TargetCurveProfile.Clear();
            foreach (var curve in curves)
            {
                TargetCurveProfile.Add(curve);
            }
        }

        private void TargetCurveProfile_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            NotifyChanged();
        }

        public BrepReplaceEdgeWithCurveDefinition(XElement elmt, CADModelSerializationContext context)
            : base(elmt, context)
        {
            // A missing TargetCurveProfile element leaves the list empty. Each Curve child is
            // built from its Type attribute and must implement ICurveComponent, or the cast
            // throws.
            var curvelmt = elmt.Element("TargetCurveProfile");
            if (curvelmt != null)
            {
                foreach (var curveElmt in curvelmt.Elements("Curve"))
                {
                    var curve = (ICurveComponent)AComponent.FromXElement(curveElmt, context, "Type");
                    TargetCurveProfile.Add(curve);
                }
            }

            TargetCurveProfile.CollectionChanged += TargetCurveProfile_CollectionChanged;
        }

        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
        {
            var elmt = base.ConvertToXElement(name, ctx);

            // The element is written even when the list is empty; each curve must derive from
            // AComponent, or the cast throws.
            var curvelmt = new XElement("TargetCurveProfile");
            foreach (var curve  in TargetCurveProfile)
            {
                var curveElmt = ((AComponent)curve).ToXElement("Curve",ctx,"Type");
                curvelmt.Add(curveElmt);
            }

            elmt.Add(curvelmt);


            return elmt;
        }
    }
}
