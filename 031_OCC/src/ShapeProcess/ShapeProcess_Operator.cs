/*
 * Wraps a native operator that performs one processing step on a ShapeProcess_Context. Both
 * Perform overloads pass the operator and context handles to native code, rethrow any pending
 * native exception and return the native success flag. The static members give the type name, the
 * type descriptor and a downcast from Standard_Transient, wrapping results with ownership true.
 */
using System;
using OCC.Message;
using OCC.Standard;
using OCC.SWIG;

namespace OCC.ShapeProcess {
  public class ShapeProcess_Operator : Standard_Transient {
    public ShapeProcess_Operator(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    protected override void disposeUnused() { }

    private void ensureTransientInheritance() { checkTransientInheritance();
   }

    /// <summary>
    /// Virtual, so a C# subclass can override it; this implementation goes straight to the native
    /// Perform, and theProgress passes a progress range through its native pointer.
    /// </summary>
    public virtual bool Perform(ShapeProcess_Context context, Message_ProgressRange theProgress) {
      bool ret = OCCwrapCSharpPINVOKE.ShapeProcess_Operator_Perform__SWIG_0(swigCPtr, Standard_Transient.getCPtr(context), Message_ProgressRange.getCPtr(theProgress));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Overload without a progress range, bound to a separate native entry point.
    /// </summary>
    public virtual bool Perform(ShapeProcess_Context context) {
      bool ret = OCCwrapCSharpPINVOKE.ShapeProcess_Operator_Perform__SWIG_1(swigCPtr, Standard_Transient.getCPtr(context));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.ShapeProcess_Operator_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// No type check is made in C#; the pointer the native downcast returns is wrapped as owned.
    /// </summary>
    public static ShapeProcess_Operator DownCast(Standard_Transient T) {
      ShapeProcess_Operator ret = new ShapeProcess_Operator(OCCwrapCSharpPINVOKE.ShapeProcess_Operator_DownCast(Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static Standard_Type TypeOf() {
      Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.ShapeProcess_Operator_TypeOf(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
