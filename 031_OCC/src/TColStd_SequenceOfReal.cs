/*
 * Wraps a native sequence of doubles in a managed class. Each operation is forwarded to an
 * OCCwrapCSharpPINVOKE entry point with the stored native handle, and any exception the native
 * side left pending is rethrown. TColStd_SequenceOfReal owns or borrows the native object, and
 * TColStd_SequenceOfReal_Iterator wraps a native cursor over it, adapted to IEnumerator<double>,
 * so foreach and elementsAsList read values through More, Next and Value. Both classes share one
 * lifetime scheme: a HandleRef to the native object, an ownership flag deciding whether Dispose
 * frees it, and a parent reference kept for borrowed objects. After Dispose the handle is zero, so
 * later calls pass a null native pointer.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

using System.Collections.Generic;
using OCC.NCollection;
using OCC.Standard;
using OCC.SWIG;


namespace OCC
{
  namespace TColStd
  {

    /// <summary>
    /// Managed face of one native sequence. Every method passes swigCPtr to a native entry point
    /// and returns its result unchanged, apart from turning a pending native error into a thrown
    /// exception.
    /// </summary>
    public class TColStd_SequenceOfReal : global::System.Collections.Generic.IEnumerable<double>, global::System.Collections.IEnumerable, global::System.IDisposable {
      /// <summary>
      /// HandleRef built with this as wrapper, so the managed object stays reachable for the
      /// duration of each native call that receives it.
      /// </summary>
      private global::System.Runtime.InteropServices.HandleRef swigCPtr;
      /// <summary>
      /// True only when this wrapper must delete the native sequence. Dispose clears it before
      /// deleting, so a second Dispose cannot free the same object twice.
      /// </summary>
      protected bool swigCMemOwn;
      /// <summary>
      /// Set only for borrowed objects. It keeps the owner alive while this wrapper still points
      /// into the owner's native memory.
      /// </summary>
      protected object swigParent;

      /// <summary>
      /// Adopts an existing native pointer. With cMemoryOwn false the caller stays responsible for
      /// freeing it.
      /// </summary>
      public TColStd_SequenceOfReal(global::System.IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      /// <summary>
      /// Same as the two-argument form, but a non-owning wrapper also remembers Parent. An owning
      /// wrapper ignores Parent, because it controls the memory itself.
      /// </summary>
      public TColStd_SequenceOfReal(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        if (!cMemoryOwn) {
	  swigParent = Parent;
        }
      }

      /// <summary>
      /// A null wrapper maps to a zero handle, so native methods taking an optional sequence
      /// receive a null pointer instead of a NullReferenceException being thrown here.
      /// </summary>
      public static global::System.Runtime.InteropServices.HandleRef getCPtr(TColStd_SequenceOfReal obj) {
        return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
      }

      /// <summary>
      /// The finalizer runs the same path as an explicit Dispose, so an owned native sequence is
      /// freed even if Dispose is never called.
      /// </summary>
      ~TColStd_SequenceOfReal() {
        Dispose();
      }

      /// <summary>
      /// The lock serializes Dispose with itself on this instance, so the finalizer and an explicit
      /// call cannot both reach the delete.
      /// </summary>
      public virtual void Dispose() {
        lock(this) {
          if (swigCPtr.Handle != global::System.IntPtr.Zero) {
            if (swigCMemOwn) {
              // Ownership is dropped before the native delete, so re-entry finds nothing to free.
              swigCMemOwn = false;
              OCCwrapCSharpPINVOKE.delete_TColStd_SequenceOfReal(swigCPtr);
            }
            // Zeroing the handle makes every later Dispose skip the native work entirely.
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
          }
          // The native object is already handled here, so the finalizer would have nothing left to
          // do.
          global::System.GC.SuppressFinalize(this);
        }
      }

      /// <summary>
      /// Each call builds a fresh native iterator, so every foreach starts from the first element
      /// regardless of earlier loops.
      /// </summary>
      public global::System.Collections.Generic.IEnumerator<double> GetEnumerator() {
        return new TColStd_SequenceOfReal_Iterator(this);
      }

      global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
        return new TColStd_SequenceOfReal_Iterator(this);
      }

      /// <summary>
      /// Copies the current values into a new List on every read. An empty sequence yields an empty
      /// list, and later changes to the sequence do not reach a list already returned.
      /// </summary>
      public global::System.Collections.Generic.List<double> elementsAsList {
        get {
          var lst = new global::System.Collections.Generic.List<double>();
          foreach(var itm in this) {
            lst.Add(itm);
          }
          return lst;
        }
      }

      /// <summary>
      /// Creates and owns an empty native sequence. The pending-exception check runs after the
      /// chained constructor has stored the handle.
      /// </summary>
      public TColStd_SequenceOfReal() : this(OCCwrapCSharpPINVOKE.new_TColStd_SequenceOfReal__SWIG_0(), true) {
      // The native side records errors instead of unwinding through managed code; Retrieve turns
      // the recorded error into a C# exception here.
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// The allocator is passed by its Standard_Transient handle; a null allocator becomes a null
      /// pointer through getCPtr.
      /// </summary>
      public TColStd_SequenceOfReal(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_TColStd_SequenceOfReal__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Copies theOther into a new native sequence owned by this wrapper, so disposing either one
      /// leaves the other intact.
      /// </summary>
      public TColStd_SequenceOfReal(OCC.TColStd.TColStd_SequenceOfReal theOther) : this(OCCwrapCSharpPINVOKE.new_TColStd_SequenceOfReal__SWIG_2(OCC.TColStd.TColStd_SequenceOfReal.getCPtr(theOther)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Size and Length each ask the native sequence for its element count; neither caches it on
      /// the managed side.
      /// </summary>
      public int Size() {
        int ret = OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_Size(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public int Length() {
        int ret = OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_Length(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public int Lower() {
        int ret = OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_Lower(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public int Upper() {
        int ret = OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_Upper(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Evaluated natively on each call, like Size, Lower and Upper.
      /// </summary>
      public bool IsEmpty() {
        bool ret = OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_IsEmpty(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public void Reverse() {
        OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_Reverse(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public void Exchange(int I, int J) {
        OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_Exchange(swigCPtr, I, J);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// This overload hands the native clear a new allocator; the overload below clears with none
      /// given.
      /// </summary>
      public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
        OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public void Clear() {
        OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_Clear__SWIG_1(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// The result wraps the pointer returned by the native assignment without owning it, and
      /// keeps this sequence as its parent so that pointer stays valid while the result is
      /// reachable.
      /// </summary>
      public TColStd_SequenceOfReal Assign(OCC.TColStd.TColStd_SequenceOfReal theOther) {
        TColStd_SequenceOfReal ret = new TColStd_SequenceOfReal(OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_Assign(swigCPtr, OCC.TColStd.TColStd_SequenceOfReal.getCPtr(theOther)), false, this);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// thePosition must be an iterator over this sequence; it is passed by its native handle, and
      /// a null iterator becomes a null pointer.
      /// </summary>
      public void Remove(OCC.TColStd.TColStd_SequenceOfReal_Iterator thePosition) {
        OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_Remove__SWIG_0(swigCPtr, OCC.TColStd.TColStd_SequenceOfReal_Iterator.getCPtr(thePosition));
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public void Remove(int theIndex) {
        OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_Remove__SWIG_1(swigCPtr, theIndex);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public void Remove(int theFromIndex, int theToIndex) {
        OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public void Append(double theItem) {
        OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_Append__SWIG_0(swigCPtr, theItem);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// theSeq is passed as its native handle; this method never reassigns the ref parameter, so
      /// the caller's variable still refers to the same wrapper afterwards.
      /// </summary>
      public void Append(ref OCC.TColStd.TColStd_SequenceOfReal theSeq) {
        OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_Append__SWIG_1(swigCPtr, OCC.TColStd.TColStd_SequenceOfReal.getCPtr(theSeq));
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public void Prepend(double theItem) {
        OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_Prepend__SWIG_0(swigCPtr, theItem);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public void Prepend(ref OCC.TColStd.TColStd_SequenceOfReal theSeq) {
        OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_Prepend__SWIG_1(swigCPtr, OCC.TColStd.TColStd_SequenceOfReal.getCPtr(theSeq));
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public void InsertBefore(int theIndex, double theItem) {
        OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_InsertBefore__SWIG_0(swigCPtr, theIndex, theItem);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public void InsertBefore(int theIndex, ref OCC.TColStd.TColStd_SequenceOfReal theSeq) {
        OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_InsertBefore__SWIG_1(swigCPtr, theIndex, OCC.TColStd.TColStd_SequenceOfReal.getCPtr(theSeq));
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public void InsertAfter(OCC.TColStd.TColStd_SequenceOfReal_Iterator thePosition, double theItem) {
        OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_InsertAfter__SWIG_0(swigCPtr, OCC.TColStd.TColStd_SequenceOfReal_Iterator.getCPtr(thePosition), theItem);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public void InsertAfter(int theIndex, ref OCC.TColStd.TColStd_SequenceOfReal theSeq) {
        OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_InsertAfter__SWIG_1(swigCPtr, theIndex, OCC.TColStd.TColStd_SequenceOfReal.getCPtr(theSeq));
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public void InsertAfter(int theIndex, double theItem) {
        OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_InsertAfter__SWIG_2(swigCPtr, theIndex, theItem);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Both sequences are modified natively through their handles; theSeq keeps its wrapper and
      /// ownership.
      /// </summary>
      public void Split(int theIndex, ref OCC.TColStd.TColStd_SequenceOfReal theSeq) {
        OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_Split(swigCPtr, theIndex, OCC.TColStd.TColStd_SequenceOfReal.getCPtr(theSeq));
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Returns the first element as a plain double read from native memory, like ChangeLast and
      /// ChangeValue below.
      /// </summary>
      public double ChangeFirst() {
        double ret = OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_ChangeFirst(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public double ChangeLast() {
        double ret = OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_ChangeLast(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Reads the element at theIndex natively; an index outside Lower to Upper is left for the
      /// native side to report.
      /// </summary>
      public double Value(int theIndex) {
        double ret = OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_Value(swigCPtr, theIndex);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public double ChangeValue(int theIndex) {
        double ret = OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_ChangeValue(swigCPtr, theIndex);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Writes theItem into the native element at theIndex, which is the way to change a stored
      /// value from C#.
      /// </summary>
      public void SetValue(int theIndex, double theItem) {
        OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_SetValue(swigCPtr, theIndex, theItem);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

    }

    /// <summary>
    /// Wraps a native cursor and adapts it to IEnumerator&lt;double&gt;. The cursor starts on the
    /// first element, and the flag below delays advancing until the second MoveNext.
    /// </summary>
    public class TColStd_SequenceOfReal_Iterator : global::System.Collections.Generic.IEnumerator<double>, global::System.IDisposable, global::System.Collections.IEnumerator {
      private global::System.Runtime.InteropServices.HandleRef swigCPtr;
      protected bool swigCMemOwn;
      protected object swigParent;
      /// <summary>
      /// True until the first MoveNext, while Current must not be read yet.
      /// </summary>
      private bool myIsPreFirst = true;

      public TColStd_SequenceOfReal_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      public TColStd_SequenceOfReal_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        if (!cMemoryOwn) {
	  swigParent = Parent;
        }
      }

      public static global::System.Runtime.InteropServices.HandleRef getCPtr(TColStd_SequenceOfReal_Iterator obj) {
        return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
      }

      ~TColStd_SequenceOfReal_Iterator() {
        Dispose();
      }

      public virtual void Dispose() {
        lock(this) {
          if (swigCPtr.Handle != global::System.IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              OCCwrapCSharpPINVOKE.delete_TColStd_SequenceOfReal_Iterator(swigCPtr);
            }
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
          }
          global::System.GC.SuppressFinalize(this);
        }
      }

      /// <summary>
      /// The first call only reports whether an element exists, and each later call advances first.
      /// For two elements: true on element 1, then Next and true on element 2, then Next and false.
      /// Direct calls from C# fail to compile because of the Obsolete error flag, but foreach
      /// reaches this through the IEnumerator&lt;double&gt; interface.
      /// </summary>
      [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
      public virtual bool MoveNext() {
        if (myIsPreFirst) {
          myIsPreFirst = false;
          return More();
        }
        Next();
        return More();
      }
      /// <summary>
      /// The native cursor has no rewind, so restarting means asking the sequence for a new
      /// enumerator.
      /// </summary>
      [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
      public virtual void Reset() {
        throw new System.InvalidOperationException("Not implemented");
      }
      [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
      object IEnumerator.Current {
        get {
          if (myIsPreFirst) {
            throw new System.InvalidOperationException("Enumerator at invalid position");
          }
          return Value();
        }
      }
      /// <summary>
      /// Before the first MoveNext this throws; after that it reads the element under the native
      /// cursor.
      /// </summary>
      [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
      public double Current {
        get {
          if (myIsPreFirst) {
            throw new System.InvalidOperationException("Enumerator at invalid position");
          }
          return Value();
        }
      }

      /// <summary>
      /// Reads the element under the cursor directly, without the start-position check that Current
      /// applies.
      /// </summary>
      public double value {
        get {
          return Value();
        }
      }

      /// <summary>
      /// Builds and owns a native cursor over arg0. This is the constructor that GetEnumerator
      /// uses.
      /// </summary>
      public TColStd_SequenceOfReal_Iterator(OCC.TColStd.TColStd_SequenceOfReal arg0) : this(OCCwrapCSharpPINVOKE.new_TColStd_SequenceOfReal_Iterator(OCC.TColStd.TColStd_SequenceOfReal.getCPtr(arg0)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// False once the cursor has passed the last element, and immediately for an empty sequence.
      /// </summary>
      public bool More() {
        bool ret = OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_Iterator_More(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public void Next() {
        OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_Iterator_Next(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public double Value() {
        double ret = OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_Iterator_Value(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Returns the current element as a double, read natively on each call like Value.
      /// </summary>
      public double ChangeValue() {
        double ret = OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_Iterator_ChangeValue(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    }

  }
}
