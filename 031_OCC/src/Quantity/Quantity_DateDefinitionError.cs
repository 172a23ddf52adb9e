/*
 * Wraps a native date-definition error object for C#. The constructors create the native object
 * through OCCwrapCSharpPINVOKE, hand an upcast pointer to the Standard_DomainError base and keep
 * the original pointer here. Dispose releases the native object and then the base. Every native
 * call is followed by a SWIGPendingException check, so an error raised on the native side surfaces
 * as a C# exception.
 */
namespace OCC.Quantity {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

/// <summary>
/// Exception raised if date definition fails.<para />
/// </summary>
public class Quantity_DateDefinitionError : OCC.Standard.Standard_DomainError {
	/// <summary>
	/// Holds the pointer as this type sees it, while the base receives the upcast form; the two
	/// values may differ.
	/// </summary>
	private HandleRef swigCPtr;

	public Quantity_DateDefinitionError(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Quantity_DateDefinitionError_SWIGUpcast(cPtr), cMemoryOwn) {
		swigCPtr = new HandleRef(this, cPtr);
	}

	public Quantity_DateDefinitionError(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.Quantity_DateDefinitionError_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
		swigCPtr = new HandleRef(this, cPtr);
	}

  public static HandleRef getCPtr(Quantity_DateDefinitionError obj) {
    // A null error object maps to a zero handle, so the native side receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Quantity_DateDefinitionError() {
	this.Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is inherited from the base. It is cleared before the delete, so a
        // later Dispose call (for example from the finalizer) finds nothing to delete, and the
        // flag is already cleared when base.Dispose runs.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Quantity_DateDefinitionError(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Quantity_DateDefinitionError() : this(OCCwrapCSharpPINVOKE.new_Quantity_DateDefinitionError__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quantity_DateDefinitionError(string theMessage) : this(OCCwrapCSharpPINVOKE.new_Quantity_DateDefinitionError__SWIG_1(theMessage), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quantity_DateDefinitionError(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_Quantity_DateDefinitionError__SWIG_2(theMessage, theStackTrace), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Quantity_DateDefinitionError_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
