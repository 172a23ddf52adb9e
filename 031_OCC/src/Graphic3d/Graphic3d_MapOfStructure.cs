/*
 * Wraps a native set of Graphic3d_Structure handles held in swigCPtr, adding membership queries
 * and whole-set operations on top of the same construction, ownership and disposal scheme as the
 * other collection wrappers. Element calls pass the structure's handle from
 * Standard_Transient.getCPtr, while set calls pass other maps through this class's getCPtr, which
 * turns null into a zero pointer. Union, Intersection, Subtraction and Difference send this map
 * together with theLeft and theRight and return nothing. Unite, Intersect, Subtract and Differ
 * send this map with theOther and return the native boolean. Every call rethrows a pending native
 * exception afterward.
 */
namespace OCC.Graphic3d {
    using global::System;
    using global::System.Runtime.InteropServices;

    public class Graphic3d_MapOfStructure : IDisposable {
        /// <summary>
        /// Holds this wrapper reachable during native calls; it becomes a zero handle after
        /// Dispose.
        /// </summary>
        private HandleRef swigCPtr;
        
        /// <summary>
        /// With cMemoryOwn true, this wrapper deletes the native set in Dispose; with false, it
        /// never does.
        /// </summary>
        public Graphic3d_MapOfStructure(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        /// <summary>
        /// Parent is stored only when memory is not owned, so the owner outlives this view.
        /// </summary>
        public Graphic3d_MapOfStructure(IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            if(!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        /// <summary>
        /// Example: getCPtr(null) yields a HandleRef with IntPtr.Zero, which is what the set
        /// operations below pass for a null argument.
        /// </summary>
        public static HandleRef getCPtr(Graphic3d_MapOfStructure obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Cleared before the native delete, so no later Dispose or finalizer deletes again.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Only written, never read in this class; it exists to keep the owner alive.
        /// </summary>
        protected object swigParent;

        /// <summary>
        /// Falls back to Dispose when the caller never disposed the wrapper.
        /// </summary>
        ~Graphic3d_MapOfStructure() {
            Dispose();
        }

        /// <summary>
        /// The lock serializes concurrent disposal, the zero check makes repeat calls harmless, and
        /// borrowed pointers are only detached, never deleted.
        /// </summary>
        public virtual void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_MapOfStructure(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Each constructor adopts the new native pointer as owned before checking for a pending
        /// native exception.
        /// </summary>
        public Graphic3d_MapOfStructure() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_MapOfStructure__SWIG_0(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// theNbBuckets is passed unchecked, together with the allocator's native handle.
        /// </summary>
        public Graphic3d_MapOfStructure(int theNbBuckets, OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_MapOfStructure__SWIG_1(theNbBuckets, OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public Graphic3d_MapOfStructure(int theNbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_MapOfStructure__SWIG_2(theNbBuckets), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// A null theOther arrives at the native constructor as a zero pointer.
        /// </summary>
        public Graphic3d_MapOfStructure(Graphic3d_MapOfStructure theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_MapOfStructure__SWIG_3(Graphic3d_MapOfStructure.getCPtr(theOther)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The contents are exchanged through the two native pointers; the ref variable itself is
        /// never reassigned.
        /// </summary>
        public void Exchange(ref Graphic3d_MapOfStructure theOther) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfStructure_Exchange(swigCPtr, Graphic3d_MapOfStructure.getCPtr(theOther));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The returned wrapper shares this map's native memory without owning it and keeps this
        /// map as its parent.
        /// </summary>
        public Graphic3d_MapOfStructure Assign(Graphic3d_MapOfStructure theOther) {
            Graphic3d_MapOfStructure ret = new Graphic3d_MapOfStructure(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfStructure_Assign(swigCPtr, Graphic3d_MapOfStructure.getCPtr(theOther)), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// N is forwarded without validation on the managed side.
        /// </summary>
        public void ReSize(int N) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfStructure_ReSize(swigCPtr, N);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns the native boolean unchanged; the wrapper does not look for duplicates itself.
        /// </summary>
        public bool Add(Graphic3d_Structure theKey) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfStructure_Add(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Unlike Add, this returns a structure wrapper created with ownership true around the
        /// pointer the native call gives back.
        /// </summary>
        public Graphic3d_Structure Added(Graphic3d_Structure theKey) {
            Graphic3d_Structure ret = new Graphic3d_Structure(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfStructure_Added(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The overload is picked at compile time by argument type; a bare null literal matches
        /// both Contains overloads equally and needs a cast.
        /// </summary>
        public bool Contains(Graphic3d_Structure theKey) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfStructure_Contains__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// K is converted to its native handle just as theKey is in Add.
        /// </summary>
        public bool Remove(Graphic3d_Structure K) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfStructure_Remove(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(K));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The Clear overloads reach three separate native entry points, chosen by whether a flag,
        /// nothing or an allocator is given.
        /// </summary>
        public void Clear(bool doReleaseMemory) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfStructure_Clear__SWIG_0(swigCPtr, doReleaseMemory);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Clear() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfStructure_Clear__SWIG_1(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfStructure_Clear__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Queried from native code on each call; nothing is cached here.
        /// </summary>
        public int Size() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfStructure_Size(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The other map goes across as a raw pointer, so a null argument becomes a zero pointer.
        /// </summary>
        public bool IsEqual(Graphic3d_MapOfStructure theOther) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfStructure_IsEqual(swigCPtr, Graphic3d_MapOfStructure.getCPtr(theOther));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// This is the set-level overload, reached with a Graphic3d_MapOfStructure argument rather
        /// than a single structure.
        /// </summary>
        public bool Contains(Graphic3d_MapOfStructure theOther) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfStructure_Contains__SWIG_1(swigCPtr, Graphic3d_MapOfStructure.getCPtr(theOther));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Sends three pointers (this map, theLeft and theRight) and returns nothing, so the
        /// outcome can only be seen by querying the maps afterward.
        /// </summary>
        public void Union(Graphic3d_MapOfStructure theLeft, Graphic3d_MapOfStructure theRight) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfStructure_Union(swigCPtr, Graphic3d_MapOfStructure.getCPtr(theLeft), Graphic3d_MapOfStructure.getCPtr(theRight));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The one-operand counterpart of Union: it passes this map and theOther and returns the
        /// native boolean.
        /// </summary>
        public bool Unite(Graphic3d_MapOfStructure theOther) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfStructure_Unite(swigCPtr, Graphic3d_MapOfStructure.getCPtr(theOther));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The result is a plain boolean, and no map wrapper is created.
        /// </summary>
        public bool HasIntersection(Graphic3d_MapOfStructure theMap) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfStructure_HasIntersection(swigCPtr, Graphic3d_MapOfStructure.getCPtr(theMap));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Like Union, it passes three native pointers, so a null theLeft or theRight becomes a
        /// zero pointer.
        /// </summary>
        public void Intersection(Graphic3d_MapOfStructure theLeft, Graphic3d_MapOfStructure theRight) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfStructure_Intersection(swigCPtr, Graphic3d_MapOfStructure.getCPtr(theLeft), Graphic3d_MapOfStructure.getCPtr(theRight));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The one-operand counterpart of Intersection, returning the native boolean unchanged.
        /// </summary>
        public bool Intersect(Graphic3d_MapOfStructure theOther) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfStructure_Intersect(swigCPtr, Graphic3d_MapOfStructure.getCPtr(theOther));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Passes theLeft and theRight in that order, so swapping the arguments changes which map
        /// goes into which native parameter.
        /// </summary>
        public void Subtraction(Graphic3d_MapOfStructure theLeft, Graphic3d_MapOfStructure theRight) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfStructure_Subtraction(swigCPtr, Graphic3d_MapOfStructure.getCPtr(theLeft), Graphic3d_MapOfStructure.getCPtr(theRight));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The one-operand counterpart of Subtraction, returning the native boolean unchanged.
        /// </summary>
        public bool Subtract(Graphic3d_MapOfStructure theOther) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfStructure_Subtract(swigCPtr, Graphic3d_MapOfStructure.getCPtr(theOther));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Passes three native pointers in the same order as Union, Intersection and Subtraction.
        /// </summary>
        public void Difference(Graphic3d_MapOfStructure theLeft, Graphic3d_MapOfStructure theRight) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfStructure_Difference(swigCPtr, Graphic3d_MapOfStructure.getCPtr(theLeft), Graphic3d_MapOfStructure.getCPtr(theRight));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The one-operand counterpart of Difference; it returns the native boolean and then
        /// rethrows any exception pending from the call.
        /// </summary>
        public bool Differ(Graphic3d_MapOfStructure theOther) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfStructure_Differ(swigCPtr, Graphic3d_MapOfStructure.getCPtr(theOther));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }

}
