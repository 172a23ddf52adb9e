/*
 * Wraps a native named colour that sits between the base colour and the RGB colour. Its only state
 * handled here is a name string, which Init or SetName send to native code as a handle pointer
 * from getCPtr, and which Name reads back. Subclasses such as the RGB colour inherit these name
 * members and add their own fields. As in the other wrappers, each native call is followed by a
 * rethrow of any pending native exception.
 */
using System;

namespace OCC.StepVisual {
  public class StepVisual_ColourSpecification : StepVisual_Colour {
    public StepVisual_ColourSpecification(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    // Constructors
    public StepVisual_ColourSpecification() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_ColourSpecification(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    // Methods
    public void Init(OCC.TCollection.TCollection_HAsciiString aName) {
      // Sets the name through its own native entry point, separate from SetName. Both take the
      // same handle argument.
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ColourSpecification_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetName(OCC.TCollection.TCollection_HAsciiString aName) {
      // Sends the string handle as a raw pointer. The C# wrapper passed in is not kept by this
      // object.
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ColourSpecification_SetName(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.TCollection.TCollection_HAsciiString Name() {
      // Wraps the returned string pointer in a new owning wrapper on every call, so repeated calls
      // give separate C# objects over the native name.
      OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ColourSpecification_Name(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ColourSpecification_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    // Static methods
    public static StepVisual_ColourSpecification DownCast(OCC.Standard.Standard_Transient T) {
      StepVisual_ColourSpecification ret = new StepVisual_ColourSpecification(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ColourSpecification_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ColourSpecification_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
