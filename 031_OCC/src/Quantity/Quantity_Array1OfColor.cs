/*
 * Wraps a native one-dimensional color array indexed from Lower to Upper, and a native iterator
 * over it, so C# code can build, resize, read and write the array and walk it with foreach. Each
 * wrapper holds a native handle and an ownership flag. An owning wrapper deletes its native memory
 * in Dispose, while non-owning element, view and iterator wrappers keep a managed parent reference
 * so the array outlives them. Every native call is followed by RethrowPending, which turns an
 * error recorded on the native side into a C# exception. Enumeration runs from GetEnumerator to
 * the iterator constructor, then through MoveNext and Current, which map onto the native More,
 * Next and Value calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using PInvoke = OCC.SWIG.OCCwrapCSharpPINVOKE;

namespace OCC.Quantity {

  public class Quantity_Array1OfColor : IEnumerable<Quantity_Color>, IEnumerable, IDisposable {
    /// <summary>
    /// Native object handle; it becomes a zero handle once disposed, which makes later Dispose
    /// calls do nothing.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native array; false for the views returned by Assign
    /// and Move.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Set only for non-owning wrappers; it holds the object whose native memory this one points
    /// into, so the garbage collector cannot reclaim that object first.
    /// </summary>
    protected object swigParent;

    public Quantity_Array1OfColor(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public Quantity_Array1OfColor(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so the native side receives a null pointer instead of
    /// .NET raising a NullReferenceException here.
    /// </summary>
    public static HandleRef getCPtr(Quantity_Array1OfColor obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Quantity_Array1OfColor() {
      Dispose();
    }

    /// <summary>
    /// The lock, and clearing the ownership flag before deleting, make the native delete run at
    /// most once, whether Dispose is called by user code, by the finalizer or by both.
    /// </summary>
    public virtual void Dispose() {
      lock (this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            PInvoke.delete_Quantity_Array1OfColor(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Call this right after each native call; a pending error that is not checked would surface
    /// later, at some unrelated call.
    /// </summary>
    private static void RethrowPending() {
      if (PInvoke.SWIGPendingException.Pending) {
        throw PInvoke.SWIGPendingException.Retrieve();
      }
    }

    /// <summary>
    /// The color wrapper is non-owning and records this array as its parent, so the array stays
    /// alive while the returned reference is held.
    /// </summary>
    private Quantity_Color.CRef WrapRef(IntPtr cPtr) {
      Quantity_Color item = new Quantity_Color(cPtr, false, this);
      RethrowPending();
      return new Quantity_Color.CRef(item);
    }

    public IEnumerator<Quantity_Color> GetEnumerator() {
      return new Quantity_Array1OfColor_Iterator(this);
    }

    IEnumerator IEnumerable.GetEnumerator() {
      return new Quantity_Array1OfColor_Iterator(this);
    }

    /// <summary>
    /// Builds a new list on every get by running a full enumeration, so a list already returned
    /// does not reflect later edits to the array.
    /// </summary>
    public List<Quantity_Color> elementsAsList {
      get {
        List<Quantity_Color> list = new List<Quantity_Color>();
        foreach (Quantity_Color item in this) {
          list.Add(item);
        }
        return list;
      }
    }

    /// <summary>
    /// The chained constructor performs the native allocation before this body runs; RethrowPending
    /// then reports any failure from that allocation.
    /// </summary>
    public Quantity_Array1OfColor() : this(PInvoke.new_Quantity_Array1OfColor__SWIG_0(), true) {
      RethrowPending();
    }

    public Quantity_Array1OfColor(int theLower, int theUpper) : this(PInvoke.new_Quantity_Array1OfColor__SWIG_1(theLower, theUpper), true) {
      RethrowPending();
    }

    public Quantity_Array1OfColor(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_Quantity_Color_t theAlloc, int theLower, int theUpper) : this(PInvoke.new_Quantity_Array1OfColor__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_Quantity_Color_t.getCPtr(theAlloc), theLower, theUpper), true) {
      RethrowPending();
    }

    public Quantity_Array1OfColor(Quantity_Color theBegin, int theLower, int theUpper, bool theUseBuffer) : this(PInvoke.new_Quantity_Array1OfColor__SWIG_3(Quantity_Color.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
      RethrowPending();
    }

    public Quantity_Array1OfColor(Quantity_Color theBegin, int theLower, int theUpper) : this(PInvoke.new_Quantity_Array1OfColor__SWIG_4(Quantity_Color.getCPtr(theBegin), theLower, theUpper), true) {
      RethrowPending();
    }

    public Quantity_Array1OfColor(Quantity_Array1OfColor theOther) : this(PInvoke.new_Quantity_Array1OfColor__SWIG_5(getCPtr(theOther)), true) {
      RethrowPending();
    }

    public void Init(Quantity_Color theValue) {
      PInvoke.Quantity_Array1OfColor_Init(swigCPtr, Quantity_Color.getCPtr(theValue));
      RethrowPending();
    }

    public int Size() {
      int ret = PInvoke.Quantity_Array1OfColor_Size(swigCPtr);
      RethrowPending();
      return ret;
    }

    public int Length() {
      int ret = PInvoke.Quantity_Array1OfColor_Length(swigCPtr);
      RethrowPending();
      return ret;
    }

    public bool IsEmpty() {
      bool ret = PInvoke.Quantity_Array1OfColor_IsEmpty(swigCPtr);
      RethrowPending();
      return ret;
    }

    public int Lower() {
      int ret = PInvoke.Quantity_Array1OfColor_Lower(swigCPtr);
      RethrowPending();
      return ret;
    }

    public int Upper() {
      int ret = PInvoke.Quantity_Array1OfColor_Upper(swigCPtr);
      RethrowPending();
      return ret;
    }

    public Quantity_Array1OfColor Assign(Quantity_Array1OfColor theOther) {
      // The returned wrapper does not own the native object and keeps this array as its parent, so
      // disposing it never frees the array.
      Quantity_Array1OfColor ret = new Quantity_Array1OfColor(PInvoke.Quantity_Array1OfColor_Assign(swigCPtr, getCPtr(theOther)), false, this);
      RethrowPending();
      return ret;
    }

    public Quantity_Array1OfColor Move(Quantity_Array1OfColor theOther) {
      // Wrapped the same non-owning way as Assign.
      Quantity_Array1OfColor ret = new Quantity_Array1OfColor(PInvoke.Quantity_Array1OfColor_Move__SWIG_0(swigCPtr, getCPtr(theOther)), false, this);
      RethrowPending();
      return ret;
    }

    public Quantity_Color.CRef ChangeFirst() {
      return WrapRef(PInvoke.Quantity_Array1OfColor_ChangeFirst(swigCPtr));
    }

    public Quantity_Color.CRef ChangeLast() {
      return WrapRef(PInvoke.Quantity_Array1OfColor_ChangeLast(swigCPtr));
    }

    public Quantity_Color Value(int theIndex) {
      // The result is wrapped as owning, so its Dispose deletes the native object it points to;
      // ChangeValue is the route for editing an element in place.
      Quantity_Color ret = new Quantity_Color(PInvoke.Quantity_Array1OfColor_Value(swigCPtr, theIndex), true);
      RethrowPending();
      return ret;
    }

    public Quantity_Color.CRef ChangeValue(int theIndex) {
      return WrapRef(PInvoke.Quantity_Array1OfColor_ChangeValue(swigCPtr, theIndex));
    }

    public void SetValue(int theIndex, Quantity_Color theItem) {
      PInvoke.Quantity_Array1OfColor_SetValue(swigCPtr, theIndex, Quantity_Color.getCPtr(theItem));
      RethrowPending();
    }

    public void UpdateLowerBound(int theLower) {
      PInvoke.Quantity_Array1OfColor_UpdateLowerBound(swigCPtr, theLower);
      RethrowPending();
    }

    public void UpdateUpperBound(int theUpper) {
      PInvoke.Quantity_Array1OfColor_UpdateUpperBound(swigCPtr, theUpper);
      RethrowPending();
    }

    public void Resize(int theLower, int theUpper, bool theToCopyData) {
      PInvoke.Quantity_Array1OfColor_Resize(swigCPtr, theLower, theUpper, theToCopyData);
      RethrowPending();
    }

    public bool IsDeletable() {
      bool ret = PInvoke.Quantity_Array1OfColor_IsDeletable(swigCPtr);
      RethrowPending();
      return ret;
    }
  }

  /// <summary>
  /// Adapts the native More/Next/Value iteration protocol to IEnumerator so that foreach can drive
  /// it.
  /// </summary>
  public class Quantity_Array1OfColor_Iterator : IEnumerator<Quantity_Color>, IDisposable, IEnumerator {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    protected object swigParent;
    /// <summary>
    /// The native iterator is already on the first element when it is created, so the first
    /// MoveNext only reports More and does not call Next.
    /// </summary>
    private bool myIsPreFirst = true;

    public Quantity_Array1OfColor_Iterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public Quantity_Array1OfColor_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    public static HandleRef getCPtr(Quantity_Array1OfColor_Iterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Quantity_Array1OfColor_Iterator() {
      Dispose();
    }

    public virtual void Dispose() {
      lock (this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            PInvoke.delete_Quantity_Array1OfColor_Iterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    private static void RethrowPending() {
      if (PInvoke.SWIGPendingException.Pending) {
        throw PInvoke.SWIGPendingException.Retrieve();
      }
    }

    /// <summary>
    /// Example with two elements: the first call returns More() as true on element one; the second
    /// call runs Next, and More is true on element two; the third runs Next, and More is false,
    /// which ends foreach. On an empty array the first call returns false. The attribute makes
    /// direct calls on this class a compile error, while calls through the interface types, as
    /// foreach makes them, still work.
    /// </summary>
    [Obsolete("Internal method for IEnumerator interface.", true)]
    public virtual bool MoveNext() {
      if (myIsPreFirst) {
        myIsPreFirst = false;
        return More();
      }
      Next();
      return More();
    }

    /// <summary>
    /// The native iterator cannot be rewound; a new enumeration needs a new iterator from
    /// GetEnumerator.
    /// </summary>
    [Obsolete("Internal method for IEnumerator interface.", true)]
    public virtual void Reset() {
      throw new InvalidOperationException("Not implemented");
    }

    [Obsolete("Internal method for IEnumerator interface.", true)]
    object IEnumerator.Current {
      get {
        // Before the first MoveNext there is no current element in IEnumerator terms, so this
        // throws instead of reading the native value.
        if (myIsPreFirst) {
          throw new InvalidOperationException("Enumerator at invalid position");
        }
        return Value();
      }
    }

    [Obsolete("Internal method for IEnumerator interface.", true)]
    public Quantity_Color Current {
      get {
        if (myIsPreFirst) {
          throw new InvalidOperationException("Enumerator at invalid position");
        }
        return Value();
      }
    }

    /// <summary>
    /// Reads Value directly, without the pre-first check that Current makes.
    /// </summary>
    public Quantity_Color value {
      get {
        return Value();
      }
    }

    /// <summary>
    /// The iterator keeps a managed reference to the array, so the array stays alive for the
    /// whole enumeration.
    /// </summary>
    public Quantity_Array1OfColor_Iterator(Quantity_Array1OfColor arg0) : this(PInvoke.new_Quantity_Array1OfColor_Iterator(Quantity_Array1OfColor.getCPtr(arg0)), true) {
      // The chained constructor is called with ownership true, so it leaves swigParent unset, and
      // the parent has to be assigned here.
      swigParent = arg0;
      RethrowPending();
    }

    public bool More() {
      bool ret = PInvoke.Quantity_Array1OfColor_Iterator_More(swigCPtr);
      RethrowPending();
      return ret;
    }

    public void Next() {
      PInvoke.Quantity_Array1OfColor_Iterator_Next(swigCPtr);
      RethrowPending();
    }

    public Quantity_Color Value() {
      // Wrapped as owning, in the same way as the array's Value.
      Quantity_Color ret = new Quantity_Color(PInvoke.Quantity_Array1OfColor_Iterator_Value(swigCPtr), true);
      RethrowPending();
      return ret;
    }

    public Quantity_Color.CRef ChangeValue() {
      // Non-owning and parented to this iterator, so the iterator stays alive while the reference
      // is in use.
      Quantity_Color item = new Quantity_Color(PInvoke.Quantity_Array1OfColor_Iterator_ChangeValue(swigCPtr), false, this);
      RethrowPending();
      return new Quantity_Color.CRef(item);
    }
  }
}
