/*
 * Wraps a native two-dimensional array of surfaces that lives inside a reference-counted transient
 * object. Every operation is forwarded to a matching native entry point in OCCwrapCSharpPINVOKE.
 * Constructors create the native object and hand its pointer to the base class with ownership set.
 * Accessors return wrappers that do not own what they point to. After each native call the code
 * checks SWIGPendingException and rethrows any error the native side recorded, so a failure
 * surfaces as a managed exception on that same call.
 */
namespace OCC.TColGeom {
using System;
using OCC.Geom;
using OCC.Standard;
using OCC.SWIG;

public class TColGeom_HArray2OfSurface : Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn is passed on to the base class to say whether
  /// this wrapper is responsible for releasing it.
  /// </summary>
  public TColGeom_HArray2OfSurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    
  }

  /// <summary>
  /// Empty override: this class adds no disposal work of its own beyond whatever Standard_Transient
  /// does.
  /// </summary>
  protected override void disposeUnused() {
    
  }

  private void ensureTransientInheritance()
  {
    checkTransientInheritance();
  }

  /// <summary>
  /// Passes the four bounds and theValue's native pointer to the native constructor; the resulting
  /// wrapper is created as owning, so the native object is released through this wrapper's base
  /// class.
  /// </summary>
  public TColGeom_HArray2OfSurface(int theRowLow, int theRowUpp, int theColLow, int theColUpp, SWIGTYPE_p_TColGeom_Array2OfSurface__value_type theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColGeom_HArray2OfSurface__SWIG_0(theRowLow, theRowUpp, theColLow, theColUpp, SWIGTYPE_p_TColGeom_Array2OfSurface__value_type.getCPtr(theValue)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Bounds-only overload; ownership and the pending-exception check work as in the overload above.
  /// </summary>
  public TColGeom_HArray2OfSurface(int theRowLow, int theRowUpp, int theColLow, int theColUpp) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColGeom_HArray2OfSurface__SWIG_1(theRowLow, theRowUpp, theColLow, theColUpp), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owning wrapper from theOther's native pointer; theOther remains a separate
  /// managed object and is not disposed or changed by this wrapper.
  /// </summary>
  public TColGeom_HArray2OfSurface(SWIGTYPE_p_TColGeom_Array2OfSurface theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColGeom_HArray2OfSurface__SWIG_2(SWIGTYPE_p_TColGeom_Array2OfSurface.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is created with ownership false, so disposing it frees nothing native; the pointer
  /// it holds was obtained from this object, so use it only while this object is alive.
  /// </summary>
  public SWIGTYPE_p_TColGeom_Array2OfSurface Array2() {
    SWIGTYPE_p_TColGeom_Array2OfSurface ret = new SWIGTYPE_p_TColGeom_Array2OfSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray2OfSurface_Array2(swigCPtr), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses a separate native entry point from Array2 but wraps the result in the same non-owning
  /// way.
  /// </summary>
  public SWIGTYPE_p_TColGeom_Array2OfSurface ChangeArray2() {
    SWIGTYPE_p_TColGeom_Array2OfSurface ret = new SWIGTYPE_p_TColGeom_Array2OfSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray2OfSurface_ChangeArray2(swigCPtr), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Size, Length and the row and column queries each make one native call with no managed caching,
  /// so every call reads the current native state.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray2OfSurface_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray2OfSurface_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int RowLength() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray2OfSurface_RowLength(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int ColLength() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray2OfSurface_ColLength(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four bound queries report the native array's index ranges; use them rather than assuming
  /// zero-based indexing before calling Value, ChangeValue or SetValue.
  /// </summary>
  public int LowerRow() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray2OfSurface_LowerRow(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int UpperRow() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray2OfSurface_UpperRow(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LowerCol() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray2OfSurface_LowerCol(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int UpperCol() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray2OfSurface_UpperCol(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Value and ChangeValue both return non-owning element wrappers; this wrapper does no range
  /// checking of its own, and any error raised natively for theRow or theCol surfaces through the
  /// pending-exception check.
  /// </summary>
  public SWIGTYPE_p_TColGeom_Array2OfSurface__value_type Value(int theRow, int theCol) {
    SWIGTYPE_p_TColGeom_Array2OfSurface__value_type ret = new SWIGTYPE_p_TColGeom_Array2OfSurface__value_type(OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray2OfSurface_Value(swigCPtr, theRow, theCol), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_TColGeom_Array2OfSurface__value_type ChangeValue(int theRow, int theCol) {
    SWIGTYPE_p_TColGeom_Array2OfSurface__value_type ret = new SWIGTYPE_p_TColGeom_Array2OfSurface__value_type(OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray2OfSurface_ChangeValue(swigCPtr, theRow, theCol), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends theItem's native pointer together with the two indices; the managed theItem wrapper
  /// keeps its own ownership state unchanged.
  /// </summary>
  public void SetValue(int theRow, int theCol, SWIGTYPE_p_TColGeom_Array2OfSurface__value_type theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray2OfSurface_SetValue(swigCPtr, theRow, theCol, SWIGTYPE_p_TColGeom_Array2OfSurface__value_type.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps whatever pointer the native down-cast returns in a new owning wrapper, so the caller
  /// gets a second managed object rather than T itself.
  /// </summary>
  public static TColGeom_HArray2OfSurface DownCast(Standard_Transient T) {
    TColGeom_HArray2OfSurface ret = new TColGeom_HArray2OfSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray2OfSurface_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and needs no instance; the returned type descriptor wrapper is created as owning.
  /// </summary>
  public static Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray2OfSurface_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
