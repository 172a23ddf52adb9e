/*
 * Wraps a native object iterator whose position lives entirely on the native side. More, Next and
 * Value all pass the same inherited pointer, so they read or advance one shared native cursor.
 * Value wraps each returned object as a new owning wrapper, and DownCast and TypeOf do the same
 * for their results. Lifetime and handle management come from the Standard_Transient base, and
 * disposeUnused is overridden to do nothing.
 */
namespace OCC.TObj {
  using global::System;
  using global::System.Runtime.InteropServices;
  using global::OCC.SWIG;

  public class TObj_ObjectIterator : global::OCC.Standard.Standard_Transient {
    public TObj_ObjectIterator(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }


    protected override void disposeUnused() {
    }
    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    public virtual bool More() {
    bool ret = OCCwrapCSharpPINVOKE.TObj_ObjectIterator_More(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    public virtual void Next() {
    OCCwrapCSharpPINVOKE.TObj_ObjectIterator_Next(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// Two calls without Next between them give two separate wrappers for whatever the native side
    /// returns at that position.
    /// </summary>
    public virtual global::OCC.TObj.TObj_Object Value() {
    global::OCC.TObj.TObj_Object ret = new global::OCC.TObj.TObj_Object(OCCwrapCSharpPINVOKE.TObj_ObjectIterator_Value(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    public new static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.TObj_ObjectIterator_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// new hides the base static of the same name. The result is always a fresh owning wrapper even
    /// when the native cast yields nothing, so the C# reference is never null and cannot be tested
    /// that way.
    /// </summary>
    public new static global::OCC.TObj.TObj_ObjectIterator DownCast(global::OCC.Standard.Standard_Transient T) {
    global::OCC.TObj.TObj_ObjectIterator ret = new global::OCC.TObj.TObj_ObjectIterator(OCCwrapCSharpPINVOKE.TObj_ObjectIterator_DownCast(global::OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    public new static global::OCC.Standard.Standard_Type TypeOf() {
    global::OCC.Standard.Standard_Type ret = new global::OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.TObj_ObjectIterator_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Allocates a fresh native iterator and owns it.
    /// </summary>
    public TObj_ObjectIterator() : this(OCCwrapCSharpPINVOKE.new_TObj_ObjectIterator(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  }

}
