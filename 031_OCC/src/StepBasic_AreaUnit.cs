/*
 * Wraps a native area-unit entity that derives from StepBasic_NamedUnit and declares no fields or
 * setters of its own here. Its members cover construction, type-name and type queries, and a
 * downcast; each forwards to OCCwrapCSharpPINVOKE and rethrows any pending native exception.
 */
namespace OCC
{
    namespace StepBasic
    {

        public class StepBasic_AreaUnit : StepBasic_NamedUnit
        {

          /// <summary>
          /// Wraps a raw native pointer and passes ownership handling to StepBasic_NamedUnit
          /// through cMemoryOwn.
          /// </summary>
          public StepBasic_AreaUnit(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
          {
              
          }

          protected override void disposeUnused()
          {
            
          }

          private void ensureTransientInheritance()
          {
            checkTransientInheritance();
          }


        
          /// <summary>
          /// Creates and owns a new native area unit; any creation error is rethrown after the
          /// chained constructor returns.
          /// </summary>
          public StepBasic_AreaUnit() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_AreaUnit(), true)
          {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

          public new static string get_type_name()
          {
            string ret = SWIG.OCCwrapCSharpPINVOKE.StepBasic_AreaUnit_get_type_name();
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          public static new StepBasic_AreaUnit DownCast(Standard.Standard_Transient T)
          {
            // Wraps the native cast result in a new owning wrapper, separate from T.
            StepBasic_AreaUnit ret = new StepBasic_AreaUnit(SWIG.OCCwrapCSharpPINVOKE.StepBasic_AreaUnit_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          public new static Standard.Standard_Type TypeOf()
          {
            // Returns this class's native type descriptor as an owning Standard_Type.
            Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepBasic_AreaUnit_TypeOf(), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

        }

    }
}
