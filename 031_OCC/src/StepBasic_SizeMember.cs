/*
 * Wraps a native object that derives from StepData_SelectReal and adds no members beyond
 * construction and type queries. Every native call is followed by a check that rethrows any
 * pending native exception.
 */
namespace OCC
{
  namespace StepBasic
  {
    using System;

    public class StepBasic_SizeMember : OCC.StepData.StepData_SelectReal
    {
      /// <summary>
      /// Wraps an existing pointer. The base class stores the ownership flag.
      /// </summary>
      public StepBasic_SizeMember(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
      {
      }

      /// <summary>
      /// Empty override, so disposal is left to the base class.
      /// </summary>
      protected override void disposeUnused()
      {
      }

      private void ensureTransientInheritance()
      {
        checkTransientInheritance();
      }

      /// <summary>
      /// Creates a native instance and owns it.
      /// </summary>
      public StepBasic_SizeMember() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_SizeMember(), true)
      {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      new public static string get_type_name()
      {
        string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SizeMember_get_type_name();
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Hides the base DownCast and wraps the converted pointer of T as an owning object.
      /// </summary>
      new public static StepBasic_SizeMember DownCast(OCC.Standard.Standard_Transient T)
      {
        StepBasic_SizeMember ret = new StepBasic_SizeMember(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SizeMember_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Returns the native type descriptor wrapped as an owning Standard_Type.
      /// </summary>
      public static OCC.Standard.Standard_Type TypeOf()
      {
        OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SizeMember_TypeOf(), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    }

  }

}
