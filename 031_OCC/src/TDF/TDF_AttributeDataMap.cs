namespace OCC.TDF {
using System;
using System.Runtime.InteropServices;
using OCC.Standard;
using OCC.NCollection;
using OCC.SWIG;


/// <summary>
/// The class Map implements  a  Data Map,  also known  as a
/// Dictionary.    Each   binding may    contain   a    Key,
/// mapping to an associated value item.
/// 
/// See <a href="https://dev.opencascade.org/doc/refman/html/class_tdf___attribute_data_map.html">TDF_AttributeDataMap</a> in OpenCASCADE Technology documentation for further informations.
/// </summary>

public class TDF_AttributeDataMap : IDisposable {
  /// <summary>
  /// Holds the native pointer. It is reset to zero once disposed, and every later call passes that
  /// zero pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native map. It is cleared before deletion so a
  /// second Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Kept only for borrowed pointers, so the owning wrapper stays reachable while this view of its
  /// memory is in use.
  /// </summary>
  protected Object swigParent;

  public TDF_AttributeDataMap(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);  }

  /// <summary>
  /// With cMemoryOwn false, Parent is stored to keep the owner alive. With cMemoryOwn true, Parent
  /// is ignored.
  /// </summary>
  public TDF_AttributeDataMap(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the C#
  /// code throwing.
  /// </summary>
  public static HandleRef getCPtr(TDF_AttributeDataMap obj) {
    if(obj != null)
      return obj.swigCPtr;
    else
      return new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// The finalizer runs Dispose as a fallback, so a wrapper that is never disposed still frees an
  /// owned native map.
  /// </summary>
  ~TDF_AttributeDataMap() {
    Dispose();
  }

  /// <summary>
  /// Releases all resources used by this TDF_AttributeDataMap.
  /// </summary>
  public virtual void Dispose() {
    // The lock makes a concurrent Dispose and finalizer see a single transition from owned to
    // released.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          // Deletion happens only for owned pointers. Borrowed maps, such as the one Assign
          // returns, are left to their owner.
          OCCwrapCSharpPINVOKE.delete_TDF_AttributeDataMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so a disposed object never goes through
      // finalization again.
      GC.SuppressFinalize(this);
    }
  }

/// <summary>
/// Constructor.
/// </summary>
  public TDF_AttributeDataMap() : this(OCCwrapCSharpPINVOKE.new_TDF_AttributeDataMap__SWIG_0(), true) {
    // Native exceptions are parked by the native layer and rethrown here, after the wrapper is
    // already constructed.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Constructor with a number of buckets and an allocator for internal memory management.
/// </summary>
  public TDF_AttributeDataMap(int theNbBuckets, NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_TDF_AttributeDataMap__SWIG_1(theNbBuckets, Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Constructor with a number of buckets.
/// </summary>
  public TDF_AttributeDataMap(int theNbBuckets) : this(OCCwrapCSharpPINVOKE.new_TDF_AttributeDataMap__SWIG_2(theNbBuckets), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Copy constructor, performs deep copy.
/// </summary>
  public TDF_AttributeDataMap(TDF_AttributeDataMap theOther) : this(OCCwrapCSharpPINVOKE.new_TDF_AttributeDataMap__SWIG_3(TDF_AttributeDataMap.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Exchange the two maps.
/// </summary>
  public void Exchange(ref TDF_AttributeDataMap theOther) {
    // Only the native contents are swapped. The ref parameter is never reassigned, so both C#
    // wrappers keep their own pointers.
    OCCwrapCSharpPINVOKE.TDF_AttributeDataMap_Exchange(swigCPtr, TDF_AttributeDataMap.getCPtr(theOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Assignment operator.
/// </summary>
  public TDF_AttributeDataMap Assign(TDF_AttributeDataMap theOther) {
    // The result borrows the native reference returned by assignment, which is normally this same
    // map. It is created non-owning with this as parent, so disposing it frees nothing.
    TDF_AttributeDataMap ret = new TDF_AttributeDataMap(OCCwrapCSharpPINVOKE.TDF_AttributeDataMap_Assign(swigCPtr, TDF_AttributeDataMap.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// ReSize
/// </summary>
  public void ReSize(int N) {
    // Pending exceptions are checked after every native call, so a native failure surfaces as a C#
    // exception at the call that caused it.
    OCCwrapCSharpPINVOKE.TDF_AttributeDataMap_ReSize(swigCPtr, N);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Bind
/// </summary>
  public bool Bind(TDF_Attribute theKey, TDF_Attribute theItem) {
    // The return value comes straight from the native Bind.
    bool ret = OCCwrapCSharpPINVOKE.TDF_AttributeDataMap_Bind(swigCPtr, Standard_Transient.getCPtr(theKey), Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// IsBound
/// </summary>
  public bool IsBound(TDF_Attribute theKey) {
    bool ret = OCCwrapCSharpPINVOKE.TDF_AttributeDataMap_IsBound(swigCPtr, Standard_Transient.getCPtr(theKey));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// UnBind
/// </summary>
  public bool UnBind(TDF_Attribute theKey) {
    bool ret = OCCwrapCSharpPINVOKE.TDF_AttributeDataMap_UnBind(swigCPtr, Standard_Transient.getCPtr(theKey));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Find: returns the item bound to the key.
/// </summary>
  public TDF_Attribute Find(TDF_Attribute theKey) {
    // The returned wrapper is marked as owning its native pointer, so disposing it runs the
    // attribute's own release logic.
    OCC.TDF.TDF_Attribute ret = new OCC.TDF.TDF_Attribute(OCCwrapCSharpPINVOKE.TDF_AttributeDataMap_Find__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theKey)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Find
/// </summary>
  public bool Find(TDF_Attribute theKey, TDF_Attribute theValue) {
    // theValue is passed as a native pointer. Whether a found item reaches the caller through it
    // depends on the native signature.
    bool ret = OCCwrapCSharpPINVOKE.TDF_AttributeDataMap_Find__SWIG_1(swigCPtr, Standard_Transient.getCPtr(theKey), Standard_Transient.getCPtr(theValue));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// ChangeFind: returns a modifiable item bound to the key.
/// </summary>
  public TDF_Attribute ChangeFind(TDF_Attribute theKey) {
    // The wrapper is built the same way as in Find, marked owning.
    OCC.TDF.TDF_Attribute ret = new OCC.TDF.TDF_Attribute(OCCwrapCSharpPINVOKE.TDF_AttributeDataMap_ChangeFind(swigCPtr, Standard_Transient.getCPtr(theKey)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Clear data. If doReleaseMemory is false then the table of buckets is not released and will be
/// reused.
/// </summary>
  public void Clear(bool doReleaseMemory) {
    // Passing false keeps the bucket table for reuse, which avoids reallocating when the map is
    // refilled to a similar size.
    OCCwrapCSharpPINVOKE.TDF_AttributeDataMap_Clear__SWIG_0(swigCPtr, doReleaseMemory);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    // This overload lets the native default choose whether memory is released.
    OCCwrapCSharpPINVOKE.TDF_AttributeDataMap_Clear__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Clear this data map and assign a new allocator.
/// </summary>
  public void Clear(NCollection_BaseAllocator theAllocator) {
    // Replaces the allocator as well as clearing, so later bindings draw memory from theAllocator.
    OCCwrapCSharpPINVOKE.TDF_AttributeDataMap_Clear__SWIG_2(swigCPtr, Standard_Transient.getCPtr(theAllocator));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Size
/// </summary>
  public int Size() {
    // Counts bindings, not buckets.
    int ret = OCCwrapCSharpPINVOKE.TDF_AttributeDataMap_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
