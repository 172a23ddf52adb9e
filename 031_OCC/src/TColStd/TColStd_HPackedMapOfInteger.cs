/*
 * Wraps a native packed map of integers so .NET code can create one, copy one in, and reach the
 * inner map. The constructors create a native object this wrapper owns. Map and ChangeMap use two
 * separate native entries and return wrappers marked as not owning, given this instance as parent.
 * Every member calls OCCwrapCSharpPINVOKE and then rethrows any pending native exception before
 * returning.
 */
namespace OCC.TColStd {
using System;

public class TColStd_HPackedMapOfInteger : OCC.Standard.Standard_Transient {
  public TColStd_HPackedMapOfInteger(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {

  }

  // avoid compile error (Excess name 'ensureTransientInheritance')
  private void ensureTransientInheritance() { checkTransientInheritance(); }

  /// <summary>
  /// NbBuckets is forwarded unchanged to the native constructor. The parameterless overload uses a
  /// different native entry that takes no count.
  /// </summary>
  public TColStd_HPackedMapOfInteger(int NbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HPackedMapOfInteger__SWIG_0(NbBuckets), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_HPackedMapOfInteger() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HPackedMapOfInteger__SWIG_1(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies from theOther by passing only its native pointer. The new native object is owned by
  /// this wrapper.
  /// </summary>
  public TColStd_HPackedMapOfInteger(TColStd_PackedMapOfInteger theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HPackedMapOfInteger__SWIG_2(TColStd_PackedMapOfInteger.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Not an independent copy: the returned wrapper has ownership false and keeps this as its
  /// parent.
  /// </summary>
  public TColStd_PackedMapOfInteger Map() {
    TColStd_PackedMapOfInteger ret = new TColStd_PackedMapOfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HPackedMapOfInteger_Map(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TColStd_PackedMapOfInteger ChangeMap() {
    TColStd_PackedMapOfInteger ret = new TColStd_PackedMapOfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HPackedMapOfInteger_ChangeMap(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A static call that returns the native type name as a plain string. TypeOf instead builds a new
  /// Standard_Type wrapper.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HPackedMapOfInteger_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native side performs the cast, and the result is wrapped with ownership true.
  /// </summary>
  public static TColStd_HPackedMapOfInteger DownCast(OCC.Standard.Standard_Transient T) {
    TColStd_HPackedMapOfInteger ret = new TColStd_HPackedMapOfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HPackedMapOfInteger_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base TypeOf with new, so the result depends on the static type used at the call
  /// site.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HPackedMapOfInteger_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
