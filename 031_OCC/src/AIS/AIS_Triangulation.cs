/*
 * Wraps a native triangulation display object for C#. It is built from a Poly_Triangulation, which
 * can be swapped later, and it carries an integer array of colors. Each method passes swigCPtr to
 * an OCCwrapCSharpPINVOKE entry point and rethrows any pending native exception before returning.
 * Getters wrap the returned pointer in a new C# object on every call.
 */
using System;
using OCC.SWIG;
using OCC.Poly;
using OCC.TColStd;
using OCC.Standard;

namespace OCC.AIS {
/// <summary>
/// Derives from AIS_InteractiveObject and uses the native pointer swigCPtr that it inherits.
/// </summary>
public class AIS_Triangulation : AIS_InteractiveObject {
  /// <summary>
  /// Passes the pointer and cMemoryOwn straight to the base. The triangulation constructor and
  /// DownCast both call it with true.
  /// </summary>
  public AIS_Triangulation(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
	
  }

  protected override void disposeUnused() { }

  private void ensureTransientInheritance() {
	checkTransientInheritance();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.AIS_Triangulation_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The triangulation is passed as a Standard_Transient pointer. The exception check runs after
  /// the pointer constructor has wrapped the new native object.
  /// </summary>
  public AIS_Triangulation(Poly_Triangulation aTriangulation) : this(OCCwrapCSharpPINVOKE.new_AIS_Triangulation(Standard_Transient.getCPtr(aTriangulation)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The color array is passed as a Standard_Transient pointer. GetColors wraps whatever array the
  /// native side holds in a new TColStd_HArray1OfInteger on each call.
  /// </summary>
  public void SetColors(TColStd_HArray1OfInteger aColor) {
    OCCwrapCSharpPINVOKE.AIS_Triangulation_SetColors(swigCPtr, Standard_Transient.getCPtr(aColor));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_HArray1OfInteger GetColors() {
    TColStd_HArray1OfInteger ret = new TColStd_HArray1OfInteger(OCCwrapCSharpPINVOKE.AIS_Triangulation_GetColors(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasVertexColors() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_Triangulation_HasVertexColors(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the triangulation given to the constructor. GetTriangulation returns a new wrapper
  /// around the native value on each call.
  /// </summary>
  public void SetTriangulation(Poly_Triangulation aTriangulation) {
    OCCwrapCSharpPINVOKE.AIS_Triangulation_SetTriangulation(swigCPtr, Standard_Transient.getCPtr(aTriangulation));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Poly_Triangulation GetTriangulation() {
    Poly_Triangulation ret = new Poly_Triangulation(OCCwrapCSharpPINVOKE.AIS_Triangulation_GetTriangulation(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both SetTransparency overloads override the base versions, so calls made through a base
  /// reference reach this type's own native entry points (__SWIG_0 with a value, __SWIG_1 without).
  /// </summary>
  public override void SetTransparency(double aValue) {
    OCCwrapCSharpPINVOKE.AIS_Triangulation_SetTransparency__SWIG_0(swigCPtr, aValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void SetTransparency() {
    OCCwrapCSharpPINVOKE.AIS_Triangulation_SetTransparency__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps whatever pointer the native downcast returns in a new AIS_Triangulation, with true as
  /// cMemoryOwn.
  /// </summary>
  public static AIS_Triangulation DownCast(Standard_Transient T) {
    AIS_Triangulation ret = new AIS_Triangulation(OCCwrapCSharpPINVOKE.AIS_Triangulation_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.AIS_Triangulation_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
