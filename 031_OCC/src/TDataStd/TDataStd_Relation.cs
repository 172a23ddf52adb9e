/*
 * Wraps a native expression attribute that stores a relation as an extended string and can be set
 * on a document label. SetRelation and GetRelation move the text across the boundary as
 * TCollection_ExtendedString pointers, while the type helpers mirror those of the other attribute
 * wrappers. Each call rethrows any exception the native side left pending, and returned wrappers
 * own their native references.
 */
using System;
using OCC.SWIG;
using OCC.Standard;
using OCC.TCollection;
using OCC.TDF;

namespace OCC.TDataStd {
  /// <summary>
  /// Derives from TDataStd_Expression, so it also carries whatever that base exposes; this class
  /// adds only the relation string accessors.
  /// </summary>
  public class TDataStd_Relation : TDataStd_Expression {
    public TDataStd_Relation(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    /// <summary>
    /// Unlike the numeric attributes, Set takes only a label; this wrapper has no GUID-keyed
    /// overload.
    /// </summary>
    public static TDataStd_Relation Set(TDF_Label label) {
      TDataStd_Relation ret = new TDataStd_Relation(OCCwrapCSharpPINVOKE.TDataStd_Relation_Set(TDF_Label.getCPtr(label)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public TDataStd_Relation() : this(OCCwrapCSharpPINVOKE.new_TDataStd_Relation(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// E is passed by its native pointer; the managed string object stays owned by the caller.
    /// </summary>
    public void SetRelation(TCollection_ExtendedString E) {
      OCCwrapCSharpPINVOKE.TDataStd_Relation_SetRelation(swigCPtr, TCollection_ExtendedString.getCPtr(E));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each call returns a new TCollection_ExtendedString wrapper with cMemoryOwn true, so the
    /// caller disposes it independently of the attribute.
    /// </summary>
    public TCollection_ExtendedString GetRelation() {
      TCollection_ExtendedString ret = new TCollection_ExtendedString(OCCwrapCSharpPINVOKE.TDataStd_Relation_GetRelation(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
      OCCwrapCSharpPINVOKE.TDataStd_Relation_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
      OCCwrapCSharpPINVOKE.TDataStd_Relation_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.TDataStd_Relation_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static Standard_GUID GetId() {
      Standard_GUID ret = new Standard_GUID(OCCwrapCSharpPINVOKE.TDataStd_Relation_GetId(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wraps the native downcast result with ownership true and performs no managed type check.
    /// </summary>
    public static TDataStd_Relation DownCast(Standard_Transient T) {
      TDataStd_Relation ret = new TDataStd_Relation(OCCwrapCSharpPINVOKE.TDataStd_Relation_DownCast(Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static Standard_Type TypeOf() {
      Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.TDataStd_Relation_TypeOf(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
