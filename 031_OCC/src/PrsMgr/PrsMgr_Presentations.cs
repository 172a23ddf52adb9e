/*
 * Wraps a native sequence of presentation objects in a managed class that holds a raw pointer and
 * forwards every operation to the OCCwrapCSharpPINVOKE entry points. Each forwarding method passes
 * swigCPtr first, then checks SWIGPendingException and rethrows any pending error, so native
 * failures surface as managed exceptions right after the call. Ownership is tracked by
 * swigCMemOwn: only owning wrappers delete the native sequence in Dispose, while non-owning
 * wrappers keep their parent reachable through swigParent. Enumeration goes through
 * PrsMgr_Presentations_Iterator, which walks the native sequence with a cursor of its own.
 */
namespace OCC.PrsMgr {
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::OCC;

    public class PrsMgr_Presentations : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<PrsMgr_Presentation> {
        /// <summary>
        /// Pairs the native pointer with this wrapper so the wrapper stays reachable during each
        /// interop call; Dispose resets it to a zero handle, and that zero handle is what marks the
        /// wrapper as released.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native sequence; Dispose clears it before the
        /// delete, so a second Dispose cannot free the same memory again.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Set only for non-owning wrappers, such as the one Assign returns, so the object that
        /// owns the native memory cannot be collected while this view is still reachable.
        /// </summary>
        protected object swigParent;

