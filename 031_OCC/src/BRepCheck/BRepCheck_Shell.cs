/*
 * Wraps the native shell checker, a BRepCheck_Result subclass built from a TopoDS_Shell. Closed
 * and Orientation each come as a pair of overloads, one with an Update argument and one without.
 * Each overload binds to its own native entry point, and each casts the native integer to
 * BRepCheck_Status. SetUnorientable and IsUnorientable write and read native state. NbConnectedSet
 * reports its result through a list supplied by the caller.
 */
using System;
using OCC.SWIG;

namespace OCC.BRepCheck {
public class BRepCheck_Shell : BRepCheck_Result {
  public BRepCheck_Shell(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  new private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Passes ownership true, so this wrapper is responsible for the native checker it creates; a
  /// native error during construction is rethrown before the object can be used.
  /// </summary>
  public BRepCheck_Shell(OCC.TopoDS.TopoDS_Shell S) : this(OCCwrapCSharpPINVOKE.new_BRepCheck_Shell(OCC.TopoDS.TopoDS_Shell.getCPtr(S)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepCheck_Status Closed(bool Update) {
    // Casting an integer to the enum never validates it, so a value outside the declared members
    // still comes back without error.
    BRepCheck_Status ret = (BRepCheck_Status)OCCwrapCSharpPINVOKE.BRepCheck_Shell_Closed__SWIG_0(swigCPtr, Update);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BRepCheck_Status Closed() {
    // The overload without Update calls a separate native entry point rather than supplying a
    // default on the C# side.
    BRepCheck_Status ret = (BRepCheck_Status)OCCwrapCSharpPINVOKE.BRepCheck_Shell_Closed__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BRepCheck_Status Orientation(bool Update) {
    BRepCheck_Status ret = (BRepCheck_Status)OCCwrapCSharpPINVOKE.BRepCheck_Shell_Orientation__SWIG_0(swigCPtr, Update);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BRepCheck_Status Orientation() {
    BRepCheck_Status ret = (BRepCheck_Status)OCCwrapCSharpPINVOKE.BRepCheck_Shell_Orientation__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUnorientable() {
    OCCwrapCSharpPINVOKE.BRepCheck_Shell_SetUnorientable(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsUnorientable() {
    bool ret = OCCwrapCSharpPINVOKE.BRepCheck_Shell_IsUnorientable(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the list's pointer is passed, so native code can only work on the caller's existing list;
  /// the ref variable itself is never reassigned here.
  /// </summary>
  public int NbConnectedSet(ref OCC.TopTools.TopTools_ListOfShape theSets) {
    int ret = OCCwrapCSharpPINVOKE.BRepCheck_Shell_NbConnectedSet(swigCPtr, OCC.TopTools.TopTools_ListOfShape.getCPtr(theSets));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.BRepCheck_Shell_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static BRepCheck_Shell DownCast(OCC.Standard.Standard_Transient T) {
    // The native cast result is wrapped with ownership true, with no check on the C# side.
    BRepCheck_Shell ret = new BRepCheck_Shell(OCCwrapCSharpPINVOKE.BRepCheck_Shell_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.BRepCheck_Shell_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
