/*
 * Wraps a native two-dimensional boolean array addressed by row and column, each with its own
 * caller-chosen bounds, on top of the one-dimensional boolean wrapper it derives from.
 * Construction hands the base class an upcast pointer, while this class keeps the original pointer
 * for its own native calls. That gives two handles to one native object. Dispose releases through
 * this class's handle first and then runs the base Dispose inside the same lock. Every call
 * forwards to OCCwrapCSharpPINVOKE and rethrows any exception the native side left pending before
 * returning.
 */
namespace OCC.TColStd {
    /// <summary>
    /// Wrapper class.
    /// 
    /// Boolean array with two dimensions of indexing (by rows and by columns).
    /// The range of indexing for both row and col dimensions is user-defined.
    /// </summary>
    public class TColStd_Array2OfBoolean : TColStd_Array1OfBoolean {
        /// <summary>
        /// Handle to the two-dimensional native object; the base class holds its own handle to the
        /// upcast pointer, and every member here uses this one.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        
        /// <summary>
        /// cPtr is upcast for the base so that base members reach the same native object through
        /// the matching base pointer; ownership lives in the single inherited flag.
        /// </summary>
        public TColStd_Array2OfBoolean(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfBoolean_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Used for borrowed results such as those of Assign and Move, which pass false and this.
        /// </summary>
        public TColStd_Array2OfBoolean(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfBoolean_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Direct pointer access for calls to C++ dll
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(TColStd_Array2OfBoolean obj) {
            // A null wrapper maps to a zero handle, so null arguments reach the native side as
            // null pointers.
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// The destructor called from the garbage collection.
        /// </summary>
        ~TColStd_Array2OfBoolean() {
            // A second pass through Dispose is harmless, because the first pass zeroed this
            // class's handle.
            Dispose();
        }
        
        /// <summary>
        /// Explicitly called from the user code (or Dispose pattern) to release ressources.
        /// </summary>
        public override void Dispose() {
            // The lock covers both this class's release and the base Dispose below, so they cannot
            // interleave with a concurrent Dispose on the same object.
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if(swigCMemOwn) {
                        // swigCMemOwn is the inherited flag, so clearing it before the native
                        // delete also changes what base.Dispose sees when it runs below.
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_Array2OfBoolean(swigCPtr);
                    }
                    // A borrowed wrapper reaches this step too; it drops its pointer without
                    // deleting.
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
                // The base Dispose runs after this class's handle is cleared, still inside the
                // lock, and deals with the base handle.
                base.Dispose();
            }
        }

        /// <summary>
        /// Static and instance-free: the result comes only from the four integers, and arg1 is
        /// passed through unchanged.
        /// </summary>
        public static int BeginPosition(int theRowLower, int arg1, int theColLower, int theColUpper) {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfBoolean_BeginPosition(theRowLower, arg1, theColLower, theColUpper);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static like BeginPosition, taking only the row and column bounds.
        /// </summary>
        public static int LastPosition(int theRowLower, int theRowUpper, int theColLower, int theColUpper) {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfBoolean_LastPosition(theRowLower, theRowUpper, theColLower, theColUpper);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Empty array constructor - for deferred initialization.
        /// </summary>
        public TColStd_Array2OfBoolean() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array2OfBoolean__SWIG_0(), true) {
          // An array made here has no elements; Resize is how it gets bounds later.
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Initialize empty array.
        /// </summary>
        public TColStd_Array2OfBoolean(int theRowLower, int theRowUpper, int theColLower, int theColUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array2OfBoolean__SWIG_1(theRowLower, theRowUpper, theColLower, theColUpper), true) {
          // Bounds are inclusive on both axes: rows 1..2 and columns 0..2 give NbRows 2, NbColumns
          // 3 and Length 6.
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Empty array constructor with specific allocator.
        /// </summary>
        public TColStd_Array2OfBoolean(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_bool_t theAlloc, int theRowLower, int theRowUpper, int theColLower, int theColUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array2OfBoolean__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_bool_t.getCPtr(theAlloc), theRowLower, theRowUpper, theColLower, theColUpper), true) {
          // Same bounds rule, with storage drawn from theAlloc; a null theAlloc becomes a zero
          // pointer.
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        public TColStd_Array2OfBoolean(TColStd_Array2OfBoolean theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array2OfBoolean__SWIG_3(TColStd_Array2OfBoolean.getCPtr(theOther)), true) {
          // The new wrapper owns the native result, and theOther keeps its own ownership flag.
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Constructor from a first item and the row and column bounds.
        /// </summary>
        public TColStd_Array2OfBoolean(bool theBegin, int theRowLower, int theRowUpper, int theColLower, int theColUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array2OfBoolean__SWIG_5(theBegin, theRowLower, theRowUpper, theColLower, theColUpper), true) {
          // theBegin here is a bool passed by value, not a pointer to storage.
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public int Size() {
            // Answered by the native two-dimensional object, so it counts every element: rows 1..2
            // and columns 0..2 give 6.
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfBoolean_Size(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns array size
        /// </summary>
        public int Length() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfBoolean_Length(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns number of rows
        /// </summary>
        public int NbRows() {
            // Counts the inclusive row range, so rows 1..2 give 2; NbColumns does the same for
            // columns, and columns 0..2 give 3.
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfBoolean_NbRows(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns number of columns
        /// </summary>
        public int NbColumns() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfBoolean_NbColumns(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// length of row in array
        /// </summary>
        public int RowLength() {
            // A row holds one value per column, so a 2-by-3 array gives RowLength 3 and ColLength
            // 2.
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfBoolean_RowLength(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// length of column in array
        /// </summary>
        public int ColLength() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfBoolean_ColLength(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns lower bound of array rows
        /// </summary>
        public int LowerRow() {
            // LowerRow, UpperRow, LowerCol and UpperCol give the inclusive ranges that Value,
            // ChangeValue and SetValue check their indices against.
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfBoolean_LowerRow(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns upper bound of array rows
        /// </summary>
        public int UpperRow() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfBoolean_UpperRow(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns lower bound of array columns
        /// </summary>
        public int LowerCol() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfBoolean_LowerCol(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns upper bound of array columns
        /// </summary>
        public int UpperCol() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfBoolean_UpperCol(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Assignment operator
        /// </summary>
        public TColStd_Array2OfBoolean Assign(TColStd_Array2OfBoolean theOther) {
            // The returned wrapper does not own its pointer and keeps this as parent, so disposing
            // it frees nothing.
            TColStd_Array2OfBoolean ret = new TColStd_Array2OfBoolean(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfBoolean_Assign(swigCPtr, TColStd_Array2OfBoolean.getCPtr(theOther)), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Replace this array with the contents of given array by swapping ownership if possible.
        /// E.g. original array is left with null lower/upper bounds after move.
        /// </summary>
        public TColStd_Array2OfBoolean Move(TColStd_Array2OfBoolean theOther) {
            // The result's ownership works as in Assign: it is borrowed, with this as parent.
            TColStd_Array2OfBoolean ret = new TColStd_Array2OfBoolean(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfBoolean_Move__SWIG_0(swigCPtr, TColStd_Array2OfBoolean.getCPtr(theOther)), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Constant value access.
        /// </summary>
        public bool Value(int theRow, int theCol) {
            // theRow must lie in LowerRow..UpperRow and theCol in LowerCol..UpperCol.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfBoolean_Value(swigCPtr, theRow, theCol);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Variable value access.
        /// </summary>
        public bool ChangeValue(int theRow, int theCol) {
            // The result is a bool returned by value, as with Value; storing a new element goes
            // through SetValue.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfBoolean_ChangeValue(swigCPtr, theRow, theCol);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Set item value
        /// </summary>
        public void SetValue(int theRow, int theCol, bool theItem) {
            // Writes theItem at the given row and column in the native array, with the same index
            // ranges as Value.
            OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfBoolean_SetValue(swigCPtr, theRow, theCol, theItem);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Resize method
        /// </summary>
        public void Resize(int theRowLower, int theRowUpper, int theColLower, int theColUpper, bool theToCopyData) {
            // The new bounds follow the inclusive rule, and theToCopyData is forwarded unchanged.
            OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfBoolean_Resize(swigCPtr, theRowLower, theRowUpper, theColLower, theColUpper, theToCopyData);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
