/*
 * Wraps a native object that joins an SI unit with a plane angle unit and reaches it through
 * P/Invoke entry points in OCCwrapCSharpPINVOKE. Each method passes this wrapper's native pointer
 * across the boundary. It then checks SWIGPendingException, so an error raised on the native side
 * is rethrown as a managed exception before any result is returned. Objects made by the
 * parameterless constructor, and wrappers returned by the getter and DownCast, are marked as
 * owning their native memory.
 */
namespace OCC
{
  namespace StepBasic
  {
    using System;

    public class StepBasic_SiUnitAndPlaneAngleUnit : StepBasic_SiUnit
    {
      /// <summary>
      /// Adopts an existing native pointer. cMemoryOwn tells the base class whether this wrapper is
      /// responsible for releasing that native object.
      /// </summary>
      public StepBasic_SiUnitAndPlaneAngleUnit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
      {
      }

      /// <summary>
      /// Empty override, so this class adds no cleanup of its own.
      /// </summary>
      protected override void disposeUnused()
      {
      }

      private void ensureTransientInheritance()
      {
        checkTransientInheritance();
      }

      /// <summary>
      /// Allocates a fresh native object and passes true, so this wrapper owns it.
      /// </summary>
      public StepBasic_SiUnitAndPlaneAngleUnit() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_SiUnitAndPlaneAngleUnit(), true)
      {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public void Init(bool hasAprefix, StepBasic_SiPrefix aPrefix, StepBasic_SiUnitName aName)
      {
        // The prefix and name enums reach native code only as integers, so reordering their
        // members changes the values the native side receives.
        OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndPlaneAngleUnit_Init(swigCPtr, hasAprefix, (int)aPrefix, (int)aName);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public void SetPlaneAngleUnit(StepBasic_PlaneAngleUnit aPlaneAngleUnit)
      {
        // Only the native pointer of aPlaneAngleUnit is handed over, so the native object refers
        // to that pointer, not to this managed wrapper.
        OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndPlaneAngleUnit_SetPlaneAngleUnit(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aPlaneAngleUnit));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public StepBasic_PlaneAngleUnit PlaneAngleUnit()
      {
        // Each call wraps the returned pointer in a new owning managed object, even when it points
        // at the same native unit.
        StepBasic_PlaneAngleUnit ret = new StepBasic_PlaneAngleUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndPlaneAngleUnit_PlaneAngleUnit(swigCPtr), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      new public static string get_type_name()
      {
        string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndPlaneAngleUnit_get_type_name();
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Hides the base DownCast. The conversion happens natively on T's pointer, and the result is
      /// wrapped with ownership set.
      /// </summary>
      new public static StepBasic_SiUnitAndPlaneAngleUnit DownCast(OCC.Standard.Standard_Transient T)
      {
        StepBasic_SiUnitAndPlaneAngleUnit ret = new StepBasic_SiUnitAndPlaneAngleUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndPlaneAngleUnit_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public static OCC.Standard.Standard_Type TypeOf()
      {
        OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndPlaneAngleUnit_TypeOf(), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    }

  }

}
