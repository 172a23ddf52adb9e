/*
 * Wraps a handle-managed native map from strings to bytes so that it can be shared as a transient
 * object. The constructors create the native object with a bucket count, with the native defaults,
 * or from an existing map wrapper. Map and ChangeMap then expose the inner map as a non-owning
 * view tied to this wrapper. Every call rethrows any exception the native side left pending.
 */
namespace OCC.TDataStd {
    public class TDataStd_HDataMapOfStringByte : OCC.Standard.Standard_Transient {
      public TDataStd_HDataMapOfStringByte(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
      }
      protected override void disposeUnused() {}
      private void ensureTransientInheritance() { checkTransientInheritance(); }
      public static string get_type_name()
      {
        string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_HDataMapOfStringByte_get_type_name();
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// NbBuckets is forwarded as the native map's bucket count; the parameterless overload leaves
      /// sizing to the native side.
      /// </summary>
      public TDataStd_HDataMapOfStringByte(int NbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_HDataMapOfStringByte__SWIG_0(NbBuckets), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public TDataStd_HDataMapOfStringByte() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_HDataMapOfStringByte__SWIG_1(), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// theOther is read only through its native pointer; the resulting wrapper owns the native
      /// object created here.
      /// </summary>
      public TDataStd_HDataMapOfStringByte(TDataStd_DataMapOfStringByte theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_HDataMapOfStringByte__SWIG_2(TDataStd_DataMapOfStringByte.getCPtr(theOther)), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// The view is created with ownership false and a reference to this wrapper, so disposing the
      /// view does not release the map, and the view depends on this object staying alive.
      /// </summary>
      public OCC.TDataStd.TDataStd_DataMapOfStringByte Map() {
        OCC.TDataStd.TDataStd_DataMapOfStringByte ret = new OCC.TDataStd.TDataStd_DataMapOfStringByte(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_HDataMapOfStringByte_Map(swigCPtr), false, this);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// This works the same way as Map, but goes through the native mutable accessor, so changes
      /// made through this view reach the map held by this object.
      /// </summary>
      public OCC.TDataStd.TDataStd_DataMapOfStringByte ChangeMap() {
        OCC.TDataStd.TDataStd_DataMapOfStringByte ret = new OCC.TDataStd.TDataStd_DataMapOfStringByte(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_HDataMapOfStringByte_ChangeMap(swigCPtr), false, this);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// The result is always wrapped as owning; when T is not this type the native handle is null,
      /// so check it before use.
      /// </summary>
      public static new TDataStd_HDataMapOfStringByte DownCast(OCC.Standard.Standard_Transient T) {
        TDataStd_HDataMapOfStringByte ret = new TDataStd_HDataMapOfStringByte(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_HDataMapOfStringByte_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Returns the native type descriptor for this class without needing an instance.
      /// </summary>
      public static new OCC.Standard.Standard_Type TypeOf() {
        OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_HDataMapOfStringByte_TypeOf(), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

}
}
