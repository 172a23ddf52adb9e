/*
 * Wraps a native triangle made of three integer node indices and manages that native object's
 * lifetime itself, instead of inheriting it from Standard_Transient. The wrapper keeps the native
 * pointer in swigCPtr and frees it on Dispose or finalization only when swigCMemOwn is set. It can
 * also hold a parent object so that a non-owning view keeps a reference to it. Every native call
 * is followed by a SWIGPendingException check that rethrows any recorded native exception.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.Poly {

public class Poly_Triangle : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, holding a reference to the object the native triangle
  /// belongs to for as long as this wrapper lives.
  /// </summary>
  protected object swigParent;
  public Poly_Triangle(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// Parent is stored only when cMemoryOwn is false; an owning wrapper drops it, because it is
  /// responsible for freeing its own native object.
  /// </summary>
  public Poly_Triangle(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null to native code without a check
  /// of their own.
  /// </summary>
  public static HandleRef getCPtr(Poly_Triangle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Poly_Triangle() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps concurrent Dispose calls from both deleting. swigCMemOwn is cleared before
  /// delete_Poly_Triangle runs and the handle is zeroed afterwards, so a second call finds
  /// IntPtr.Zero and does nothing. For example, an explicit Dispose of an owning wrapper deletes
  /// once and then suppresses the finalizer. A non-owning wrapper only zeroes its handle.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Poly_Triangle(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// A small holder that lets a caller choose between sharing the wrapped triangle (AsReference
  /// returns the same wrapper) and getting an independent one (AsCopy).
  /// </summary>
  public struct CRef {
    public CRef(Poly_Triangle ptr) {
      this.Ptr = ptr;
    }
    public Poly_Triangle Ptr;
    public Poly_Triangle AsReference() {
      return this.Ptr;
    }
    /// <summary>
    /// Calls MakeCopy, so the result owns a new native triangle; this throws NullReferenceException
    /// if Ptr is null.
    /// </summary>
    public Poly_Triangle AsCopy() {
      return this.Ptr.MakeCopy();
    }
  }
  public Poly_Triangle() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Poly_Triangle__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owning wrapper around a native triangle built from the three node indices.
  /// </summary>
  public Poly_Triangle(int theN1, int theN2, int theN3) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Poly_Triangle__SWIG_1(theN1, theN2, theN3), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(int theN1, int theN2, int theN3) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangle_Set__SWIG_0(swigCPtr, theN1, theN2, theN3);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes a single corner: theIndex selects which one and theNode is its new value. The index
  /// range is checked, if at all, only by native code.
  /// </summary>
  public void Set(int theIndex, int theNode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangle_Set__SWIG_1(swigCPtr, theIndex, theNode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native call writes the three node values into the caller's variables through the ref
  /// parameters.
  /// </summary>
  public void Get(ref int theN1, ref int theN2, ref int theN3) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangle_Get(swigCPtr, ref theN1, ref theN2, ref theN3);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Value(int theIndex) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangle_Value(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int ChangeValue(int theIndex) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangle_ChangeValue(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native copy with ownership true, so it is freed independently of this triangle.
  /// </summary>
  public Poly_Triangle MakeCopy() {
    Poly_Triangle ret = new Poly_Triangle(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangle_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
