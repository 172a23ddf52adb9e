/*
 * Wraps a native object that joins an SI unit with a thermodynamic temperature unit, driving it
 * through OCCwrapCSharpPINVOKE. Every call passes this wrapper's native pointer and then checks
 * SWIGPendingException, rethrowing any error the native layer recorded. Init defines the SI prefix
 * and name. SetThermodynamicTemperatureUnit and ThermodynamicTemperatureUnit move the
 * temperature-unit pointer in and out. Static helpers report the native type name and type
 * descriptor and convert a Standard_Transient to this class.
 */
namespace OCC
{
  namespace StepBasic
  {
    using System;

    public class StepBasic_SiUnitAndThermodynamicTemperatureUnit : StepBasic_SiUnit
    {
      /// <summary>
      /// Adopts a native pointer. cMemoryOwn, stored by the base class, states whether this wrapper
      /// frees the native object.
      /// </summary>
      public StepBasic_SiUnitAndThermodynamicTemperatureUnit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
      {
      }

      /// <summary>
      /// Empty override, leaving disposal to the base class.
      /// </summary>
      protected override void disposeUnused()
      {
      }

      private void ensureTransientInheritance()
      {
        checkTransientInheritance();
      }

      /// <summary>
      /// Asks native code for a new instance and keeps ownership of it.
      /// </summary>
      public StepBasic_SiUnitAndThermodynamicTemperatureUnit() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_SiUnitAndThermodynamicTemperatureUnit(), true)
      {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public void Init(bool hasAprefix, StepBasic_SiPrefix aPrefix, StepBasic_SiUnitName aName)
      {
        // The enums are passed as int, so the native code sees only their numeric positions, which
        // follow member order unless values are set explicitly.
        OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndThermodynamicTemperatureUnit_Init(swigCPtr, hasAprefix, (int)aPrefix, (int)aName);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public void SetThermodynamicTemperatureUnit(StepBasic_ThermodynamicTemperatureUnit aThermodynamicTemperatureUnit)
      {
        // Only the temperature unit's native pointer crosses the boundary, obtained through
        // Standard_Transient.getCPtr.
        OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndThermodynamicTemperatureUnit_SetThermodynamicTemperatureUnit(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aThermodynamicTemperatureUnit));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public StepBasic_ThermodynamicTemperatureUnit ThermodynamicTemperatureUnit()
      {
        // Wraps the native result in a new owning managed object, so every call creates another
        // wrapper.
        StepBasic_ThermodynamicTemperatureUnit ret = new StepBasic_ThermodynamicTemperatureUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndThermodynamicTemperatureUnit_ThermodynamicTemperatureUnit(swigCPtr), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Hides the inherited name function and returns the string supplied by native code for this
      /// class.
      /// </summary>
      new public static string get_type_name()
      {
        string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndThermodynamicTemperatureUnit_get_type_name();
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// The native layer converts T's pointer, and its result is wrapped with ownership set to
      /// true.
      /// </summary>
      new public static StepBasic_SiUnitAndThermodynamicTemperatureUnit DownCast(OCC.Standard.Standard_Transient T)
      {
        StepBasic_SiUnitAndThermodynamicTemperatureUnit ret = new StepBasic_SiUnitAndThermodynamicTemperatureUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndThermodynamicTemperatureUnit_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Returns the native type descriptor for this class as an owning Standard_Type.
      /// </summary>
      public static OCC.Standard.Standard_Type TypeOf()
      {
        OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndThermodynamicTemperatureUnit_TypeOf(), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    }

  }

}
