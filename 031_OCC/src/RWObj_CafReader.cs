/*
 * Wraps a native reader object for managed code: each member forwards to a P/Invoke entry in
 * OCCwrapCSharpPINVOKE and then rethrows any exception the native side left pending in
 * SWIGPendingException. Construction, disposal and the rest of the reader interface come from
 * RWMesh_CafReader; this class adds only the precision flag, type queries and downcasting.
 */
namespace OCC
{
    namespace RWObj
    {

        using System;
        
        public class RWObj_CafReader :global::OCC.RWMesh.RWMesh_CafReader {
                public RWObj_CafReader(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
                }
                /// <summary>
                /// Left empty, so disposal adds no work beyond what the base class does.
                /// </summary>
                protected override void disposeUnused() {
                }
                private void ensureTransientInheritance() {
                    checkTransientInheritance();
                }
                public static new string get_type_name() {
                    string ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_CafReader_get_type_name();
                    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

              /// <summary>
              /// Creates a new native reader and wraps it with the ownership flag set to true; a
              /// pending native exception is thrown only after the pointer has already been wrapped
              /// by the base constructor.
              /// </summary>
              public RWObj_CafReader() : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_RWObj_CafReader(), true) {
              if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
              }

              /// <summary>
              /// Reads the native precision flag on each call; nothing is cached on the managed
              /// side.
              /// </summary>
              public bool IsSinglePrecision() {
                  bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_CafReader_IsSinglePrecision(swigCPtr);
                  if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
              return ret;
              }

              public void SetSinglePrecision(bool theIsSinglePrecision) {
                  global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_CafReader_SetSinglePrecision(swigCPtr, theIsSinglePrecision);
                  if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

              /// <summary>
              /// Wraps the pointer returned by the native downcast with ownership set to true; T
              /// goes through Standard_Transient.getCPtr, so any transient-derived wrapper can be
              /// passed.
              /// </summary>
              public static new RWObj_CafReader DownCast(OCC.Standard.Standard_Transient T) {
            RWObj_CafReader ret = new RWObj_CafReader(global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_CafReader_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

            public new static OCC.Standard.Standard_Type TypeOf() {
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_CafReader_TypeOf(), true);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        }

    }
}
