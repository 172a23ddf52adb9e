/*
 * Wraps the native SelectMgr_OrFilter for C#. Beyond the SelectMgr_CompositionFilter base it adds
 * only construction and the type-lookup statics, each of which forwards to OCCwrapCSharpPINVOKE
 * and rethrows any pending native exception.
 */
namespace OCC.SelectMgr {
using System;

public class SelectMgr_OrFilter : SelectMgr_CompositionFilter {
  public SelectMgr_OrFilter(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {}

  private new void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates the native filter and takes ownership of it.
  /// </summary>
  public SelectMgr_OrFilter() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_OrFilter(), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_OrFilter_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps whatever pointer the native cast returns in a new owning SelectMgr_OrFilter, a separate
  /// C# object from T.
  /// </summary>
  public new static SelectMgr_OrFilter DownCast(OCC.Standard.Standard_Transient T) {
    SelectMgr_OrFilter ret = new SelectMgr_OrFilter(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_OrFilter_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base TypeOf, so the static type named in the call decides which native lookup runs;
  /// the result is a new owning Standard_Type wrapper.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_OrFilter_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
