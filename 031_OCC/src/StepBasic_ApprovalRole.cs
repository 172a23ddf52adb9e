/*
 * Wraps a native approval-role entity whose only field is a role string. Init and SetRole both
 * take a single string handle and pass it to separate native entry points, and Role reads the
 * string back as a new owning wrapper. Each native call is followed by a check that rethrows a
 * pending native exception as a managed one.
 */
namespace OCC
{
    namespace StepBasic
    {

        public class StepBasic_ApprovalRole : Standard.Standard_Transient
        {

          /// <summary>
          /// Wraps a raw native pointer; cMemoryOwn decides whether the base class owns it.
          /// </summary>
          public StepBasic_ApprovalRole(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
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
          /// Creates and owns a new native role. The pending-exception check runs after the chained
          /// constructor has stored the pointer.
          /// </summary>
          public StepBasic_ApprovalRole() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_ApprovalRole(), true)
          {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

          public void Init(OCC.TCollection.TCollection_HAsciiString aRole)
          {
            // Passes the role string's handle to the native Init, which is a separate entry point
            // from SetRole even though both take the same single argument.
            SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalRole_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aRole));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

          public void SetRole(OCC.TCollection.TCollection_HAsciiString aRole)
          {
            SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalRole_SetRole(swigCPtr, Standard.Standard_Transient.getCPtr(aRole));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

          public OCC.TCollection.TCollection_HAsciiString Role()
          {
            // Each call returns a new owning wrapper around the native role string.
            OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalRole_Role(swigCPtr), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          public new static string get_type_name()
          {
            string ret = SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalRole_get_type_name();
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          public static new StepBasic_ApprovalRole DownCast(Standard.Standard_Transient T)
          {
            // Wraps the native cast result in a new owning wrapper, separate from T.
            StepBasic_ApprovalRole ret = new StepBasic_ApprovalRole(SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalRole_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          public new static Standard.Standard_Type TypeOf()
          {
            // Returns the native type descriptor, wrapped as an owning Standard_Type.
            Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalRole_TypeOf(), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

        }

    }
}
