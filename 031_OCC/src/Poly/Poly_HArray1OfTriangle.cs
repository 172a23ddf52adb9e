/*
 * Wraps a native handle-managed array of triangles as a Standard_Transient subclass, whose base
 * constructor stores the pointer and ownership flag. The constructors create the array from bounds
 * theLower..theUpper, optionally filled with theValue, or from an existing Poly_Array1OfTriangle.
 * Array1, ChangeArray1 and ChangeValue return non-owning wrappers built with this as parent. Value
 * and DownCast return owning ones. Every native call is followed by a pending-exception check that
 * rethrows native failures at once.
 */
using System;

namespace OCC.Poly
{
    public class Poly_HArray1OfTriangle : OCC.Standard.Standard_Transient
{
    public Poly_HArray1OfTriangle(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    /// <summary>
    /// An empty override of the base hook, because this class declares no fields of its own to
    /// release.
    /// </summary>
    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance()
    {
        checkTransientInheritance();
    }

  /// <summary>
  /// Both bounds are inclusive in the underlying collection, so theLower = 1 and theUpper = 10 give
  /// ten triangles, each set to theValue.
  /// </summary>
  public Poly_HArray1OfTriangle(int theLower, int theUpper, Poly_Triangle theValue) : this(SWIG.OCCwrapCSharpPINVOKE.new_Poly_HArray1OfTriangle__SWIG_0(theLower, theUpper, Poly_Triangle.getCPtr(theValue)), true) {
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Poly_HArray1OfTriangle(int theLower, int theUpper) : this(SWIG.OCCwrapCSharpPINVOKE.new_Poly_HArray1OfTriangle__SWIG_1(theLower, theUpper), true) {
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Poly_HArray1OfTriangle(Poly_Array1OfTriangle theOther) : this(SWIG.OCCwrapCSharpPINVOKE.new_Poly_HArray1OfTriangle__SWIG_2(Poly_Array1OfTriangle.getCPtr(theOther)), true) {
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Created with ownership false and this as the parent argument, so disposing the returned view
  /// never deletes the array's storage.
  /// </summary>
  public Poly_Array1OfTriangle Array1() {
    Poly_Array1OfTriangle ret = new Poly_Array1OfTriangle(SWIG.OCCwrapCSharpPINVOKE.Poly_HArray1OfTriangle_Array1(swigCPtr), false, this);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Poly_Array1OfTriangle ChangeArray1() {
    Poly_Array1OfTriangle ret = new Poly_Array1OfTriangle(SWIG.OCCwrapCSharpPINVOKE.Poly_HArray1OfTriangle_ChangeArray1(swigCPtr), false, this);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Size() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Poly_HArray1OfTriangle_Size(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper are inclusive bounds, so Length equals Upper - Lower + 1. For example, bounds
  /// 0 and 4 give 5.
  /// </summary>
  public int Length() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Poly_HArray1OfTriangle_Length(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Poly_HArray1OfTriangle_Lower(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Poly_HArray1OfTriangle_Upper(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning triangle wrapper. ChangeValue, in contrast, returns a non-owning one tied to
  /// this array.
  /// </summary>
  public Poly_Triangle Value(int theIndex) {
    Poly_Triangle ret = new Poly_Triangle(SWIG.OCCwrapCSharpPINVOKE.Poly_HArray1OfTriangle_Value(swigCPtr, theIndex), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The non-owning triangle, with this as its parent, is handed back inside Poly_Triangle.CRef.
  /// </summary>
  public Poly_Triangle.CRef ChangeValue(int theIndex) {
    Poly_Triangle ret = new Poly_Triangle(SWIG.OCCwrapCSharpPINVOKE.Poly_HArray1OfTriangle_ChangeValue(swigCPtr, theIndex), false, this);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new Poly_Triangle.CRef(ret);
  }

  public void SetValue(int theIndex, Poly_Triangle theItem) {
    SWIG.OCCwrapCSharpPINVOKE.Poly_HArray1OfTriangle_SetValue(swigCPtr, theIndex, Poly_Triangle.getCPtr(theItem));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The hiding new static replaces the base DownCast. T goes through Standard_Transient.getCPtr,
  /// and the result is wrapped with ownership true.
  /// </summary>
  public new static Poly_HArray1OfTriangle DownCast(OCC.Standard.Standard_Transient T) {
    Poly_HArray1OfTriangle ret = new Poly_HArray1OfTriangle(SWIG.OCCwrapCSharpPINVOKE.Poly_HArray1OfTriangle_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Poly_HArray1OfTriangle_TypeOf(), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
