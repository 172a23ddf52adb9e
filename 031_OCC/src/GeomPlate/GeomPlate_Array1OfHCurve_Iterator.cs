/*
 * Adapts a native array iterator to the .NET enumerator interfaces so that foreach can walk a
 * GeomPlate_Array1OfHCurve. The native iterator is driven with More, Next and Value. The
 * myIsPreFirst flag bridges .NET's move-then-read protocol and a native iterator whose first
 * element is read before any Next. Disposal follows the same owning-handle pattern as the array
 * wrapper.
 */
namespace OCC.GeomPlate {

using global::System;
using global::System.Runtime.InteropServices;


public class GeomPlate_Array1OfHCurve_Iterator : global::System.IDisposable, global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<OCC.Adaptor3d.Adaptor3d_Curve> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public GeomPlate_Array1OfHCurve_Iterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public GeomPlate_Array1OfHCurve_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(GeomPlate_Array1OfHCurve_Iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GeomPlate_Array1OfHCurve_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_GeomPlate_Array1OfHCurve_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Stays true until the first MoveNext. It stops that call from skipping the first element and
  /// makes Current throw before enumeration starts.
  /// </summary>
  private bool myIsPreFirst = true;

  /// <summary>
  /// Trace for two elements: the first call clears the flag and returns More, which is true; the
  /// second calls Next and returns true; the third calls Next and returns false. For an empty
  /// array, the first call already returns false. Obsolete with error set makes direct C# calls
  /// fail to compile, while foreach still reaches the method through the interface.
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

  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    throw new InvalidOperationException("Not implemented");
  }

[Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current {
    get {
      if (myIsPreFirst) {
        throw new InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }

[Obsolete("Internal method for IEnumerator interface.", true)]
  public OCC.Adaptor3d.Adaptor3d_Curve Current {
    get {
      if (myIsPreFirst) {
        throw new InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }

  /// <summary>
  /// Unlike Current, this property skips the pre-first guard and reads the native position
  /// directly.
  /// </summary>
  public OCC.Adaptor3d.Adaptor3d_Curve value {
    get {
      return Value();
    }
  }

  /// <summary>
  /// Starts a native iterator over arg0 and owns it. arg0 is not stored as parent, so this iterator
  /// alone does not keep the array reachable.
  /// </summary>
  public GeomPlate_Array1OfHCurve_Iterator(GeomPlate_Array1OfHCurve arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_Array1OfHCurve_Iterator(GeomPlate_Array1OfHCurve.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Array1OfHCurve_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Array1OfHCurve_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning curve wrapper on each call, so reading Current twice yields two distinct
  /// managed objects.
  /// </summary>
  public OCC.Adaptor3d.Adaptor3d_Curve Value() {
    OCC.Adaptor3d.Adaptor3d_Curve cPtrRet = new OCC.Adaptor3d.Adaptor3d_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Array1OfHCurve_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return cPtrRet;
  }

  public OCC.Adaptor3d.Adaptor3d_Curve ChangeValue() {
    OCC.Adaptor3d.Adaptor3d_Curve cPtrRet = new OCC.Adaptor3d.Adaptor3d_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Array1OfHCurve_Iterator_ChangeValue(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return cPtrRet;
  }

}

}
