/*
 * Wraps a native action identified by an ASCII string id and an Aspect_XRActionType, with a raw
 * 64-bit handle that can be read and replaced. Lifetime handling comes from Standard_Transient
 * through the base constructor. Each method calls a native entry point, then rethrows any pending
 * native exception. Static helpers supply the type name, a type descriptor and a downcast from a
 * generic transient.
 */
namespace OCC.Aspect {
    using System;
    
    public class Aspect_XRAction : Standard.Standard_Transient {
        public Aspect_XRAction(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }

        protected override void disposeUnused() {
        }
        private void ensureTransientInheritance() {
          checkTransientInheritance();
        }
        
  /// <summary>
  /// Returns runtime type name.
  /// </summary>
  public static string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRAction_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public TCollection.TCollection_AsciiString Id() {
        // The returned string wrapper owns its native object, unlike the non-owning views returned
        // elsewhere, so disposing it frees that string.
        TCollection.TCollection_AsciiString ret = new TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRAction_Id(swigCPtr), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    public Aspect_XRActionType Type() {
        // The native int is cast to the enum without validation, so an unknown value comes through
        // as an undefined enum member.
        Aspect_XRActionType ret = (Aspect_XRActionType)OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRAction_Type(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    public bool IsValid() {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRAction_IsValid(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    public ulong RawHandle() {
        ulong ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRAction_RawHandle(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    public void SetRawHandle(ulong theHande) {
        // theHande is forwarded unchanged; RawHandle reads the stored value back.
        OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRAction_SetRawHandle(swigCPtr, theHande);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

    /// <summary>
    /// Creates the native object first, passing the enum as its int value, then chains to the
    /// owning constructor, so the new wrapper deletes that object when disposed.
    /// </summary>
    public Aspect_XRAction(TCollection.TCollection_AsciiString theId, Aspect_XRActionType theType) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_XRAction(TCollection.TCollection_AsciiString.getCPtr(theId), (int)theType), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

    public static Aspect_XRAction DownCast(Standard.Standard_Transient T) {
        // The result is wrapped with ownership whatever pointer comes back, so from C# this method
        // never returns null.
        Aspect_XRAction ret = new Aspect_XRAction(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRAction_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    public static Standard.Standard_Type TypeOf() {
        // The descriptor wrapper is created as owning its native object.
        Standard.Standard_Type ret = new Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRAction_TypeOf(), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    
  }
}
