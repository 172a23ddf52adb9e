/*
 * Wraps a native immutable-object failure as a .NET class under Standard_DomainError, two levels
 * below Standard_Failure. Each constructor stores the native pointer and gives an upcast form of
 * it to the base constructors. Dispose deletes the native object through this class's delete call
 * and then runs Standard_DomainError.Dispose and, through it, Standard_Failure.Dispose to clear
 * their handles.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.Standard {
  public class Standard_ImmutableObject : Standard_DomainError {
    /// <summary>
    /// This handle is separate from the private handles in both base classes; it holds the pointer
    /// as this type, while the bases hold upcast pointers.
    /// </summary>
    private HandleRef swigCPtr;

    public Standard_ImmutableObject(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Standard_ImmutableObject_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public Standard_ImmutableObject(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.Standard_ImmutableObject_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(Standard_ImmutableObject obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Standard_ImmutableObject() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_Standard_ImmutableObject(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        // Runs after swigCMemOwn has been cleared, so the base Dispose methods only zero their
        // handles and never delete the native object a second time.
        base.Dispose();
      }
    }

    public Standard_ImmutableObject() : this(OCCwrapCSharpPINVOKE.new_Standard_ImmutableObject__SWIG_0(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The message is passed to the native constructor, and any error it leaves pending is thrown
    /// after the wrapper is built.
    /// </summary>
    public Standard_ImmutableObject(string theMessage) : this(OCCwrapCSharpPINVOKE.new_Standard_ImmutableObject__SWIG_1(theMessage), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Standard_ImmutableObject(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_Standard_ImmutableObject__SWIG_2(theMessage, theStackTrace), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static, so the native type name is read without an instance.
    /// </summary>
    public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.Standard_ImmutableObject_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
