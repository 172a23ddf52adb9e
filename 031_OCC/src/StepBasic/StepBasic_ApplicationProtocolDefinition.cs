/*
 * Wraps a native application-protocol definition with four fields: a status string, a schema-name
 * string, an integer year and an application context. Every method hands swigCPtr and its
 * arguments to a matching native entry point in OCCwrapCSharpPINVOKE, then rethrows any exception
 * the native side left pending. Init writes all four fields in one call, each setter writes one,
 * and each getter reads one back. String and context results come back inside new owning C#
 * wrappers, while the year crosses as a plain int. The static members report the type name and
 * type descriptor and convert a general transient handle to this type.
 */
namespace OCC.StepBasic
{
  using System;

  public class StepBasic_ApplicationProtocolDefinition : OCC.Standard.Standard_Transient {
    /// <summary>
    /// Takes over a native pointer produced elsewhere; the flag tells the Standard_Transient base
    /// whether this wrapper owns the native memory.
    /// </summary>
    public StepBasic_ApplicationProtocolDefinition(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

  protected override void disposeUnused() {
  }
private void ensureTransientInheritance()  {checkTransientInheritance();}

    /// <summary>
    /// The base wrapper is initialized with the returned native pointer before this body's
    /// pending-exception check runs, so a failed native construction throws only after that step.
    /// </summary>
    public StepBasic_ApplicationProtocolDefinition() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_ApplicationProtocolDefinition(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Argument order matches the native call: status, schema name, year, application. The three
    /// reference arguments go through Standard_Transient.getCPtr, while the year is passed by value
    /// with no range check on this side, so a year of 0 or a negative value reaches native code
    /// unchanged.
    /// </summary>
    public void Init(OCC.TCollection.TCollection_HAsciiString aStatus, OCC.TCollection.TCollection_HAsciiString aApplicationInterpretedModelSchemaName, int aApplicationProtocolYear, StepBasic_ApplicationContext aApplication) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApplicationProtocolDefinition_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aStatus), OCC.Standard.Standard_Transient.getCPtr(aApplicationInterpretedModelSchemaName), aApplicationProtocolYear, OCC.Standard.Standard_Transient.getCPtr(aApplication));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetStatus(OCC.TCollection.TCollection_HAsciiString aStatus) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApplicationProtocolDefinition_SetStatus(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aStatus));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.TCollection.TCollection_HAsciiString Status() {
      // A new wrapper with ownership true is created on every call, even when the same native
      // string is returned.
      OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApplicationProtocolDefinition_Status(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetApplicationInterpretedModelSchemaName(OCC.TCollection.TCollection_HAsciiString aApplicationInterpretedModelSchemaName) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApplicationProtocolDefinition_SetApplicationInterpretedModelSchemaName(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aApplicationInterpretedModelSchemaName));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.TCollection.TCollection_HAsciiString ApplicationInterpretedModelSchemaName() {
      OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApplicationProtocolDefinition_ApplicationInterpretedModelSchemaName(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Writes only the year; the other three fields keep whatever Init or earlier setters stored.
    /// </summary>
    public void SetApplicationProtocolYear(int aApplicationProtocolYear) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApplicationProtocolDefinition_SetApplicationProtocolYear(swigCPtr, aApplicationProtocolYear);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public int ApplicationProtocolYear() {
      // The int comes straight from native code with no wrapper object, and it is returned only
      // after the pending-exception check.
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApplicationProtocolDefinition_ApplicationProtocolYear(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetApplication(StepBasic_ApplicationContext aApplication) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApplicationProtocolDefinition_SetApplication(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aApplication));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public StepBasic_ApplicationContext Application() {
      // Like the other reference getters, this wraps the native context pointer in a fresh
      // StepBasic_ApplicationContext that claims ownership.
      StepBasic_ApplicationContext ret = new StepBasic_ApplicationContext(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApplicationProtocolDefinition_Application(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApplicationProtocolDefinition_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Hides the base DownCast with new. The result is always a new wrapper built with ownership
    /// true around whatever pointer the native down-cast returns.
    /// </summary>
    public new static StepBasic_ApplicationProtocolDefinition DownCast(OCC.Standard.Standard_Transient T) {
      StepBasic_ApplicationProtocolDefinition ret = new StepBasic_ApplicationProtocolDefinition(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApplicationProtocolDefinition_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new OCC.Standard.Standard_Type TypeOf() {
      // Returns the native type descriptor wrapped in a new Standard_Type, separate from the plain
      // name string given by get_type_name.
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApplicationProtocolDefinition_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

}
}
