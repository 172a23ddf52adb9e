using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAD.Components
{
    public abstract class ASketchProfileComponent<T> : FeatureReferenceComponent<T> where T : AFeature
    {
        /// <summary>
        /// The IDs of the curves inside the neutral sketch.
        /// </summary>
        protected ObservableCollection<string> m_CurveIDs;


        public ASketchProfileComponent()
        {
            CurveIDs = new ObservableCollection<string>();
            CurveIDs.CollectionChanged += CurveIDs_CollectionChanged;
        }


        /// <summary>
        /// True, if the curve is used in reverse.
        /// </summary>
        public bool Reversed { get; set; }

        /// <summary>
        /// The IDs of the curves inside the neutral sketch.
        /// </summary>
        public ObservableCollection<string> CurveIDs
        {
            get { return m_CurveIDs; }
            set
            {
                // The same instance causes no resubscription and no change notification.
                if (m_CurveIDs == value)
                    return;

                // Detaching from the old collection stops its later changes from notifying this
                // component.
                if (m_CurveIDs != null)
                    m_CurveIDs.CollectionChanged -= CurveIDs_CollectionChanged;

                m_CurveIDs = value;

                if (m_CurveIDs != null)
                    m_CurveIDs.CollectionChanged += CurveIDs_CollectionChanged;

                NotifyChanged();
            }
        }

        public abstract List<ICurve> GetCurves();

        public abstract CompositeCurve GetCompositeCurve();

        /// <summary>
        /// (See Base Class)
        /// </summary>
        public override Type DataType
        {
            get { return typeof(Tuple<T, bool, IEnumerable<string>>); }
        }

        /// <summary>
        /// (See Base Class)
        /// </summary>
        public override object GetData()
        {
            // The IDs are copied into a list, so they are read when GetData runs, not when the
            // caller enumerates them.
            return new Tuple<T, bool, IEnumerable<string>>(Feature, this.Reversed,
                                                        CurveIDs.Select(id => id.ToString()).ToList());
        }

        /// <summary>
        /// (See Base Class)
        /// </summary>
        public override void SetData(object data)
        {
            Tuple<T, bool, IEnumerable<string>> dataTuple = (Tuple<T, bool, IEnumerable<string>>)data;
            Feature = dataTuple.Item1;
            this.Reversed = dataTuple.Item2;
            // The incoming sequence is copied into a new collection, which detaches it from the
            // caller's source.
            CurveIDs = new ObservableCollection<string>(dataTuple.Item3);
        }

        /// <summary>
        /// (See Base Class)
        /// Used by Base Class Serialize/Deserialize
        /// </summary>
        public override void ReadFromXElement(XElement parent, FeatureSerializationContext ctx)
        {
            base.ReadFromXElement( parent, ctx );
            string curvIDsString = Core.Serialization.Util.GetValue( parent, Name + "CurveIDs", ctx.ComponentNameFallbacks );
            // A missing element leaves the current CurveIDs unchanged.
            if (curvIDsString == null)
                return;
            // The ';' split mirrors the join in WriteToXElement.
            CurveIDs = new ObservableCollection<string>( curvIDsString.Split( new[] { ';' }, StringSplitOptions.RemoveEmptyEntries ) );
        }

        /// <summary>
        /// (See Base Class)
        /// Used by Base Class Serialize/Deserialize
        /// </summary>
        public override void WriteToXElement(XElement parent, FeatureSerializationContext ctx)
        {
            base.WriteToXElement( parent, ctx );
            // Curve IDs are stored as a child element, not as an attribute like in the
            // single-curve components.
            XElement curvIDsElem = new XElement( Name + "CurveIDs" );
            curvIDsElem.Value = string.Join( ";", CurveIDs );
            parent.Add( curvIDsElem );
        }

        /// <summary>
        /// Clear the component.
        /// </summary>
        public void Clear()
        {
            // Clearing in place keeps the current collection, so its handler raises NotifyChanged.
            this.Feature = null;
            this.CurveIDs.Clear();
        }

        private void CurveIDs_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.NotifyChanged();
        }
    }

    /// <summary>
    /// Contains a reference to a 2D sketch and the curve IDs of the curves that together represent a
    /// profile in the sketch.
    /// </summary>
    public class SketchProfileComponent : ASketchProfileComponent<Sketch>
    {
        public override List<ICurve> GetCurves()
        {
            return this.Feature.CurvesByIDs( this.CurveIDs );
        }

        public override CompositeCurve GetCompositeCurve()
        {
            CompositeCurve result = Feature.GetCompositeCurve( m_CurveIDs );
            // Reversal applies to the whole composed profile, after composition.
            if (this.Reversed)
                result.Reverse();
            return result;
        }


        /// <summary>
        /// Sets the profile to the given selection.
        /// </summary>
        /// <param name="selectedItems">The selected items. Must only contain sketch curves.</param>
        public void SetToSelection(List<SelectedItem> selectedItems, Model mdl)
        {
            List<SelectedSketchCurve> selectedSketchCurves =
                selectedItems.OfType<SelectedSketchCurve>().ToList();
            // With no sketch curves selected, the profile is cleared. Items that are not sketch
            // curves are ignored.
            if (selectedSketchCurves.Count == 0)
            {
                Clear();
                return;
            }

            SelectedSketchCurve cv = selectedSketchCurves.First();
            SketchEntity sketchEnt = (SketchEntity)cv.Item;
            // The sketch comes from the first curve only. If no sketch matches, Feature becomes
            // null.
            Sketch sketch = mdl.Sketches.FirstOrDefault( s => s.SketchEntity == sketchEnt );
            Feature = sketch;

            // The IDs keep selection order, and that order is passed to GetCompositeCurve.
            CurveIDs = new ObservableCollection<string>(
                           selectedSketchCurves.ConvertAll( c => c.GetEntity().EntityData.ToString() ) );
        }
    }


    public class Sketch3DProfileComponent : ASketchProfileComponent<Sketch3D>
    {
        public override List<ICurve> GetCurves()
        {
            var curve = this.Feature.CurveByID( null );
            return this.Feature.CurvesByIDs( this.CurveIDs );
        }

        public override CompositeCurve GetCompositeCurve()
        {
            CompositeCurve result = Feature.GetCompositeCurve( m_CurveIDs );
            if (this.Reversed)
                result.Reverse();
            return result;
        }


        /// <summary>
        /// Sets the profile to the given selection.
        /// </summary>
        /// <param name="selectedItems">The selected items. Must only contain sketch curves.</param>
        public void SetToSelection(List<SelectedItem> selectedItems, Model mdl)
        {
            List<SelectedItem> selectedEntities = selectedItems.Where( si => si.Item is ICurve ).ToList();
            // Only items whose Item is an ICurve count; an empty result clears the profile.
            if (selectedEntities.Count == 0)
            {
                Clear();
                return;
            }

            SelectedItem cv = selectedEntities.First();
            Sketch3D sketch3D = mdl.Features.GetFeatures<Sketch3D>( true )
                                   .FirstOrDefault( s3d => s3d.Entities.OwnedEntities.Contains( cv.Item ) );
            // Unlike the 2D case, a selection that is not in any 3D sketch throws.
            if (sketch3D == null)
                throw new Exception( "Given items do not belong to 3D sketch." );

            Feature = sketch3D;

            // Each item is cast to Entity, so a curve that is not an Entity throws here.
            CurveIDs = new ObservableCollection<string>(
                           selectedEntities.ConvertAll( c => ( (Entity)c.Item ).EntityData.ToString() ) );
        }
    }
}
