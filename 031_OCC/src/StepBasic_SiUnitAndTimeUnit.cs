/*
 * Lets managed code work with a native object that pairs an SI unit with a time unit. Each method
 * hands this wrapper's native pointer to OCCwrapCSharpPINVOKE. It then rethrows any pending native
 * exception before returning. Init sets the SI prefix and name, and SetTimeUnit and TimeUnit store
 * and read the time-unit part by native pointer.
 */
namespace OCC
{
  namespace StepBasic
  {
    using System;

    public class StepBasic_SiUnitAndTimeUnit : StepBasic_SiUnit
    {
      /// <summary>
      /// Wraps an existing native pointer. The base class records cMemoryOwn and uses it to decide
      /// whether to release the object.
      /// </summary>
      public StepBasic_SiUnitAndTimeUnit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
      {
      }

      /// <summary>
      /// Defines no cleanup of its own.
      /// </summary>
      protected override void disposeUnused()
      {
      }

      private void ensureTransientInheritance()
      {
        checkTransientInheritance();
      }

      /// <summary>
      /// Creates a native time-unit object and takes ownership of it.
      /// </summary>
      public StepBasic_SiUnitAndTimeUnit() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_SiUnitAndTimeUnit(), true)
      {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public void Init(bool hasAprefix, StepBasic_SiPrefix aPrefix, StepBasic_SiUnitName aName)
      {
        // The prefix and name are sent as integer casts of their enums.
        OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndTimeUnit_Init(swigCPtr, hasAprefix, (int)aPrefix, (int)aName);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public void SetTimeUnit(StepBasic_TimeUnit aTimeUnit)
      {
        // The time unit is passed as its native pointer only.
        OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndTimeUnit_SetTimeUnit(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aTimeUnit));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public StepBasic_TimeUnit TimeUnit()
      {
        // Creates a new owning TimeUnit wrapper around the returned pointer each time it is
        // called.
        StepBasic_TimeUnit ret = new StepBasic_TimeUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndTimeUnit_TimeUnit(swigCPtr), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      new public static string get_type_name()
      {
        string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndTimeUnit_get_type_name();
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Hides the base DownCast. Native code converts T's pointer, and the result is wrapped as an
      /// owning object.
      /// </summary>
      new public static StepBasic_SiUnitAndTimeUnit DownCast(OCC.Standard.Standard_Transient T)
      {
        StepBasic_SiUnitAndTimeUnit ret = new StepBasic_SiUnitAndTimeUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndTimeUnit_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Returns this class's native type descriptor wrapped in an owning Standard_Type.
      /// </summary>
      public static OCC.Standard.Standard_Type TypeOf()
      {
        OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndTimeUnit_TypeOf(), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    }

  }

}
