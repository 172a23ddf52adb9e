/*
 * Wraps a native sequence of Graphic3d_Group items behind a managed handle, so C# code can build,
 * edit, query and enumerate it. Each public operation passes swigCPtr to an entry point in
 * OCCwrapCSharpPINVOKE. It then rethrows any exception recorded as pending during that call, so
 * native failures surface as C# exceptions at the call site. Enumeration goes through
 * Graphic3d_SequenceOfGroup_Iterator, and each GetEnumerator call builds a new one. Lifetime is
 * governed by swigCMemOwn: owning wrappers delete the native sequence in Dispose or the finalizer,
 * while non-owning ones, such as the result of Assign, keep their parent in swigParent.
 */
namespace OCC.Graphic3d {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Collections.Generic;

    public class Graphic3d_SequenceOfGroup : IEnumerable<Graphic3d_Group>, IDisposable {
        /// <summary>
        /// Handle to the native sequence, reset to a zero handle once Dispose has run; as a
        /// HandleRef it also keeps this wrapper from being collected while a P/Invoke call that
        /// receives it is still running.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native sequence; Dispose clears it before
        /// deleting, so the delete happens at most once.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Set only by the three-argument constructor, and only when cMemoryOwn is false; holding
        /// the parent keeps it reachable for as long as this non-owning wrapper is.
        /// </summary>
        protected object swigParent;

