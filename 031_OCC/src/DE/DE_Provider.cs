/*
 * Exposes a native data-exchange provider to C#. Each method passes its arguments as raw pointers
 * from getCPtr to a matching native entry point, then checks for an exception left pending by that
 * call and throws it before returning. Read and Write each come in overloads that combine a
 * document or a shape with an optional work session and an optional progress range. Each overload
 * calls its own native entry and does not forward to a fuller C# overload. GetNode and SetNode
 * read or replace a configuration node, and DownCast and TypeOf give type access on top of the
 * Standard_Transient base.
 */
namespace OCC.DE
{
using System;
using OCC.Standard;
using OCC.TCollection;
using OCC.Message;
using OCC.TDocStd;
using OCC.XSControl;
using OCC.TopoDS;

/// <summary>
/// Every member works through swigCPtr, the native pointer held by the base, so each call depends
/// on that pointer still being valid.
/// </summary>
public class DE_Provider : Standard_Transient {
  /// <summary>
  /// cMemoryOwn tells the base whether disposing this wrapper also releases the native object; the
  /// accessors below that build new wrappers pass true.
  /// </summary>
  public DE_Provider(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overrides the base hook with an empty body, so disposal releases nothing beyond what the base
  /// handles itself.
  /// </summary>
  protected override void disposeUnused() {
  }

  // Ensure transient inheritance is applied
  private void ensureTransientInheritance() { checkTransientInheritance(); }

  /// <summary>
  /// Declared with new, so it hides the base version: the name returned depends on the static type
  /// used at the call site, not on the runtime type.
  /// </summary>
  public static new string get_type_name() { string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_Provider_get_type_name(); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// This is the fullest document overload, taking a path, a target document, a work session and a
  /// progress range. It returns the native success flag. If the native call leaves an exception
  /// pending, that exception is thrown here instead, so a false result and an exception are
  /// separate outcomes.
  /// </summary>
  public virtual bool Read(TCollection_AsciiString thePath, TDocStd_Document theDocument, XSControl_WorkSession theWS, Message_ProgressRange theProgress) { bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_Provider_Read__SWIG_0(swigCPtr, TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Standard.Standard_Transient.getCPtr(theWS), Message_ProgressRange.getCPtr(theProgress)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Same as the four-argument Read but with no progress range. It calls a separate native entry,
  /// so a subclass that overrides only the fuller overload does not intercept calls made through
  /// this one.
  /// </summary>
  public virtual bool Read(TCollection_AsciiString thePath, TDocStd_Document theDocument, XSControl_WorkSession theWS) { bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_Provider_Read__SWIG_1(swigCPtr, TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Standard.Standard_Transient.getCPtr(theWS)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Writes the document to thePath, with the same argument order and error handling as the
  /// matching Read overload.
  /// </summary>
  public virtual bool Write(TCollection_AsciiString thePath, TDocStd_Document theDocument, XSControl_WorkSession theWS, Message_ProgressRange theProgress) { bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_Provider_Write__SWIG_0(swigCPtr, TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Standard.Standard_Transient.getCPtr(theWS), Message_ProgressRange.getCPtr(theProgress)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public virtual bool Write(TCollection_AsciiString thePath, TDocStd_Document theDocument, XSControl_WorkSession theWS) { bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_Provider_Write__SWIG_1(swigCPtr, TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Standard.Standard_Transient.getCPtr(theWS)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Document overloads without a work session, again each on its own native entry.
  /// </summary>
  public virtual bool Read(TCollection_AsciiString thePath, TDocStd_Document theDocument, Message_ProgressRange theProgress) { bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_Provider_Read__SWIG_2(swigCPtr, TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), Message_ProgressRange.getCPtr(theProgress)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public virtual bool Read(TCollection_AsciiString thePath, TDocStd_Document theDocument) { bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_Provider_Read__SWIG_3(swigCPtr, TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public virtual bool Write(TCollection_AsciiString thePath, TDocStd_Document theDocument, Message_ProgressRange theProgress) { bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_Provider_Write__SWIG_2(swigCPtr, TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), Message_ProgressRange.getCPtr(theProgress)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public virtual bool Write(TCollection_AsciiString thePath, TDocStd_Document theDocument) { bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_Provider_Write__SWIG_3(swigCPtr, TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Shape overloads take theShape by ref, yet this code never reassigns it. Only the native
  /// pointer of the object passed in reaches the native call, so anything the read produces can
  /// reach the caller only through that same object.
  /// </summary>
  public virtual bool Read(TCollection_AsciiString thePath, ref TopoDS_Shape theShape, XSControl_WorkSession theWS, Message_ProgressRange theProgress) { bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_Provider_Read__SWIG_4(swigCPtr, TCollection_AsciiString.getCPtr(thePath), TopoDS_Shape.getCPtr(theShape), OCC.Standard.Standard_Transient.getCPtr(theWS), Message_ProgressRange.getCPtr(theProgress)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public virtual bool Read(TCollection_AsciiString thePath, ref TopoDS_Shape theShape, XSControl_WorkSession theWS) { bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_Provider_Read__SWIG_5(swigCPtr, TCollection_AsciiString.getCPtr(thePath), TopoDS_Shape.getCPtr(theShape), OCC.Standard.Standard_Transient.getCPtr(theWS)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Shape writes take theShape by value, unlike the shape reads.
  /// </summary>
  public virtual bool Write(TCollection_AsciiString thePath, TopoDS_Shape theShape, XSControl_WorkSession theWS, Message_ProgressRange theProgress) { bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_Provider_Write__SWIG_4(swigCPtr, TCollection_AsciiString.getCPtr(thePath), TopoDS_Shape.getCPtr(theShape), OCC.Standard.Standard_Transient.getCPtr(theWS), Message_ProgressRange.getCPtr(theProgress)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public virtual bool Write(TCollection_AsciiString thePath, TopoDS_Shape theShape, XSControl_WorkSession theWS) { bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_Provider_Write__SWIG_5(swigCPtr, TCollection_AsciiString.getCPtr(thePath), TopoDS_Shape.getCPtr(theShape), OCC.Standard.Standard_Transient.getCPtr(theWS)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public virtual bool Read(TCollection_AsciiString thePath, ref TopoDS_Shape theShape, Message_ProgressRange theProgress) { bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_Provider_Read__SWIG_6(swigCPtr, TCollection_AsciiString.getCPtr(thePath), TopoDS_Shape.getCPtr(theShape), Message_ProgressRange.getCPtr(theProgress)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public virtual bool Read(TCollection_AsciiString thePath, ref TopoDS_Shape theShape) { bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_Provider_Read__SWIG_7(swigCPtr, TCollection_AsciiString.getCPtr(thePath), TopoDS_Shape.getCPtr(theShape)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public virtual bool Write(TCollection_AsciiString thePath, TopoDS_Shape theShape, Message_ProgressRange theProgress) { bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_Provider_Write__SWIG_6(swigCPtr, TCollection_AsciiString.getCPtr(thePath), TopoDS_Shape.getCPtr(theShape), Message_ProgressRange.getCPtr(theProgress)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public virtual bool Write(TCollection_AsciiString thePath, TopoDS_Shape theShape) { bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_Provider_Write__SWIG_7(swigCPtr, TCollection_AsciiString.getCPtr(thePath), TopoDS_Shape.getCPtr(theShape)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Wraps the returned native string with ownership set to true, so the managed object is
  /// responsible for releasing it; GetVendor does the same.
  /// </summary>
  public virtual TCollection_AsciiString GetFormat() { TCollection_AsciiString ret = new TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.DE_Provider_GetFormat(swigCPtr), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public virtual TCollection_AsciiString GetVendor() { TCollection_AsciiString ret = new TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.DE_Provider_GetVendor(swigCPtr), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Returns the current node wrapped as owning; unlike Read, Write, GetFormat and GetVendor, this
  /// method is not virtual.
  /// </summary>
  public DE_ConfigurationNode GetNode() { DE_ConfigurationNode ret = new DE_ConfigurationNode(OCC.SWIG.OCCwrapCSharpPINVOKE.DE_Provider_GetNode(swigCPtr), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Hands only the native pointer of theNode to the native setter; the pending-exception check
  /// runs after the call, as in every other member.
  /// </summary>
  public void SetNode(DE_ConfigurationNode theNode) { OCC.SWIG.OCCwrapCSharpPINVOKE.DE_Provider_SetNode(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theNode)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

  /// <summary>
  /// Converts T through a native down-cast. Unlike the ShapeFixParameters getter, no zero-pointer
  /// check is made, so a new owning DE_Provider wrapper is returned whatever pointer comes back.
  /// </summary>
  public static new DE_Provider DownCast(Standard_Transient T) { DE_Provider ret = new DE_Provider(OCC.SWIG.OCCwrapCSharpPINVOKE.DE_Provider_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Returns the native type descriptor wrapped as owning.
  /// </summary>
  public static new Standard_Type TypeOf() { Standard_Type ret = new Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.DE_Provider_TypeOf(), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
}

} // namespace OCC.DE
