/*
 * Wraps a native approval-person-organization entity so .NET code can use it. Each method calls a
 * native entry point in OCCwrapCSharpPINVOKE, passing this object's handle swigCPtr and the
 * handles taken from its argument wrappers. The entity links three parts: a person-or-organization
 * select, an approval and an approval role. Init sets all three in one call, and the Set/getter
 * pairs replace or read one part at a time. After every native call, a pending native exception is
 * rethrown as a managed one, so a native failure never goes unreported.
 */
namespace OCC
{
    namespace StepBasic
    {

        public class StepBasic_ApprovalPersonOrganization : Standard.Standard_Transient
        {

          /// <summary>
          /// Wraps an existing native pointer. cMemoryOwn tells the base class whether this wrapper
          /// owns the native object; the getters and DownCast in this class always pass true.
          /// </summary>
          public StepBasic_ApprovalPersonOrganization(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
          {
              
          }

          /// <summary>
          /// The override is empty, so this class adds no release step of its own beyond what the
          /// base class does.
          /// </summary>
          protected override void disposeUnused()
          {
            
          }

          private void ensureTransientInheritance()
          {
            // Delegates to the base class check.
            checkTransientInheritance();
          }


        
          /// <summary>
          /// Creates a fresh native entity and owns it. The pending-exception check runs only after
          /// the chained constructor has stored the pointer, so a native creation error surfaces
          /// here.
          /// </summary>
          public StepBasic_ApprovalPersonOrganization() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_ApprovalPersonOrganization(), true)
          {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

          /// <summary>
          /// The three arguments map in the order select, approval, role. The select is converted
          /// with its own getCPtr because it is not passed as a Standard_Transient, unlike the
          /// other two.
          /// </summary>
          public void Init(StepBasic.StepBasic_PersonOrganizationSelect aPersonOrganization, StepBasic.StepBasic_Approval aAuthorizedApproval, StepBasic.StepBasic_ApprovalRole aRole)
          {
            SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalPersonOrganization_Init(swigCPtr, StepBasic.StepBasic_PersonOrganizationSelect.getCPtr(aPersonOrganization), Standard.Standard_Transient.getCPtr(aAuthorizedApproval), Standard.Standard_Transient.getCPtr(aRole));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

          public void SetPersonOrganization(StepBasic.StepBasic_PersonOrganizationSelect aPersonOrganization)
          {
            SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalPersonOrganization_SetPersonOrganization(swigCPtr, StepBasic.StepBasic_PersonOrganizationSelect.getCPtr(aPersonOrganization));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

          public StepBasic.StepBasic_PersonOrganizationSelect PersonOrganization()
          {
            // Builds a new owning wrapper on every call, so two calls give two distinct managed
            // objects even when they refer to the same native data.
            StepBasic.StepBasic_PersonOrganizationSelect ret = new StepBasic.StepBasic_PersonOrganizationSelect(SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalPersonOrganization_PersonOrganization(swigCPtr), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          public void SetAuthorizedApproval(StepBasic.StepBasic_Approval aAuthorizedApproval)
          {
            SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalPersonOrganization_SetAuthorizedApproval(swigCPtr, Standard.Standard_Transient.getCPtr(aAuthorizedApproval));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

          public StepBasic.StepBasic_Approval AuthorizedApproval()
          {
            // Like PersonOrganization, this wraps the returned handle in a new StepBasic_Approval
            // that owns it.
            StepBasic.StepBasic_Approval ret = new StepBasic.StepBasic_Approval(SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalPersonOrganization_AuthorizedApproval(swigCPtr), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          public void SetRole(StepBasic.StepBasic_ApprovalRole aRole)
          {
            SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalPersonOrganization_SetRole(swigCPtr, Standard.Standard_Transient.getCPtr(aRole));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

          public StepBasic.StepBasic_ApprovalRole Role()
          {
            StepBasic.StepBasic_ApprovalRole ret = new StepBasic.StepBasic_ApprovalRole(SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalPersonOrganization_Role(swigCPtr), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          /// <summary>
          /// Static, so it needs no instance; it returns the native side's type name string.
          /// </summary>
          public new static string get_type_name()
          {
            string ret = SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalPersonOrganization_get_type_name();
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          public static new StepBasic_ApprovalPersonOrganization DownCast(Standard.Standard_Transient T)
          {
            // Hands T's handle to the native cast and wraps whatever handle comes back in a new
            // owning wrapper. The result is a different managed object from T.
            StepBasic_ApprovalPersonOrganization ret = new StepBasic_ApprovalPersonOrganization(SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalPersonOrganization_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          public new static Standard.Standard_Type TypeOf()
          {
            // Returns the native type descriptor for this class, wrapped as an owning
            // Standard_Type.
            Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalPersonOrganization_TypeOf(), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

        }

    }
}
