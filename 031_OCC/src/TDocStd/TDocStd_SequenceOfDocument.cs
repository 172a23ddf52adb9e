/*
 * Presents a native sequence of documents as a disposable, enumerable C# collection. Each instance
 * holds a HandleRef to the native sequence and a flag saying whether Dispose should delete it.
 * Non-owning views also hold a reference to the object they came from, so that object stays
 * reachable. Every operation after construction forwards swigCPtr to an OCCwrapCSharpPINVOKE entry
 * point and then rethrows any pending native exception. Elements come back as new TDocStd_Document
 * wrappers. Whole-sequence results, as from Assign, come back as non-owning views tied to this
 * instance.
 */
namespace OCC.TDocStd {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Collections.Generic;
    
    /// <summary>
    /// Enumeration is delegated to TDocStd_SequenceOfDocument_Iterator, so both foreach and
    /// elementsAsList run through it.
    /// </summary>
    public class TDocStd_SequenceOfDocument : IDisposable, IEnumerable<TDocStd_Document> {
        /// <summary>
        /// HandleRef pairs the native pointer with this wrapper, so the wrapper is not collected
        /// while a native call using it is in progress.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when Dispose must delete the native sequence. Dispose clears it before deleting, so
        /// the delete runs at most once.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Set only for non-owning wrappers; holding it keeps the owner of the native memory alive
        /// as long as this view is.
        /// </summary>
        protected object swigParent;
        
