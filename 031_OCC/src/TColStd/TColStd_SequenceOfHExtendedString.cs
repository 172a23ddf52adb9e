/*
 * Managed wrappers over a native sequence of TCollection_HExtendedString handles and over its
 * native iterator; every member forwards to OCCwrapCSharpPINVOKE with the wrapper's HandleRef,
 * then rethrows any exception the native layer left pending. Each wrapper carries an ownership
 * flag: owning wrappers delete their native object in Dispose or the finalizer, while non-owning
 * ones keep a reference to a parent wrapper so that parent stays reachable. Each foreach builds a
 * new native iterator over the sequence. The iterator fits the native More/Next/Value calls to
 * IEnumerator by skipping Next on its first MoveNext.
 */
namespace OCC.TColStd {
    using System;
    using System.Runtime.InteropServices;
    using OCC.SWIG;

    /// <summary>
    /// Holds only a native pointer, so all contents live on the native side; the shown members keep
    /// no element data in managed memory.
    /// </summary>
    public class TColStd_SequenceOfHExtendedString : global::System.Collections.Generic.IEnumerable<OCC.TCollection.TCollection_HExtendedString>, global::System.Collections.IEnumerable, System.IDisposable {
        /// <summary>
        /// Wrapping the pointer with this object as the owner keeps the wrapper reachable for the
        /// length of each native call made with it. Dispose resets it to a zero handle.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native object; Dispose clears it before deleting
        /// so that a second Dispose or the finalizer cannot delete twice.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Set only when the wrapper does not own its pointer, so the parent wrapper, whose native
        /// memory the pointer refers to, stays alive at least as long as this one.
        /// </summary>
        protected object swigParent;

