/*
 * Converts selected Brep faces and edges to XML elements and back, and looks up runtime types by
 * name. The ToXElement overloads write the owning entity's id from an EntityDictionary, the face
 * or edge index, and optionally a ParentStack string. The ReadSelected* methods reverse this
 * against the same dictionary. Reading turns the ParentStack string back into a block-reference
 * stack, or passes null when the attribute is absent. Ids written by one dictionary only resolve
 * when read with a dictionary holding the same entity-to-id mapping.
 */
using System;
using System.Linq;
using System.Xml.Linq;

using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.Core.Util {
    public static class SerializationUtil {

        /// <summary>
        /// The assembly list is reversed, so the most recently loaded assemblies are searched first
        /// and win when two assemblies define the same name. The name must be namespace-qualified,
        /// as Assembly.GetType expects, and null is returned when no assembly has it.
        /// </summary>
        public static Type GetTypeByName(string name) {

            // Iterate through available assemblies and return the first type 
            // found with a name equal to the specified name.
            return 
                (from assembly in AppDomain.CurrentDomain.GetAssemblies().AsEnumerable().Reverse()
                    let type = assembly.GetType(name)
                    where type != null
                    select type).FirstOrDefault();
        }    

        /// <summary>
        /// A missing ParentStack attribute is not an error here; it gives a null parent stack,
        /// which matches an element written with includeParentStack set to false.
        /// </summary>
        public static SelectedEdge ReadSelectedEdge(XElement elmt, EntityDictionary entities) {
            XAttribute parentRef = elmt.Attribute("ParentStack");
            return ReadSelectedEdge(elmt, entities, (parentRef != null) ? entities.GetBlockRefStackForList(parentRef.Value) : null);
        }

        /// <summary>
        /// EntityID and EdgeIndex must both be present; a missing attribute throws on .Value and a
        /// non-numeric value throws from Parse. The EntityID is a ulong key into the dictionary,
        /// and the index is passed through without a range check.
        /// </summary>
        public static SelectedEdge ReadSelectedEdge(XElement elmt, EntityDictionary entities, System.Collections.Generic.Stack<BlockReference> parentStack) {

            Entity edgeOwner = entities[ulong.Parse(elmt.Attribute("EntityID").Value)];
            int edgeIndex = int.Parse(elmt.Attribute("EdgeIndex").Value);

            return new SelectedEdge(parentStack, edgeOwner, edgeIndex);
        }

        public static SelectedFace ReadSelectedFace(XElement elmt, EntityDictionary entities) {
            XAttribute parentRef = elmt.Attribute("ParentStack");
            return ReadSelectedFace(elmt, entities, (parentRef != null) ? entities.GetBlockRefStackForList(parentRef.Value) : null);
        }

        public static SelectedFace ReadSelectedFace(XElement elmt, EntityDictionary entities, System.Collections.Generic.Stack<BlockReference> parentStack) {

            Entity faceOwner = entities[ulong.Parse(elmt.Attribute("EntityID").Value)];
            int faceIndex = int.Parse(elmt.Attribute("FaceIndex").Value);

            return new SelectedFace(parentStack, faceOwner, faceIndex);
        }

        /// <summary>
        /// The face is stored as a reference, not as geometry: the owning entity's dictionary id
        /// plus the face index within it, which ReadSelectedFace turns back into a SelectedFace.
        /// </summary>
        public static XElement ToXElement(SelectedFace sf, EntityDictionary entities, string name, bool includeParentStack = true) {
            XElement elmt = new XElement(name);

            elmt.SetAttributeValue("EntityID", entities[(Entity)sf.Item]);
            elmt.SetAttributeValue("FaceIndex", (sf as SelectedFace).Index);

            // With includeParentStack false no ParentStack attribute is written, so reading the
            // element later yields a null parent stack.
            if(includeParentStack)
                elmt.SetAttributeValue("ParentStack", entities.GetListString(sf.Parents));

            return elmt;
        }

        public static XElement ToXElement(SelectedEdge se, EntityDictionary entities, string name, bool includeParentStack = true) {
            XElement elmt = new XElement(name);

            elmt.SetAttributeValue("EntityID", entities[(Entity)se.Item]);
            elmt.SetAttributeValue("EdgeIndex", (se as SelectedEdge).Index);

            if(includeParentStack)
                elmt.SetAttributeValue("ParentStack", entities.GetListString(se.Parents));

            return elmt;
        }

    }
}