        /// <summary>
        /// This two-argument form never records a parent. A non-owning wrapper made with it relies
        /// on the caller to keep the native owner alive.
        /// </summary>
        public TDocStd_SequenceOfDocument(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        public TDocStd_SequenceOfDocument(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            // A parent is stored only when this wrapper does not own the memory, since an owning
            // wrapper has nothing to keep alive.
            if (!cMemoryOwn)
            {
                swigParent = Parent;
            }
        }
        /// <summary>
        /// Lets other wrappers pass a possibly null sequence. Null maps to a HandleRef with
        /// IntPtr.Zero, so the native side receives a null pointer.
        /// </summary>
        public static HandleRef getCPtr(TDocStd_SequenceOfDocument obj) {
            if (obj != null) {
                return obj.swigCPtr;
            }
            else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }
        /// <summary>
        /// The finalizer reuses Dispose; once Dispose has run, GC.SuppressFinalize keeps the
        /// finalizer from being called.
        /// </summary>
        ~TDocStd_SequenceOfDocument() {
            Dispose();
        }
        
        /// <summary>
        /// Worked trace for an owning wrapper: the first call sees a non-zero handle and
        /// swigCMemOwn true, so it clears the flag, deletes the native sequence and zeroes the
        /// handle. A second call finds a zero handle and only suppresses finalization. A non-owning
        /// wrapper skips the delete but still zeroes its handle.
        /// </summary>
        public virtual void Dispose() {
            // Locking on this serialises Dispose calls from different threads, so the
            // check-then-delete cannot run twice at once.
            lock (this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Cleared before the delete so that a later call cannot delete the same
                        // native sequence again.
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TDocStd_SequenceOfDocument(swigCPtr);
                    }
                    // Zeroing the handle makes every later Dispose a no-op apart from
                    // SuppressFinalize.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }
        
        /// <summary>
        /// Each call creates a new iterator over this sequence, so separate foreach loops do not
        /// share a position.
        /// </summary>
        public IEnumerator<TDocStd_Document> GetEnumerator() {
            return new TDocStd_SequenceOfDocument_Iterator(this);
        }
        
        /// <summary>
        /// The non-generic form returns the same iterator type, so both enumeration paths behave
        /// alike.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator() {
            return new TDocStd_SequenceOfDocument_Iterator(this);
        }
        
        /// <summary>
        /// Builds a fresh managed List on every get by enumerating the whole sequence. The list is
        /// a snapshot of the wrappers the iterator yields, so later changes to the sequence do not
        /// alter its membership.
        /// </summary>
        public List<TDocStd_Document> elementsAsList {
            get {
                List<TDocStd_Document> list = new List<TDocStd_Document>();
                foreach (TDocStd_Document element in this) {
                    list.Add(element);
                }
                return list;
            }
        }
        
        /// <summary>
        /// This constructor and the two below each create a new native sequence and wrap it with
        /// cMemoryOwn true, so Dispose deletes it.
        /// </summary>
        public TDocStd_SequenceOfDocument() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDocStd_SequenceOfDocument__SWIG_0(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// theAllocator is passed by its native pointer through Standard_Transient.getCPtr.
        /// </summary>
        public TDocStd_SequenceOfDocument(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDocStd_SequenceOfDocument__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Builds a separate native sequence from theOther. getCPtr maps a null theOther to a zero
        /// pointer, which reaches the native constructor as is.
        /// </summary>
        public TDocStd_SequenceOfDocument(TDocStd_SequenceOfDocument theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDocStd_SequenceOfDocument__SWIG_2(TDocStd_SequenceOfDocument.getCPtr(theOther)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Size and Length call distinct native entries, and both are read fresh on each call.
        /// </summary>
        public int Size() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Size(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public int Length() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Length(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Lower and Upper report the native index bounds. Indices for Value, SetValue, Exchange,
        /// Remove and the insert methods are passed unchecked, so callers can test them against
        /// these bounds first.
        /// </summary>
        public int Lower() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Lower(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public int Upper() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Upper(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public bool IsEmpty() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_IsEmpty(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Works in place on the native sequence; nothing is returned.
        /// </summary>
        public void Reverse() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Reverse(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void Exchange(int I, int J) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Exchange(swigCPtr, I, J);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// The two Clear overloads call different native entries. This one passes the allocator by
        /// its native pointer.
        /// </summary>
        public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void Clear() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Clear__SWIG_1(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// The result is a non-owning wrapper, with this as parent, around the pointer the native
        /// assignment returns. Disposing it never deletes native memory, and it keeps this sequence
        /// reachable.
        /// </summary>
        public TDocStd_SequenceOfDocument Assign(TDocStd_SequenceOfDocument theOther) {
            TDocStd_SequenceOfDocument ret = new TDocStd_SequenceOfDocument(OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Assign(swigCPtr, TDocStd_SequenceOfDocument.getCPtr(theOther)), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// thePosition is passed as the iterator's native pointer; it is the same iterator type
        /// GetEnumerator returns.
        /// </summary>
        public void Remove(TDocStd_SequenceOfDocument_Iterator thePosition) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Remove__SWIG_0(swigCPtr, TDocStd_SequenceOfDocument_Iterator.getCPtr(thePosition));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void Remove(int theIndex) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Remove__SWIG_1(swigCPtr, theIndex);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Both bounds go to the native side unchecked.
        /// </summary>
        public void Remove(int theFromIndex, int theToIndex) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void Append(TDocStd_Document theItem) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Append__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// The ref modifier changes nothing for the caller's variable: theSeq is never reassigned
        /// here and only its native pointer is passed. Any effect on theSeq's contents happens
        /// natively.
        /// </summary>
        public void Append(ref TDocStd_SequenceOfDocument theSeq) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Append__SWIG_1(swigCPtr, TDocStd_SequenceOfDocument.getCPtr(theSeq));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void Prepend(TDocStd_Document theItem) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Prepend__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// As with Append, ref only passes theSeq's native pointer and never rebinds it.
        /// </summary>
        public void Prepend(ref TDocStd_SequenceOfDocument theSeq) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Prepend__SWIG_1(swigCPtr, TDocStd_SequenceOfDocument.getCPtr(theSeq));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void InsertBefore(int theIndex, TDocStd_Document theItem) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_InsertBefore__SWIG_0(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void InsertBefore(int theIndex, ref TDocStd_SequenceOfDocument theSeq) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_InsertBefore__SWIG_1(swigCPtr, theIndex, TDocStd_SequenceOfDocument.getCPtr(theSeq));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Positions by iterator rather than by index, unlike the other two InsertAfter overloads.
        /// </summary>
        public void InsertAfter(TDocStd_SequenceOfDocument_Iterator thePosition, TDocStd_Document theItem) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_InsertAfter__SWIG_0(swigCPtr, TDocStd_SequenceOfDocument_Iterator.getCPtr(thePosition), OCC.Standard.Standard_Transient.getCPtr(theItem));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void InsertAfter(int theIndex, ref TDocStd_SequenceOfDocument theSeq) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_InsertAfter__SWIG_1(swigCPtr, theIndex, TDocStd_SequenceOfDocument.getCPtr(theSeq));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void InsertAfter(int theIndex, TDocStd_Document theItem) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_InsertAfter__SWIG_2(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// theSeq's native pointer is passed; the ref modifier does not rebind the caller's
        /// variable.
        /// </summary>
        public void Split(int theIndex, ref TDocStd_SequenceOfDocument theSeq) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Split(swigCPtr, theIndex, TDocStd_SequenceOfDocument.getCPtr(theSeq));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Each call builds a new TDocStd_Document wrapper with cMemoryOwn true around the returned
        /// pointer. Two calls for the same element therefore give two distinct wrapper objects. The
        /// same holds for ChangeLast, Value and ChangeValue.
        /// </summary>
        public TDocStd_Document ChangeFirst() {
            TDocStd_Document ret = new TDocStd_Document(OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_ChangeFirst(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public TDocStd_Document ChangeLast() {
            TDocStd_Document ret = new TDocStd_Document(OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_ChangeLast(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// theIndex is passed unchecked; compare it with Lower and Upper first.
        /// </summary>
        public TDocStd_Document Value(int theIndex) {
            TDocStd_Document ret = new TDocStd_Document(OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Value(swigCPtr, theIndex), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public TDocStd_Document ChangeValue(int theIndex) {
            TDocStd_Document ret = new TDocStd_Document(OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_ChangeValue(swigCPtr, theIndex), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// theItem is passed by its native pointer through Standard_Transient.getCPtr.
        /// </summary>
        public void SetValue(int theIndex, TDocStd_Document theItem) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
