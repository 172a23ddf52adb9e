/*
 * Wraps a native attribute whose members return integer tags and new child labels, and exposes it
 * through P/Invoke. Each member forwards to one OCCwrapCSharpPINVOKE entry point with this
 * wrapper's native pointer or the unwrapped arguments, then checks SWIGPendingException and
 * rethrows any native error before returning. The static Set and NewChild work from a label, while
 * the instance NewTag, NewChild, Get and Set all pass the same swigCPtr, so they act on one
 * attribute.
 */
using System;
using OCC.Standard;
using OCC.SWIG;

namespace OCC.TDF
{
    // Wrapper classes for OpenCASCADE TDF

    public class TDF_TagSource : TDF_Attribute
    {
        /// <summary>
        /// Adopts an existing native pointer; the static factories and DownCast wrap their results
        /// with cMemoryOwn true.
        /// </summary>
        public TDF_TagSource(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
        protected override void disposeUnused() { }
    
        private void ensureTransientInheritance() { checkTransientInheritance(); }


        /// <summary>
        /// Takes a label rather than an instance, and returns a new owned wrapper around the
        /// attribute pointer the native side gives back for that label.
        /// </summary>
        public static TDF_TagSource Set(TDF_Label label) { TDF_TagSource ret = new TDF_TagSource(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_TagSource_Set__SWIG_0(TDF_Label.getCPtr(label)), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  /// <summary>
  /// Works from a label, unlike the instance NewChild below, which works from this attribute; both
  /// return a new owned TDF_Label wrapper.
  /// </summary>
  public static TDF_Label NewChild(TDF_Label L) { TDF_Label ret = new TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_TagSource_NewChild__SWIG_0(TDF_Label.getCPtr(L)), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  public TDF_TagSource() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDF_TagSource(), true) { if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// Returns the native int directly, with no wrapper object involved.
  /// </summary>
  public int NewTag() { int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_TagSource_NewTag(swigCPtr); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  public TDF_Label NewChild() { TDF_Label ret = new TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_TagSource_NewChild__SWIG_1(swigCPtr), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  public int Get() { int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_TagSource_Get(swigCPtr); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  /// <summary>
  /// Differs from the static Set(TDF_Label) only by its parameter type, so overload resolution
  /// picks between them from the argument.
  /// </summary>
  public void Set(int T) { OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_TagSource_Set__SWIG_1(swigCPtr, T); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// The two DumpJson overrides call separate native entries, and the one without theDepth does not
  /// forward a chosen depth.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) { OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_TagSource_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) { OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_TagSource_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  public static string get_type_name() { string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_TagSource_get_type_name(); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  /// <summary>
  /// Each call wraps a new owned Standard_GUID around the native identifier pointer.
  /// </summary>
  public static Standard_GUID GetId() { Standard_GUID ret = new Standard_GUID(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_TagSource_GetId(), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  /// <summary>
  /// The cast runs natively, and the returned pointer is wrapped as owned.
  /// </summary>
  public static TDF_TagSource DownCast(Standard_Transient T) { TDF_TagSource ret = new TDF_TagSource(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_TagSource_DownCast(Standard_Transient.getCPtr(T)), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  public static Standard_Type TypeOf() { Standard_Type ret = new Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_TagSource_TypeOf(), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }   
    }
}
