/*
 * Wraps a native delta object that can be built from a TDF_Attribute, adds JSON dumping to a
 * native output stream, and offers the same type name, type descriptor and downcast helpers as its
 * sibling delta class. Every call forwards the wrapper's pointer into the native layer and then
 * throws any exception left pending there.
 */
using System;
using OCC.SWIG;

namespace OCC.TDF {
  public class TDF_DeltaOnResume : TDF_AttributeDelta {
    public TDF_DeltaOnResume(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    protected override void disposeUnused() {
    }
    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }
    /// <summary>
    /// The attribute crosses as its Standard_Transient pointer, so a null attribute is sent as a
    /// zero pointer by getCPtr. The new wrapper owns the native object it receives.
    /// </summary>
    public TDF_DeltaOnResume(TDF_Attribute anAtt) : this(OCCwrapCSharpPINVOKE.new_TDF_DeltaOnResume(OCC.Standard.Standard_Transient.getCPtr(anAtt)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
      OCCwrapCSharpPINVOKE.TDF_DeltaOnResume_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Calls a separate native entry point that takes no depth, so no depth value is sent from this
    /// side.
    /// </summary>
    public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
      OCCwrapCSharpPINVOKE.TDF_DeltaOnResume_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.TDF_DeltaOnResume_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The returned wrapper always owns its pointer and is never null itself, whatever pointer the
    /// native downcast returns.
    /// </summary>
    public static TDF_DeltaOnResume DownCast(OCC.Standard.Standard_Transient T) {
      TDF_DeltaOnResume ret = new TDF_DeltaOnResume(OCCwrapCSharpPINVOKE.TDF_DeltaOnResume_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    public static OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDF_DeltaOnResume_TypeOf(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
