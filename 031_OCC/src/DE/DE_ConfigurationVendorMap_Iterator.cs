/*
 * Walks a DE_ConfigurationVendorMap using a native iterator built from the map's native pointer.
 * Each step goes to OCCwrapCSharpPINVOKE, and any pending native exception is rethrown. Use it in
 * this order: construct it from a map, test More, read Key, Value or ChangeValue, then call Next,
 * and repeat until More returns false. Ownership, parent handling and disposal follow the same
 * swigCMemOwn and zero-handle rules as the map wrapper.
 */
namespace OCC.DE {
public class DE_ConfigurationVendorMap_Iterator : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public DE_ConfigurationVendorMap_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public DE_ConfigurationVendorMap_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(DE_ConfigurationVendorMap_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~DE_ConfigurationVendorMap_Iterator() {
    Dispose();
  }

  /// <summary>
  /// Deletes only the native iterator when owned; the map being walked is untouched.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_DE_ConfigurationVendorMap_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Only the map's native pointer is passed, and arg0 is not stored. The caller must keep the map
  /// wrapper alive and undisposed while the iterator is used. A null map reaches the native
  /// constructor as a null pointer.
  /// </summary>
  public DE_ConfigurationVendorMap_Iterator(DE_ConfigurationVendorMap arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DE_ConfigurationVendorMap_Iterator(DE_ConfigurationVendorMap.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native iterator's answer directly; check it before reading Key or Value.
  /// </summary>
  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationVendorMap_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationVendorMap_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TCollection.TCollection_AsciiString Key() {
    // Key, Value and ChangeValue each wrap the native result as owned, so every call yields a new
    // wrapper that deletes its pointer on Dispose or finalization.
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationVendorMap_Iterator_Key(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DE_ConfigurationNode Value() {
    DE_ConfigurationNode ret = new DE_ConfigurationNode(OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationVendorMap_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DE_ConfigurationNode ChangeValue() {
    DE_ConfigurationNode ret = new DE_ConfigurationNode(OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationVendorMap_Iterator_ChangeValue(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
