/*
 * Wraps a native, reference-counted one-dimensional array of 2D curves as a Standard_Transient.
 * Constructors build the native array from index bounds, optionally filled with one curve, or from
 * an existing TColGeom2d_Array1OfCurve. Every other method forwards to the native object through
 * the inherited pointer, and afterwards checks SWIGPendingException so native failures surface as
 * managed exceptions. Element reads return owning Geom2d_Curve wrappers, while Array1 and
 * ChangeArray1 return non-owning views tied to this object. DownCast and TypeOf expose the native
 * type information.
 */
namespace OCC.TColGeom2d {
  public class TColGeom2d_HArray1OfCurve : global::OCC.Standard.Standard_Transient {
    /// <summary>
    /// Unlike the Storage wrappers, no upcast is done and no separate pointer is kept; the base
    /// stores cPtr directly and methods use the inherited swigCPtr.
    /// </summary>
    public TColGeom2d_HArray1OfCurve(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// Overridden with an empty body, so this class adds nothing to the base's unused-object
    /// handling.
    /// </summary>
    protected override void disposeUnused () {
    }

    void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    /// <summary>
    /// theLower and theUpper are inclusive Open CASCADE bounds. For example, 1 and 3 give slots 1,
    /// 2 and 3, so Length() returns 3. Each slot is initialised with theValue, passed via its
    /// transient handle.
    /// </summary>
    public TColGeom2d_HArray1OfCurve(int theLower, int theUpper, global::OCC.Geom2d.Geom2d_Curve theValue) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColGeom2d_HArray1OfCurve__SWIG_0(theLower, theUpper, global::OCC.Standard.Standard_Transient.getCPtr(theValue)), true) {
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Bounds only; no fill value is passed to the native constructor.
    /// </summary>
    public TColGeom2d_HArray1OfCurve(int theLower, int theUpper) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColGeom2d_HArray1OfCurve__SWIG_1(theLower, theUpper), true) {
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds the array from theOther's contents, taken through its native pointer.
    /// </summary>
    public TColGeom2d_HArray1OfCurve(global::OCC.TColGeom2d.TColGeom2d_Array1OfCurve theOther) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColGeom2d_HArray1OfCurve__SWIG_2(global::OCC.TColGeom2d.TColGeom2d_Array1OfCurve.getCPtr(theOther)), true) {
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public global::OCC.TColGeom2d.TColGeom2d_Array1OfCurve Array1() {
      // Created with ownership false and this object as Parent. The returned wrapper never deletes
      // the native array, which belongs to this handle object.
      global::OCC.TColGeom2d.TColGeom2d_Array1OfCurve ret = new global::OCC.TColGeom2d.TColGeom2d_Array1OfCurve(global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom2d_HArray1OfCurve_Array1(swigCPtr), false, this);
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public global::OCC.TColGeom2d.TColGeom2d_Array1OfCurve ChangeArray1() {
      // Same non-owning view as Array1, but reached through the native ChangeArray1 accessor
      // intended for modifying the contents.
      global::OCC.TColGeom2d.TColGeom2d_Array1OfCurve ret = new global::OCC.TColGeom2d.TColGeom2d_Array1OfCurve(global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom2d_HArray1OfCurve_ChangeArray1(swigCPtr), false, this);
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int Size() {
      int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom2d_HArray1OfCurve_Size(swigCPtr);
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int Length() {
      int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom2d_HArray1OfCurve_Length(swigCPtr);
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Lower and Upper bound the valid indices for Value, ChangeValue and SetValue.
    /// </summary>
    public int Lower() {
      int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom2d_HArray1OfCurve_Lower(swigCPtr);
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int Upper() {
      int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom2d_HArray1OfCurve_Upper(swigCPtr);
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public global::OCC.Geom2d.Geom2d_Curve Value(int theIndex) {
      // The returned Geom2d_Curve wrapper is created with ownership true, so disposing it releases
      // what the native call returned.
      global::OCC.Geom2d.Geom2d_Curve ret = new global::OCC.Geom2d.Geom2d_Curve(global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom2d_HArray1OfCurve_Value(swigCPtr, theIndex), true);
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public global::OCC.Geom2d.Geom2d_Curve ChangeValue(int theIndex) {
      global::OCC.Geom2d.Geom2d_Curve ret = new global::OCC.Geom2d.Geom2d_Curve(global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom2d_HArray1OfCurve_ChangeValue(swigCPtr, theIndex), true);
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetValue(int theIndex, global::OCC.Geom2d.Geom2d_Curve theItem) {
      // The curve is passed as a Standard_Transient handle and stored at theIndex in the native
      // array.
      global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom2d_HArray1OfCurve_SetValue(swigCPtr, theIndex, global::OCC.Standard.Standard_Transient.getCPtr(theItem));
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static new global::OCC.TColGeom2d.TColGeom2d_HArray1OfCurve DownCast(global::OCC.Standard.Standard_Transient T) {
      // The result is wrapped with ownership true and no managed null check. If T is not of this
      // type, the native result decides what the wrapper holds.
      global::OCC.TColGeom2d.TColGeom2d_HArray1OfCurve ret = new global::OCC.TColGeom2d.TColGeom2d_HArray1OfCurve(global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom2d_HArray1OfCurve_DownCast(global::OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public new static global::OCC.Standard.Standard_Type TypeOf() {
      // Declared new static to hide the base TypeOf; the returned Standard_Type wrapper owns its
      // native object.
      global::OCC.Standard.Standard_Type ret = new global::OCC.Standard.Standard_Type(global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom2d_HArray1OfCurve_TypeOf(), true);
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
