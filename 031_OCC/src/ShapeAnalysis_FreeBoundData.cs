/*
 * Exposes a native record that pairs one wire with scalar measurements and a list of notch wires,
 * each notch having a width. The class relies on the Standard_Transient base for its pointer and
 * lifetime. Each member forwards to one native function with the inherited swigCPtr and then
 * rethrows any pending native exception. Setter and reader pairs share a name stem (SetArea with
 * Area, and so on), and getters that return shapes or sequences hand back new owning wrappers. The
 * static members expose type information and a cast from a base handle.
 */
namespace OCC
{
  using System;

namespace ShapeAnalysis {
    using Standard;
    using SWIG;
    using TopoDS;
    using TopTools;

public class ShapeAnalysis_FreeBoundData : Standard_Transient {
  /// <summary>
  /// Used when a native pointer already exists, such as the result of DownCast; the pointer and
  /// cMemoryOwn are handed to the base class, which holds them.
  /// </summary>
  public ShapeAnalysis_FreeBoundData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overridden with an empty body, so this class adds no clean-up step of its own.
  /// </summary>
  protected override void disposeUnused() {}
  private void ensureTransientInheritance() { checkTransientInheritance(); }

  /// <summary>
  /// As in the other constructors, the wrapper already holds the owned pointer when the
  /// pending-exception check runs.
  /// </summary>
  public ShapeAnalysis_FreeBoundData() : this(OCCwrapCSharpPINVOKE.new_ShapeAnalysis_FreeBoundData__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ShapeAnalysis_FreeBoundData(TopoDS_Wire freebound) : this(OCCwrapCSharpPINVOKE.new_ShapeAnalysis_FreeBoundData__SWIG_1(TopoDS_Wire.getCPtr(freebound)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundData_Clear(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetFreeBound(TopoDS_Wire freebound) {
    OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundData_SetFreeBound(swigCPtr, TopoDS_Wire.getCPtr(freebound));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetArea(double area) {
    OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundData_SetArea(swigCPtr, area);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPerimeter(double perimeter) {
    OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundData_SetPerimeter(swigCPtr, perimeter);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRatio(double ratio) {
    OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundData_SetRatio(swigCPtr, ratio);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetWidth(double width) {
    OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundData_SetWidth(swigCPtr, width);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The notch and its width go across in one call; NotchWidth later offers lookup either by
  /// position or by the notch wire.
  /// </summary>
  public void AddNotch(TopoDS_Wire notch, double width) {
    OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundData_AddNotch(swigCPtr, TopoDS_Wire.getCPtr(notch), width);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopoDS_Wire FreeBound() {
    // Wrapped with ownership, so the returned TopoDS_Wire is a separate wrapper the caller
    // disposes; repeated calls give separate wrappers.
    TopoDS_Wire ret = new TopoDS_Wire(OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundData_FreeBound(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Area() {
    double ret = OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundData_Area(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Perimeter() {
    double ret = OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundData_Perimeter(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Ratio() {
    double ret = OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundData_Ratio(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Width() {
    double ret = OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundData_Width(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbNotches() {
    // Use this count to bound the index passed to Notch and NotchWidth.
    int ret = OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundData_NbNotches(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopTools_HSequenceOfShape Notches() {
    // Returns the whole notch list in one wrapper, an alternative to calling Notch once per index.
    TopTools_HSequenceOfShape ret = new TopTools_HSequenceOfShape(OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundData_Notches(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS_Wire Notch(int index) {
    TopoDS_Wire ret = new TopoDS_Wire(OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundData_Notch(swigCPtr, index), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload looks the width up by position; the next one looks it up by the notch wire
  /// itself.
  /// </summary>
  public double NotchWidth(int index) {
    double ret = OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundData_NotchWidth__SWIG_0(swigCPtr, index);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double NotchWidth(TopoDS_Wire notch) {
    double ret = OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundData_NotchWidth__SWIG_1(swigCPtr, TopoDS_Wire.getCPtr(notch));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// static new hides the base member of the same name, so the call depends on the compile-time
  /// type: ShapeAnalysis_FreeBoundData.get_type_name() reaches this method,
  /// Standard_Transient.get_type_name() does not.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundData_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static ShapeAnalysis_FreeBoundData DownCast(Standard_Transient T) {
    // The native result is wrapped with ownership whatever T holds, so the caller disposes the
    // returned wrapper separately from T.
    ShapeAnalysis_FreeBoundData ret = new ShapeAnalysis_FreeBoundData(OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundData_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard_Type TypeOf() {
    // Each call yields a new owning Standard_Type wrapper rather than a cached one.
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundData_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
