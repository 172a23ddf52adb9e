/*
 * Mirrors a native exception type as a Standard_DomainError subclass. Its constructors create the
 * native object and take ownership of it. Dispose, which the finalizer also calls, deletes that
 * object at most once when it is owned, then hands off to the base class.
 */
namespace OCC.Geom
{

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class Geom_UndefinedValue : global::OCC.Standard.Standard_DomainError {
  /// <summary>
  /// Unconverted native pointer; the base constructor gets it only after the upcast call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Passing cMemoryOwn false gives a wrapper that never deletes the native object, for pointers
  /// owned elsewhere.
  /// </summary>
  public Geom_UndefinedValue(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Geom_UndefinedValue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is forwarded to the base constructor unchanged.
  /// </summary>
  public Geom_UndefinedValue(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.Geom_UndefinedValue_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Geom_UndefinedValue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Geom_UndefinedValue() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means this wrapper was already disposed or never held an object, so only the
      // base cleanup runs.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Geom_UndefinedValue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Suppressing finalization here keeps the finalizer from calling Dispose again after an
      // explicit call.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Geom_UndefinedValue() : this(OCCwrapCSharpPINVOKE.new_Geom_UndefinedValue__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom_UndefinedValue(string theMessage) : this(OCCwrapCSharpPINVOKE.new_Geom_UndefinedValue__SWIG_1(theMessage), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both strings go straight to the native constructor.
  /// </summary>
  public Geom_UndefinedValue(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_Geom_UndefinedValue__SWIG_2(theMessage, theStackTrace), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Geom_UndefinedValue_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
