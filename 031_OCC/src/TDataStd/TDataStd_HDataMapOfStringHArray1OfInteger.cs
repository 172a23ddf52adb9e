/*
 * Wraps a handle-managed native map from strings to integer-array handles so that it can be shared
 * as a transient object. The constructors build the native object with a bucket count, with the
 * native defaults, or from an existing map wrapper. Map and ChangeMap return non-owning views of
 * the inner map that keep a reference to this wrapper. After each native call, any exception the
 * native side left pending is rethrown.
 */
namespace OCC.TDataStd {
    public class TDataStd_HDataMapOfStringHArray1OfInteger : OCC.Standard.Standard_Transient {
      public TDataStd_HDataMapOfStringHArray1OfInteger(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
      }
      protected override void disposeUnused() {}
      private void ensureTransientInheritance() { checkTransientInheritance(); }
      public static string get_type_name()
      {
        string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_HDataMapOfStringHArray1OfInteger_get_type_name();
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// NbBuckets is passed through as the bucket count; the parameterless constructor uses a
      /// separate native entry point with no count.
      /// </summary>
      public TDataStd_HDataMapOfStringHArray1OfInteger(int NbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_HDataMapOfStringHArray1OfInteger__SWIG_0(NbBuckets), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public TDataStd_HDataMapOfStringHArray1OfInteger() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_HDataMapOfStringHArray1OfInteger__SWIG_1(), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Only theOther's native pointer is handed on, so it must be a live wrapper; the new wrapper
      /// owns the native object that results.
      /// </summary>
      public TDataStd_HDataMapOfStringHArray1OfInteger(TDataStd_DataMapOfStringHArray1OfInteger theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_HDataMapOfStringHArray1OfInteger__SWIG_2(TDataStd_DataMapOfStringHArray1OfInteger.getCPtr(theOther)), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Ownership false means disposing the returned view leaves the map alone; passing this keeps
      /// the view linked to the object that actually owns the map.
      /// </summary>
      public OCC.TDataStd.TDataStd_DataMapOfStringHArray1OfInteger Map() {
        OCC.TDataStd.TDataStd_DataMapOfStringHArray1OfInteger ret = new OCC.TDataStd.TDataStd_DataMapOfStringHArray1OfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_HDataMapOfStringHArray1OfInteger_Map(swigCPtr), false, this);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Same kind of non-owning view as Map, but taken through the native mutable accessor, so
      /// edits made through it change the map held by this object.
      /// </summary>
      public OCC.TDataStd.TDataStd_DataMapOfStringHArray1OfInteger ChangeMap() {
        OCC.TDataStd.TDataStd_DataMapOfStringHArray1OfInteger ret = new OCC.TDataStd.TDataStd_DataMapOfStringHArray1OfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_HDataMapOfStringHArray1OfInteger_ChangeMap(swigCPtr), false, this);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// The cast result is wrapped as owning even when the native handle is null because T has
      /// another type, so callers must check it.
      /// </summary>
      public static new TDataStd_HDataMapOfStringHArray1OfInteger DownCast(OCC.Standard.Standard_Transient T) {
        TDataStd_HDataMapOfStringHArray1OfInteger ret = new TDataStd_HDataMapOfStringHArray1OfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_HDataMapOfStringHArray1OfInteger_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Static: it wraps the native type descriptor for this class as an owning object.
      /// </summary>
      public static new OCC.Standard.Standard_Type TypeOf() {
        OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_HDataMapOfStringHArray1OfInteger_TypeOf(), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

}
}