        /// <summary>
        /// Wraps an existing native pointer; with cMemoryOwn false, this wrapper never deletes it.
        /// </summary>
        public PrsMgr_Presentations(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Variant for borrowed pointers: the parent is stored only when this wrapper does not own
        /// the memory, since an owning wrapper needs no anchor.
        /// </summary>
        public PrsMgr_Presentations(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        /// <summary>
        /// A null wrapper maps to a zero handle, so passing null reaches the native side as a null
        /// pointer instead of throwing a NullReferenceException here.
        /// </summary>
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(PrsMgr_Presentations obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs Dispose only when the wrapper was never disposed explicitly, because Dispose calls
        /// SuppressFinalize.
        /// </summary>
        ~PrsMgr_Presentations() {
            Dispose();
        }

        /// <summary>
        /// The zero-handle check makes repeated calls skip the native delete, and the lock keeps
        /// concurrent Dispose calls on one wrapper from racing.
        /// </summary>
        public virtual void Dispose() {
          lock(this) {
            if(swigCPtr.Handle != global::System.IntPtr.Zero) {
              if (swigCMemOwn) {
                swigCMemOwn = false;
                // Reached only by owning wrappers; a borrowed pointer is just forgotten when the
                // handle is reset below.
                global::OCC.SWIG.OCCwrapCSharpPINVOKE.delete_PrsMgr_Presentations(swigCPtr);
              }
              swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
            }
            global::System.GC.SuppressFinalize(this);
          }
        }

        /// <summary>
        /// Each call builds a new native iterator, so two foreach loops over the same sequence
        /// never share a cursor.
        /// </summary>
        public global::System.Collections.Generic.IEnumerator<PrsMgr_Presentation> GetEnumerator() {
            return new PrsMgr_Presentations_Iterator(this);
        }

        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
            return new PrsMgr_Presentations_Iterator(this);
        }

        /// <summary>
        /// Runs the iterator once and copies the wrappers it yields into a new list; later changes
        /// to the sequence's contents do not appear in the list, and an empty sequence gives an
        /// empty list.
        /// </summary>
        public global::System.Collections.Generic.List<PrsMgr_Presentation> elementsAsList {
            get {
                global::System.Collections.Generic.List<PrsMgr_Presentation> outList = new global::System.Collections.Generic.List<PrsMgr_Presentation>();
                foreach (PrsMgr_Presentation val in this) {
                    outList.Add(val);
                }
                return outList;
            }
        }

        /// <summary>
        /// Creates an empty native sequence that this wrapper owns; a native error raised during
        /// construction is rethrown after the chained constructor has stored the handle.
        /// </summary>
        public PrsMgr_Presentations() : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_PrsMgr_Presentations__SWIG_0(), true) {
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Same as the parameterless constructor, but passes the allocator's native handle to the
        /// native constructor.
        /// </summary>
        public PrsMgr_Presentations(global::OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_PrsMgr_Presentations__SWIG_1(global::OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The native side builds a new sequence from theOther; this wrapper owns that copy and
        /// leaves theOther's storage alone.
        /// </summary>
        public PrsMgr_Presentations(OCC.PrsMgr.PrsMgr_Presentations theOther) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_PrsMgr_Presentations__SWIG_2(OCC.PrsMgr.PrsMgr_Presentations.getCPtr(theOther)), true) {
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public int Size() {
            int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentations_Size(swigCPtr);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int Length() {
            int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentations_Length(swigCPtr);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Lower and Upper bound the indices that Value, SetValue, Exchange, Remove and the insert
        /// methods take; for example, with Lower 1 and Upper 3, the indices 1, 2 and 3 address the
        /// three items.
        /// </summary>
        public int Lower() {
            int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentations_Lower(swigCPtr);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int Upper() {
            int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentations_Upper(swigCPtr);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool IsEmpty() {
            bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentations_IsEmpty(swigCPtr);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Reverse() {
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentations_Reverse(swigCPtr);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Exchange(int I, int J) {
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentations_Exchange(swigCPtr, I, J);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This overload sends an allocator handle with the clear; the parameterless overload calls
        /// a separate entry point without one.
        /// </summary>
        public void Clear(global::OCC.NCollection.NCollection_BaseAllocator theAllocator) {
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentations_Clear__SWIG_0(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theAllocator));
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Clear() {
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentations_Clear__SWIG_1(swigCPtr);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The native assignment returns a pointer, which is wrapped as non-owning and anchored to
        /// this object, so disposing the result never deletes the sequence.
        /// </summary>
        public OCC.PrsMgr.PrsMgr_Presentations Assign(OCC.PrsMgr.PrsMgr_Presentations theOther) {
            OCC.PrsMgr.PrsMgr_Presentations ret = new OCC.PrsMgr.PrsMgr_Presentations(global::OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentations_Assign(swigCPtr, OCC.PrsMgr.PrsMgr_Presentations.getCPtr(theOther)), false, this);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The position comes from the iterator's native cursor; a null iterator is sent as a zero
        /// handle.
        /// </summary>
        public void Remove(OCC.PrsMgr.PrsMgr_Presentations_Iterator thePosition) {
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentations_Remove__SWIG_0(swigCPtr, OCC.PrsMgr.PrsMgr_Presentations_Iterator.getCPtr(thePosition));
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Remove(int theIndex) {
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentations_Remove__SWIG_1(swigCPtr, theIndex);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Both bounds are forwarded as given, with no managed validation or swapping.
        /// </summary>
        public void Remove(int theFromIndex, int theToIndex) {
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentations_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Append(OCC.PrsMgr.PrsMgr_Presentation theItem) {
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentations_Append__SWIG_0(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theItem));
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The ref only passes the variable by reference: its handle is read once, and the variable
        /// is never reassigned here.
        /// </summary>
        public void Append(ref OCC.PrsMgr.PrsMgr_Presentations theSeq) {
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentations_Append__SWIG_1(swigCPtr, OCC.PrsMgr.PrsMgr_Presentations.getCPtr(theSeq));
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Prepend(OCC.PrsMgr.PrsMgr_Presentation theItem) {
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentations_Prepend__SWIG_0(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theItem));
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// As with Append, theSeq's variable is left unchanged; only its native handle is used.
        /// </summary>
        public void Prepend(ref OCC.PrsMgr.PrsMgr_Presentations theSeq) {
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentations_Prepend__SWIG_1(swigCPtr, OCC.PrsMgr.PrsMgr_Presentations.getCPtr(theSeq));
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// theIndex is forwarded unchecked; theItem goes through the Standard_Transient handle
        /// conversion, like every other single-item insert here.
        /// </summary>
        public void InsertBefore(int theIndex, OCC.PrsMgr.PrsMgr_Presentation theItem) {
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentations_InsertBefore__SWIG_0(swigCPtr, theIndex, global::OCC.Standard.Standard_Transient.getCPtr(theItem));
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertBefore(int theIndex, ref OCC.PrsMgr.PrsMgr_Presentations theSeq) {
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentations_InsertBefore__SWIG_1(swigCPtr, theIndex, OCC.PrsMgr.PrsMgr_Presentations.getCPtr(theSeq));
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Positioned by an iterator's native cursor, like Remove(iterator), not by an index.
        /// </summary>
        public void InsertAfter(OCC.PrsMgr.PrsMgr_Presentations_Iterator thePosition, OCC.PrsMgr.PrsMgr_Presentation theItem) {
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentations_InsertAfter__SWIG_0(swigCPtr, OCC.PrsMgr.PrsMgr_Presentations_Iterator.getCPtr(thePosition), global::OCC.Standard.Standard_Transient.getCPtr(theItem));
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertAfter(int theIndex, ref OCC.PrsMgr.PrsMgr_Presentations theSeq) {
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentations_InsertAfter__SWIG_1(swigCPtr, theIndex, OCC.PrsMgr.PrsMgr_Presentations.getCPtr(theSeq));
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertAfter(int theIndex, OCC.PrsMgr.PrsMgr_Presentation theItem) {
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentations_InsertAfter__SWIG_2(swigCPtr, theIndex, global::OCC.Standard.Standard_Transient.getCPtr(theItem));
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// theSeq is passed by ref, but only its handle is used, so any change happens in the
        /// native objects and not to the managed variable.
        /// </summary>
        public void Split(int theIndex, ref OCC.PrsMgr.PrsMgr_Presentations theSeq) {
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentations_Split(swigCPtr, theIndex, OCC.PrsMgr.PrsMgr_Presentations.getCPtr(theSeq));
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Each call builds a new PrsMgr_Presentation wrapper around the returned pointer, so
        /// repeated calls give distinct managed objects even for the same element.
        /// </summary>
        public OCC.PrsMgr.PrsMgr_Presentation ChangeFirst() {
            OCC.PrsMgr.PrsMgr_Presentation ret = new OCC.PrsMgr.PrsMgr_Presentation(global::OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentations_ChangeFirst(swigCPtr), true);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OCC.PrsMgr.PrsMgr_Presentation ChangeLast() {
            OCC.PrsMgr.PrsMgr_Presentation ret = new OCC.PrsMgr.PrsMgr_Presentation(global::OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentations_ChangeLast(swigCPtr), true);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same wrapping pattern as ChangeFirst, with theIndex forwarded unchecked; ChangeValue
        /// below follows it too.
        /// </summary>
        public OCC.PrsMgr.PrsMgr_Presentation Value(int theIndex) {
            OCC.PrsMgr.PrsMgr_Presentation ret = new OCC.PrsMgr.PrsMgr_Presentation(global::OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentations_Value(swigCPtr, theIndex), true);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OCC.PrsMgr.PrsMgr_Presentation ChangeValue(int theIndex) {
            OCC.PrsMgr.PrsMgr_Presentation ret = new OCC.PrsMgr.PrsMgr_Presentation(global::OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentations_ChangeValue(swigCPtr, theIndex), true);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Writes theItem's handle at theIndex in the native sequence; the index is not checked on
        /// the managed side.
        /// </summary>
        public void SetValue(int theIndex, OCC.PrsMgr.PrsMgr_Presentation theItem) {
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentations_SetValue(swigCPtr, theIndex, global::OCC.Standard.Standard_Transient.getCPtr(theItem));
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

    }

}
