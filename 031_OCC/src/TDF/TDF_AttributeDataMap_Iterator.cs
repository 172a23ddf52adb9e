namespace OCC.TDF {
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;


/// <summary>
/// Iterator over the bindings of a TDF_AttributeDataMap.
/// </summary>

public class TDF_AttributeDataMap_Iterator : IDisposable {
  /// <summary>
  /// Holds the native iterator pointer. It becomes zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before deletion so the native iterator is freed at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for borrowed iterators, so their owner outlives them.
  /// </summary>
  protected Object swigParent;

  public TDF_AttributeDataMap_Iterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);  }

  public TDF_AttributeDataMap_Iterator(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// A null iterator becomes a zero handle instead of throwing in C#.
  /// </summary>
  public static HandleRef getCPtr(TDF_AttributeDataMap_Iterator obj) {
    if(obj != null)
      return obj.swigCPtr;
    else
      return new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Backup release when Dispose is not called explicitly.
  /// </summary>
  ~TDF_AttributeDataMap_Iterator() {
    Dispose();
  }

  /// <summary>
  /// Releases all resources used by this TDF_AttributeDataMap_Iterator.
  /// </summary>
  public virtual void Dispose() {
    // Serializes Dispose so an explicit call and the finalizer cannot both delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          // Only owned iterators are deleted. A borrowed pointer is just dropped.
          OCCwrapCSharpPINVOKE.delete_TDF_AttributeDataMap_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Suppressed unconditionally, so repeated Dispose calls are harmless.
      GC.SuppressFinalize(this);
    }
  }

/// <summary>
/// Constructor.
/// </summary>
  public TDF_AttributeDataMap_Iterator(TDF_AttributeDataMap arg0) : this(OCCwrapCSharpPINVOKE.new_TDF_AttributeDataMap_Iterator(TDF_AttributeDataMap.getCPtr(arg0)), true) {
    // The native iterator reads the map it was built from. The C# side keeps no reference to arg0,
    // so arg0 must stay undisposed while iterating.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Returns true when there is one more element in the Map.
/// </summary>
  public bool More() {
    // Check this before Key, Value or ChangeValue. Past the end they raise the native NoSuchObject
    // error.
    bool ret = OCCwrapCSharpPINVOKE.TDF_AttributeDataMap_Iterator_More(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Moves onto the next Item of the Map if there is one.
/// </summary>
  public void Next() {
    // Advancing past the last binding only makes More return false.
    OCCwrapCSharpPINVOKE.TDF_AttributeDataMap_Iterator_Next(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Returns the key of the current Binding.
/// </summary>
/// <exception cref="TDF_AttributeDataMap::TDF_AttributeDataMap_NoSuchObject.">
/// raised if the iteration frame is not valid, especially when iterator has reached the end.
/// </exception>
  public TDF_Attribute Key() {
    // Every call allocates a new owning wrapper, so repeated Key calls yield distinct C# objects.
    OCC.TDF.TDF_Attribute ret = new OCC.TDF.TDF_Attribute(OCCwrapCSharpPINVOKE.TDF_AttributeDataMap_Iterator_Key(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Returns the item of the current Binding.
/// </summary>
/// <exception cref="TDF_AttributeDataMap::TDF_AttributeDataMap_NoSuchObject.">
/// raised if the iteration frame is not valid, especially when iterator has reached the end.
/// </exception>
  public TDF_Attribute Value() {
    // Like Key, this gives a new owning wrapper per call.
    OCC.TDF.TDF_Attribute ret = new OCC.TDF.TDF_Attribute(OCCwrapCSharpPINVOKE.TDF_AttributeDataMap_Iterator_Value(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Returns a modifiable item of the current Binding.
/// </summary>
/// <exception cref="TDF_AttributeDataMap::TDF_AttributeDataMap_NoSuchObject.">
/// raised if the iteration frame is not valid, especially when iterator has reached the end.
/// </exception>
  public TDF_Attribute ChangeValue() {
    // Wrapped the same way as Value. Any difference between the two lies only in the native call.
    OCC.TDF.TDF_Attribute ret = new OCC.TDF.TDF_Attribute(OCCwrapCSharpPINVOKE.TDF_AttributeDataMap_Iterator_ChangeValue(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
