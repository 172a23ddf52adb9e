using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Graphics;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAD.Components
{
    /// <summary>
    /// Base class of Sketch2DCurveComponent and Sketch3DCurveComponent.
    /// </summary>
    public abstract class SketchCurveComponent : AFeatureReferenceComponent, ICurveComponent
    {
        /// <summary>
        /// The ID that is assigned to the curve within the sketch and to EntityData of the curve
        /// within the 3D entities.
        /// </summary>
        private string m_CurveID;

        /// <summary>
        /// Gets the geometry for this component.
        /// </summary>
        /// <returns>The geometry placed at the origin.</returns>
        public abstract ICurve GetGeometry(ModelState state);

        /// <summary>
        /// The ID that is assigned to the curve within the sketch and to EntityData of the curve
        /// within the 3D entities.
        /// </summary>
        public string CurveID
        {
            get { return m_CurveID; }
            set
            {
                // Equal IDs skip NotifyChanged, so repeated assignments raise no change event.
                if (m_CurveID == value)
                    return;
                m_CurveID = value;
                NotifyChanged();
            }
        }

        /// <summary>
        /// (See Base Class)
        /// This class is abstract, therefore can't be used without a custom Serialize/Deserialize method.
        /// </summary>
        public override void ReadFromXElement(XElement parent, FeatureSerializationContext ctx)
        {
            base.ReadFromXElement( parent, ctx );
            // The attribute name is prefixed with the component Name so that several curve
            // components can share one parent element. ComponentNameFallbacks supplies alternative
            // names.
            CurveID = Core.Serialization.Util.GetValue( parent, Name + "CurveID", ctx.ComponentNameFallbacks );
        }

        /// <summary>
        /// (See Base Class)
        /// </summary>
        public override void WriteToXElement(XElement parent, FeatureSerializationContext ctx)
        {
            base.WriteToXElement( parent, ctx );
            // The key "<Name>CurveID" must match the one read in ReadFromXElement.
            parent.SetAttributeValue( Name + "CurveID", CurveID );
        }
    }

    /// <summary>
    /// Curves from Sketches.
    /// </summary>
    public class Sketch2DCurveComponent : SketchCurveComponent
    {
        /// <summary>
        /// Standard constructor.
        /// </summary>
        public Sketch2DCurveComponent() { }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public Sketch2DCurveComponent(Sketch2DCurveComponent other)
        {
            // The copy shares the same Sketch instance; only the reference and the ID are copied.
            Feature = other.Feature;
            CurveID = other.CurveID;
        }

        /// <summary>
        /// Construct a Sketch2DCurveComponent from a Model and a SelectedSketchCurve.
        /// </summary>
        /// <param name="mdl">The model that contains the sketch.</param>
        /// <param name="ssc">The selected sketch curve.</param>
        public Sketch2DCurveComponent(Model mdl, SelectedSketchCurve ssc)
        {
            // Throws instead of creating a component with no sketch.
            Feature = mdl.GetSketch(ssc);
            if (Feature == null)
                throw new ArgumentException("SelectedSketchCurve is not in a Sketch in the given model.");
            Entity ent = ssc.GetCurve(false) as Entity;
            // The ID comes from the curve entity's EntityData. A non-string EntityData or a
            // non-Entity curve leaves the ID null.
            CurveID = ent?.EntityData as string;
        }


        /// <summary>
        /// The referenced feature.
        /// </summary>
        public Sketch Feature
        {
            get { return (Sketch)InternalFeature; }
            set { InternalFeature = value; }
        }

        /// <summary>
        /// Gets the geometry for this component.
        /// </summary>
        /// <returns>The geometry placed at the origin.</returns>
        public override ICurve GetGeometry(ModelState state)
        {
            if (InternalFeature == null)
                return null;
            // A sketch that is not in the given state yields null, so references to it resolve to
            // no geometry.
            if (!state.Sketches.Contains( Feature))
                return null;
            return Feature.GetCurveByID( CurveID );
        }

        /// <summary>
        /// (See Base Class)
        /// </summary>
        public override Type DataType
        {
            get { return typeof( Tuple<Sketch, string> ); }
        }

        /// <summary>
        /// (See Base Class)
        /// </summary>
        public override object GetData()
        {
            return new Tuple<Sketch, string>( Feature, CurveID );
        }

        /// <summary>
        /// (See Base Class)
        /// </summary>
        public override void SetData(object data)
        {
            // Data of another type throws on the cast.
            Tuple<Sketch, string> tuple = (Tuple<Sketch, string>)data;
            Feature = tuple.Item1;
            CurveID = tuple.Item2;
        }

        /// <summary>
        /// Returns a selected sketch curve as defined by this component.
        /// </summary>
        /// <param name="ms">The model state.</param>
        internal SelectedSketchCurve GetSelectedSketchCurve(ModelState ms)
        {
            // The index is the curve's position in the sketch entity's CurveList, and the
            // reference stack is empty.
            ICurve crv = Feature.GetCurveByID(CurveID);
            return new SelectedSketchCurve( new Stack<BlockReference>(),
                                            Feature.SketchEntity,
                                            Feature.SketchEntity.CurveList.IndexOf(crv));
        }
    }

    /// <summary>
    /// Curves from Sketch3Ds.
    /// </summary>
    public class Sketch3DCurveComponent : SketchCurveComponent
    {
        /// <summary>
        /// Standard constructor.
        /// </summary>
        public Sketch3DCurveComponent() { }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public Sketch3DCurveComponent(Sketch3DCurveComponent other)
        {
            Feature = other.Feature;
            CurveID = other.CurveID;
        }

        /// <summary>
        /// Construct a Sketch3Component from a Model and a SelectedItem.
        /// </summary>
        /// <param name="mdl">The model that contains the sketch.</param>
        /// <param name="si">The selected item.</param>
        public Sketch3DCurveComponent(Model mdl, SelectedItem si)
        {
            Feature = mdl.GetSketch3D(si);
            if (Feature == null)
                throw new ArgumentException("SelectedItem is not in a Sketch3D in the given model.");
            // Unlike the 2D case, the ID comes directly from the selected item's entity.
            Entity ent = si.Item as Entity;
            CurveID = ent?.EntityData as string;
        }


        /// <summary>
        /// The referenced feature.
        /// </summary>
        public Sketch3D Feature
        {
            get { return (Sketch3D)InternalFeature; }
            set { InternalFeature = value; }
        }

        /// <summary>
        /// Gets the geometry for this component.
        /// </summary>
        /// <returns>The geometry placed at the origin.</returns>
        public override ICurve GetGeometry(ModelState state)
        {
            if (InternalFeature == null)
                return null;
            // A 3D sketch that is not in the given state yields null.
            if (!state.Sketches3D.Contains(Feature))
                return null;
            return Feature.GetCurveByID( CurveID );
        }

        /// <summary>
        /// (See Base Class)
        /// </summary>
        public override Type DataType
        {
            get { return typeof( Tuple<Sketch3D, string> ); }
        }

        /// <summary>
        /// (See Base Class)
        /// </summary>
        public override object GetData()
        {
            return new Tuple<Sketch3D, string>( Feature, CurveID );
        }

        /// <summary>
        /// (See Base Class)
        /// </summary>
        public override void SetData(object data)
        {
            Tuple<Sketch3D, string> tuple = (Tuple<Sketch3D, string>)data;
            Feature = tuple.Item1;
            CurveID = tuple.Item2;
        }

        /// <summary>
        /// Get the selected item as defined my this component.
        /// </summary>
        /// <param name="ms">The model state.</param>
        internal SelectedItem GetSelectedItem(ModelState ms)
        {
            // The wrapped entity is null if the curve is not an Entity.
            return new SelectedItem(Feature.GetCurveByID(CurveID) as Entity);
        }
    }

    /// <summary>
    /// A observable collection of SketchCurveComponent
    /// </summary>
    public class ObservableSketchCurveCollectionComponent : ObservableCollectionComponent<SketchCurveComponent>
    {
        /// <summary>
        /// (See Base Class)
        /// </summary>
        public override void ReadFromXElement(XElement parent, FeatureSerializationContext ctx)
        {
            // Any other context throws before the collection is touched.
            if (!(ctx is CADModelSerializationContext))
                throw new Exception( "ObservableSketchCurveCollectionComponent can only be deserialized in " +
                                     "a CADModelSerializationContext." );
            try
            {
                // Change notifications are suspended while curves are added, and the finally block
                // restores them even if a curve fails.
                UnregisterCollectionChanged();
                XElement curvesElem = Core.Serialization.Util.GetChildElement( parent, this.Name, ctx.ComponentNameFallbacks );
                // Existing Data is not cleared here; loaded curves are appended to it.
                foreach (XElement curveElem in curvesElem.Elements())
                {
                    // The Feature attribute is a key into ctx.Features. The names of the child
                    // elements are not checked.
                    AFeature feature = ctx.Features[Core.Serialization.Util.GetValue( curveElem, "Feature", ctx.ComponentNameFallbacks )];
                    string id = Core.Serialization.Util.GetValue( curveElem, "CurveID", ctx.ComponentNameFallbacks );
                    Sketch feat2d = feature as Sketch;
                    if (feat2d != null)
                    {
                        // Every loaded curve gets the fixed name "Curve", the same as the element
                        // name written by WriteToXElement.
                        Data.Add( new Sketch2DCurveComponent
                                  {
                                      Name = "Curve",
                                      Feature = feat2d,
                                      CurveID = id
                                  } );
                        continue;
                    }
                    Sketch3D feat3d = feature as Sketch3D;
                    if (feat3d != null)
                    {
                        Data.Add( new Sketch3DCurveComponent()
                                  {
                                      Name = "Curve",
                                      Feature = feat3d,
                                      CurveID = id
                                  } );
                        continue;
                    }
                    // A feature other than Sketch or Sketch3D aborts loading, and curves added
                    // before it remain.
                    throw new Exception( "SketchCurveComponent uses invalid feature type." );
                }
            }
            finally
            {
                RegisterCollectionChanged();
            }
        }


        /// <summary>
        /// (See Base Class)
        /// </summary>
        public override void WriteToXElement(XElement parent, FeatureSerializationContext ctx)
        {
            // Each curve becomes one "Curve" child with unprefixed Feature and CurveID attributes.
            // A single curve component uses Name-prefixed attributes instead.
            XElement curvesElem = new XElement(this.Name);

            foreach (SketchCurveComponent curve in this.Data)
            {
                XElement curveElem = new XElement("Curve");

                // Here ctx.Features maps a feature to its serialized key, the reverse of the
                // lookup in ReadFromXElement.
                Sketch2DCurveComponent sk2DCurveComp = curve as Sketch2DCurveComponent;
                if (sk2DCurveComp != null)
                    curveElem.SetAttributeValue("Feature", ctx.Features[sk2DCurveComp.Feature]);
                else
                {
                    Sketch3DCurveComponent sk3DCurveComp = curve as Sketch3DCurveComponent;
                    if (sk3DCurveComp != null)
                        curveElem.SetAttributeValue("Feature", ctx.Features[sk3DCurveComp.Feature]);
                    else
                        throw new Exception("ObservableSketchCurveCollectionComponent contains invalid element.");
                }
                curveElem.SetAttributeValue("CurveID", curve.CurveID);

                curvesElem.Add(curveElem);
            }

            parent.Add(curvesElem);
        }

        /// <summary>
        /// (See Base Class)
        /// </summary>
        public override Type DataType
        {
            get { return typeof(ObservableCollection<SketchCurveComponent>); }
        }

        /// <summary>
        /// (See Base Class)
        /// </summary>
        public override object GetData()
        {
            // The returned collection is new, but its items are the same component instances.
            return new ObservableCollection<SketchCurveComponent>( this.Data );
        }

        /// <summary>
        /// (See Base Class)
        /// </summary>
        public override void SetData(object data)
        {
            // Null clears the collection instead of failing the cast.
            if (data == null)
            {
                Data.Clear();
                return;
            }
            ObservableCollection<SketchCurveComponent> obs = (ObservableCollection<SketchCurveComponent>)data;

            // Each item is copied, so the caller's collection and this component share no
            // component instances.
            ObservableCollection<SketchCurveComponent> copy =
                new ObservableCollection<SketchCurveComponent>();
            foreach (SketchCurveComponent sketchCurveComp in obs)
            {
                Sketch2DCurveComponent sk2d = sketchCurveComp as Sketch2DCurveComponent;
                if (sk2d != null)
                {
                    copy.Add( new Sketch2DCurveComponent( sk2d ) );
                    continue;
                }
                Sketch3DCurveComponent sk3d = sketchCurveComp as Sketch3DCurveComponent;
                if (sk3d != null)
                {
                    copy.Add( new Sketch3DCurveComponent( sk3d ) );
                    continue;
                }
                throw new Exception("Can only copy Sketch2DCurveComponent or Sketch3DCurveComponent.");
            }
            base.SetData( copy );
        }
    }
}
