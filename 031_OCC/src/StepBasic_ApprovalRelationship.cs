/*
 * Wraps a native approval-relationship entity that holds a name, a description and two approvals:
 * a relating one and a related one. Init sets all four in a single native call, and each
 * Set/getter pair replaces or reads one field. Every method forwards this object's swigCPtr and
 * its arguments' handles to OCCwrapCSharpPINVOKE, then rethrows any pending native exception as a
 * managed one. Getters return new wrappers that own their handles, so repeated calls give separate
 * managed objects.
 */
namespace OCC
{
    namespace StepBasic
    {

        public class StepBasic_ApprovalRelationship : Standard.Standard_Transient
        {

          /// <summary>
          /// Wraps a raw native pointer. When cMemoryOwn is true, as in every getter and in
          /// DownCast below, the base class owns the native object.
          /// </summary>
          public StepBasic_ApprovalRelationship(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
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
          /// Allocates a new native relationship and owns it. The exception check follows the
          /// chained constructor, so a creation error is raised from here.
          /// </summary>
          public StepBasic_ApprovalRelationship() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_ApprovalRelationship(), true)
          {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

          /// <summary>
          /// Argument order matters. aRelatingApproval and aRelatedApproval share one type, so
          /// swapping them compiles and silently stores each approval in the other slot.
          /// </summary>
          public void Init(OCC.TCollection.TCollection_HAsciiString aName, OCC.TCollection.TCollection_HAsciiString aDescription, StepBasic.StepBasic_Approval aRelatingApproval, StepBasic.StepBasic_Approval aRelatedApproval)
          {
            SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalRelationship_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aDescription), Standard.Standard_Transient.getCPtr(aRelatingApproval), Standard.Standard_Transient.getCPtr(aRelatedApproval));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

          public void SetName(OCC.TCollection.TCollection_HAsciiString aName)
          {
            SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalRelationship_SetName(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

          public OCC.TCollection.TCollection_HAsciiString Name()
          {
            // Wraps the native name string in a new owning TCollection_HAsciiString on each call.
            OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalRelationship_Name(swigCPtr), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          public void SetDescription(OCC.TCollection.TCollection_HAsciiString aDescription)
          {
            SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalRelationship_SetDescription(swigCPtr, Standard.Standard_Transient.getCPtr(aDescription));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

          public OCC.TCollection.TCollection_HAsciiString Description()
          {
            // Same pattern as Name: this builds a fresh owning string wrapper for the description.
            OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalRelationship_Description(swigCPtr), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          public void SetRelatingApproval(StepBasic.StepBasic_Approval aRelatingApproval)
          {
            // Replaces only the relating approval; the name, description and related approval are
            // left as they were.
            SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalRelationship_SetRelatingApproval(swigCPtr, Standard.Standard_Transient.getCPtr(aRelatingApproval));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

          public StepBasic.StepBasic_Approval RelatingApproval()
          {
            StepBasic.StepBasic_Approval ret = new StepBasic.StepBasic_Approval(SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalRelationship_RelatingApproval(swigCPtr), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          public void SetRelatedApproval(StepBasic.StepBasic_Approval aRelatedApproval)
          {
            // Replaces only the related approval. Pair it with RelatedApproval, not
            // RelatingApproval, since both take and return the same type.
            SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalRelationship_SetRelatedApproval(swigCPtr, Standard.Standard_Transient.getCPtr(aRelatedApproval));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

          public StepBasic.StepBasic_Approval RelatedApproval()
          {
            StepBasic.StepBasic_Approval ret = new StepBasic.StepBasic_Approval(SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalRelationship_RelatedApproval(swigCPtr), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          /// <summary>
          /// Static query that returns the native type name of this class.
          /// </summary>
          public new static string get_type_name()
          {
            string ret = SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalRelationship_get_type_name();
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          public static new StepBasic_ApprovalRelationship DownCast(Standard.Standard_Transient T)
          {
            // Wraps whatever handle the native cast returns in a new owning wrapper; the result is
            // never the same managed object as T.
            StepBasic_ApprovalRelationship ret = new StepBasic_ApprovalRelationship(SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalRelationship_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          public new static Standard.Standard_Type TypeOf()
          {
            // Returns the native type descriptor, wrapped as an owning Standard_Type.
            Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalRelationship_TypeOf(), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

        }

    }
}
