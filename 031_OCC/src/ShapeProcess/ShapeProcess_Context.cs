/*
 * Exposes a native shape-processing context to C# through P/Invoke. Each constructor and method
 * forwards its arguments to a matching OCCwrapCSharpPINVOKE entry point, passing the swigCPtr
 * handle held by the Standard_Transient base. After every native call the code checks
 * SWIGPendingException.Pending and rethrows, so a native error becomes a C# exception before any
 * result is returned. A context is built or re-initialised from a resource file and scope, and
 * typed parameters are then read through the Get* and *Val methods. Every object this file hands
 * back from the native side is wrapped with ownership set to true.
 */
using System;
using OCC.Message;
using OCC.Resource;
using OCC.Standard;
using OCC.SWIG;
using OCC.TCollection;

namespace OCC.ShapeProcess {
  public class ShapeProcess_Context : Standard_Transient {
    /// <summary>
    /// Wraps an existing native pointer; cMemoryOwn is forwarded to the base, and every other
    /// constructor and factory in this file passes true.
    /// </summary>
    public ShapeProcess_Context(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// Overridden with an empty body, so this class adds no disposal step of its own.
    /// </summary>
    protected override void disposeUnused() { }

    private void ensureTransientInheritance() { checkTransientInheritance();
   }

    /// <summary>
    /// The this(...) call runs first, so the new native pointer is already wrapped and owned before
    /// the pending-exception check can throw.
    /// </summary>
    public ShapeProcess_Context() : this(OCCwrapCSharpPINVOKE.new_ShapeProcess_Context__SWIG_0(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// file and scope are passed through unchanged as strings; how they are resolved is decided on
    /// the native side.
    /// </summary>
    public ShapeProcess_Context(string file, string scope) : this(OCCwrapCSharpPINVOKE.new_ShapeProcess_Context__SWIG_1(file, scope), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same as the constructor above but without a scope, bound to its own native entry point.
    /// </summary>
    public ShapeProcess_Context(string file) : this(OCCwrapCSharpPINVOKE.new_ShapeProcess_Context__SWIG_2(file), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Re-initialises this existing native context instead of creating a new one; the flag is
    /// returned only when no native exception is pending.
    /// </summary>
    public bool Init(string file, string scope) {
      bool ret = OCCwrapCSharpPINVOKE.ShapeProcess_Context_Init__SWIG_0(swigCPtr, file, scope);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool Init(string file) {
      bool ret = OCCwrapCSharpPINVOKE.ShapeProcess_Context_Init__SWIG_1(swigCPtr, file);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each call builds a new owning C# wrapper around the pointer the native side returns for
    /// file, even when that pointer refers to a manager already wrapped.
    /// </summary>
    public Resource_Manager LoadResourceManager(string file) {
      Resource_Manager ret = new Resource_Manager(OCCwrapCSharpPINVOKE.ShapeProcess_Context_LoadResourceManager(swigCPtr, file), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Like LoadResourceManager, a new owning wrapper is created on every call.
    /// </summary>
    public Resource_Manager ResourceManager() {
      Resource_Manager ret = new Resource_Manager(OCCwrapCSharpPINVOKE.ShapeProcess_Context_ResourceManager(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Pairs with UnSetScope; both change only native state, and nothing about the scope is kept on
    /// the C# side.
    /// </summary>
    public void SetScope(string scope) {
      OCCwrapCSharpPINVOKE.ShapeProcess_Context_SetScope(swigCPtr, scope);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void UnSetScope() {
      OCCwrapCSharpPINVOKE.ShapeProcess_Context_UnSetScope(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Lets a caller test for a parameter before calling one of the Get* methods below.
    /// </summary>
    public bool IsParamSet(string param) {
      bool ret = OCCwrapCSharpPINVOKE.ShapeProcess_Context_IsParamSet(swigCPtr, param);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// val is marshalled by reference, so the native call can write into the caller's variable; the
    /// returned flag, not val alone, tells whether a value was found.
    /// </summary>
    public bool GetReal(string param, ref double val) {
      bool ret = OCCwrapCSharpPINVOKE.ShapeProcess_Context_GetReal(swigCPtr, param, ref val);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same pattern as GetReal for an int.
    /// </summary>
    public bool GetInteger(string param, ref int val) {
      bool ret = OCCwrapCSharpPINVOKE.ShapeProcess_Context_GetInteger(swigCPtr, param, ref val);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same pattern as GetReal for a bool.
    /// </summary>
    public bool GetBoolean(string param, ref bool val) {
      bool ret = OCCwrapCSharpPINVOKE.ShapeProcess_Context_GetBoolean(swigCPtr, param, ref val);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Although val is declared ref, only the native pointer of the object it refers to is passed
    /// and the C# reference itself is never reassigned, so any value arrives inside that existing
    /// object.
    /// </summary>
    public bool GetString(string param, ref TCollection_AsciiString val) {
      bool ret = OCCwrapCSharpPINVOKE.ShapeProcess_Context_GetString(swigCPtr, param, TCollection_AsciiString.getCPtr(val));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the value directly instead of through a ref; def goes to the native call as the
    /// fallback, so RealVal(name, 0.01) gives 0.01 when the parameter is not found.
    /// </summary>
    public double RealVal(string param, double def) {
      double ret = OCCwrapCSharpPINVOKE.ShapeProcess_Context_RealVal(swigCPtr, param, def);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Integer counterpart of RealVal, with def as the fallback.
    /// </summary>
    public int IntegerVal(string param, int def) {
      int ret = OCCwrapCSharpPINVOKE.ShapeProcess_Context_IntegerVal(swigCPtr, param, def);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Boolean counterpart of RealVal, with def as the fallback.
    /// </summary>
    public bool BooleanVal(string param, bool def) {
      bool ret = OCCwrapCSharpPINVOKE.ShapeProcess_Context_BooleanVal(swigCPtr, param, def);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// String counterpart of RealVal; both strings cross the boundary by marshalling.
    /// </summary>
    public string StringVal(string param, string def) {
      string ret = OCCwrapCSharpPINVOKE.ShapeProcess_Context_StringVal(swigCPtr, param, def);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The messenger is passed by its Standard_Transient pointer, so the native context refers to
    /// the native object this C# wrapper holds.
    /// </summary>
    public void SetMessenger(Message_Messenger messenger) {
      OCCwrapCSharpPINVOKE.ShapeProcess_Context_SetMessenger(swigCPtr, Standard_Transient.getCPtr(messenger));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A new owning wrapper is made on each call around the messenger the native context returns.
    /// </summary>
    public Message_Messenger Messenger() {
      Message_Messenger ret = new Message_Messenger(OCCwrapCSharpPINVOKE.ShapeProcess_Context_Messenger(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The level is stored natively and read back by TraceLevel.
    /// </summary>
    public void SetTraceLevel(int tracelev) {
      OCCwrapCSharpPINVOKE.ShapeProcess_Context_SetTraceLevel(swigCPtr, tracelev);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public int TraceLevel() {
      int ret = OCCwrapCSharpPINVOKE.ShapeProcess_Context_TraceLevel(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static, so it needs no instance or swigCPtr.
    /// </summary>
    public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.ShapeProcess_Context_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// No null or type check is made here; the caller gets an owning wrapper for whatever pointer
    /// the native downcast returns.
    /// </summary>
    public static ShapeProcess_Context DownCast(Standard_Transient T) {
      ShapeProcess_Context ret = new ShapeProcess_Context(OCCwrapCSharpPINVOKE.ShapeProcess_Context_DownCast(Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static; wraps the native type descriptor with ownership true.
    /// </summary>
    public static Standard_Type TypeOf() {
      Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.ShapeProcess_Context_TypeOf(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
