/*
 * Wraps a native approval-status entity whose only field is a name string. Init and SetName each
 * forward one string handle through their own native entry point, and Name reads it back as a
 * fresh owning wrapper. After every native call, a pending native exception is rethrown in managed
 * code, so a failed call does not return normally.
 */
namespace OCC
{
    namespace StepBasic
    {

        public class StepBasic_ApprovalStatus : Standard.Standard_Transient
        {

          /// <summary>
          /// Wraps a raw native pointer; when cMemoryOwn is true, the base class owns the native
          /// object.
          /// </summary>
          public StepBasic_ApprovalStatus(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
          {
              
          }

          /// <summary>
          /// Empty override: this class adds no release step of its own.
          /// </summary>
          protected override void disposeUnused()
          {
            
          }

          private void ensureTransientInheritance()
          {
            checkTransientInheritance();
          }


        
          /// <summary>
          /// Allocates a native status and owns it. A creation error is rethrown once the chained
          /// constructor returns.
          /// </summary>
          public StepBasic_ApprovalStatus() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_ApprovalStatus(), true)
          {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

          public void Init(OCC.TCollection.TCollection_HAsciiString aName)
          {
            // Sends the name's handle to the native Init, which is a separate entry point from
            // SetName.
            SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalStatus_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

          public void SetName(OCC.TCollection.TCollection_HAsciiString aName)
          {
            SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalStatus_SetName(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

          public OCC.TCollection.TCollection_HAsciiString Name()
          {
            // Builds a new owning string wrapper on each call, so results from separate calls are
            // distinct managed objects.
            OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalStatus_Name(swigCPtr), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          public new static string get_type_name()
          {
            // Static query that returns the native type name of this class.
            string ret = SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalStatus_get_type_name();
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          public static new StepBasic_ApprovalStatus DownCast(Standard.Standard_Transient T)
          {
            // Wraps the handle returned by the native cast in a new owning wrapper, separate from
            // T.
            StepBasic_ApprovalStatus ret = new StepBasic_ApprovalStatus(SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalStatus_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          public new static Standard.Standard_Type TypeOf()
          {
            // Returns the native type descriptor, wrapped as an owning Standard_Type.
            Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalStatus_TypeOf(), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

        }

    }
}
