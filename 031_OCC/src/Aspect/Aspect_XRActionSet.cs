/*
 * Wraps a native XR action set that carries a string id, a raw numeric handle and a map of
 * actions. It derives from Standard_Transient, so pointer ownership and disposal come from that
 * base class. Each method here forwards swigCPtr to an OCCwrapCSharpPINVOKE entry point and
 * rethrows any pending native exception. Actions exposes the set's map through a non-owning
 * Aspect_XRActionMap whose parent is this set.
 */
using System;

namespace OCC.Aspect {
public class Aspect_XRActionSet : OCC.Standard.Standard_Transient {
  public Aspect_XRActionSet(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
}

  /// <summary>
  /// This empty override adds no clean-up step of its own to the base class's disposal.
  /// </summary>
  protected override void disposeUnused() {
    
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public static string get_type_name() {
    // Static, so it needs no instance; the string is returned as marshalled by P/Invoke.
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRActionSet_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TCollection.TCollection_AsciiString Id() {
    global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRActionSet_Id(swigCPtr);
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(cPtr, true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong RawHandle() {
    ulong ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRActionSet_RawHandle(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRawHandle(ulong theHande) {
    // The ulong is forwarded as given, with no check on this side; RawHandle returns whatever the
    // native side reports.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRActionSet_SetRawHandle(swigCPtr, theHande);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddAction(Aspect_XRAction theAction) {
    // The action goes through Standard_Transient.getCPtr, so a null action reaches the native side
    // as a zero pointer.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRActionSet_AddAction(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAction));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned map is non-owning and aliases native memory inside this set, so this set is
  /// given as its parent and stays alive as long as the map does.
  /// </summary>
  public Aspect_XRActionMap Actions() {
    Aspect_XRActionMap ret = new Aspect_XRActionMap(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRActionSet_Actions(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native set from theId and hands the pointer to the base constructor as owned.
  /// </summary>
  public Aspect_XRActionSet(OCC.TCollection.TCollection_AsciiString theId) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_XRActionSet(OCC.TCollection.TCollection_AsciiString.getCPtr(theId)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Aspect_XRActionSet DownCast(OCC.Standard.Standard_Transient T) {
    global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRActionSet_DownCast(OCC.Standard.Standard_Transient.getCPtr(T));
    // A null reference is never returned here. The wrapper is built around whatever pointer the
    // native cast gives back and is marked as owning.
    Aspect_XRActionSet ret = new Aspect_XRActionSet(cPtr, true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRActionSet_TypeOf();
    // Each call builds a new owning Standard_Type wrapper around the pointer the native side
    // returns.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(cPtr, true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
