/*
 * Wraps a native window-class object as a transient, reusing the base class's handle and disposal.
 * Six constructors differ only in how many trailing arguments they pass, each to its own native
 * entry point, and all of them own the object they create. The remaining members are accessors
 * plus type-name, type and downcast helpers. Each checks for a pending native exception after the
 * call.
 */
using System;

namespace OCC.WNT {
public class WNT_WClass : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer; the other constructors chain here with ownership set to
  /// true.
  /// </summary>
  public WNT_WClass(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Left empty, so this class adds no cleanup of its own beyond what the base class does.
  /// </summary>
  protected override void disposeUnused() {}
  private void ensureTransientInheritance() { checkTransientInheritance(); }

  /// <summary>
  /// The new modifier hides the base class's static of the same name, so the result depends on the
  /// class named in the call.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.WNT_WClass_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Longest overload: the class name and menu name go across as the native handles of their string
  /// wrappers, and the procedure, cursor and icon go across as raw IntPtr values.
  /// </summary>
  public WNT_WClass(OCC.TCollection.TCollection_AsciiString theClassName, IntPtr theWndProc, uint theStyle, int theClassExtra, int theWindowExtra, IntPtr theCursor, IntPtr theIcon, OCC.TCollection.TCollection_AsciiString theMenuName) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_WNT_WClass__SWIG_0(OCC.TCollection.TCollection_AsciiString.getCPtr(theClassName), theWndProc, theStyle, theClassExtra, theWindowExtra, theCursor, theIcon, OCC.TCollection.TCollection_AsciiString.getCPtr(theMenuName)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each shorter overload drops the last argument of the one above and calls a separate native
  /// entry point; what the dropped arguments become is decided natively.
  /// </summary>
  public WNT_WClass(OCC.TCollection.TCollection_AsciiString theClassName, IntPtr theWndProc, uint theStyle, int theClassExtra, int theWindowExtra, IntPtr theCursor, IntPtr theIcon) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_WNT_WClass__SWIG_1(OCC.TCollection.TCollection_AsciiString.getCPtr(theClassName), theWndProc, theStyle, theClassExtra, theWindowExtra, theCursor, theIcon), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public WNT_WClass(OCC.TCollection.TCollection_AsciiString theClassName, IntPtr theWndProc, uint theStyle, int theClassExtra, int theWindowExtra, IntPtr theCursor) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_WNT_WClass__SWIG_2(OCC.TCollection.TCollection_AsciiString.getCPtr(theClassName), theWndProc, theStyle, theClassExtra, theWindowExtra, theCursor), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public WNT_WClass(OCC.TCollection.TCollection_AsciiString theClassName, IntPtr theWndProc, uint theStyle, int theClassExtra, int theWindowExtra) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_WNT_WClass__SWIG_3(OCC.TCollection.TCollection_AsciiString.getCPtr(theClassName), theWndProc, theStyle, theClassExtra, theWindowExtra), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public WNT_WClass(OCC.TCollection.TCollection_AsciiString theClassName, IntPtr theWndProc, uint theStyle, int theClassExtra) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_WNT_WClass__SWIG_4(OCC.TCollection.TCollection_AsciiString.getCPtr(theClassName), theWndProc, theStyle, theClassExtra), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public WNT_WClass(OCC.TCollection.TCollection_AsciiString theClassName, IntPtr theWndProc, uint theStyle) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_WNT_WClass__SWIG_5(OCC.TCollection.TCollection_AsciiString.getCPtr(theClassName), theWndProc, theStyle), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the stored procedure pointer as a raw IntPtr; nothing here wraps or releases it.
  /// </summary>
  public IntPtr WndProc() {
    IntPtr ret = OCC.SWIG.OCCwrapCSharpPINVOKE.WNT_WClass_WndProc(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TCollection.TCollection_AsciiString Name() {
    // The returned string pointer is wrapped with ownership set to true.
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.WNT_WClass_Name(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntPtr Instance() {
    IntPtr ret = OCC.SWIG.OCCwrapCSharpPINVOKE.WNT_WClass_Instance(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// T is passed by its base-class handle, and the result is always wrapped with ownership set; the
  /// native call decides which object it returns.
  /// </summary>
  public static new WNT_WClass DownCast(OCC.Standard.Standard_Transient T) {
    WNT_WClass ret = new WNT_WClass(OCC.SWIG.OCCwrapCSharpPINVOKE.WNT_WClass_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    // Wraps the native type descriptor for this class, again with ownership set.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.WNT_WClass_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
