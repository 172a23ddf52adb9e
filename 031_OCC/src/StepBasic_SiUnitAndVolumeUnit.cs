/*
 * Wraps a native object that combines an SI unit with a volume unit, forwarding calls through
 * OCCwrapCSharpPINVOKE with this wrapper's pointer. After each native call, a pending exception
 * recorded by the native layer is rethrown as a managed one. SetVolumeUnit and VolumeUnit pass the
 * volume-unit part in and out as native pointers.
 */
namespace OCC
{
  namespace StepBasic
  {
    using System;

    public class StepBasic_SiUnitAndVolumeUnit : StepBasic_SiUnit
    {
      /// <summary>
      /// Adopts a native pointer. The base class keeps cMemoryOwn to decide whether the native
      /// object is freed.
      /// </summary>
      public StepBasic_SiUnitAndVolumeUnit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
      {
      }

      /// <summary>
      /// Empty override, adding no extra disposal.
      /// </summary>
      protected override void disposeUnused()
      {
      }

      private void ensureTransientInheritance()
      {
        checkTransientInheritance();
      }

      /// <summary>
      /// Allocates a new native instance owned by this wrapper.
      /// </summary>
      public StepBasic_SiUnitAndVolumeUnit() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_SiUnitAndVolumeUnit(), true)
      {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public void SetVolumeUnit(StepBasic_VolumeUnit aVolumeUnit)
      {
        // Sends only the native pointer behind aVolumeUnit.
        OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndVolumeUnit_SetVolumeUnit(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aVolumeUnit));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public StepBasic_VolumeUnit VolumeUnit()
      {
        // Each call wraps the returned pointer in a fresh owning VolumeUnit.
        StepBasic_VolumeUnit ret = new StepBasic_VolumeUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndVolumeUnit_VolumeUnit(swigCPtr), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      new public static string get_type_name()
      {
        string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndVolumeUnit_get_type_name();
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Native code converts T's pointer, and the result is wrapped with ownership set.
      /// </summary>
      new public static StepBasic_SiUnitAndVolumeUnit DownCast(OCC.Standard.Standard_Transient T)
      {
        StepBasic_SiUnitAndVolumeUnit ret = new StepBasic_SiUnitAndVolumeUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndVolumeUnit_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public static OCC.Standard.Standard_Type TypeOf()
      {
        OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndVolumeUnit_TypeOf(), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    }

  }

}
