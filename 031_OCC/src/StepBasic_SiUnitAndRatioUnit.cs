/*
 * Gives managed code a handle on a native object that pairs an SI unit with a ratio unit. Calls
 * run through OCCwrapCSharpPINVOKE using this wrapper's pointer. After each call the
 * pending-exception flag is checked, so native failures surface as managed exceptions right away.
 * Init sets the SI part, and SetRatioUnit and RatioUnit store and read the ratio part.
 */
namespace OCC
{
  namespace StepBasic
  {
    using System;

    public class StepBasic_SiUnitAndRatioUnit : StepBasic_SiUnit
    {
      /// <summary>
      /// Wraps a pointer obtained elsewhere. The ownership flag is kept by the base class, which
      /// decides whether the native object is released.
      /// </summary>
      public StepBasic_SiUnitAndRatioUnit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
      {
      }

      /// <summary>
      /// Has no body, so disposal is left entirely to the base class.
      /// </summary>
      protected override void disposeUnused()
      {
      }

      private void ensureTransientInheritance()
      {
        checkTransientInheritance();
      }

      /// <summary>
      /// Creates the native object and marks this wrapper as its owner.
      /// </summary>
      public StepBasic_SiUnitAndRatioUnit() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_SiUnitAndRatioUnit(), true)
      {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public void Init(bool hasAprefix, StepBasic_SiPrefix aPrefix, StepBasic_SiUnitName aName)
      {
        // The enum arguments are cast to int, so the native side sees only their numeric values.
        OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndRatioUnit_Init(swigCPtr, hasAprefix, (int)aPrefix, (int)aName);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public void SetRatioUnit(StepBasic_RatioUnit aRatioUnit)
      {
        // Passes just the native pointer of aRatioUnit, taken through the Standard_Transient
        // helper.
        OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndRatioUnit_SetRatioUnit(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aRatioUnit));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public StepBasic_RatioUnit RatioUnit()
      {
        // Wraps whatever pointer native code returns in a new owning RatioUnit, so each call
        // yields a distinct wrapper.
        StepBasic_RatioUnit ret = new StepBasic_RatioUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndRatioUnit_RatioUnit(swigCPtr), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      new public static string get_type_name()
      {
        string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndRatioUnit_get_type_name();
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      new public static StepBasic_SiUnitAndRatioUnit DownCast(OCC.Standard.Standard_Transient T)
      {
        // The result of the native conversion of T is wrapped as an owning object of this class.
        StepBasic_SiUnitAndRatioUnit ret = new StepBasic_SiUnitAndRatioUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndRatioUnit_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public static OCC.Standard.Standard_Type TypeOf()
      {
        OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndRatioUnit_TypeOf(), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    }

  }

}