        /// <summary>
        /// Wraps an existing pointer: with cMemoryOwn true this object takes over deleting it, and
        /// with false the caller keeps that responsibility.
        /// </summary>
        public Graphic3d_SequenceOfGroup(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        public Graphic3d_SequenceOfGroup(IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        /// <summary>
        /// A null wrapper maps to a zero handle, so arguments such as theOther or theSeq can be
        /// passed as null without a null check at each call site.
        /// </summary>
        public static HandleRef getCPtr(Graphic3d_SequenceOfGroup obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Finalizer path for wrappers never disposed explicitly; it reuses Dispose, which does
        /// nothing further on a second run because the handle is already zero.
        /// </summary>
        ~Graphic3d_SequenceOfGroup() {
            Dispose();
        }

        public virtual void Dispose() {
            // Locking on this serialises an explicit Dispose against the finalizer or another
            // thread, so the ownership flag and the handle are tested and cleared as one step.
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Cleared before the delete call, so a repeated Dispose cannot reach the
                        // delete a second time.
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_SequenceOfGroup(swigCPtr);
                    }
                    // Zeroing the handle marks the wrapper as disposed; any later method call
                    // passes a zero handle to the native side.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Reached on every path, so after an explicit Dispose the finalizer will not run
                // again.
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Each call builds a new iterator, so two enumerations of the same sequence share no
        /// position; Reset on the iterator throws, so restarting means calling this again.
        /// </summary>
        public IEnumerator<Graphic3d_Group> GetEnumerator() {
            return new Graphic3d_SequenceOfGroup_Iterator(this);
        }

        /// <summary>
        /// Non-generic form used by untyped enumeration; it builds the same iterator type.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator() {
            return new Graphic3d_SequenceOfGroup_Iterator(this);
        }

        /// <summary>
        /// Copies the items into a new List by running foreach, which also disposes the iterator at
        /// the end. Each access repeats the whole walk, so the list is a snapshot whose membership
        /// later edits to the sequence do not change.
        /// </summary>
        public List<Graphic3d_Group> elementsAsList {
            get {
                List<Graphic3d_Group> res = new List<Graphic3d_Group>();
                foreach(var item in this) {
                    res.Add(item);
                }
                return res;
            }
        }

        /// <summary>
        /// The new native sequence is owned by this wrapper (true); a pending exception from
        /// creation is rethrown only after the chained constructor has stored the handle.
        /// </summary>
        public Graphic3d_SequenceOfGroup()
            : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_SequenceOfGroup__SWIG_0(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Same as the default constructor but also hands over the allocator's handle; a null
        /// allocator goes through Standard_Transient.getCPtr as a zero handle.
        /// </summary>
        public Graphic3d_SequenceOfGroup(OCC.NCollection.NCollection_BaseAllocator theAllocator)
            : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_SequenceOfGroup__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Copy constructor: the pointer returned for theOther's handle is owned by this new
        /// wrapper, while theOther's own ownership flag is left untouched.
        /// </summary>
        public Graphic3d_SequenceOfGroup(Graphic3d_SequenceOfGroup theOther)
            : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_SequenceOfGroup__SWIG_2(Graphic3d_SequenceOfGroup.getCPtr(theOther)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Size, Length, Lower and Upper each make their own native call; the wrapper derives none
        /// of them from another, so their values come straight from the native sequence.
        /// </summary>
        public int Size() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_Size(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int Length() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_Length(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int Lower() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_Lower(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int Upper() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_Upper(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool IsEmpty() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_IsEmpty(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Reverse() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_Reverse(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Exchange(int I, int J) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_Exchange(swigCPtr, I, J);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The two Clear overloads map to separate native entry points; this one also passes an
        /// allocator handle, with null becoming a zero handle.
        /// </summary>
        public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Clear() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_Clear__SWIG_1(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Passes both handles to the native assign and wraps the returned pointer as non-owning
        /// with this as parent, so disposing the result never deletes that pointer and this wrapper
        /// stays reachable while the result is.
        /// </summary>
        public Graphic3d_SequenceOfGroup Assign(Graphic3d_SequenceOfGroup theOther) {
            Graphic3d_SequenceOfGroup ret = new Graphic3d_SequenceOfGroup(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_Assign(swigCPtr, Graphic3d_SequenceOfGroup.getCPtr(theOther)), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The three Remove overloads choose the native entry point by argument shape: an iterator
        /// position, a single index, or a range from theFromIndex to theToIndex.
        /// </summary>
        public void Remove(Graphic3d_SequenceOfGroup_Iterator thePosition) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_Remove__SWIG_0(swigCPtr, Graphic3d_SequenceOfGroup_Iterator.getCPtr(thePosition));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Remove(int theIndex) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_Remove__SWIG_1(swigCPtr, theIndex);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Remove(int theFromIndex, int theToIndex) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Append, Prepend, InsertBefore and InsertAfter each have an item form, which passes the
        /// group's handle through Standard_Transient.getCPtr, and a sequence form, which passes
        /// theSeq's handle.
        /// </summary>
        public void Append(Graphic3d_Group theItem) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_Append__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// theSeq is taken by ref but never reassigned here; only its handle is passed, so
        /// afterwards the caller's variable still refers to the same wrapper.
        /// </summary>
        public void Append(ref Graphic3d_SequenceOfGroup theSeq) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_Append__SWIG_1(swigCPtr, Graphic3d_SequenceOfGroup.getCPtr(theSeq));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Prepend(Graphic3d_Group theItem) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_Prepend__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Prepend(ref Graphic3d_SequenceOfGroup theSeq) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_Prepend__SWIG_1(swigCPtr, Graphic3d_SequenceOfGroup.getCPtr(theSeq));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertBefore(int theIndex, Graphic3d_Group theItem) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_InsertBefore__SWIG_0(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertBefore(int theIndex, ref Graphic3d_SequenceOfGroup theSeq) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_InsertBefore__SWIG_1(swigCPtr, theIndex, Graphic3d_SequenceOfGroup.getCPtr(theSeq));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This overload locates the position by iterator handle rather than by index.
        /// </summary>
        public void InsertAfter(Graphic3d_SequenceOfGroup_Iterator thePosition, Graphic3d_Group theItem) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_InsertAfter__SWIG_0(swigCPtr, Graphic3d_SequenceOfGroup_Iterator.getCPtr(thePosition), OCC.Standard.Standard_Transient.getCPtr(theItem));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertAfter(int theIndex, ref Graphic3d_SequenceOfGroup theSeq) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_InsertAfter__SWIG_1(swigCPtr, theIndex, Graphic3d_SequenceOfGroup.getCPtr(theSeq));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertAfter(int theIndex, Graphic3d_Group theItem) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_InsertAfter__SWIG_2(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Split also passes theSeq by handle only, and the ref variable is left as it was.
        /// </summary>
        public void Split(int theIndex, ref Graphic3d_SequenceOfGroup theSeq) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_Split(swigCPtr, theIndex, Graphic3d_SequenceOfGroup.getCPtr(theSeq));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Element accessors wrap the returned pointer in a new Graphic3d_Group with the ownership
        /// flag set to true, so each call yields a distinct wrapper, even for the same element.
        /// </summary>
        public Graphic3d_Group ChangeFirst() {
            Graphic3d_Group ret = new Graphic3d_Group(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_ChangeFirst(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public Graphic3d_Group ChangeLast() {
            Graphic3d_Group ret = new Graphic3d_Group(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_ChangeLast(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// theIndex goes to the native side unchanged; C# makes no range check, and any error
        /// raised there is rethrown by the pending-exception check.
        /// </summary>
        public Graphic3d_Group Value(int theIndex) {
            Graphic3d_Group ret = new Graphic3d_Group(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_Value(swigCPtr, theIndex), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public Graphic3d_Group ChangeValue(int theIndex) {
            Graphic3d_Group ret = new Graphic3d_Group(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_ChangeValue(swigCPtr, theIndex), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The item's handle comes from Standard_Transient.getCPtr, so a null item is passed as a
        /// zero handle.
        /// </summary>
        public void SetValue(int theIndex, Graphic3d_Group theItem) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

    }
}
