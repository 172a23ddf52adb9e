/*
 * Wraps a native one-dimensional array of StepGeom_SurfaceBoundary items that has explicit lower
 * and upper bounds, and reaches it through a handle that each method passes to an
 * OCCwrapCSharpPINVOKE entry point. The constructors create native storage that this object owns
 * and frees in Dispose. Accessors such as Value, ChangeFirst, Assign and Move instead return
 * wrappers that do not own their native memory and that keep this array as their parent. After
 * each native call, any exception the native side reported is rethrown as a managed exception.
 * Enumeration goes through the separate iterator type, and elementsAsList copies the enumerated
 * wrappers into a List.
 */
namespace OCC.StepGeom
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using OCC.SWIG;

    public class StepGeom_Array1OfSurfaceBoundary : IEnumerable<StepGeom_SurfaceBoundary>, IDisposable {
        /// <summary>
        /// Native address of the array; Dispose replaces it with a zero handle, so a second Dispose
        /// finds nothing to release.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native array: the allocating constructors pass
        /// true, and wrappers returned by accessors pass false.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Holds the object whose native memory this wrapper points into, so that object stays
        /// reachable and is not finalized while this view is in use.
        /// </summary>
        protected object swigParent;

        public StepGeom_Array1OfSurfaceBoundary(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        /// <summary>
        /// Used for non-owning views; Parent is kept only when cMemoryOwn is false, because an
        /// owning wrapper depends on no other object.
        /// </summary>
        public StepGeom_Array1OfSurfaceBoundary(IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        /// <summary>
        /// Lets native calls accept a null wrapper, which becomes a zero handle instead of throwing
        /// NullReferenceException.
        /// </summary>
        public static HandleRef getCPtr(StepGeom_Array1OfSurfaceBoundary obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs Dispose when the user never called it, so owned native memory is still freed once
        /// the wrapper is collected.
        /// </summary>
        ~StepGeom_Array1OfSurfaceBoundary() {
            Dispose();
        }

        /// <summary>
        /// The lock stops two concurrent calls from both deleting. The owning flag is cleared
        /// before the native delete and the handle is then zeroed, so an explicit Dispose followed
        /// by the finalizer frees the array at most once. Non-owning wrappers only drop their
        /// handle.
        /// </summary>
        public virtual void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) { 
                        swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_StepGeom_Array1OfSurfaceBoundary(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Each call creates a fresh native iterator; restarting means calling this again, because
        /// the iterator's Reset throws.
        /// </summary>
        public IEnumerator<StepGeom_SurfaceBoundary> GetEnumerator() => new StepGeom_Array1OfSurfaceBoundary_Iterator(this);
        IEnumerator IEnumerable.GetEnumerator() => new StepGeom_Array1OfSurfaceBoundary_Iterator(this);
        /// <summary>
        /// Builds a new List on every read by enumerating the whole array, so each read costs a
        /// full pass. The items are the non-owning wrappers returned by the iterator's Value.
        /// </summary>
        public List<StepGeom_SurfaceBoundary> elementsAsList {
            get {
                List<StepGeom_SurfaceBoundary> elements = new List<StepGeom_SurfaceBoundary>();
                foreach(StepGeom_SurfaceBoundary element in this) {
                    elements.Add(element);
                }
                return elements;
            }
        }

        /// <summary>
        /// Each constructor allocates native storage owned by this wrapper, then throws if the
        /// native constructor reported an exception.
        /// </summary>
        public StepGeom_Array1OfSurfaceBoundary() : this(OCCwrapCSharpPINVOKE.new_StepGeom_Array1OfSurfaceBoundary__SWIG_0(), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// theLower and theUpper are inclusive index bounds passed straight to the native array;
        /// for example, 1 and 3 give the indices 1, 2 and 3.
        /// </summary>
        public StepGeom_Array1OfSurfaceBoundary(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepGeom_Array1OfSurfaceBoundary__SWIG_1(theLower, theUpper), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public StepGeom_Array1OfSurfaceBoundary(SWIGTYPE_p_NCollection_AllocatorT_StepGeom_SurfaceBoundary_t theAlloc, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepGeom_Array1OfSurfaceBoundary__SWIG_2(SWIGTYPE_p_NCollection_AllocatorT_StepGeom_SurfaceBoundary_t.getCPtr(theAlloc), theLower, theUpper), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// theBegin is passed by handle, and theUseBuffer is forwarded to the native constructor
        /// unchanged.
        /// </summary>
        public StepGeom_Array1OfSurfaceBoundary(StepGeom_SurfaceBoundary theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCCwrapCSharpPINVOKE.new_StepGeom_Array1OfSurfaceBoundary__SWIG_3(StepGeom_SurfaceBoundary.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public StepGeom_Array1OfSurfaceBoundary(StepGeom_SurfaceBoundary theBegin, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepGeom_Array1OfSurfaceBoundary__SWIG_4(StepGeom_SurfaceBoundary.getCPtr(theBegin), theLower, theUpper), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Copy constructor: the new wrapper owns its own native array, built from theOther.
        /// </summary>
        public StepGeom_Array1OfSurfaceBoundary(StepGeom_Array1OfSurfaceBoundary theOther) : this(OCCwrapCSharpPINVOKE.new_StepGeom_Array1OfSurfaceBoundary__SWIG_5(StepGeom_Array1OfSurfaceBoundary.getCPtr(theOther)), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Forwards theValue by handle; a null theValue reaches the native side as a zero handle
        /// through getCPtr.
        /// </summary>
        public void Init(StepGeom_SurfaceBoundary theValue) {
            OCCwrapCSharpPINVOKE.StepGeom_Array1OfSurfaceBoundary_Init(swigCPtr, StepGeom_SurfaceBoundary.getCPtr(theValue));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public int Size() {
            int ret = OCCwrapCSharpPINVOKE.StepGeom_Array1OfSurfaceBoundary_Size(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int Length() {
            int ret = OCCwrapCSharpPINVOKE.StepGeom_Array1OfSurfaceBoundary_Length(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool IsEmpty() {
            bool ret = OCCwrapCSharpPINVOKE.StepGeom_Array1OfSurfaceBoundary_IsEmpty(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Lower and Upper report the current inclusive bounds, which UpdateLowerBound,
        /// UpdateUpperBound and Resize can change.
        /// </summary>
        public int Lower() {
            int ret = OCCwrapCSharpPINVOKE.StepGeom_Array1OfSurfaceBoundary_Lower(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int Upper() {
            int ret = OCCwrapCSharpPINVOKE.StepGeom_Array1OfSurfaceBoundary_Upper(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Assign and Move return a non-owning wrapper around the native result with this as
        /// parent, so disposing that wrapper never frees the array.
        /// </summary>
        public StepGeom_Array1OfSurfaceBoundary Assign(StepGeom_Array1OfSurfaceBoundary theOther) {
            StepGeom_Array1OfSurfaceBoundary ret = new StepGeom_Array1OfSurfaceBoundary(OCCwrapCSharpPINVOKE.StepGeom_Array1OfSurfaceBoundary_Assign(swigCPtr, StepGeom_Array1OfSurfaceBoundary.getCPtr(theOther)), false, this);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public StepGeom_Array1OfSurfaceBoundary Move(StepGeom_Array1OfSurfaceBoundary theOther) {
            StepGeom_Array1OfSurfaceBoundary ret = new StepGeom_Array1OfSurfaceBoundary(OCCwrapCSharpPINVOKE.StepGeom_Array1OfSurfaceBoundary_Move__SWIG_0(swigCPtr, StepGeom_Array1OfSurfaceBoundary.getCPtr(theOther)), false, this);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The returned wrapper points into this array's storage, does not own it and keeps this
        /// array reachable. It must not be used after this array is disposed, because the storage
        /// is freed then.
        /// </summary>
        public StepGeom_SurfaceBoundary ChangeFirst() {
            StepGeom_SurfaceBoundary ret = new StepGeom_SurfaceBoundary(OCCwrapCSharpPINVOKE.StepGeom_Array1OfSurfaceBoundary_ChangeFirst(swigCPtr), false, this);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public StepGeom_SurfaceBoundary ChangeLast() {
            StepGeom_SurfaceBoundary ret = new StepGeom_SurfaceBoundary(OCCwrapCSharpPINVOKE.StepGeom_Array1OfSurfaceBoundary_ChangeLast(swigCPtr), false, this);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// theIndex lies in Lower()..Upper() and is not a zero-based offset; for bounds 5..7, the
        /// first item is Value(5).
        /// </summary>
        public StepGeom_SurfaceBoundary Value(int theIndex) {
            StepGeom_SurfaceBoundary ret = new StepGeom_SurfaceBoundary(OCCwrapCSharpPINVOKE.StepGeom_Array1OfSurfaceBoundary_Value(swigCPtr, theIndex), false, this);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public StepGeom_SurfaceBoundary ChangeValue(int theIndex) {
            StepGeom_SurfaceBoundary ret = new StepGeom_SurfaceBoundary(OCCwrapCSharpPINVOKE.StepGeom_Array1OfSurfaceBoundary_ChangeValue(swigCPtr, theIndex), false, this);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Passes theItem by handle to the native setter at position theIndex.
        /// </summary>
        public void SetValue(int theIndex, StepGeom_SurfaceBoundary theItem) {
            OCCwrapCSharpPINVOKE.StepGeom_Array1OfSurfaceBoundary_SetValue(swigCPtr, theIndex, StepGeom_SurfaceBoundary.getCPtr(theItem));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void UpdateLowerBound(int theLower) {
            OCCwrapCSharpPINVOKE.StepGeom_Array1OfSurfaceBoundary_UpdateLowerBound(swigCPtr, theLower);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void UpdateUpperBound(int theUpper) {
            OCCwrapCSharpPINVOKE.StepGeom_Array1OfSurfaceBoundary_UpdateUpperBound(swigCPtr, theUpper);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// theToCopyData is forwarded to the native Resize together with the new inclusive bounds.
        /// </summary>
        public void Resize(int theLower, int theUpper, bool theToCopyData) {
            OCCwrapCSharpPINVOKE.StepGeom_Array1OfSurfaceBoundary_Resize(swigCPtr, theLower, theUpper, theToCopyData);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool IsDeletable() {
            bool ret = OCCwrapCSharpPINVOKE.StepGeom_Array1OfSurfaceBoundary_IsDeletable(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }

}
