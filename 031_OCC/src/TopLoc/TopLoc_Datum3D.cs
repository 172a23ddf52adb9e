/*
 * Wraps a native 3D datum object for C#: the constructors ask the native layer for a new object
 * and take ownership of it, and each member forwards to a P/Invoke entry point through the
 * inherited swigCPtr handle. After every native call the wrapper checks for an exception queued by
 * the native side and rethrows it in C#, so a failure surfaces at the call that caused it.
 * Transformations and type descriptors come back as new wrappers created with ownership set.
 */
namespace OCC.TopLoc {
  using System;
  
  public class TopLoc_Datum3D : OCC.Standard.Standard_Transient {
    public TopLoc_Datum3D(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// Overrides the base hook with an empty body, so this type adds no cleanup step of its own
    /// here.
    /// </summary>
    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }
    public TopLoc_Datum3D() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopLoc_Datum3D__SWIG_0(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// T reaches the native constructor only as its handle from gp_Trsf.getCPtr, and the new
    /// wrapper owns the object created from it.
    /// </summary>
    public TopLoc_Datum3D(OCC.gp.gp_Trsf T) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopLoc_Datum3D__SWIG_1(OCC.gp.gp_Trsf.getCPtr(T)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Transformation and Trsf call different native entry points, but both wrap the returned
    /// pointer in a new gp_Trsf created with ownership set to true.
    /// </summary>
    public OCC.gp.gp_Trsf Transformation() {
      OCC.gp.gp_Trsf ret = new OCC.gp.gp_Trsf(OCC.SWIG.OCCwrapCSharpPINVOKE.TopLoc_Datum3D_Transformation(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_Trsf Trsf() {
      OCC.gp.gp_Trsf ret = new OCC.gp.gp_Trsf(OCC.SWIG.OCCwrapCSharpPINVOKE.TopLoc_Datum3D_Trsf(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_TrsfForm Form() {
      // The native call yields an integer that is cast straight to gp_TrsfForm, with no range
      // check in this wrapper.
      OCC.gp.gp_TrsfForm ret = (OCC.gp.gp_TrsfForm)OCC.SWIG.OCCwrapCSharpPINVOKE.TopLoc_Datum3D_Form(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TopLoc_Datum3D_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TopLoc_Datum3D_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static, so it describes the class rather than an instance; the string comes directly from
    /// the native layer.
    /// </summary>
    public new static string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopLoc_Datum3D_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Whatever pointer the native downcast returns is wrapped in a new TopLoc_Datum3D with
    /// ownership set, so the result is always a distinct C# object from T.
    /// </summary>
    public static TopLoc_Datum3D DownCast(OCC.Standard.Standard_Transient T) {
      TopLoc_Datum3D ret = new TopLoc_Datum3D(OCC.SWIG.OCCwrapCSharpPINVOKE.TopLoc_Datum3D_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public new static OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TopLoc_Datum3D_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
