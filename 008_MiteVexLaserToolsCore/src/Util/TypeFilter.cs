/*
 * A set of types that accepts or filters out other types by match, inheritance or interface. Add
 * keeps only the most general types: a type already covered by an entry is ignored, and a new base
 * type replaces its stored subclasses. IsFiltered then reports whether a type is outside every
 * stored entry, and an empty set filters nothing. SetTo clears the set and then adds, so its
 * result obeys the same rules as Add.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Reflection;
using System.Linq.Expressions;
using System.Collections;
using System.Linq;
using System.Windows.Forms;

using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot;
using System.Xml.Linq;

using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;

using MiteVex.LaserTools.Core.Serialization;

using Entity = devDept.Eyeshot.Entities.Entity;
using Sx = System.Xml;

namespace MiteVex.LaserTools.Core.Util {
    public class TypeFilter : IEnumerable<Type> {

        private List<Type> m_TypeList;

        public TypeFilter(){
            this.m_TypeList = new List<Type>();
        }

        public bool Empty {
            get { return this.m_TypeList.Count == 0; }
        }

        /// <summary>
        /// For example, with B deriving from A: after Add(B) the list is {B}, and Add(A) then
        /// removes B, leaving {A}. A later Add(B) is ignored because B is a subclass of A.
        /// </summary>
        public void Add(Type t){
            foreach (Type t2 in this.m_TypeList){
                if (t == t2 || t.IsSubclassOf(t2)){
                    return;
                }
            }
            // IsSubclassOf ignores interfaces, so adding an interface type neither absorbs nor is
            // absorbed by the classes that implement it.
            this.m_TypeList.RemoveAll(delegate(Type type) { return type.IsSubclassOf(t); });
            this.m_TypeList.Add(t);
        }

        public void Add(IEnumerable<Type> types){
            foreach (Type t in types){
                this.Add(t);
            }
        }

        public void Add(params Type[] types){
            foreach (Type type in types){
                this.Add(type);
            }
        }

        /// <summary>
        /// Only an exact stored type is removed; subclasses dropped earlier by Add do not come
        /// back, and removing a type that is only covered by its base has no effect.
        /// </summary>
        public void Remove(Type t) {
            this.m_TypeList.Remove(t);
        }

        public void Remove(IEnumerable<Type> types) {
            foreach(Type type in types) {
                this.Remove(type);
            }
        }

        public void Remove(params Type[] types) {
            foreach(Type type in types) {
                this.Remove(type);
            }
        }

        public void SetTo(Type t){
            this.Clear();
            this.Add(t);
        }

        public void SetTo(IEnumerable<Type> types){
            this.Clear();
            this.Add(types);
        }

        public void SetTo(params Type[] types){
            this.Clear();
            this.Add(types);
        }

        public void Clear(){
            this.m_TypeList.Clear();
        }

        /// <summary>
        /// True means t is filtered out; false means it matches an entry or the filter is empty.
        /// </summary>
        public bool IsFiltered(Type t){
            if (this.m_TypeList.Count == 0){
                return false;
            }
            // A type passes when it equals an entry, derives from one, or implements one as an
            // interface.
            return !this.m_TypeList.Any(delegate(Type type) { return t == type || t.IsSubclassOf(type) || t.GetInterfaces().Contains(type); });
        }

        #region IEnumerable<Type> Members
        public IEnumerator<Type> GetEnumerator() {
            return this.m_TypeList.GetEnumerator();
        }
        #endregion

        #region IEnumerable Members
        IEnumerator IEnumerable.GetEnumerator() {
            return this.m_TypeList.GetEnumerator();
        }
        #endregion
    }
}
