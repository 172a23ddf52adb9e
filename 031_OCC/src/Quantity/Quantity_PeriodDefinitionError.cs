/*
 * Wraps a native period-definition error object for C#. Each constructor creates the native
 * object, passes its upcast pointer to the Standard_DomainError base and keeps the original
 * pointer here. Dispose frees the native object when this wrapper owns it and then disposes the
 * base. After each native call, SWIGPendingException is checked so that native errors are rethrown
 * as C# exceptions.
 */
namespace OCC.Quantity {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

/// <summary>
/// Exception raised if period definition fails.<para />
/// </summary>
public class Quantity_PeriodDefinitionError : OCC.Standard.Standard_DomainError {
	/// <summary>
	/// The pointer in this type's own form, kept apart from the upcast pointer held by the base,
	/// since the two may not be equal.
	/// </summary>
	private HandleRef swigCPtr;

	public Quantity_PeriodDefinitionError(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Quantity_PeriodDefinitionError_SWIGUpcast(cPtr), cMemoryOwn) {
		swigCPtr = new HandleRef(this, cPtr);
	}

	public Quantity_PeriodDefinitionError(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.Quantity_PeriodDefinitionError_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
		swigCPtr = new HandleRef(this, cPtr);
	}

  public static HandleRef getCPtr(Quantity_PeriodDefinitionError obj) {
    // A null argument gives a zero handle, which the native side sees as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Quantity_PeriodDefinitionError() {
	this.Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag comes from the base class. Clearing it before the delete stops a
        // repeat Dispose, such as the finalizer's, from deleting again, and base.Dispose later
        // finds the flag already cleared.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Quantity_PeriodDefinitionError(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Quantity_PeriodDefinitionError() : this(OCCwrapCSharpPINVOKE.new_Quantity_PeriodDefinitionError__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quantity_PeriodDefinitionError(string theMessage) : this(OCCwrapCSharpPINVOKE.new_Quantity_PeriodDefinitionError__SWIG_1(theMessage), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quantity_PeriodDefinitionError(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_Quantity_PeriodDefinitionError__SWIG_2(theMessage, theStackTrace), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Quantity_PeriodDefinitionError_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
