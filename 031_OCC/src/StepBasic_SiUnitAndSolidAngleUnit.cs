/*
 * Exposes to managed code a native object that combines an SI unit with a solid angle unit. Each
 * member forwards this wrapper's native pointer to an OCCwrapCSharpPINVOKE entry point. It then
 * throws any exception the native layer left pending, so no call returns after a native error.
 * Init fills in the SI prefix and name, while SetSolidAngleUnit and SolidAngleUnit store and fetch
 * the solid-angle part.
 */
namespace OCC
{
  namespace StepBasic
  {
    using System;

    public class StepBasic_SiUnitAndSolidAngleUnit : StepBasic_SiUnit
    {
      /// <summary>
      /// Takes an already created native pointer. Whether it is freed with this wrapper depends on
      /// cMemoryOwn, which the base class holds.
      /// </summary>
      public StepBasic_SiUnitAndSolidAngleUnit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
      {
      }

      /// <summary>
      /// Overridden with an empty body, adding no extra release step.
      /// </summary>
      protected override void disposeUnused()
      {
      }

      private void ensureTransientInheritance()
      {
        checkTransientInheritance();
      }

      /// <summary>
      /// Builds a new native instance and owns it, since true is passed on.
      /// </summary>
      public StepBasic_SiUnitAndSolidAngleUnit() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_SiUnitAndSolidAngleUnit(), true)
      {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public void Init(bool hasAprefix, StepBasic_SiPrefix aPrefix, StepBasic_SiUnitName aName)
      {
        // hasAprefix travels with the prefix, and both enums are converted to their integer values
        // for the native call.
        OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndSolidAngleUnit_Init(swigCPtr, hasAprefix, (int)aPrefix, (int)aName);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public void SetSolidAngleUnit(StepBasic_SolidAngleUnit aSolidAngleUnit)
      {
        // The native object receives the pointer behind aSolidAngleUnit, not the managed wrapper
        // itself.
        OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndSolidAngleUnit_SetSolidAngleUnit(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aSolidAngleUnit));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public StepBasic_SolidAngleUnit SolidAngleUnit()
      {
        // Returns a newly created owning wrapper around the native pointer, so two calls give two
        // managed objects.
        StepBasic_SolidAngleUnit ret = new StepBasic_SolidAngleUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndSolidAngleUnit_SolidAngleUnit(swigCPtr), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      new public static string get_type_name()
      {
        string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndSolidAngleUnit_get_type_name();
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Uses `new` to hide the base version. The native call converts T's pointer, and the outcome
      /// is wrapped as owning.
      /// </summary>
      new public static StepBasic_SiUnitAndSolidAngleUnit DownCast(OCC.Standard.Standard_Transient T)
      {
        StepBasic_SiUnitAndSolidAngleUnit ret = new StepBasic_SiUnitAndSolidAngleUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndSolidAngleUnit_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Wraps the native type descriptor of this class in an owning Standard_Type.
      /// </summary>
      public static OCC.Standard.Standard_Type TypeOf()
      {
        OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndSolidAngleUnit_TypeOf(), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    }

  }

}
