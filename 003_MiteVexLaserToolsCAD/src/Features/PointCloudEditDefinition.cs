/*
 * Holds the settings of a point-cloud edit: a reference to a work plane with a distance and an
 * invert flag, the IDs of the bodies to edit, and one list of selected point indices per body. The
 * selection collection is wired so that adding, removing or replacing an entry raises
 * NotifyChanged. It is written to and read from XML as one SelectedPoints element per index array,
 * in order.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Xml.Linq;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAD.Serialization;

namespace MiteVex.LaserTools.CAD.Features
{
    public class PointCloudEditDefinition : AModelFeatureDefinition
    {
        /// <summary>
        /// Backing field for SelectedPoints; it is only assigned through the property setter, so
        /// the change handler stays attached to the current collection alone.
        /// </summary>
        private ObservableCollection<int[]> m_SelectedPoints = null;

        public FeatureReferenceComponent<WorkPlaneFeature> SplitPlane { get; } = new FeatureReferenceComponent<WorkPlaneFeature>();
        public DoubleComponent SplitPlaneDistance { get; } = new DoubleComponent(0.0);
        public BoolComponent InvertSplitPlaneSelection { get; } = new BoolComponent(false);
        public ObservableStringCollectionComponent BodyIDs { get; } = new ObservableStringCollectionComponent();

        public PointCloudEditDefinition()
        {
            this.SelectedPoints = new ObservableCollection<int[]>();
        }
        public PointCloudEditDefinition(PointCloudEditDefinition other) : base(other)
        {
            if (other.SelectedPoints != null)
            {
                // Each index array is copied with ToArray, so editing the copy's selections cannot
                // alter the source definition's arrays.
                this.SelectedPoints = new ObservableCollection<int[]>(other.SelectedPoints.Select(a => a.ToArray()));
            }
            else
            {
                this.SelectedPoints = new ObservableCollection<int[]>();
            }
        }

        public ObservableCollection<int[]> SelectedPoints
        {
            get { return this.m_SelectedPoints; }
            // The old collection is detached before the new one is attached, so a replaced
            // collection no longer triggers NotifyChanged. Assigning the same instance returns
            // early, so the handler is never subscribed twice.
            set
            {
                if (this.m_SelectedPoints == value)
                    return;

                if (this.m_SelectedPoints != null)
                    this.m_SelectedPoints.CollectionChanged -= this.SelectedPoints_CollectionChanged;

                this.m_SelectedPoints = value;


                if (this.m_SelectedPoints != null)
                    this.m_SelectedPoints.CollectionChanged += this.SelectedPoints_CollectionChanged;
            }
        }

        /// <summary>
        /// Fires for add, remove, replace, move and reset on the outer collection. Writing into an
        /// existing int[] raises no event and so does not notify.
        /// </summary>
        private void SelectedPoints_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.NotifyChanged();
        }


        public PointCloudEditDefinition(XElement elmt, CADModelSerializationContext context) : base(elmt, context)
        {
            // Every SelectedPoints child becomes one index array, in document order, matching the
            // order ConvertToXElement writes them.
            this.SelectedPoints = new ObservableCollection<int[]>(elmt.Elements("SelectedPoints").Select(e => Core.Serialization.Util.StringToIntList(e.Value).ToArray()));
        }

        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
        {
            var elmt = base.ConvertToXElement(name, ctx);

            foreach (var a in this.SelectedPoints)
            {
                var sp = new XElement("SelectedPoints") { Value = Core.Serialization.Util.IntListToString(a) };
                elmt.Add(sp);
            }

            return elmt;
        }

    }


}
