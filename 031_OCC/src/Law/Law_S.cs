/*
 * Wraps a native law object from the Law_BSpFunc family, set up by one of two Set overloads. Calls
 * pass swigCPtr, which comes from the base class, and rethrow any pending native exception.
 * DownCast and TypeOf wrap the pointers they get back as new owned objects.
 */
using System;

namespace OCC.Law {
  public class Law_S : global::OCC.Law.Law_BSpFunc {
    public Law_S(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// Left empty, so this class adds no clean-up of its own here.
    /// </summary>
    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    public Law_S() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Law_S(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Set(double Pdeb, double Valdeb, double Pfin, double Valfin) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Law_S_Set__SWIG_0(swigCPtr, Pdeb, Valdeb, Pfin, Valfin);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Takes the same values as the four-argument overload plus Ddeb and Dfin.
    /// </summary>
    public void Set(double Pdeb, double Valdeb, double Ddeb, double Pfin, double Valfin, double Dfin) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Law_S_Set__SWIG_1(swigCPtr, Pdeb, Valdeb, Ddeb, Pfin, Valfin, Dfin);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static new string get_type_name()  {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Law_S_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public new static Law_S DownCast(global::OCC.Standard.Standard_Transient T) {
      // The returned wrapper is marked as owner, so disposing it releases whatever reference the
      // native call handed back.
      Law_S ret = new Law_S(OCC.SWIG.OCCwrapCSharpPINVOKE.Law_S_DownCast(global::OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public new static global::OCC.Standard.Standard_Type TypeOf()  {
      global::OCC.Standard.Standard_Type ret = new global::OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Law_S_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
