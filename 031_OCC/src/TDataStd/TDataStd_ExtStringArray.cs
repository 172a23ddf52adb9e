/*
 * Wraps a native attribute that stores an array of extended strings on an OCAF label, and passes
 * every call to the P/Invoke layer using the native object pointer held in swigCPtr. After each
 * native call the method checks SWIGPendingException.Pending and rethrows any exception the native
 * side recorded, so a failure surfaces before a return value is used. The static Set overloads
 * find or create the attribute on a label and return a wrapper that owns its native pointer.
 * Instance methods then size the array with Init, fill it with SetValue and read it back through
 * Value, Lower, Upper, Length or Array.
 */
namespace OCC.TDataStd {
    public class TDataStd_ExtStringArray : OCC.TDF.TDF_Attribute {
      /// <summary>
      /// Wraps an existing native pointer; cMemoryOwn decides whether disposing this wrapper
      /// releases the native object, which is why the factory methods below pass true.
      /// </summary>
      public TDataStd_ExtStringArray(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
      }
      protected override void disposeUnused() {}
      private void ensureTransientInheritance() { checkTransientInheritance(); }
      public static string get_type_name()
      {
        string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_get_type_name();
        // The pending check has to come after the native call and before the return; without it a
        // native failure would go unnoticed and ret would be handed back as if valid.
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// The four Set overloads differ only in which native entry point they call; the overloads
      /// without isDelta or theGuid leave those choices to the native side. Each returned wrapper
      /// owns its pointer, so the caller is responsible for disposing it.
      /// </summary>
      public static TDataStd_ExtStringArray Set(OCC.TDF.TDF_Label label, int lower, int upper, bool isDelta)
      {
        TDataStd_ExtStringArray ret = new TDataStd_ExtStringArray(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_Set__SWIG_0(OCC.TDF.TDF_Label.getCPtr(label), lower, upper, isDelta), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public static TDataStd_ExtStringArray Set(OCC.TDF.TDF_Label label, int lower, int upper)
      {
        TDataStd_ExtStringArray ret = new TDataStd_ExtStringArray(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_Set__SWIG_1(OCC.TDF.TDF_Label.getCPtr(label), lower, upper), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// theGuid is passed to the native side as the attribute's identifier on the label, alongside
      /// the bounds and the delta flag.
      /// </summary>
      public static TDataStd_ExtStringArray Set(OCC.TDF.TDF_Label label, OCC.Standard.Standard_GUID theGuid, int lower, int upper, bool isDelta)
      {
        TDataStd_ExtStringArray ret = new TDataStd_ExtStringArray(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_Set__SWIG_2(OCC.TDF.TDF_Label.getCPtr(label), OCC.Standard.Standard_GUID.getCPtr(theGuid), lower, upper, isDelta), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public static TDataStd_ExtStringArray Set(OCC.TDF.TDF_Label label, OCC.Standard.Standard_GUID theGuid, int lower, int upper)
      {
        TDataStd_ExtStringArray ret = new TDataStd_ExtStringArray(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_Set__SWIG_3(OCC.TDF.TDF_Label.getCPtr(label), OCC.Standard.Standard_GUID.getCPtr(theGuid), lower, upper), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Init sets new bounds, and the indices accepted by SetValue and Value then run from lower
      /// to upper inclusive; for example, Init(1, 3) gives Length 3 with indices 1, 2 and 3.
      /// </summary>
      public void Init(int lower, int upper)
      {
        OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_Init(swigCPtr, lower, upper);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Index is forwarded unchanged, so it must lie within Lower()..Upper() as set by Init or
      /// Set; only the native pointer of Value is handed on.
      /// </summary>
      public void SetValue(int Index, OCC.TCollection.TCollection_ExtendedString Value)
      {
        OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_SetValue(swigCPtr, Index, OCC.TCollection.TCollection_ExtendedString.getCPtr(Value));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// This overload passes an explicit identifier; the parameterless overload below calls a
      /// separate native entry point that takes no GUID.
      /// </summary>
      public override void SetID(OCC.Standard.Standard_GUID theGuid)
      {
        OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_SetID__SWIG_0(swigCPtr, OCC.Standard.Standard_GUID.getCPtr(theGuid));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public override void SetID()
      {
        OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_SetID__SWIG_1(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// The returned string wrapper is created as owning its native pointer, so disposing it is
      /// the caller's job.
      /// </summary>
      public OCC.TCollection.TCollection_ExtendedString Value(int Index)
      {
        OCC.TCollection.TCollection_ExtendedString ret = new OCC.TCollection.TCollection_ExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_Value(swigCPtr, Index), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public int Lower()
      {
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_Lower(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public int Upper()
      {
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_Upper(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Length follows from the bounds: Lower 1 and Upper 3 give 3, and Lower 0 and Upper 4 give
      /// 5.
      /// </summary>
      public int Length()
      {
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_Length(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// newArray is converted through Standard_Transient.getCPtr, so it is passed as a
      /// handle-managed transient; isCheckItems is forwarded as given, while the one-argument
      /// overload leaves that flag to the native side.
      /// </summary>
      public void ChangeArray(OCC.TColStd.TColStd_HArray1OfExtendedString newArray, bool isCheckItems)
      {
        OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_ChangeArray__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(newArray), isCheckItems);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public void ChangeArray(OCC.TColStd.TColStd_HArray1OfExtendedString newArray)
      {
        OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_ChangeArray__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(newArray));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Array wraps the native handle as owning, so whoever holds the result must dispose it like
      /// any other owning wrapper.
      /// </summary>
      public OCC.TColStd.TColStd_HArray1OfExtendedString Array()
      {
        OCC.TColStd.TColStd_HArray1OfExtendedString ret = new OCC.TColStd.TColStd_HArray1OfExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_Array(swigCPtr), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// This reads back the flag that was last set by Set or SetDelta.
      /// </summary>
      public bool GetDelta()
      {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_GetDelta(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public void SetDelta(bool isDelta)
      {
        OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_SetDelta(swigCPtr, isDelta);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// The this(...) chain runs the native constructor and builds the base wrapper first, so the
      /// pending check in the body only fires after the wrapper already holds the returned pointer.
      /// </summary>
      public TDataStd_ExtStringArray() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_ExtStringArray(), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Writes to the native stream behind theOStream and forwards theDepth; the one-argument
      /// overload calls its own native entry point and passes no depth.
      /// </summary>
      public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth)
      {
        OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream)
      {
        OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Static, so no instance is needed; the GUID wrapper it returns owns its native pointer.
      /// </summary>
      public static OCC.Standard.Standard_GUID GetId() {
        OCC.Standard.Standard_GUID ret = new OCC.Standard.Standard_GUID(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_GetId(), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// The native side casts T's handle to this type, and the result is always wrapped as owning;
      /// if T is not this type the native handle is null, so check the result before use.
      /// </summary>
      public static new TDataStd_ExtStringArray DownCast(OCC.Standard.Standard_Transient T) {
        TDataStd_ExtStringArray ret = new TDataStd_ExtStringArray(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Returns the native run-time type descriptor for this class, independent of any instance.
      /// </summary>
      public static new OCC.Standard.Standard_Type TypeOf() {
        OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_TypeOf(), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

}
}
