/*
 * Wraps a native one-dimensional array of transient objects behind a .NET object that holds a
 * handle to it. Each operation is forwarded through OCCwrapCSharpPINVOKE, and any exception the
 * native side left pending is rethrown right after the call. A wrapper either owns its native
 * array, deleting it on Dispose or finalization, or borrows it and keeps a parent wrapper
 * reachable. Enumeration goes through TColStd_Array1OfTransient_Iterator, whose first MoveNext
 * only tests More, so the first element is read without an advance. Element access builds a fresh
 * Standard_Transient wrapper on every call.
 */
namespace OCC.TColStd {
    /**
     * Wrapper class.
     * 
     * Array of transient objects, handled like C++ class TColStd_Array1OfTransient.
     */
    public class TColStd_Array1OfTransient : System.Collections.Generic.IEnumerable<OCC.Standard.Standard_Transient>, System.IDisposable {
        /// <summary>
        /// Native pointer paired with this object, so the GC keeps the wrapper alive during a
        /// native call; it becomes a zero handle after Dispose, which turns later Dispose calls
        /// into no-ops.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Do not use - internal direct pointer access!
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Do not use - internal parent access - to avoid Dispose order problem!
        /// </summary>
        protected object swigParent;
        /// <summary>
        /// With cMemoryOwn true this wrapper must delete the native array in Dispose; with false it
        /// never deletes it.
        /// </summary>
        public TColStd_Array1OfTransient(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Used for results that refer into another wrapper's native data, as Assign and Move do by
        /// passing false and this.
        /// </summary>
        public TColStd_Array1OfTransient(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            // The parent is kept only for borrowed pointers; holding the reference keeps the
            // parent reachable, so its finalizer cannot delete the native array while this wrapper
            // still refers to it.
            if( ! cMemoryOwn ) { swigParent = Parent; }
        }

        /// <summary>
        /// Direct pointer access for calls to C++ dll
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(TColStd_Array1OfTransient obj) {
            // A null wrapper maps to a zero handle, so passing null into any native call here, for
            // example as theOther or theItem, hands the native side a null pointer.
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// The destructor called from the garbage collection.
        /// </summary>
        ~TColStd_Array1OfTransient() {
            // Reaching Dispose here after an explicit Dispose is harmless, because the first pass
            // zeroed the handle.
            Dispose();
        }
        
        /// <summary>
        /// Explicitly called from the user code (or Dispose pattern) to release ressources.
        /// </summary>
        public virtual void Dispose() {
            // The lock serialises an explicit Dispose against the finalizer or another thread, so
            // the native delete below runs at most once.
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if(swigCMemOwn) {
                        // The flag is cleared before the native delete, so a second entry does not
                        // delete again, even if the delete itself failed.
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_Array1OfTransient(swigCPtr);
                    }
                    // A borrowed wrapper also reaches this step; it drops its pointer without
                    // deleting anything.
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // Runs on every path, so a wrapper that was disposed explicitly is not finalized
                // later.
                global::System.GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Enumerates over all contained elements.
        /// </summary>
        public System.Collections.Generic.IEnumerator<OCC.Standard.Standard_Transient> GetEnumerator() {
            // Each call creates a new native iterator bound to this array that owns its native
            // side, so it should be disposed; foreach does this.
            return new TColStd_Array1OfTransient_Iterator(this);
        }

        /// <summary>
        /// Enumerates over all contained elements.
        /// </summary>
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
            return new TColStd_Array1OfTransient_Iterator(this);
        }

        /// <summary>
        /// Returns contained elements in a list.
        /// </summary>
        public System.Collections.Generic.List<OCC.Standard.Standard_Transient> elementsAsList {
            get {
                // Builds a new list on every get by running the enumerator to the end. An empty
                // array yields an empty list, and each entry is a separate wrapper produced by the
                // iterator.
                System.Collections.Generic.List<OCC.Standard.Standard_Transient> rv = new System.Collections.Generic.List<OCC.Standard.Standard_Transient>();
                foreach(OCC.Standard.Standard_Transient item in this) {
                    rv.Add(item);
                }
                return rv;
            }
        }

        /// <summary>
        /// Empty array constructor.
        /// </summary>
        public TColStd_Array1OfTransient() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array1OfTransient__SWIG_0(), true) {
          // Surfaces any exception the native constructor recorded before the caller receives the
          // object.
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Constructors with length definition
        /// </summary>
        public TColStd_Array1OfTransient(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array1OfTransient__SWIG_1(theLower, theUpper), true) {
          // Bounds are inclusive in the native array: theLower 1 and theUpper 3 give Length 3,
          // with indices 1, 2 and 3.
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Constructors with length definition
        /// </summary>
        public TColStd_Array1OfTransient(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_Standard_Transient_t_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array1OfTransient__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_Standard_Transient_t_t.getCPtr(theAlloc), theLower, theUpper), true) {
          // Same bounds rule, with storage drawn from theAlloc; a null theAlloc is passed as a
          // zero pointer.
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Constructors with length definition
        /// </summary>
        public TColStd_Array1OfTransient(OCC.Standard.Standard_Transient theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array1OfTransient__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
          // theBegin crosses over only as its native pointer; the new wrapper owns the array
          // object, and theBegin's own wrapper is left as it was.
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Constructors with length definition
        /// </summary>
        public TColStd_Array1OfTransient(OCC.Standard.Standard_Transient theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array1OfTransient__SWIG_4(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper), true) {
          // Same inputs as the previous constructor, minus theUseBuffer.
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        public TColStd_Array1OfTransient(TColStd_Array1OfTransient theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array1OfTransient__SWIG_5(TColStd_Array1OfTransient.getCPtr(theOther)), true) {
          // The new wrapper owns whatever the native copy constructor returned, while theOther
          // keeps its own ownership flag.
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Initialize by value
        /// </summary>
        public void Init(OCC.Standard.Standard_Transient theValue) {
            // Only theValue's native pointer crosses over, and a null theValue becomes a zero
            // pointer.
            OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfTransient_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theValue));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns array size
        /// </summary>
        public int Size() {
            // Size and Length both query the native array; with bounds 1..3, each returns 3.
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfTransient_Size(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns array size
        /// </summary>
        public int Length() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfTransient_Length(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool IsEmpty() {
            // Equivalent to a zero Length, which is what the parameterless constructor gives.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfTransient_IsEmpty(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns lower bound of array
        /// </summary>
        public int Lower() {
            // Lower and Upper give the inclusive index range that Value, ChangeValue and SetValue
            // expect.
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfTransient_Lower(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns upper bound of array
        /// </summary>
        public int Upper() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfTransient_Upper(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Assignment operator
        /// </summary>
        public TColStd_Array1OfTransient Assign(TColStd_Array1OfTransient theOther) {
            // The returned wrapper does not own its pointer and keeps this as its parent, so
            // disposing it frees nothing.
            TColStd_Array1OfTransient ret = new TColStd_Array1OfTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfTransient_Assign(swigCPtr, TColStd_Array1OfTransient.getCPtr(theOther)), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Replace this array with the contents of given array by swapping ownership if possible.
        /// E.g. original array is left with null lower/upper bounds after move.
        /// </summary>
        public TColStd_Array1OfTransient Move(TColStd_Array1OfTransient theOther) {
            // The result's ownership works as in Assign: it is borrowed, with this as parent.
            TColStd_Array1OfTransient ret = new TColStd_Array1OfTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfTransient_Move__SWIG_0(swigCPtr, TColStd_Array1OfTransient.getCPtr(theOther)), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Variable access to the first element.
        /// </summary>
        public OCC.Standard.Standard_Transient ChangeFirst() {
            // Each call wraps the native result in a new Standard_Transient and passes true as its
            // ownership flag, so repeated calls give distinct wrapper objects.
            OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfTransient_ChangeFirst(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Variable access to the last element.
        /// </summary>
        public OCC.Standard.Standard_Transient ChangeLast() {
            OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfTransient_ChangeLast(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Constant value access.
        /// </summary>
        public OCC.Standard.Standard_Transient Value(int theIndex) {
            // theIndex must lie within Lower..Upper; with bounds 1..3, Value(1) is the first
            // element.
            OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfTransient_Value(swigCPtr, theIndex), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Variable value access.
        /// </summary>
        public OCC.Standard.Standard_Transient ChangeValue(int theIndex) {
            OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfTransient_ChangeValue(swigCPtr, theIndex), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Set item value.
        /// </summary>
        public void SetValue(int theIndex, OCC.Standard.Standard_Transient theItem) {
            // Stores theItem's native pointer at theIndex; a null theItem is passed as a zero
            // pointer.
            OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfTransient_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Move lower bound per difference
        /// </summary>
        public void UpdateLowerBound(int theLower) {
            // Shifts the whole range and keeps the length: bounds 1..3 with UpdateLowerBound(0)
            // become 0..2.
            OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfTransient_UpdateLowerBound(swigCPtr, theLower);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Move upper bound per difference
        /// </summary>
        public void UpdateUpperBound(int theUpper) {
            // Shifts from the top in the same way: bounds 1..3 with UpdateUpperBound(5) become
            // 3..5.
            OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfTransient_UpdateUpperBound(swigCPtr, theUpper);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Resize method
        /// </summary>
        public void Resize(int theLower, int theUpper, bool theToCopyData) {
            // theToCopyData is forwarded as given, and the new bounds follow the same inclusive
            // rule as the constructors.
            OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfTransient_Resize(swigCPtr, theLower, theUpper, theToCopyData);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool IsDeletable() {
            // Comes from the native array and is separate from swigCMemOwn, which alone decides
            // whether Dispose here deletes anything.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfTransient_IsDeletable(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }

}
