/*
 * Keeps a model's bodies in step with its feature list and reads and writes them as XML. When
 * model features are removed or replaced, the bodies they created are dropped. After features are
 * added or replaced, the bodies are sorted again by the position of their creating feature. Bodies
 * load in one of two ways: all at once through SetData in the XML constructor, which raises no
 * events, or one at a time through LoadFromXElement.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core.Features;

namespace MiteVex.LaserTools.CAD.Collections
{
    public class ModelBodyCollection : AModelItemCollection<Body>
    {
        public ModelBodyCollection(Model mdl) : base(mdl)
        {
            // The XML constructor chains to this one, so it also subscribes to feature changes
            // before it loads bodies.
            mdl.Features.FeaturesAdded += Features_FeaturesAdded;
            mdl.Features.FeaturesReplaced += Features_FeatureReplaced;
            mdl.Features.FeaturesRemoved += Features_FeaturesRemoved;
        }

        private void Features_FeaturesRemoved(object sender, FeatureEventArgs e)
        {
            foreach (var amf in e.Features.OfType<AModelFeature>())
            {
                HandleFeatureRemoved(amf);
            }
        }

        private void Features_FeatureReplaced(object sender, FeatureReplacedEventArgs e)
        {
            foreach (var oldFeat in e.OldFeatures)
            {
                // A feature that is not an AModelFeature becomes null through the as cast, and the
                // handlers ignore it.
                HandleFeatureRemoved(oldFeat as AModelFeature);
            }
            foreach (var newFeat in e.NewFeatures)
            {
                HandleFeatureAdded(newFeat as AModelFeature);
            }

            // Orders bodies by the index of their CreatedBy feature in Model.Features; unlike the
            // add path, ties are not broken by ID.
            Sort((a, b) => { return Model.Features.IndexOf(a.CreatedBy).CompareTo(Model.Features.IndexOf(b.CreatedBy)); });
        }

        private void Features_FeaturesAdded(object sender, FeatureEventArgs e)
        {
            foreach (var amf in e.Features.OfType<AModelFeature>())
            {
                HandleFeatureAdded(amf);
            }

            Sort((a, b) =>
            {
                int fi = Model.Features.IndexOf(a.CreatedBy).CompareTo(Model.Features.IndexOf(b.CreatedBy));
                if (fi != 0)
                    return fi;

                // Bodies of the same feature are ordered by numeric ID, so "10" comes after "9";
                // long.Parse throws on a non-numeric ID.
                return long.Parse(a.ID).CompareTo(long.Parse(b.ID));
            });
        }

        private void HandleFeatureRemoved(AModelFeature amf)
        {
            if (amf == null)
                return;
            // Unsubscribed so a removed feature no longer calls back into this collection.
            amf.AfterCompute -= ModelFeature_AfterCompute;

            // Matches are gathered first because removing from the list while enumerating it would
            // make List<T>'s enumerator throw.
            List<Body> toRemove = new List<Body>();
            foreach (var body in this)
            {
                if (body.CreatedBy == amf)
                    toRemove.Add(body);
            }

            foreach (var body in toRemove)
            {
                Remove(body);
            }
        }

        private void HandleFeatureAdded(AModelFeature amf)
        {
            if (amf == null)
                return;
            amf.AfterCompute += ModelFeature_AfterCompute;
        }

        private void ModelFeature_AfterCompute(object sender, EventArgs e)
        {

        }

        public ModelBodyCollection(Model mdl, XElement elmt, CADModelSerializationContext ctx) : this(mdl)
        {
            // Parses each child element into a body; a duplicate ID throws, and the ID counter
            // moves past the loaded numeric IDs.
            SetData(elmt.Elements().Select((child) => Body.FromXElement(child, ctx)));
        }

        /// <summary>
        /// Writes one child element per body, in the current list order.
        /// </summary>
        public XElement ConvertToXElement(string name, CADModelSerializationContext ctx)
        {
            var elmt = new XElement(name);
            foreach (var body in this)
            {
                elmt.Add(body.ConvertToXElement(ctx));
            }
            return elmt;
        }

        public void LoadFromXElement(XElement elmt, CADModelSerializationContext ctx, out Dictionary<Body, XElement> bodiesToSourceElement)
        {
            // The map pairs each loaded body with its source element; each body goes through Add,
            // so ItemAdded fires and a duplicate ID throws.
            bodiesToSourceElement = new Dictionary<Body, XElement>();
            foreach (var child in elmt.Elements())
            {
                Body b = Body.FromXElement(child, ctx);
                Add(b);
                bodiesToSourceElement[b] = child;
            }
        }
    }
}
