/*
 * Wraps a native message object and a set of static native messaging calls in a managed class.
 * Each instance keeps the native pointer in a HandleRef, along with a flag saying whether the
 * wrapper owns that memory. Dispose, called directly or from the finalizer, frees the memory only
 * when the wrapper owns it. Every static method makes one native call, then checks
 * SWIGPendingException.Pending and rethrows any exception the native side recorded. Native objects
 * come back as new wrappers that own their pointer.
 */
namespace OCC.Message {
    using System;
    using System.Runtime.InteropServices;
    using SWIGPendingException = global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException;
    
    public class Message : IDisposable {
        /// <summary>
        /// Native pointer paired with this wrapper; a zero handle marks the wrapper as disposed.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native object; Dispose clears it before deleting
        /// so the delete runs at most once.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Holds the owner of a borrowed pointer, so the owner stays reachable while this wrapper
        /// still points into its memory.
        /// </summary>
        protected object swigParent;
        public Message(IntPtr cPtr, bool cMemoryOwn) {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }
        /// <summary>
        /// Only a non-owning wrapper stores Parent; an owning one frees its own memory and needs
        /// nothing else kept alive.
        /// </summary>
        public Message(IntPtr cPtr, bool cMemoryOwn, object Parent) {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
            if ((!cMemoryOwn)) {
                this.swigParent = Parent;
            }
        }
        /// <summary>
        /// A null wrapper is passed to native calls as a zero pointer instead of throwing.
        /// </summary>
        public static HandleRef getCPtr(Message obj) {
            if ((obj == null)) {
                return new HandleRef(null, global::System.IntPtr.Zero);
            } else {
                return obj.swigCPtr;
            }
        }
        /// <summary>
        /// An undisposed owning wrapper still frees its native object when it is collected, through
        /// the same cleanup as an explicit Dispose.
        /// </summary>
        ~Message() {
            Dispose();
        }
        public virtual void Dispose() {
            // The lock stops two Dispose calls on the same object from both deleting the native
            // object.
            lock(this) {
                if ((this.swigCPtr.Handle != global::System.IntPtr.Zero)) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Message(swigCPtr);
                    }
                    // The handle is zeroed whether or not this wrapper owned it, so a second
                    // Dispose does nothing.
                    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }
        public static OCC.Message.Message_Messenger DefaultMessenger() {
            OCC.Message.Message_Messenger ret = new OCC.Message.Message_Messenger(OCC.SWIG.OCCwrapCSharpPINVOKE.Message_DefaultMessenger(), true);
            // Native exceptions are recorded rather than thrown across the boundary, and they are
            // rethrown here after ret has been built.
            if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
            return ret;
        }
        
        public static void Send(OCC.TCollection.TCollection_AsciiString theMessage, OCC.Message.Message_Gravity theGravity) {
            // The gravity enum crosses the boundary as its underlying int.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Message_Send(OCC.TCollection.TCollection_AsciiString.getCPtr(theMessage), (int)theGravity);
            if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
        }
        public static void SendFail(OCC.TCollection.TCollection_AsciiString theMessage) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Message_SendFail(OCC.TCollection.TCollection_AsciiString.getCPtr(theMessage));
            if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
        }
        public static void SendAlarm(OCC.TCollection.TCollection_AsciiString theMessage) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Message_SendAlarm(OCC.TCollection.TCollection_AsciiString.getCPtr(theMessage));
            if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
        }
        public static void SendWarning(OCC.TCollection.TCollection_AsciiString theMessage) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Message_SendWarning(OCC.TCollection.TCollection_AsciiString.getCPtr(theMessage));
            if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
        }
        public static void SendInfo(OCC.TCollection.TCollection_AsciiString theMessage) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Message_SendInfo(OCC.TCollection.TCollection_AsciiString.getCPtr(theMessage));
            if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
        }
        public static void SendTrace(OCC.TCollection.TCollection_AsciiString theMessage) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Message_SendTrace(OCC.TCollection.TCollection_AsciiString.getCPtr(theMessage));
            if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
        }
        public static OCC.TCollection.TCollection_AsciiString FillTime(int Hour, int Minute, double Second) {
            // The returned native string is wrapped with ownership, so disposing it frees the
            // native text.
            OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.Message_FillTime(Hour, Minute, Second), true);
            if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// The two overloads call separate native entry points; only this one forwards theToCreate.
        /// </summary>
        public static OCC.Message.Message_Report DefaultReport(bool theToCreate) {
            OCC.Message.Message_Report ret = new OCC.Message.Message_Report(OCC.SWIG.OCCwrapCSharpPINVOKE.Message_DefaultReport__SWIG_0(theToCreate), true);
            if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
            return ret;
        }
        
        public static OCC.Message.Message_Report DefaultReport() {
            OCC.Message.Message_Report ret = new OCC.Message.Message_Report(OCC.SWIG.OCCwrapCSharpPINVOKE.Message_DefaultReport__SWIG_1(), true);
            if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Returns success as the bool and writes the parsed metric into theType through ref; the
        /// one-argument overload below has no success flag.
        /// </summary>
        public static bool MetricFromString(string theString, ref OCC.Message.Message_MetricType theType) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Message_MetricFromString__SWIG_0(theString, ref theType);
            if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
            return ret;
        }
        
        public static string MetricToString(OCC.Message.Message_MetricType theType) {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Message_MetricToString((int)theType);
            if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
            return ret;
        }
        
        public static OCC.Message.Message_MetricType MetricFromString(string theString) {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Message_MetricFromString__SWIG_1(theString);
            if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
            // The native int is cast straight to Message_MetricType with no range check.
            return (OCC.Message.Message_MetricType)ret;
        }
        
        /// <summary>
        /// The counter here is an opaque pointer wrapper, unlike the OSD_MemInfo.Counter enum that
        /// ToMessageMetric takes.
        /// </summary>
        public static bool ToOSDMetric(OCC.Message.Message_MetricType theMetric, OCC.SWIG.SWIGTYPE_p_OSD_MemInfo__Counter theMemInfo) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ToOSDMetric((int)theMetric, OCC.SWIG.SWIGTYPE_p_OSD_MemInfo__Counter.getCPtr(theMemInfo));
            if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
            return ret;
        }
        
        public static bool ToMessageMetric(OCC.OSD.OSD_MemInfo.Counter theMemInfo, ref OCC.Message.Message_MetricType theMetric) {
            // The counter enum is passed as its int value, and the metric comes back through the
            // ref parameter.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ToMessageMetric((int)theMemInfo, ref theMetric);
            if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Creates a new native object and takes ownership of it before checking for a native
        /// exception.
        /// </summary>
        public Message() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Message(), true) {
            if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
        }
        
    }
    
}
