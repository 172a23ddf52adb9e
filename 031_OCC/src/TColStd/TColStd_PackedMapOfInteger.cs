/*
 * Wraps a native integer map object behind a .NET class, forwarding each operation through
 * OCC.SWIG.OCCwrapCSharpPINVOKE with the stored native pointer as the first argument. After every
 * native call the wrapper checks SWIGPendingException and rethrows any exception raised during
 * that call before returning a result. Lifetime is governed by the swigCMemOwn flag: wrappers that
 * own their pointer delete it once, through Dispose or the finalizer, while non-owning wrappers
 * only drop the reference. The nested Iterator follows the same ownership and exception pattern
 * for a native cursor over a map.
 */
namespace OCC.TColStd {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Set operations that take other maps pass their native pointers via getCPtr, so native code does
/// the work and no key data is held on the managed side.
/// </summary>
public class TColStd_PackedMapOfInteger : IDisposable {
  /// <summary>
  /// HandleRef ties the pointer to this wrapper, so the wrapper cannot be collected while a
  /// P/Invoke call using it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; Dispose clears it before deleting.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the owning wrapper of a borrowed pointer, so that owner stays reachable and is not
  /// finalized while this view is still in use.
  /// </summary>
  protected object swigParent;

  public TColStd_PackedMapOfInteger(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Keeps Parent only when the pointer is borrowed; an owning wrapper needs no other object kept
  /// alive.
  /// </summary>
  public TColStd_PackedMapOfInteger(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so passing null to any map-taking method sends a null
  /// pointer to native code instead of throwing here.
  /// </summary>
  public static HandleRef getCPtr(TColStd_PackedMapOfInteger obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~TColStd_PackedMapOfInteger() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps a Dispose call and the finalizer from both deleting the same native object.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      // A zero handle means disposal already happened, so repeated Dispose calls do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so even if deletion throws, no later call tries
          // to delete the pointer again.
          swigCMemOwn = false;
    OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_PackedMapOfInteger(swigCPtr);
        }
        // After this, every member passes a zero handle, so calls on a disposed map reach native
        // code with a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called even for non-owning wrappers, since their finalizer has nothing left to do.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The native object is built first and then handed to the owning constructor; a native failure
  /// is raised as an exception only after the wrapper exists.
  /// </summary>
  public TColStd_PackedMapOfInteger(int theNbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_PackedMapOfInteger__SWIG_0(theNbBuckets), true) {
     if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_PackedMapOfInteger() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_PackedMapOfInteger__SWIG_1(), true) {
     if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new wrapper owns a separate native object, built by the native constructor from theOther's
  /// pointer.
  /// </summary>
  public TColStd_PackedMapOfInteger(TColStd_PackedMapOfInteger theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_PackedMapOfInteger__SWIG_2(TColStd_PackedMapOfInteger.getCPtr(theOther)), true) {
     if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is a borrowed view (owner flag false, parent this), so disposing it never deletes
  /// native memory and it keeps this wrapper alive while it is used.
  /// </summary>
  public TColStd_PackedMapOfInteger Assign(TColStd_PackedMapOfInteger arg0) {
    TColStd_PackedMapOfInteger ret = new TColStd_PackedMapOfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_Assign(swigCPtr, TColStd_PackedMapOfInteger.getCPtr(arg0)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like every member, this reads swigCPtr without locking, so it must not run alongside Dispose
  /// on the same instance.
  /// </summary>
  public void ReSize(int NbBuckets) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_ReSize(swigCPtr, NbBuckets);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_Clear(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bool comes straight from native code; this wrapper adds no checks of its own on aKey.
  /// </summary>
  public bool Add(int aKey) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_Add(swigCPtr, aKey);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Contains(int aKey) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_Contains(swigCPtr, aKey);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(int aKey) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_Remove(swigCPtr, aKey);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbBuckets() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_NbBuckets(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Extent() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_Extent(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No empty-map check happens here; what is returned for an empty map depends entirely on the
  /// native call.
  /// </summary>
  public int GetMinimalMapped() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_GetMinimalMapped(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetMaximalMapped() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_GetMaximalMapped(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The stream is an opaque wrapper, and only its native pointer is passed, so output goes to the
  /// native stream and never to a .NET stream.
  /// </summary>
  public void Statistics(OCC.SWIG.SWIGTYPE_p_Standard_OStream theStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_Statistics(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two-operand form: this map's pointer goes first as the target and the two maps follow; unlike
  /// Unite, nothing is returned.
  /// </summary>
  public void Union(TColStd_PackedMapOfInteger arg0, TColStd_PackedMapOfInteger arg1) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_Union(swigCPtr, TColStd_PackedMapOfInteger.getCPtr(arg0), TColStd_PackedMapOfInteger.getCPtr(arg1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// One-operand form: it acts on this map with arg0 and returns the native bool; Intersect,
  /// Subtract and Differ follow the same pattern.
  /// </summary>
  public bool Unite(TColStd_PackedMapOfInteger arg0) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_Unite(swigCPtr, TColStd_PackedMapOfInteger.getCPtr(arg0));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Intersection(TColStd_PackedMapOfInteger arg0, TColStd_PackedMapOfInteger arg1) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_Intersection(swigCPtr, TColStd_PackedMapOfInteger.getCPtr(arg0), TColStd_PackedMapOfInteger.getCPtr(arg1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Intersect(TColStd_PackedMapOfInteger arg0) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_Intersect(swigCPtr, TColStd_PackedMapOfInteger.getCPtr(arg0));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Subtraction(TColStd_PackedMapOfInteger arg0, TColStd_PackedMapOfInteger arg1) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_Subtraction(swigCPtr, TColStd_PackedMapOfInteger.getCPtr(arg0), TColStd_PackedMapOfInteger.getCPtr(arg1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Subtract(TColStd_PackedMapOfInteger arg0) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_Subtract(swigCPtr, TColStd_PackedMapOfInteger.getCPtr(arg0));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Difference(TColStd_PackedMapOfInteger arg0, TColStd_PackedMapOfInteger arg1) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_Difference(swigCPtr, TColStd_PackedMapOfInteger.getCPtr(arg0), TColStd_PackedMapOfInteger.getCPtr(arg1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Differ(TColStd_PackedMapOfInteger arg0) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_Differ(swigCPtr, TColStd_PackedMapOfInteger.getCPtr(arg0));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A comparison is made on native pointers only, so it needs no managed copy of either map.
  /// </summary>
  public bool IsEqual(TColStd_PackedMapOfInteger arg0) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_IsEqual(swigCPtr, TColStd_PackedMapOfInteger.getCPtr(arg0));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsSubset(TColStd_PackedMapOfInteger arg0) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_IsSubset(swigCPtr, TColStd_PackedMapOfInteger.getCPtr(arg0));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasIntersection(TColStd_PackedMapOfInteger arg0) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_HasIntersection(swigCPtr, TColStd_PackedMapOfInteger.getCPtr(arg0));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no parent field, so it never keeps the map it walks alive; the caller must keep that map
  /// reachable and undisposed while iterating.
  /// </summary>
  public class Iterator : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// Internal, so outside code cannot wrap an arbitrary pointer as an iterator.
    /// </summary>
    internal Iterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Same null-to-zero-handle rule as the map's getCPtr.
    /// </summary>
    internal static HandleRef getCPtr(TColStd_PackedMapOfInteger.Iterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs only if Dispose was not called.
    /// </summary>
    ~Iterator() {
      Dispose();
    }

    /// <summary>
    /// Same order as the map's Dispose: clear the owner flag, delete once, zero the handle,
    /// suppress finalization.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
      OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_PackedMapOfInteger_Iterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Builds an iterator bound to no map; native code must be given one through Initialize.
    /// </summary>
    public Iterator() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_PackedMapOfInteger_Iterator__SWIG_0(), true) {
       if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Only theMap's pointer is passed; the wrapper for theMap is not stored.
    /// </summary>
    public Iterator(TColStd_PackedMapOfInteger theMap) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_PackedMapOfInteger_Iterator__SWIG_1(TColStd_PackedMapOfInteger.getCPtr(theMap)), true) {
       if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Rebinds this existing native iterator to theMap without making a new wrapper.
    /// </summary>
    public void Initialize(TColStd_PackedMapOfInteger theMap) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_Iterator_Initialize(swigCPtr, TColStd_PackedMapOfInteger.getCPtr(theMap));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Reset() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_Iterator_Reset(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Cursor state lives entirely in native code; Key, More and Next each read or advance the same
    /// native iterator via swigCPtr.
    /// </summary>
    public int Key() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_Iterator_Key(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool More() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_Iterator_More(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Next() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_Iterator_Next(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}

}
