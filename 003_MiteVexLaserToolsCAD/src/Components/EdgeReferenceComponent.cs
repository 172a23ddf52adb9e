/*
 * Edge references are stored as a Body plus a string edge ID, so the same edge can be found again
 * in any ModelState by taking the body's state as a BrepWithIDs and calling EdgeById. A component
 * can be filled from a selected edge, from another component, from a Body/ID pair or from XML. In
 * XML the body is written as the key that the CADModelSerializationContext's Bodies map gives for
 * it. ObservableEdgeCollectionComponent keeps many such references and writes each one as an Edge
 * element with the two attributes it reads back.
 */
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Util;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Entities;

namespace MiteVex.LaserTools.CAD.Components
{
    /// <summary>
    /// Known Edge Reference Component
    /// </summary>
    public class EdgeReferenceComponent : AComponent, ICurveComponent
    {
        /// <summary>
        /// Known Edge Reference Component Constructor
        /// </summary>
        public EdgeReferenceComponent()
        {
        }

        /// <summary>
        /// Constructor for Edge Reference Component
        /// </summary>
        /// <param name="mdl">Model</param>
        /// <param name="se">SelectedEdge</param>
        public EdgeReferenceComponent(Model mdl, SelectedEdge se)
        {
            // Throws ArgumentException if the edge's body is not in mdl or the edge carries no ID;
            // a null mdl or se gives an empty reference.
            SetToEdge(mdl, se);
        }

        public EdgeReferenceComponent(EdgeReferenceComponent other)
        {
            // Only Body and EdgeID are taken from other, through SetToEdge, which raises this new
            // component's change notification.
            SetToEdge(other.Body, other.EdgeID);
        }

        /// <summary>
        /// Body
        /// </summary>
        public Body Body { get; private set; }

        /// <summary>
        /// Edge ID
        /// </summary>
        public string EdgeID { get; private set; }

        /// <summary>
        /// Get geometry
        /// </summary>
        public ICurve GetGeometry(ModelState state)
        {
            // An empty reference yields null without asking the state. A body that is missing from
            // the state, or is not a BrepWithIDs, also yields null through the null-conditional
            // chain in GetEdge.
            if (Body == null)
                return null;

            return GetEdge(state)?.Curve;
        }

        public Brep.Edge GetEdge()
        {
            // Resolves against the body's own entity instead of a ModelState; if that entity is
            // not a BrepWithIDs, the as-cast gives null and the call throws
            // NullReferenceException.
            return (Body.GetEntity() as BrepWithIDs).EdgeById(EdgeID);
        }

        /// <summary>
        /// Get edge based on given model state
        /// </summary>
        public Brep.Edge GetEdge(ModelState state)
        {
            return (state.GetBodyState(Body) as BrepWithIDs)?.EdgeById(EdgeID);
        }
        public SelectedEdge GetSelectedEdge(ModelState state)
        {
            BrepWithIDs body = state.GetBodyState(Body) as BrepWithIDs;

            // Unlike GetGeometry, a missing or non-brep body is an error here, because a
            // SelectedEdge needs a concrete brep to point into.
            if (body == null)
                throw new Exception("Body not found or not a valid brep.");

            Brep.Edge edge = body.EdgeById(EdgeID);

            // The selection is given as the edge's index in this state's Edges array, with an
            // empty BlockReference stack.
            SelectedEdge se = new SelectedEdge(new Stack<BlockReference>(), body, Array.IndexOf(body.Edges, edge));
            return se;
        }

        /// <summary>
        /// Set to given SelectedEdge
        /// </summary>
        public void SetToEdge(Model mdl, SelectedEdge se)
        {
            if (se == null || mdl == null)
            {
                // Null input clears the reference, and listeners are still notified below.
                Body = null;
                EdgeID = null;
            }
            else
            {
                this.Body = mdl.GetBody(se);
                if (this.Body == null)
                    throw new ArgumentException("Given SelectedEdge does not seem to belong to a body in the given model.");

                // The edge ID is the string form of the edge's EdgeData; an edge without EdgeData
                // could not be found again later, so it is rejected.
                EdgeID = BRepUtil.GetEdge(se).EdgeData?.ToString();
                if (EdgeID == null)
                    throw new ArgumentException("Given SelectedEdge does not have an EdgeID set.");
            }

            NotifyChanged();
        }

        /// <summary>
        /// Set to given edge and parent selected body
        /// </summary>
        public void SetToEdge(Body b, string edgeID)
        {
            Body = b;
            EdgeID = edgeID;

            NotifyChanged();
        }

