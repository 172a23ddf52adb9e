/*
 * Wraps a native type descriptor used by Standard_Transient's type queries such as DynamicType,
 * IsInstance and IsKind. It declares no handle or Dispose of its own, so it uses the inherited
 * swigCPtr directly and is released through Standard_Transient's Dispose. Query methods read the
 * name, size and parent from the native descriptor, while the static members register, look up or
 * down-cast descriptors.
 */
using System;
using OCC.SWIG;

namespace OCC.Standard {
public class Standard_Type : Standard_Transient {
  /// <summary>
  /// No upcast is applied: the pointer goes straight to the base, which stores it along with the
  /// ownership flag.
  /// </summary>
  public Standard_Type(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
     checkTransientInheritance();
   }

  public string SystemName() {
    string ret = OCCwrapCSharpPINVOKE.Standard_Type_SystemName(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string Name() {
    string ret = OCCwrapCSharpPINVOKE.Standard_Type_Name(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint Size() {
    uint ret = OCCwrapCSharpPINVOKE.Standard_Type_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning wrapper around whatever pointer the native call gives, including zero.
  /// </summary>
  public Standard_Type Parent() {
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.Standard_Type_Parent(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SubType(Standard_Type theOther) {
    // Standard_Transient.getCPtr is used on theOther. Because Standard_Type keeps no separate
    // handle, this is its own pointer.
    bool ret = OCCwrapCSharpPINVOKE.Standard_Type_SubType__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SubType(string theOther) {
    bool ret = OCCwrapCSharpPINVOKE.Standard_Type_SubType__SWIG_1(swigCPtr, theOther);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Print(SWIGTYPE_p_Standard_OStream theStream) {
    OCCwrapCSharpPINVOKE.Standard_Type_Print(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theStream));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike Parent, the result is a non-owning view, and a zero pointer comes back as null, so
  /// callers must check for null.
  /// </summary>
  public static Standard_Type Register(SWIGTYPE_p_std__type_info theInfo, string theName, uint theSize, Standard_Type theParent) {
    IntPtr ret = OCCwrapCSharpPINVOKE.Standard_Type_Register(SWIGTYPE_p_std__type_info.getCPtr(theInfo), theName, theSize, Standard_Transient.getCPtr(theParent));
    Standard_Type obj = (ret == IntPtr.Zero) ? null : new Standard_Type(ret, false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return obj;
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Standard_Type_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper is owning even when the native down-cast yields a zero pointer, in which case
  /// Dispose deletes nothing.
  /// </summary>
  public static Standard_Type DownCast(Standard_Transient T) {
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.Standard_Type_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.Standard_Type_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
