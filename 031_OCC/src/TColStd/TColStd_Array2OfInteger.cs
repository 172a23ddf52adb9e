/*
 * Wraps a native two-dimensional integer array in a managed class, so C# code can create it, query
 * it, copy it and resize it through P/Invoke calls. Apart from getCPtr and Dispose, each method
 * passes the stored native handle to one OCCwrapCSharpPINVOKE entry point. It then rethrows any
 * error the native side left pending, so the exception appears right after the call that caused
 * it. The public constructors mark the wrapper as owner, and Dispose or the finalizer frees that
 * memory. Wrappers returned by Assign and Move do not own what they point to.
 */
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.TColStd {
    /// <summary>
    /// Derives from the one-dimensional integer array wrapper. The base is given the upcast
    /// pointer, while swigCPtr keeps the pointer exactly as passed in, and every call in this class
    /// uses swigCPtr.
    /// </summary>
    public class TColStd_Array2OfInteger : TColStd_Array1OfInteger {
        /// <summary>
        /// The HandleRef names this object as its wrapper, which keeps the managed object reachable
        /// for the length of each P/Invoke call. Dispose resets it to a zero handle.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes it.
        /// Passing true for a pointer that another owner also frees would delete it twice.
        /// </summary>
        public TColStd_Array2OfInteger(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Works like the previous constructor but also passes Parent to the base. Assign and Move
        /// use this form, with ownership false and the current array as Parent.
        /// </summary>
        public TColStd_Array2OfInteger(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Lets callers pass a wrapper that may be null to native code. Null becomes a handle
        /// holding IntPtr.Zero; otherwise the stored handle is returned, with no check that it was
        /// already disposed.
        /// </summary>
        public static HandleRef getCPtr(TColStd_Array2OfInteger obj) {
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// If Dispose was never called, the collector runs it from here. It frees the native array
        /// only if this wrapper still owns it.
        /// </summary>
        ~TColStd_Array2OfInteger() {
            Dispose();
        }

        public override void Dispose() {
            // Locking on the instance makes concurrent Dispose calls run one at a time, so only
            // one thread reads and clears the ownership flag.
            lock (this) {
              if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                if (swigCMemOwn) {
                  // The flag is cleared before the native delete. Because the handle is also reset
                  // below, a repeated Dispose finds a zero handle and deletes nothing.
                  swigCMemOwn = false;
                  OCCwrapCSharpPINVOKE.delete_TColStd_Array2OfInteger(swigCPtr);
                }
                // Non-owning wrappers also reach this line, so after Dispose every instance holds
                // a zero handle, whether or not it freed anything.
                swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
              }
              // Suppressing finalization stops the finalizer from running Dispose a second time
              // after an explicit call. The base class's Dispose then runs inside the same lock.
              global::System.GC.SuppressFinalize(this);
              base.Dispose();
            }
        }

        /// <summary>
        /// A static method, so it needs no instance. The four bounds go straight to native code and
        /// the result comes back unchanged.
        /// </summary>
        public static int BeginPosition(int theRowLower, int theRowUpper, int theColLower, int theColUpper) {
            int ret = OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_BeginPosition(theRowLower, theRowUpper, theColLower, theColUpper);
            // SWIG records a native error instead of letting it unwind across the P/Invoke
            // boundary. Checking Pending right after the call turns it into a managed exception
            // before ret is returned.
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static int LastPosition(int theRowLower, int theRowUpper, int theColLower, int theColUpper) {
            int ret = OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_LastPosition(theRowLower, theRowUpper, theColLower, theColUpper);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Each public constructor first creates the native array, then passes the pointer with
        /// ownership true to the pointer constructor. Only after that does it check for a pending
        /// native error.
        /// </summary>
        public TColStd_Array2OfInteger() : this(OCCwrapCSharpPINVOKE.new_TColStd_Array2OfInteger__SWIG_0(), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public TColStd_Array2OfInteger(int theRowLower, int theRowUpper, int theColLower, int theColUpper) : this(OCCwrapCSharpPINVOKE.new_TColStd_Array2OfInteger__SWIG_1(theRowLower, theRowUpper, theColLower, theColUpper), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The allocator is converted with its own getCPtr, so a null allocator is passed as a zero
        /// handle.
        /// </summary>
        public TColStd_Array2OfInteger(SWIGTYPE_p_NCollection_AllocatorT_int_t theAlloc, int theRowLower, int theRowUpper, int theColLower, int theColUpper) : this(OCCwrapCSharpPINVOKE.new_TColStd_Array2OfInteger__SWIG_2(SWIGTYPE_p_NCollection_AllocatorT_int_t.getCPtr(theAlloc), theRowLower, theRowUpper, theColLower, theColUpper), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// A copy constructor. theOther goes through getCPtr, so passing null sends a zero handle
        /// to the native copy. The new wrapper owns its native array.
        /// </summary>
        public TColStd_Array2OfInteger(TColStd_Array2OfInteger theOther) : this(OCCwrapCSharpPINVOKE.new_TColStd_Array2OfInteger__SWIG_3(TColStd_Array2OfInteger.getCPtr(theOther)), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// theBegin is an int placed ahead of the four bounds and sent to a separate native
        /// constructor overload.
        /// </summary>
        public TColStd_Array2OfInteger(int theBegin, int theRowLower, int theRowUpper, int theColLower, int theColUpper) : this(OCCwrapCSharpPINVOKE.new_TColStd_Array2OfInteger__SWIG_5(theBegin, theRowLower, theRowUpper, theColLower, theColUpper), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Size, Length and the row and column queries below each read one int from the native
        /// array on every call. The managed side caches none of them.
        /// </summary>
        public int Size() {
            int ret = OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_Size(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int Length() {
            int ret = OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_Length(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int NbRows() {
            int ret = OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_NbRows(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int NbColumns() {
            int ret = OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_NbColumns(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int RowLength() {
            int ret = OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_RowLength(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int ColLength() {
            int ret = OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_ColLength(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int LowerRow() {
            int ret = OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_LowerRow(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int UpperRow() {
            int ret = OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_UpperRow(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int LowerCol() {
            int ret = OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_LowerCol(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int UpperCol() {
            int ret = OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_UpperCol(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The returned wrapper is built with ownership false and this as Parent, so disposing it
        /// never deletes native memory.
        /// </summary>
        public TColStd_Array2OfInteger Assign(TColStd_Array2OfInteger theOther) {
            TColStd_Array2OfInteger ret = new TColStd_Array2OfInteger(OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_Assign(swigCPtr, TColStd_Array2OfInteger.getCPtr(theOther)), false, this);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns its result in the same form as Assign but calls the native move entry point.
        /// theOther is passed by handle, so its managed wrapper stays valid as an object whatever
        /// the native move does with its contents.
        /// </summary>
        public TColStd_Array2OfInteger Move(TColStd_Array2OfInteger theOther) {
            TColStd_Array2OfInteger ret = new TColStd_Array2OfInteger(OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_Move__SWIG_0(swigCPtr, TColStd_Array2OfInteger.getCPtr(theOther)), false, this);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Row and column go to native code unchanged, with no range check on the managed side. A
        /// native error for them surfaces through the pending check.
        /// </summary>
        public int Value(int theRow, int theCol) {
            int ret = OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_Value(swigCPtr, theRow, theCol);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The int is returned by value, so changing the returned number leaves the array as it
        /// was. SetValue is the way to write an element from C#.
        /// </summary>
        public int ChangeValue(int theRow, int theCol) {
            int ret = OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_ChangeValue(swigCPtr, theRow, theCol);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Writes theItem at theRow, theCol in native memory. There is no range check on the
        /// managed side, and errors surface only through the pending check.
        /// </summary>
        public void SetValue(int theRow, int theCol, int theItem) {
            OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_SetValue(swigCPtr, theRow, theCol, theItem);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Acts on the same native handle, so the wrapper and swigCPtr stay as they are after the
        /// resize. theToCopyData is passed through unchanged.
        /// </summary>
        public void Resize(int theRowLower, int theRowUpper, int theColLower, int theColUpper, bool theToCopyData) {
            OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_Resize(swigCPtr, theRowLower, theRowUpper, theColLower, theColUpper, theToCopyData);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
