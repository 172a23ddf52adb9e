/*
 * Specialises the face divider by overriding both Perform overloads with its own native entry
 * points. A call through a ShapeUpgrade_FaceDivide reference therefore still reaches the
 * area-based versions. MaxArea, NbParts, SetNumbersUVSplits and SetSplittingByNumber read and
 * write further values on the same native object. After every call, any pending native exception
 * is rethrown, as in the base class.
 */
using System;

namespace OCC.ShapeUpgrade {
public class ShapeUpgrade_FaceDivideArea : ShapeUpgrade_FaceDivide {
  public ShapeUpgrade_FaceDivideArea(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    this.checkTransientInheritance();
  }

  /// <summary>
  /// Creates its own native object rather than the base class's, and owns it.
  /// </summary>
  public ShapeUpgrade_FaceDivideArea() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_FaceDivideArea__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the face's native pointer to this class's constructor entry point.
  /// </summary>
  public ShapeUpgrade_FaceDivideArea(OCC.TopoDS.TopoDS_Face F) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_FaceDivideArea__SWIG_1(OCC.TopoDS.TopoDS_Face.getCPtr(F)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base virtual, so FaceDivide-typed callers dispatch here. theArea reaches native
  /// code unchecked.
  /// </summary>
  public override bool Perform(double theArea) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FaceDivideArea_Perform__SWIG_0(swigCPtr, theArea);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the parameterless base Perform separately from the double overload.
  /// </summary>
  public override bool Perform() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FaceDivideArea_Perform__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native double directly; no wrapper is created.
  /// </summary>
  public double MaxArea() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FaceDivideArea_MaxArea(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native int as is.
  /// </summary>
  public int NbParts() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FaceDivideArea_NbParts(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both counts are passed as given; zero or negative values are not rejected on the C# side.
  /// </summary>
  public void SetNumbersUVSplits(int theNbUsplits, int theNbVsplits) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FaceDivideArea_SetNumbersUVSplits(swigCPtr, theNbUsplits, theNbVsplits);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The flag is stored only in the native object; C# keeps no copy.
  /// </summary>
  public void SetSplittingByNumber(bool theIsSplittingByNumber) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FaceDivideArea_SetSplittingByNumber(swigCPtr, theIsSplittingByNumber);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hidden with new, so ShapeUpgrade_FaceDivide.get_type_name() still reaches the base entry
  /// point.
  /// </summary>
  public new static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FaceDivideArea_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native downcast result in a new owning FaceDivideArea.
  /// </summary>
  public new static ShapeUpgrade_FaceDivideArea DownCast(OCC.Standard.Standard_Transient T) {
    ShapeUpgrade_FaceDivideArea ret = new ShapeUpgrade_FaceDivideArea(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FaceDivideArea_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning wrapper around this class's native type descriptor.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FaceDivideArea_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
