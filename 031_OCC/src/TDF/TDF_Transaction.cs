/*
 * Wraps one native transaction object and forwards each call to it through the stored handle. A
 * transaction can be built empty, named, or bound to a data framework, and Initialize can bind it
 * later; the remaining methods drive the transaction or report its state. Methods that return
 * objects wrap the returned pointer in a new owning wrapper on each call, and that wrapper frees
 * it on Dispose or finalization. Lifetime handling matches TDF_Tool: an ownership flag, an
 * optional parent reference, and a Dispose that deletes at most once.
 */
namespace OCC.TDF {
    public class TDF_Transaction : System.IDisposable {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        protected bool swigCMemOwn;
        protected object swigParent;

        public TDF_Transaction(System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public TDF_Transaction(System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn) { swigParent = Parent; }
        }

        public static System.Runtime.InteropServices.HandleRef getCPtr(TDF_Transaction obj) {
            if (obj != null) {
                return obj.swigCPtr;
            } else {
                return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
            }
        }

        ~TDF_Transaction() {
            Dispose();
        }
        public virtual void Dispose() {
            lock (this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TDF_Transaction(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);;
                }
                System.GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// The native object is created inside the chained constructor call, so swigCPtr is already
        /// set with ownership when the pending-exception check runs; every constructor here follows
        /// that order.
        /// </summary>
        public TDF_Transaction(OCC.TCollection.TCollection_AsciiString aName) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDF_Transaction__SWIG_0(OCC.TCollection.TCollection_AsciiString.getCPtr(aName)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public TDF_Transaction() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDF_Transaction__SWIG_1(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public TDF_Transaction(TDF_Data aDF, OCC.TCollection.TCollection_AsciiString aName) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDF_Transaction__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(aDF), OCC.TCollection.TCollection_AsciiString.getCPtr(aName)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public TDF_Transaction(TDF_Data aDF) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDF_Transaction__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(aDF)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Uses the instance handle, so calling it after Dispose passes a zero pointer to native
        /// code.
        /// </summary>
        public void Initialize(TDF_Data aDF) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Transaction_Initialize(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aDF));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns the native int unchanged; the managed side gives it no further meaning.
        /// </summary>
        public int Open() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Transaction_Open(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Each call wraps the returned pointer in a new TDF_Delta marked as owner. withDelta is
        /// forwarded as given, while the parameterless overload uses a separate native entry.
        /// </summary>
        public TDF_Delta Commit(bool withDelta) {
            TDF_Delta ret = new TDF_Delta(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Transaction_Commit__SWIG_0(swigCPtr, withDelta), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public TDF_Delta Commit() {
            TDF_Delta ret = new TDF_Delta(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Transaction_Commit__SWIG_1(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Abort() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Transaction_Abort(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Builds a new owning TDF_Data wrapper every time, so two calls always give two distinct
        /// managed objects and reference equality between them is never true.
        /// </summary>
        public TDF_Data Data() {
            TDF_Data ret = new TDF_Data(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Transaction_Data(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int Transaction() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Transaction_Transaction(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns a fresh owning wrapper per call, released by its own Dispose or finalizer
        /// independently of this transaction.
        /// </summary>
        public OCC.TCollection.TCollection_AsciiString Name() {
            OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Transaction_Name(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool IsOpen() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Transaction_IsOpen(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// theDepth is passed straight through; the one-argument overload calls a separate native
        /// entry instead of supplying a managed default.
        /// </summary>
        public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Transaction_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Transaction_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
