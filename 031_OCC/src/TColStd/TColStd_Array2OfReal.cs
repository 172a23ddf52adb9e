/*
 * Gives C# a managed wrapper around a native two-dimensional array of doubles, covering
 * construction, bound queries, element access, copying and resizing. Apart from getCPtr and
 * Dispose, each method forwards the stored handle to a single OCCwrapCSharpPINVOKE call. It then
 * checks SWIGPendingException, so a native failure becomes a managed exception at the call site.
 * The public constructors create owning wrappers, and ownership decides whether Dispose deletes
 * native memory. The wrappers that Assign and Move return are non-owning views tied to this
 * instance as Parent.
 */
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.TColStd {
    /// <summary>
    /// Extends the one-dimensional real array wrapper. The constructor hands the base an upcast
    /// pointer and keeps the original pointer in swigCPtr for the calls made in this class.
    /// </summary>
    public class TColStd_Array2OfReal : TColStd_Array1OfReal {
        /// <summary>
        /// The HandleRef names this wrapper as its owner object, which keeps it reachable while a
        /// native call is in progress. Dispose sets it back to a zero handle.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// Adopts an existing native pointer. With cMemoryOwn true, Dispose deletes it, so true
        /// must not be passed for memory that something else also frees.
        /// </summary>
        public TColStd_Array2OfReal(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Adds a Parent object that is forwarded to the base. Assign and Move call this form with
        /// ownership false and the current array as Parent.
        /// </summary>
        public TColStd_Array2OfReal(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Converts a possibly null wrapper for native calls. Null maps to IntPtr.Zero, and any
        /// other value returns its stored handle as it is, even after disposal.
        /// </summary>
        public static HandleRef getCPtr(TColStd_Array2OfReal obj) {
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs Dispose when the object is collected without an explicit Dispose. Native memory is
        /// released only if the wrapper still owns it.
        /// </summary>
        ~TColStd_Array2OfReal() {
            Dispose();
        }

        public override void Dispose() {
            // The instance lock stops two Dispose calls from both seeing the flag set and deleting
            // the same native array.
            lock (this) {
              if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                if (swigCMemOwn) {
                  // Ownership is dropped before the delete, and the handle is zeroed afterwards. A
                  // later Dispose therefore skips this whole block.
                  swigCMemOwn = false;
                  OCCwrapCSharpPINVOKE.delete_TColStd_Array2OfReal(swigCPtr);
                }
                // Reached by owning and non-owning wrappers alike, so every disposed instance ends
                // with a zero handle.
                swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
              }
              // After an explicit Dispose the finalizer is cancelled, so it cannot run a second
              // time. The base Dispose still runs, inside the lock.
              global::System.GC.SuppressFinalize(this);
              base.Dispose();
            }
        }

        /// <summary>
        /// Needs no instance: the four bounds are sent to native code and its int result is
        /// returned unchanged.
        /// </summary>
        public static int BeginPosition(int theRowLower, int theRowUpper, int theColLower, int theColUpper) {
            int ret = OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_BeginPosition(theRowLower, theRowUpper, theColLower, theColUpper);
            // The native layer leaves an error as a pending SWIG exception. This check rethrows it
            // in C# before ret is used.
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static int LastPosition(int theRowLower, int theRowUpper, int theColLower, int theColUpper) {
            int ret = OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_LastPosition(theRowLower, theRowUpper, theColLower, theColUpper);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Every public constructor chains to the pointer constructor with ownership true, then
        /// checks for a pending native error after the wrapper is built.
        /// </summary>
        public TColStd_Array2OfReal() : this(OCCwrapCSharpPINVOKE.new_TColStd_Array2OfReal__SWIG_0(), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public TColStd_Array2OfReal(int theRowLower, int theRowUpper, int theColLower, int theColUpper) : this(OCCwrapCSharpPINVOKE.new_TColStd_Array2OfReal__SWIG_1(theRowLower, theRowUpper, theColLower, theColUpper), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// A null allocator becomes a zero handle through its getCPtr before it reaches native
        /// code.
        /// </summary>
        public TColStd_Array2OfReal(SWIGTYPE_p_NCollection_AllocatorT_double_t theAlloc, int theRowLower, int theRowUpper, int theColLower, int theColUpper) : this(OCCwrapCSharpPINVOKE.new_TColStd_Array2OfReal__SWIG_2(SWIGTYPE_p_NCollection_AllocatorT_double_t.getCPtr(theAlloc), theRowLower, theRowUpper, theColLower, theColUpper), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Copies theOther into a new native array that this wrapper owns. A null theOther is sent
        /// as a zero handle.
        /// </summary>
        public TColStd_Array2OfReal(TColStd_Array2OfReal theOther) : this(OCCwrapCSharpPINVOKE.new_TColStd_Array2OfReal__SWIG_3(TColStd_Array2OfReal.getCPtr(theOther)), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// theBegin is a double here, matching the element type, and it comes before the bounds in
        /// the call to its own native overload.
        /// </summary>
        public TColStd_Array2OfReal(double theBegin, int theRowLower, int theRowUpper, int theColLower, int theColUpper) : this(OCCwrapCSharpPINVOKE.new_TColStd_Array2OfReal__SWIG_5(theBegin, theRowLower, theRowUpper, theColLower, theColUpper), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This query and the ones below it return an int read fresh from native code each time.
        /// Nothing is stored in the managed object.
        /// </summary>
        public int Size() {
            int ret = OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_Size(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int Length() {
            int ret = OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_Length(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int NbRows() {
            int ret = OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_NbRows(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int NbColumns() {
            int ret = OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_NbColumns(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int RowLength() {
            int ret = OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_RowLength(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int ColLength() {
            int ret = OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_ColLength(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int LowerRow() {
            int ret = OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_LowerRow(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int UpperRow() {
            int ret = OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_UpperRow(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int LowerCol() {
            int ret = OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_LowerCol(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int UpperCol() {
            int ret = OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_UpperCol(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns a new non-owning wrapper with this as Parent, so disposing the result never
        /// deletes native memory.
        /// </summary>
        public TColStd_Array2OfReal Assign(TColStd_Array2OfReal theOther) {
            TColStd_Array2OfReal ret = new TColStd_Array2OfReal(OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_Assign(swigCPtr, TColStd_Array2OfReal.getCPtr(theOther)), false, this);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Follows Assign's pattern but calls the native move entry point. The managed wrapper for
        /// theOther stays a valid object afterwards, whatever the native move does to its data.
        /// </summary>
        public TColStd_Array2OfReal Move(TColStd_Array2OfReal theOther) {
            TColStd_Array2OfReal ret = new TColStd_Array2OfReal(OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_Move__SWIG_0(swigCPtr, TColStd_Array2OfReal.getCPtr(theOther)), false, this);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The indices are sent to native code without a managed range check. Any native error
        /// comes back through the pending check as an exception.
        /// </summary>
        public double Value(int theRow, int theCol) {
            double ret = OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_Value(swigCPtr, theRow, theCol);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns a double by value, so assigning to the result does not touch the array. Use
        /// SetValue to change an element.
        /// </summary>
        public double ChangeValue(int theRow, int theCol) {
            double ret = OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_ChangeValue(swigCPtr, theRow, theCol);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Stores theItem at the given row and column through the native handle. No range check is
        /// done on the managed side.
        /// </summary>
        public void SetValue(int theRow, int theCol, double theItem) {
            OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_SetValue(swigCPtr, theRow, theCol, theItem);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Resizes the native array behind the same handle, so the managed wrapper stays valid.
        /// theToCopyData goes through unchanged.
        /// </summary>
        public void Resize(int theRowLower, int theRowUpper, int theColLower, int theColUpper, bool theToCopyData) {
            OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_Resize(swigCPtr, theRowLower, theRowUpper, theColLower, theColUpper, theToCopyData);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
