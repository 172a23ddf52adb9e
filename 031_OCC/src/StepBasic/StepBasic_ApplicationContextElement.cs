/*
 * Wraps a native application-context element that holds a name string and a frame-of-reference
 * context. Every member forwards to a native entry point in OCCwrapCSharpPINVOKE, passing the
 * native object pointer swigCPtr. After each native call the wrapper checks
 * SWIGPendingException.Pending and rethrows the stored exception, so native errors surface as C#
 * exceptions only once the call has returned. An object is either created empty by the default
 * constructor and then filled by Init or the setters, or adopted from an existing native pointer
 * through the two-argument constructor. Getters build a fresh wrapper around each returned
 * pointer.
 */
namespace OCC.StepBasic
{
  using System;

  public class StepBasic_ApplicationContextElement : OCC.Standard.Standard_Transient {
    /// <summary>
    /// Adopts an existing native pointer, and cMemoryOwn is handed on to the Standard_Transient
    /// base; every wrapper built inside this class passes true for it.
    /// </summary>
    public StepBasic_ApplicationContextElement(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

  protected override void disposeUnused() {
  }
private void ensureTransientInheritance()  {checkTransientInheritance();}

    /// <summary>
    /// The native object is created before the constructor body runs, so the pending-exception
    /// check here covers the native constructor; both fields stay unset until Init or the setters
    /// are called.
    /// </summary>
    public StepBasic_ApplicationContextElement() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_ApplicationContextElement(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Sets both fields in one native call, after reducing each argument to its native pointer
    /// through Standard_Transient.getCPtr.
    /// </summary>
    public void Init(OCC.TCollection.TCollection_HAsciiString aName, StepBasic_ApplicationContext aFrameOfReference) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApplicationContextElement_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aFrameOfReference));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetName(OCC.TCollection.TCollection_HAsciiString aName) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApplicationContextElement_SetName(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.TCollection.TCollection_HAsciiString Name() {
      // Each call wraps the returned pointer in a new C# object with ownership true, so two calls
      // return two distinct wrappers, and reference equality between them does not hold even when
      // they wrap the same native string.
      OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApplicationContextElement_Name(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetFrameOfReference(StepBasic_ApplicationContext aFrameOfReference) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApplicationContextElement_SetFrameOfReference(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aFrameOfReference));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public StepBasic_ApplicationContext FrameOfReference() {
      StepBasic_ApplicationContext ret = new StepBasic_ApplicationContext(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApplicationContextElement_FrameOfReference(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Declared with new, so it hides the base member: the static type named at the call site
    /// decides which native type name is returned.
    /// </summary>
    public static new string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApplicationContextElement_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public new static StepBasic_ApplicationContextElement DownCast(OCC.Standard.Standard_Transient T) {
      // Passes the native pointer of T to the native down-cast and wraps whatever comes back with
      // ownership true; the type test itself is left to that native entry point.
      StepBasic_ApplicationContextElement ret = new StepBasic_ApplicationContextElement(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApplicationContextElement_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApplicationContextElement_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

}
}
