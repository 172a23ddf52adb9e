/*
 * Wraps a native sequence of AIS_Animation items, held through a handle, so .NET code can build,
 * edit, read and enumerate it. Every method forwards the handle and its arguments to a matching
 * function in OCCwrapCSharpPINVOKE. It then checks SWIGPendingException and rethrows any exception
 * recorded during that native call before returning. Enumeration goes through
 * AIS_SequenceOfAnimation_Iterator, which walks the native sequence one step at a time. Dispose or
 * the finalizer frees the native memory only when this wrapper owns it.
 */
namespace OCC.AIS {
    using System;
    using System.Runtime.InteropServices;
    using OCC.SWIG;
    public class AIS_SequenceOfAnimation : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<AIS_Animation> {
        /// <summary>
        /// Handle to the native sequence. Dispose sets it to zero, and any later call passes that
        /// zero handle to native code.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when Dispose must delete the native sequence. The public constructors set it, while
        /// the wrapper returned by Assign leaves it false.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Set only for non-owning wrappers. It keeps the owning parent object reachable, and so
        /// not finalized, while this view of the parent's native memory is in use.
        /// </summary>
        protected object swigParent;
        public AIS_SequenceOfAnimation(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Used for non-owning views. Parent is stored only when cMemoryOwn is false, because an
        /// owning wrapper does not depend on another object's lifetime.
        /// </summary>
        public AIS_SequenceOfAnimation(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        /// <summary>
        /// Gives the raw handle to pass to native calls. A null wrapper yields a zero handle
        /// instead of throwing, so null arguments reach native code as zero pointers.
        /// </summary>
        public static HandleRef getCPtr(AIS_SequenceOfAnimation obj) {
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Finalizer path for wrappers that were never disposed explicitly.
        /// </summary>
        ~AIS_SequenceOfAnimation() {
            Dispose();
        }

        /// <summary>
        /// Frees the native sequence at most once. The zero-handle check makes a second call,
        /// including the finalizer's, do nothing. The owner flag is cleared before the delete, so
        /// the delete cannot run again. A non-owning wrapper only drops its handle.
        /// </summary>
        public virtual void Dispose() {
            lock (this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_AIS_SequenceOfAnimation(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
                }
                // Once the handle is released the finalizer has nothing left to do, so it is
                // suppressed.
                global::System.GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Each call creates a new iterator over this sequence, so separate loops don't share a
        /// position. That iterator owns its own native object.
        /// </summary>
        public global::System.Collections.Generic.IEnumerator<AIS_Animation> GetEnumerator() {
            return new AIS_SequenceOfAnimation_Iterator(this);
        }

        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
            return new AIS_SequenceOfAnimation_Iterator(this);
        }

        /// <summary>
        /// Copies the current elements into a new List by enumerating once. Later changes to the
        /// sequence do not show up in the list, and each entry is a fresh AIS_Animation wrapper.
        /// </summary>
        public global::System.Collections.Generic.List<AIS_Animation> elementsAsList {
            get {
                global::System.Collections.Generic.List<AIS_Animation> elems = new global::System.Collections.Generic.List<AIS_Animation>();
                foreach (AIS_Animation val in this)
                    elems.Add(val);
                return elems;
            }
        }
        /// <summary>
        /// The new wrapper owns the native sequence it creates.
        /// </summary>
        public AIS_SequenceOfAnimation() : this(OCCwrapCSharpPINVOKE.new_AIS_SequenceOfAnimation__SWIG_0(), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Passes the allocator's handle through Standard_Transient.getCPtr. A null allocator
        /// arrives as a zero handle.
        /// </summary>
        public AIS_SequenceOfAnimation(global::OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_AIS_SequenceOfAnimation__SWIG_1(global::OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Creates a new native object from theOther's handle. The result owns its own handle,
        /// distinct from theOther's.
        /// </summary>
        public AIS_SequenceOfAnimation(AIS_SequenceOfAnimation theOther) : this(OCCwrapCSharpPINVOKE.new_AIS_SequenceOfAnimation__SWIG_2(AIS_SequenceOfAnimation.getCPtr(theOther)), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Size, Length, Lower, Upper and IsEmpty each read one value from the native sequence per
        /// call. Nothing is cached here, so the results reflect edits made through any wrapper of
        /// the same native sequence.
        /// </summary>
        public int Size() {
            int ret = OCCwrapCSharpPINVOKE.AIS_SequenceOfAnimation_Size(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int Length() {
            int ret = OCCwrapCSharpPINVOKE.AIS_SequenceOfAnimation_Length(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int Lower() {
            int ret = OCCwrapCSharpPINVOKE.AIS_SequenceOfAnimation_Lower(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int Upper() {
            int ret = OCCwrapCSharpPINVOKE.AIS_SequenceOfAnimation_Upper(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool IsEmpty() {
            bool ret = OCCwrapCSharpPINVOKE.AIS_SequenceOfAnimation_IsEmpty(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Reverse() {
            OCCwrapCSharpPINVOKE.AIS_SequenceOfAnimation_Reverse(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Exchange(int I, int J) {
            OCCwrapCSharpPINVOKE.AIS_SequenceOfAnimation_Exchange(swigCPtr, I, J);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Overload that takes an allocator handle. A null allocator is passed as a zero handle.
        /// </summary>
        public void Clear(global::OCC.NCollection.NCollection_BaseAllocator theAllocator) {
            OCCwrapCSharpPINVOKE.AIS_SequenceOfAnimation_Clear__SWIG_0(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theAllocator));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Clear() {
            OCCwrapCSharpPINVOKE.AIS_SequenceOfAnimation_Clear__SWIG_1(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The returned wrapper does not own its pointer and holds this object as its parent.
        /// Disposing it frees nothing, and this sequence stays reachable while the returned wrapper
        /// is referenced.
        /// </summary>
        public AIS_SequenceOfAnimation Assign(AIS_SequenceOfAnimation theOther) {
            AIS_SequenceOfAnimation ret = new AIS_SequenceOfAnimation(OCCwrapCSharpPINVOKE.AIS_SequenceOfAnimation_Assign(swigCPtr, AIS_SequenceOfAnimation.getCPtr(theOther)), false, this);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The position is the native iterator's handle. A null iterator is passed as a zero
        /// handle.
        /// </summary>
        public void Remove(AIS_SequenceOfAnimation_Iterator thePosition) {
            OCCwrapCSharpPINVOKE.AIS_SequenceOfAnimation_Remove__SWIG_0(swigCPtr, AIS_SequenceOfAnimation_Iterator.getCPtr(thePosition));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Remove(int theIndex) {
            OCCwrapCSharpPINVOKE.AIS_SequenceOfAnimation_Remove__SWIG_1(swigCPtr, theIndex);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Remove(int theFromIndex, int theToIndex) {
            OCCwrapCSharpPINVOKE.AIS_SequenceOfAnimation_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Only the item's handle is sent, taken through Standard_Transient.getCPtr. The .NET
        /// wrapper itself is not stored in this object.
        /// </summary>
        public void Append(AIS_Animation theItem) {
            OCCwrapCSharpPINVOKE.AIS_SequenceOfAnimation_Append__SWIG_0(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theItem));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// theSeq is passed by ref, but this method only reads its handle and never reassigns the
        /// reference.
        /// </summary>
        public void Append(ref AIS_SequenceOfAnimation theSeq) {
            OCCwrapCSharpPINVOKE.AIS_SequenceOfAnimation_Append__SWIG_1(swigCPtr, AIS_SequenceOfAnimation.getCPtr(theSeq));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Prepend(AIS_Animation theItem) {
            OCCwrapCSharpPINVOKE.AIS_SequenceOfAnimation_Prepend__SWIG_0(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theItem));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Prepend(ref AIS_SequenceOfAnimation theSeq) {
            OCCwrapCSharpPINVOKE.AIS_SequenceOfAnimation_Prepend__SWIG_1(swigCPtr, AIS_SequenceOfAnimation.getCPtr(theSeq));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// theIndex is forwarded unchanged. The item is passed by handle, and a null item becomes a
        /// zero handle.
        /// </summary>
        public void InsertBefore(int theIndex, AIS_Animation theItem) {
            OCCwrapCSharpPINVOKE.AIS_SequenceOfAnimation_InsertBefore__SWIG_0(swigCPtr, theIndex, global::OCC.Standard.Standard_Transient.getCPtr(theItem));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertBefore(int theIndex, ref AIS_SequenceOfAnimation theSeq) {
            OCCwrapCSharpPINVOKE.AIS_SequenceOfAnimation_InsertBefore__SWIG_1(swigCPtr, theIndex, AIS_SequenceOfAnimation.getCPtr(theSeq));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertAfter(AIS_SequenceOfAnimation_Iterator thePosition, AIS_Animation theItem) {
            OCCwrapCSharpPINVOKE.AIS_SequenceOfAnimation_InsertAfter__SWIG_0(swigCPtr, AIS_SequenceOfAnimation_Iterator.getCPtr(thePosition), global::OCC.Standard.Standard_Transient.getCPtr(theItem));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertAfter(int theIndex, ref AIS_SequenceOfAnimation theSeq) {
            OCCwrapCSharpPINVOKE.AIS_SequenceOfAnimation_InsertAfter__SWIG_1(swigCPtr, theIndex, AIS_SequenceOfAnimation.getCPtr(theSeq));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertAfter(int theIndex, AIS_Animation theItem) {
            OCCwrapCSharpPINVOKE.AIS_SequenceOfAnimation_InsertAfter__SWIG_2(swigCPtr, theIndex, global::OCC.Standard.Standard_Transient.getCPtr(theItem));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Only theSeq's handle is sent. The native call works on both this sequence and theSeq.
        /// </summary>
        public void Split(int theIndex, ref AIS_SequenceOfAnimation theSeq) {
            OCCwrapCSharpPINVOKE.AIS_SequenceOfAnimation_Split(swigCPtr, theIndex, AIS_SequenceOfAnimation.getCPtr(theSeq));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Wraps the returned pointer in a new AIS_Animation with ownership set. Two calls
        /// therefore give two distinct wrappers, even for the same element.
        /// </summary>
        public AIS_Animation ChangeFirst() {
            AIS_Animation ret = new AIS_Animation(OCCwrapCSharpPINVOKE.AIS_SequenceOfAnimation_ChangeFirst(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public AIS_Animation ChangeLast() {
            AIS_Animation ret = new AIS_Animation(OCCwrapCSharpPINVOKE.AIS_SequenceOfAnimation_ChangeLast(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Uses the same wrapping as ChangeFirst. An out-of-range index is reported only if the
        /// native call records an exception.
        /// </summary>
        public AIS_Animation Value(int theIndex) {
            AIS_Animation ret = new AIS_Animation(OCCwrapCSharpPINVOKE.AIS_SequenceOfAnimation_Value(swigCPtr, theIndex), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public AIS_Animation ChangeValue(int theIndex) {
            AIS_Animation ret = new AIS_Animation(OCCwrapCSharpPINVOKE.AIS_SequenceOfAnimation_ChangeValue(swigCPtr, theIndex), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Passes the item's handle in place of the wrapper. A null item becomes a zero handle.
        /// </summary>
        public void SetValue(int theIndex, AIS_Animation theItem) {
            OCCwrapCSharpPINVOKE.AIS_SequenceOfAnimation_SetValue(swigCPtr, theIndex, global::OCC.Standard.Standard_Transient.getCPtr(theItem));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

    }

}
