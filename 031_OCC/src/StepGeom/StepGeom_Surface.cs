/*
 * Wraps the native STEP surface entity, which declares no data accessors of its own and serves as
 * a common base for surface kinds such as the swept surfaces below. It offers construction, the
 * type-name query, DownCast and TypeOf. Each of these is followed by the same pending-exception
 * check that rethrows native errors.
 */
namespace OCC.StepGeom {
using System;

public class StepGeom_Surface : StepGeom_GeometricRepresentationItem {
  public StepGeom_Surface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

	private void ensureTransientInheritance() {
		checkTransientInheritance();
	}

  public StepGeom_Surface() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_Surface(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Surface_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with the other wrappers, the result is a new owning C# object around whatever pointer the
  /// native downcast returns, never T itself.
  /// </summary>
  public static StepGeom_Surface DownCast(OCC.Standard.Standard_Transient T) {
    StepGeom_Surface ret = new StepGeom_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Surface_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Surface_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
