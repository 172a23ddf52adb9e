/*
 * Wraps a native iterator that walks a configuration format map, keyed by strings with
 * DE_ConfigurationVendorMap values. The map constructor creates the native iterator and owns it,
 * so Dispose or the finalizer deletes it once. Traversal calls More before reading Key or Value
 * and Next to advance. Each native call is followed by a check that rethrows any exception left
 * pending by the native side.
 */
namespace OCC.DE {
using System;
using System.Runtime.InteropServices;

public class DE_ConfigurationFormatMap_Iterator : IDisposable {
  /// <summary>
  /// Native iterator pointer; it is reset to a zero handle after release, which is what makes a
  /// second Dispose do nothing.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; the flag is cleared before deleting so repeated
  /// calls cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Strong reference to an owning object, kept so the owner is not collected while this non-owning
  /// wrapper still points into its memory.
  /// </summary>
  protected object swigParent;

  public DE_ConfigurationFormatMap_Iterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public DE_ConfigurationFormatMap_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // The parent is stored only for non-owning wrappers; an owning wrapper has no need to keep
    // another object alive.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(DE_ConfigurationFormatMap_Iterator obj) {
    // A null wrapper maps to a zero handle, so the native call receives a null pointer instead of
    // throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DE_ConfigurationFormatMap_Iterator() {
	Dispose();
  }

  /// <summary>
  /// The lock serializes an explicit Dispose with the finalizer; only a non-zero handle is touched.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_DE_ConfigurationFormatMap_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Chains to the owning constructor with true, so the new native iterator is deleted by this
  /// wrapper's Dispose.
  /// </summary>
  public DE_ConfigurationFormatMap_Iterator(DE_ConfigurationFormatMap arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DE_ConfigurationFormatMap_Iterator(DE_ConfigurationFormatMap.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationFormatMap_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationFormatMap_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TCollection.TCollection_AsciiString Key() {
    // The key wrapper is built with ownership true, unlike Value, which is non-owning.
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationFormatMap_Iterator_Key(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DE_ConfigurationVendorMap Value() {
    // Built with ownership false and this iterator as parent; ChangeValue uses a separate native
    // entry point with the same wrapping.
    DE_ConfigurationVendorMap ret = new DE_ConfigurationVendorMap(OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationFormatMap_Iterator_Value(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DE_ConfigurationVendorMap ChangeValue() {
    DE_ConfigurationVendorMap ret = new DE_ConfigurationVendorMap(OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationFormatMap_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