        /// <summary>
        /// Read the component from the XElement.
        /// </summary>
        /// <param name="parent">The parent XElement.</param>
        public override void ReadFromXElement(XElement parent, FeatureSerializationContext ctx)
        {
            // Reading needs the CAD context because the stored body key can only be turned back
            // into a Body through its Bodies map; writing just does nothing in other contexts.
            if(ctx is not CADModelSerializationContext cctx)
            {
                throw new Exception("EdgeReferenceComponent can only be deserialized in a CADModelSerializationContext.");
            }

            XElement elm = parent.GetChildElement(Name, ctx.ComponentNameFallbacks);
            string body = elm.GetValue("Body", ctx.ComponentNameFallbacks);
            // Properties are set directly here, so loading raises no change notification.
            Body = cctx.Bodies[body];
            EdgeID = elm.GetValue("EdgeID", ctx.ComponentNameFallbacks);
        }

        /// <summary>
        /// Write the component to the XElement.
        /// </summary>
        /// <param name="parent">The parent XElement.</param>
        public override void WriteToXElement(XElement parent, FeatureSerializationContext ctx)
        {
            if (ctx is not CADModelSerializationContext cctx)
                return;

            XElement edge = new XElement(Name);
            // cctx.Bodies[Body] gives the key that ReadFromXElement later turns back into a Body
            // through cctx.Bodies[string].
            edge.SetAttributeValue("Body", cctx.Bodies[Body]);
            edge.SetAttributeValue("EdgeID", EdgeID);

            parent.Add(edge);
        }

        /// <summary>
        /// Data type
        /// </summary>
        public override Type DataType => typeof(Tuple<Body,string>);
        /// <summary>
        /// Get data
        /// </summary>
        public override object GetData()
        {
            return new Tuple<Body, string>(Body, EdgeID);
        }

        /// <summary>
        /// set data
        /// </summary>
        public override void SetData(object data)
        {
            // A non-tuple argument throws InvalidCastException; a null argument casts to null and
            // then fails on Item1.
            Tuple<Body, string> sel = (Tuple<Body, string>)data;
            SetToEdge(sel.Item1, sel.Item2);
        }
    }

    /// <summary>
    /// Observable edge collection component
    /// </summary>
    public class ObservableEdgeCollectionComponent : ObservableCollectionComponent<EdgeReferenceComponent>
    {
        /// <summary>
        /// Read the component from the XElement.
        /// </summary>
        /// <param name="parent">The parent XElement.</param>
        public override void ReadFromXElement(XElement parent, FeatureSerializationContext ctx)
        {
            if (ctx is not CADModelSerializationContext cctx)
            {
                throw new Exception("ObservableEdgeCollectionComponent can only be deserialized in a CADModelSerializationContext.");
            }

            try
            {
                // With the collection-changed handler detached, each Data.Add below does not fire
                // it; the finally block reattaches it even when a lookup throws.
                UnregisterCollectionChanged();

                // Data is not cleared first, so the loaded edges are appended to whatever the
                // collection already holds.
                foreach (var elm in parent.GetChildElement(Name, ctx.ComponentNameFallbacks).Elements())
                {
                    // Each entry becomes a new component named Edge, matching the element name
                    // WriteToXElement uses.
                    EdgeReferenceComponent erc = new EdgeReferenceComponent() { Name = "Edge" };
                    string body = elm.GetValue("Body", ctx.ComponentNameFallbacks);
                    string edge = elm.GetValue("EdgeID", ctx.ComponentNameFallbacks);
                    erc.SetToEdge(cctx.Bodies[body], edge);
                    Data.Add(erc);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                RegisterCollectionChanged();
            }

        }
        /// <summary>
        /// Write the component to the XElement.
        /// </summary>
        /// <param name="parent">The parent XElement.</param>
        public override void WriteToXElement(XElement parent, FeatureSerializationContext ctx)
        {
            if (ctx is not CADModelSerializationContext cctx)
            {
                throw new Exception("ObservableEdgeCollectionComponent can only be deserialized in a CADModelSerializationContext.");
            }

            XElement frc = new XElement(Name);
            foreach (var data in Data)
            {
                XElement edge = new XElement("Edge");
                edge.SetAttributeValue("Body", cctx.Bodies[data.Body]);
                edge.SetAttributeValue("EdgeID", data.EdgeID);
                frc.Add(edge);
            }

            parent.Add(frc);
        }
        /// <summary>
        /// Data type
        /// </summary>
        public override Type DataType => typeof(ObservableCollection<EdgeReferenceComponent>);
        /// <summary>
        /// Get data
        /// </summary>
        public override object GetData()
        {
            // Returns a new collection, so changing its membership leaves Data untouched, but the
            // components inside are the same instances.
            return new ObservableCollection<EdgeReferenceComponent>(Data);
        }

        /// <summary>
        /// set data
        /// </summary>
        public override void SetData(object data)
        {
            // Handle null Data gracefully
            if (data == null)
            {
                // A null argument empties the collection instead of throwing.
                Data.Clear();
                return;
            }
            ObservableCollection<EdgeReferenceComponent> sfc = (ObservableCollection<EdgeReferenceComponent>)data;
            // Each incoming component is cloned through the copy constructor, so later changes to
            // the caller's items do not reach this collection.
            SetData(sfc.Select(erc => new EdgeReferenceComponent(erc)));
        }
    }
}
