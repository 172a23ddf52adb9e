/*
 * Adds an area-driven splitter on top of the base surface splitter. It is the only subclass here
 * that overrides Compute, so both Compute overloads reach the area-specific native entry points,
 * whether called directly or through a base reference. SetNumbersUVSplits and
 * SetSplittingIntoSquares configure the layout of parts before computing, and NbParts reads the
 * part count from the native object. The six-argument Init of the base class is the overload that
 * carries an area value.
 */
namespace OCC.ShapeUpgrade {
using System;

public class ShapeUpgrade_SplitSurfaceArea : ShapeUpgrade_SplitSurface {
  public ShapeUpgrade_SplitSurfaceArea(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() { }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public ShapeUpgrade_SplitSurfaceArea() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_SplitSurfaceArea(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read from the native object on each call; nothing is cached in the wrapper.
  /// </summary>
  public int NbParts() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurfaceArea_NbParts(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag is forwarded unchanged to the native object; there is no getter for it in this
  /// wrapper.
  /// </summary>
  public void SetSplittingIntoSquares(bool theIsSplittingIntoSquares) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurfaceArea_SetSplittingIntoSquares(swigCPtr, theIsSplittingIntoSquares);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both counts go to native code in one call, and the order matters: U first, then V.
  /// </summary>
  public void SetNumbersUVSplits(int theNbUsplits, int theNbVsplits) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurfaceArea_SetNumbersUVSplits(swigCPtr, theNbUsplits, theNbVsplits);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Because this is an override, a call through a ShapeUpgrade_SplitSurface reference also lands
  /// here instead of the base Compute entry point; base Perform does not pass through it, since it
  /// calls its own native entry point.
  /// </summary>
  public override void Compute(bool Segment) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurfaceArea_Compute__SWIG_0(swigCPtr, Segment);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parameterless overload is overridden too, so neither Compute path uses the base native
  /// computation for this type.
  /// </summary>
  public override void Compute() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurfaceArea_Compute__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurfaceArea_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The downcast result is wrapped as ShapeUpgrade_SplitSurfaceArea with ownership true, giving
  /// access to NbParts and the split settings.
  /// </summary>
  public static ShapeUpgrade_SplitSurfaceArea DownCast(OCC.Standard.Standard_Transient T) {
    ShapeUpgrade_SplitSurfaceArea ret = new ShapeUpgrade_SplitSurfaceArea(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurfaceArea_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurfaceArea_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