        /// <summary>
        /// Wraps an existing native pointer; passing true hands deletion of that object to this
        /// wrapper.
        /// </summary>
        public TColStd_SequenceOfHExtendedString(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// The parent is stored only when cMemoryOwn is false; an owning wrapper needs no parent to
        /// keep its memory valid.
        /// </summary>
        public TColStd_SequenceOfHExtendedString(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        /// <summary>
        /// A null wrapper maps to a zero handle, so native calls that take a sequence argument
        /// receive a null pointer rather than a managed NullReferenceException.
        /// </summary>
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(TColStd_SequenceOfHExtendedString obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs only if Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~TColStd_SequenceOfHExtendedString() {
            Dispose();
		}

        /// <summary>
        /// Safe to call repeatedly: after the first call the handle is zero and the whole block is
        /// skipped. Any later method call passes that zero handle to the native side.
        /// </summary>
        public virtual void Dispose() {
            lock (this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Cleared before the delete call so ownership is given up even if the
                        // native delete raises.
                        swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_TColStd_SequenceOfHExtendedString(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // Called whether or not a pointer was present, so the finalizer never runs after
                // an explicit Dispose.
                global::System.GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Each call creates a fresh native iterator that owns its native memory; foreach disposes
        /// it when the loop ends.
        /// </summary>
        public global::System.Collections.Generic.IEnumerator<OCC.TCollection.TCollection_HExtendedString> GetEnumerator() {
            return new TColStd_SequenceOfHExtendedString_Iterator(this);
        }

        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
            return new TColStd_SequenceOfHExtendedString_Iterator(this);
        }

        /// <summary>
        /// Builds a new list on each access by walking a new iterator; each element is a separate
        /// owning wrapper made by the iterator's Value, so changing the list does not change the
        /// sequence.
        /// </summary>
        public global::System.Collections.Generic.List<OCC.TCollection.TCollection_HExtendedString> elementsAsList {
          get {
            global::System.Collections.Generic.List<OCC.TCollection.TCollection_HExtendedString> elements = new global::System.Collections.Generic.List<OCC.TCollection.TCollection_HExtendedString>();
                    foreach (OCC.TCollection.TCollection_HExtendedString val in this) {
                        elements.Add(val);
                    }
            return elements;
          }
        }

    /// <summary>
    /// The chained constructor runs first and takes ownership of the new native object; the
    /// pending-exception check follows it, so a failed native constructor surfaces as a managed
    /// exception here.
    /// </summary>
    public TColStd_SequenceOfHExtendedString() : this(OCCwrapCSharpPINVOKE.new_TColStd_SequenceOfHExtendedString__SWIG_0(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The allocator is passed through the Standard_Transient pointer lookup, so a null allocator
    /// reaches the native constructor as a zero pointer.
    /// </summary>
    public TColStd_SequenceOfHExtendedString(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_TColStd_SequenceOfHExtendedString__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a separate native sequence from theOther, and this wrapper owns it; disposing either
    /// wrapper leaves the other's native object in place.
    /// </summary>
    public TColStd_SequenceOfHExtendedString(TColStd_SequenceOfHExtendedString theOther) : this(OCCwrapCSharpPINVOKE.new_TColStd_SequenceOfHExtendedString__SWIG_2(TColStd_SequenceOfHExtendedString.getCPtr(theOther)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Like every forwarding method below, the pending-exception check comes before the result is
    /// returned, so a native error never yields a stale ret value.
    /// </summary>
    public int Size() {
      int ret = OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_Size(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int Length() {
      int ret = OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_Length(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Lower and Upper come straight from the native sequence; the index-taking methods below pass
    /// their int arguments unchanged, with no range check on the managed side.
    /// </summary>
    public int Lower() {
      int ret = OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_Lower(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int Upper() {
      int ret = OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_Upper(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsEmpty() {
      bool ret = OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_IsEmpty(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Reverse() {
      OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_Reverse(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Both indices go to the native call as given; any invalid index is reported only through the
    /// pending-exception check.
    /// </summary>
    public void Exchange(int I, int J) {
      OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_Exchange(swigCPtr, I, J);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The overload with an allocator passes it through Standard_Transient.getCPtr, and the
    /// overload without one calls a separate native entry point.
    /// </summary>
    public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
      OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Clear() {
      OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_Clear__SWIG_1(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The returned wrapper does not own its pointer and keeps this sequence as its parent, so
    /// disposing it never deletes native memory, and this sequence stays reachable while the result
    /// is referenced.
    /// </summary>
    public TColStd_SequenceOfHExtendedString Assign(TColStd_SequenceOfHExtendedString theOther) {
      TColStd_SequenceOfHExtendedString ret = new TColStd_SequenceOfHExtendedString(OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_Assign(swigCPtr, TColStd_SequenceOfHExtendedString.getCPtr(theOther)), false, this);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Takes a native iterator position; its native pointer is passed, and the managed iterator's
    /// own enumeration flag is not updated.
    /// </summary>
    public void Remove(TColStd_SequenceOfHExtendedString_Iterator thePosition) {
      OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_Remove__SWIG_0(swigCPtr, TColStd_SequenceOfHExtendedString_Iterator.getCPtr(thePosition));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Remove(int theIndex) {
      OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_Remove__SWIG_1(swigCPtr, theIndex);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Remove(int theFromIndex, int theToIndex) {
      OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Append(OCC.TCollection.TCollection_HExtendedString theItem) {
      OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_Append__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The ref parameter is never reassigned here; only theSeq's native pointer reaches the native
    /// call, and a null theSeq becomes a zero pointer.
    /// </summary>
    public void Append(ref TColStd_SequenceOfHExtendedString theSeq) {
      OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_Append__SWIG_1(swigCPtr, TColStd_SequenceOfHExtendedString.getCPtr(theSeq));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Prepend(OCC.TCollection.TCollection_HExtendedString theItem) {
      OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_Prepend__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Prepend(ref TColStd_SequenceOfHExtendedString theSeq) {
      OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_Prepend__SWIG_1(swigCPtr, TColStd_SequenceOfHExtendedString.getCPtr(theSeq));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertBefore(int theIndex, OCC.TCollection.TCollection_HExtendedString theItem) {
      OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_InsertBefore__SWIG_0(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertBefore(int theIndex, ref TColStd_SequenceOfHExtendedString theSeq) {
      OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_InsertBefore__SWIG_1(swigCPtr, theIndex, TColStd_SequenceOfHExtendedString.getCPtr(theSeq));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Unlike the other InsertAfter overloads, this one takes an iterator position instead of an
    /// int index.
    /// </summary>
    public void InsertAfter(TColStd_SequenceOfHExtendedString_Iterator thePosition, OCC.TCollection.TCollection_HExtendedString theItem) {
      OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_InsertAfter__SWIG_0(swigCPtr, TColStd_SequenceOfHExtendedString_Iterator.getCPtr(thePosition), OCC.Standard.Standard_Transient.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertAfter(int theIndex, ref TColStd_SequenceOfHExtendedString theSeq) {
      OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_InsertAfter__SWIG_1(swigCPtr, theIndex, TColStd_SequenceOfHExtendedString.getCPtr(theSeq));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertAfter(int theIndex, OCC.TCollection.TCollection_HExtendedString theItem) {
      OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_InsertAfter__SWIG_2(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Split(int theIndex, ref TColStd_SequenceOfHExtendedString theSeq) {
      OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_Split(swigCPtr, theIndex, TColStd_SequenceOfHExtendedString.getCPtr(theSeq));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Wraps the returned pointer as owning, so disposing or finalizing the result deletes whatever
    /// native object ChangeFirst returned. ChangeLast, Value and ChangeValue below follow the same
    /// rule.
    /// </summary>
    public OCC.TCollection.TCollection_HExtendedString ChangeFirst() {
      OCC.TCollection.TCollection_HExtendedString ret = new OCC.TCollection.TCollection_HExtendedString(OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_ChangeFirst(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.TCollection.TCollection_HExtendedString ChangeLast() {
      OCC.TCollection.TCollection_HExtendedString ret = new OCC.TCollection.TCollection_HExtendedString(OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_ChangeLast(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each call makes a new managed wrapper, so two reads of the same index give two distinct
    /// objects, not reference-equal ones.
    /// </summary>
    public OCC.TCollection.TCollection_HExtendedString Value(int theIndex) {
      OCC.TCollection.TCollection_HExtendedString ret = new OCC.TCollection.TCollection_HExtendedString(OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_Value(swigCPtr, theIndex), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.TCollection.TCollection_HExtendedString ChangeValue(int theIndex) {
      OCC.TCollection.TCollection_HExtendedString ret = new OCC.TCollection.TCollection_HExtendedString(OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_ChangeValue(swigCPtr, theIndex), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The item's native pointer is passed through Standard_Transient.getCPtr; the managed item
    /// wrapper keeps its own ownership flag unchanged.
    /// </summary>
    public void SetValue(int theIndex, OCC.TCollection.TCollection_HExtendedString theItem) {
      OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
  }

    /// <summary>
    /// Adapts the native iterator to IEnumerator, which a foreach over the sequence uses. The
    /// native iterator is built already positioned on the sequence, so enumeration needs no
    /// separate start call.
    /// </summary>
    public class TColStd_SequenceOfHExtendedString_Iterator : global::System.Collections.Generic.IEnumerator<OCC.TCollection.TCollection_HExtendedString>, System.IDisposable, global::System.Collections.IEnumerator {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        protected bool swigCMemOwn;
        protected object swigParent;
    /// <summary>
    /// True until the first MoveNext; it stops Next from skipping the starting element and makes
    /// Current throw before enumeration has begun.
    /// </summary>
    private bool myIsPreFirst = true;

    public TColStd_SequenceOfHExtendedString_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public TColStd_SequenceOfHExtendedString_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        public static global::System.Runtime.InteropServices.HandleRef getCPtr(TColStd_SequenceOfHExtendedString_Iterator obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~TColStd_SequenceOfHExtendedString_Iterator() {
            Dispose();
		}

        public virtual void Dispose() {
            lock (this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_TColStd_SequenceOfHExtendedString_Iterator(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }

    /// <summary>
    /// The error-level Obsolete attribute makes direct calls from user code a compile error, while
    /// calls through the IEnumerator interface, as foreach makes them, still work.
    /// </summary>
    [Obsolete("Internal method for IEnumerator interface.", true)]
    public virtual bool MoveNext() {
      // On the first call the iterator is already on its starting element, so only More is
      // checked. For a two-element sequence the calls run More (true), Next then More (true), Next
      // then More (false). An empty sequence ends at the first More.
      if (myIsPreFirst) { myIsPreFirst = false;return More(); }
      Next(); return More();
    }

    /// <summary>
    /// Always throws, so a finished enumerator cannot restart; a new foreach gets a new iterator
    /// from GetEnumerator instead.
    /// </summary>
    [Obsolete("Internal method for IEnumerator interface.", true)]
    public virtual void Reset() { throw new System.InvalidOperationException("Not implemented"); }

    [Obsolete("Internal method for IEnumerator interface.", true)]
    object global::System.Collections.IEnumerator.Current {
      get { if (myIsPreFirst) throw new System.InvalidOperationException("Enumerator at invalid position"); return Value(); }
    }

    /// <summary>
    /// Before the first MoveNext it throws InvalidOperationException; after that it returns a new
    /// owning wrapper from Value on each read.
    /// </summary>
    [Obsolete("Internal method for IEnumerator interface.", true)]
    public OCC.TCollection.TCollection_HExtendedString Current {
      get { if (myIsPreFirst) throw new System.InvalidOperationException("Enumerator at invalid position"); return Value(); }
    }

    /// <summary>
    /// A lower-case property over Value() that reads without the myIsPreFirst check, unlike
    /// Current.
    /// </summary>
    public OCC.TCollection.TCollection_HExtendedString value {
      get {
        return Value();
      }
    }

    /// <summary>
    /// Creates a native iterator over arg0 and owns it; arg0 is not stored as a parent, so the
    /// caller must keep the sequence alive while iterating.
    /// </summary>
    public TColStd_SequenceOfHExtendedString_Iterator(TColStd_SequenceOfHExtendedString arg0) : this(OCCwrapCSharpPINVOKE.new_TColStd_SequenceOfHExtendedString_Iterator(TColStd_SequenceOfHExtendedString.getCPtr(arg0)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reports the native iterator's state; MoveNext relies on it to end enumeration.
    /// </summary>
    public bool More() {
      bool ret = OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_Iterator_More(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Next() {
      OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_Iterator_Next(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Wraps the returned pointer as owning, so each call makes a separate wrapper that deletes its
    /// own native object when disposed.
    /// </summary>
    public OCC.TCollection.TCollection_HExtendedString Value() {
      OCC.TCollection.TCollection_HExtendedString ret = new OCC.TCollection.TCollection_HExtendedString(OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_Iterator_Value(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same ownership rule as Value: the result is an owning wrapper around the pointer the native
    /// call returns.
    /// </summary>
    public OCC.TCollection.TCollection_HExtendedString ChangeValue() {
      OCC.TCollection.TCollection_HExtendedString ret = new OCC.TCollection.TCollection_HExtendedString(OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_Iterator_ChangeValue(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

}
