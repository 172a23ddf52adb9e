/*
 * Extends an Eyeshot Brep so the body carries a string ID, and its faces and edges can be found by
 * IDs kept in each Face's FaceData and each Edge's EdgeData. Two ObjectIDCollection instances,
 * keyed by the body ID, hold those IDs and are built over the Faces and Edges present when a
 * constructor or SetData runs. RebuildIDs builds them again, and FixIDs updates them, after the
 * topology changes. Serialization goes through BrepWithIDsSurrogate, which carries BodyID
 * alongside the base Brep data, and FIllModel registers both subtypes with the protobuf-net type
 * model.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using devDept.Eyeshot.Entities;

using devDept.Serialization;

using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Interfaces;

using ProtoBuf.Meta;

namespace MiteVex.LaserTools.Core.Entities
{
    /// <summary>
    /// A Brep with IDs for the body, its faces and its edges.
    /// </summary>
    public class BrepWithIDs : Brep, IHaveID
    {
        /// <summary>Which edges of the body are shown: all, only the sharp ones, or none.</summary>
        public enum EdgeDisplay
        {
            All,
            SharpOnly,
            None
        }

        /// <summary>Which edges of the body are shown (kept with the body for its display).</summary>
        public EdgeDisplay EdgeDisplayMode { get; set; }

		/// <summary>
		/// Copy constructor used by Clone; it takes the source's ID and builds fresh collections
		/// over this copy's own Faces and Edges.
		/// </summary>
		public BrepWithIDs(BrepWithIDs other) : base(other, false)
		{
            ID = other.ID;
            m_FaceIDCollection = new ObjectIDCollection<Face>(ID, f=>f.FaceData as string, (f,id)=>f.FaceData = id, Faces);
            m_EdgeIDCollection = new ObjectIDCollection<Edge>(ID, e => e.EdgeData as string, (e, id) => e.EdgeData = id, Edges);
        }
        /// <summary>
        /// Instantiates
        /// </summary>
        public BrepWithIDs(string bodyId, Brep b) : this(bodyId, null, b)
        {
        }

        /// <summary>
        /// Builds the collections under bodyId first, then calls UpdateParentIDsForObjects with the
        /// ID of whichever input body is itself a BrepWithIDs, the old body first and the new body
        /// second.
        /// </summary>
        public BrepWithIDs(string bodyId, Brep oldBody, Brep newBody) : base(newBody, false)
        {
            ID = bodyId;
            m_FaceIDCollection = new ObjectIDCollection<Face>(bodyId, f => f.FaceData as string, (f, id) => f.FaceData = id, Faces);
            m_EdgeIDCollection = new ObjectIDCollection<Edge>(bodyId, e => e.EdgeData as string, (e, id) => e.EdgeData = id, Edges);
            // The as-cast yields null for a null or plain Brep, so that step is skipped; for
            // example, the two-argument constructor always passes null here.
            BrepWithIDs oldB = oldBody as BrepWithIDs;
            if (oldB != null)
            {
                m_EdgeIDCollection.UpdateParentIDsForObjects(oldB.ID, ID);
                m_FaceIDCollection.UpdateParentIDsForObjects(oldB.ID, ID);
            }

            BrepWithIDs newB = newBody as BrepWithIDs;
            if (newB != null)
            {
                m_EdgeIDCollection.UpdateParentIDsForObjects(newB.ID, ID);
                m_FaceIDCollection.UpdateParentIDsForObjects(newB.ID, ID);
            }
        }
#pragma warning disable CS0628
#pragma warning disable IDE0044
        /// <summary>
        /// Used by the surrogate's ConvertToObject, where SetData restores ID and the collections.
        /// </summary>
        internal BrepWithIDs(BrepWithIDsSurrogate surrogate) : base(surrogate)
        {
            SetData(surrogate);
        }
#pragma warning restore IDE0044
#pragma warning restore CS0628

        public string ID { get; private set; }


        public Face FaceById(string id)
        {
            return m_FaceIDCollection[id];
        }

        public Edge EdgeById(string id)
        {
            return m_EdgeIDCollection[id];
        }

        /// <summary>
        /// Output keeps the order and count of the input IDs, so a repeated ID gives a repeated
        /// edge; ToList evaluates the lookups right away.
        /// </summary>
        public List<Edge> EdgesByIds(IEnumerable<string> edgeIDs)
        {
            return edgeIDs.Select(id => m_EdgeIDCollection[id]).ToList();
        }



        public List<Face> FacesByIds(IEnumerable<string> faceIDs)
        {
            return faceIDs.Select(id => m_FaceIDCollection[id]).ToList();
        }

        public override object Clone()
        {
            return new BrepWithIDs(this);
        }
        /// <summary>
        /// Replaces both collections with new ones built from the current Faces and Edges, unlike
        /// FixIDs, which updates the existing ones.
        /// </summary>
        public void RebuildIDs()
        {
            m_FaceIDCollection = new ObjectIDCollection<Face>(ID, f => f.FaceData as string, (f, id) => f.FaceData = id, Faces);
            m_EdgeIDCollection = new ObjectIDCollection<Edge>(ID, e => e.EdgeData as string, (e, id) => e.EdgeData = id, Edges);
        }

        /// <summary>
        /// The base surrogate copy is made in the constructor, and GetData then adds the body ID.
        /// </summary>
        public override EntitySurrogate ConvertToSurrogate()
        {
            BrepWithIDsSurrogate surrogate = new BrepWithIDsSurrogate(this);
            GetData(surrogate);
            return surrogate;
        }

        internal void GetData(BrepWithIDsSurrogate qms)
        {
            qms.BodyID = ID;
        }
        internal void SetData(BrepWithIDsSurrogate qms)
        {
            Color = qms.Color;
            // The surrogate's color method value is converted to the entity's enum through its
            // integer value.
            ColorMethod = (colorMethodType)(int)qms.ColorMethod;
            ID = qms.BodyID;
            m_FaceIDCollection = new ObjectIDCollection<Face>(ID, f => f.FaceData as string, (f, id) => f.FaceData = id, Faces);
            m_EdgeIDCollection = new ObjectIDCollection<Edge>(ID, e => e.EdgeData as string, (e, id) => e.EdgeData = id, Edges);
        }

        private static readonly Regex s_IdRegex = new Regex(@"(?<Body>\d+)\:(?<Id>\d+)");

        private ObjectIDCollection<Face> m_FaceIDCollection;
        private ObjectIDCollection<Edge> m_EdgeIDCollection;

        public void FixIDs()
        {
            m_FaceIDCollection.Update(Faces);
            m_EdgeIDCollection.Update(Edges);
        }
    }

    /// <summary>
    /// surrogate of the brep
    /// </summary>
#pragma warning disable IDE0044
    public class BrepWithIDsSurrogate : BrepSurrogate
    {
        // Fields
        /// <summary>
        /// ID of the body to be serialized
        /// </summary>
        public string BodyID;

        public BrepWithIDsSurrogate(BrepWithIDs brep) : base(brep)
        { }
        /// <summary>
        /// Uses the same subTypeIdx in the entity and surrogate hierarchies and adds BodyID as a
        /// field; UseConstructor = false lets protobuf-net create the surrogate without calling a
        /// constructor.
        /// </summary>
        public static void FIllModel(RuntimeTypeModel model, int subTypeIdx)
        {
            model[typeof(Brep)].AddSubType(subTypeIdx, typeof(BrepWithIDs));
            model[typeof(BrepSurrogate)].AddSubType(subTypeIdx, typeof(BrepWithIDsSurrogate));
            model[typeof(BrepWithIDsSurrogate)].Add(nameof(BodyID)).UseConstructor = false;
        }

        protected override devDept.Eyeshot.Entities.Entity ConvertToObject()
        {
            // The constructor already runs SetData, but CopyDataToObject runs the base copy and
            // then SetData again, so the ID collections are rebuilt after the base data is in
            // place.
            BrepWithIDs entity= new BrepWithIDs(this);
            CopyDataToObject(entity);
            return entity;
        }

        /// <summary>
        /// Copies the base Brep data first, then the body ID through GetData.
        /// </summary>
        protected override void CopyDataFromObject(devDept.Eyeshot.Entities.Entity entity)
        {
            base.CopyDataFromObject(entity);
            ((BrepWithIDs)entity).GetData(this);
        }
        protected override void CopyDataToObject(devDept.Eyeshot.Entities.Entity entity)
        {
            base.CopyDataToObject(entity);
            ((BrepWithIDs)entity).SetData(this);
        }
    }
#pragma warning restore IDE0044
}
