/*
 * Wraps a native array of StepVisual_BoxCharacteristicSelect items in a managed class. Each
 * operation is forwarded through OCCwrapCSharpPINVOKE and then followed by a check that rethrows
 * any exception the native side left pending. The wrapper holds the native pointer in a HandleRef,
 * plus a flag that says whether Dispose must delete it. Constructors that create a native array
 * take ownership, while accessors return non-owning wrappers that keep this object as their
 * parent. Enumeration goes through StepVisual_Array1OfBoxCharacteristicSelect_Iterator, which
 * elementsAsList also uses to copy the element wrappers into a List, and Dispose deletes an owned
 * native array at most once.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;


namespace OCC
{
    namespace StepVisual
    {
        public class StepVisual_Array1OfBoxCharacteristicSelect : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<StepVisual_BoxCharacteristicSelect>
        {
            /// <summary>
            /// Holding the pointer in a HandleRef keeps this object reachable for as long as a
            /// native call is using it; Dispose resets it to a zero handle.
            /// </summary>
            private HandleRef swigCPtr;
            /// <summary>
            /// True when Dispose must delete the native array; it is set from the constructor
            /// argument and cleared just before the delete.
            /// </summary>
            protected bool swigCMemOwn;
            /// <summary>
            /// Set only for non-owning wrappers, so that the object they were taken from stays
            /// reachable and cannot be finalized, freeing its native memory, while this wrapper
            /// still points into it.
            /// </summary>
            protected object swigParent;
            /// <summary>
            /// Adopts an existing native pointer; when cMemoryOwn is false, Dispose only drops the
            /// handle and leaves the native object alone.
            /// </summary>
            public StepVisual_Array1OfBoxCharacteristicSelect(global::System.IntPtr cPtr, bool cMemoryOwn)
            {
                swigCMemOwn = cMemoryOwn;
                swigCPtr = new HandleRef(this, cPtr);
            }

            /// <summary>
            /// Used by the accessors that return pointers into another object's storage; Parent is
            /// stored only when this wrapper does not own the memory, because an owning wrapper has
            /// no one to keep alive.
            /// </summary>
            public StepVisual_Array1OfBoxCharacteristicSelect(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent)
            {
                swigCMemOwn = cMemoryOwn;
                swigCPtr = new HandleRef(this, cPtr);
                if (!cMemoryOwn)
                {
                    swigParent = Parent;
                }
            }

            /// <summary>
            /// Lets a null wrapper be passed wherever a native array is expected: null becomes a
            /// zero handle instead of causing a NullReferenceException.
            /// </summary>
            public static HandleRef getCPtr(StepVisual_Array1OfBoxCharacteristicSelect obj)
            {
                return(obj == null)?new HandleRef(null,IntPtr.Zero):obj.swigCPtr;
            }

            /// <summary>
            /// The finalizer runs the same Dispose path, so an owning wrapper that was never
            /// disposed still frees its native array when it is collected.
            /// </summary>
            ~StepVisual_Array1OfBoxCharacteristicSelect()
            {
                Dispose();
            }

            public virtual void Dispose()
            {
			// The lock serialises concurrent Dispose calls on the same object, so the ownership
			// check and the delete cannot interleave.
			lock(this)
			{
                if(swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        // The flag is cleared before the delete so that a repeated Dispose finds
                        // nothing to delete, which means the native array is freed at most once.
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepVisual_Array1OfBoxCharacteristicSelect(swigCPtr);
                    }
                    // Once the handle is zeroed, later Dispose calls skip this block, and any
                    // other method called afterwards passes a zero pointer to native code.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
    			}
			    // After Dispose there is nothing left for the finalizer to do, so the object is
			    // taken off the finalization queue.
			    global::System.GC.SuppressFinalize(this);
			}
            }
            
            /// <summary>
            /// Each call builds a new owning native iterator over this array; a foreach loop
            /// disposes it when the loop ends.
            /// </summary>
            public global::System.Collections.Generic.IEnumerator<StepVisual_BoxCharacteristicSelect> GetEnumerator() {
                return new StepVisual_Array1OfBoxCharacteristicSelect_Iterator(this);
            }
            /// <summary>
            /// The non-generic IEnumerable form returns the same kind of iterator as the generic
            /// form.
            /// </summary>
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return new StepVisual_Array1OfBoxCharacteristicSelect_Iterator(this);
            }
            
            /// <summary>
            /// Every read makes a full pass and returns a separate new List. The items are
            /// non-owning wrappers whose parent is the iterator that produced them, not this array.
            /// </summary>
            public global::System.Collections.Generic.List<StepVisual_BoxCharacteristicSelect> elementsAsList
            {
                get {
                    global::System.Collections.Generic.List<StepVisual_BoxCharacteristicSelect> r = new global::System.Collections.Generic.List<StepVisual_BoxCharacteristicSelect>();

                    foreach (StepVisual_BoxCharacteristicSelect c in this) {
                        r.Add(c);
                    }
                    return r;
                }
            }

            public StepVisual_Array1OfBoxCharacteristicSelect() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfBoxCharacteristicSelect__SWIG_0(), true) {
// Native code cannot throw into managed code directly, so every native call is followed by this
// check, which rethrows any exception the native side recorded.
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// The bounds go straight to the native constructor, so any check of theLower against
            /// theUpper happens there and surfaces through the pending-exception check.
            /// </summary>
            public StepVisual_Array1OfBoxCharacteristicSelect(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfBoxCharacteristicSelect__SWIG_1(theLower, theUpper), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// The allocator wrapper is passed as its raw pointer, and getCPtr turns a null
            /// allocator into a zero pointer.
            /// </summary>
            public StepVisual_Array1OfBoxCharacteristicSelect(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_StepVisual_BoxCharacteristicSelect_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfBoxCharacteristicSelect__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_StepVisual_BoxCharacteristicSelect_t.getCPtr(theAlloc), theLower, theUpper), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// This is the only constructor that takes theUseBuffer; the overload below omits it
            /// and calls a separate native entry point, and theBegin is passed as a pointer to an
            /// existing element.
            /// </summary>
            public StepVisual_Array1OfBoxCharacteristicSelect(StepVisual_BoxCharacteristicSelect theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfBoxCharacteristicSelect__SWIG_3(StepVisual_BoxCharacteristicSelect.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public StepVisual_Array1OfBoxCharacteristicSelect(StepVisual_BoxCharacteristicSelect theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfBoxCharacteristicSelect__SWIG_4(StepVisual_BoxCharacteristicSelect.getCPtr(theBegin), theLower, theUpper), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Creates a separate owning native object from theOther's pointer, so this wrapper's
            /// Dispose deletes only its own array; a null theOther is passed as a zero pointer.
            /// </summary>
            public StepVisual_Array1OfBoxCharacteristicSelect(StepVisual_Array1OfBoxCharacteristicSelect theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfBoxCharacteristicSelect__SWIG_5(StepVisual_Array1OfBoxCharacteristicSelect.getCPtr(theOther)), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// theValue is passed by pointer, so a null theValue reaches native code as a zero
            /// pointer.
            /// </summary>
            public void Init(StepVisual_BoxCharacteristicSelect theValue) {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfBoxCharacteristicSelect_Init(swigCPtr, StepVisual_BoxCharacteristicSelect.getCPtr(theValue));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Size and Length call separate native entry points; any difference between them is
            /// decided on the native side.
            /// </summary>
            public int Size() {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfBoxCharacteristicSelect_Size(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public int Length() {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfBoxCharacteristicSelect_Length(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public bool IsEmpty() {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfBoxCharacteristicSelect_IsEmpty(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public int Lower() {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfBoxCharacteristicSelect_Lower(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public int Upper() {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfBoxCharacteristicSelect_Upper(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Wraps the pointer that the native Assign returns in a new non-owning wrapper with
            /// this array as parent, so disposing the result never deletes a native array.
            /// </summary>
            public StepVisual_Array1OfBoxCharacteristicSelect Assign(StepVisual_Array1OfBoxCharacteristicSelect theOther) {
                StepVisual_Array1OfBoxCharacteristicSelect ret = new StepVisual_Array1OfBoxCharacteristicSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfBoxCharacteristicSelect_Assign(swigCPtr, StepVisual_Array1OfBoxCharacteristicSelect.getCPtr(theOther)), false, this);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// As with Assign, the result does not own what it wraps; what Move leaves in theOther
            /// is decided natively.
            /// </summary>
            public StepVisual_Array1OfBoxCharacteristicSelect Move(StepVisual_Array1OfBoxCharacteristicSelect theOther) {
                StepVisual_Array1OfBoxCharacteristicSelect ret = new StepVisual_Array1OfBoxCharacteristicSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfBoxCharacteristicSelect_Move__SWIG_0(swigCPtr, StepVisual_Array1OfBoxCharacteristicSelect.getCPtr(theOther)), false, this);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// ChangeFirst, ChangeLast, Value and ChangeValue all return non-owning wrappers that
            /// point into this array and keep it reachable. Such an element is usable only while
            /// this array's native storage exists, so disposing the array leaves the element
            /// wrappers dangling.
            /// </summary>
            public StepVisual_BoxCharacteristicSelect ChangeFirst() {
                StepVisual_BoxCharacteristicSelect ret = new StepVisual_BoxCharacteristicSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfBoxCharacteristicSelect_ChangeFirst(swigCPtr), false, this);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public StepVisual_BoxCharacteristicSelect ChangeLast() {
                StepVisual_BoxCharacteristicSelect ret = new StepVisual_BoxCharacteristicSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfBoxCharacteristicSelect_ChangeLast(swigCPtr), false, this);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// theIndex is forwarded unchanged; an out-of-range index is handled, if at all, by the
            /// native call and then rethrown by the pending-exception check.
            /// </summary>
            public StepVisual_BoxCharacteristicSelect Value(int theIndex) {
                StepVisual_BoxCharacteristicSelect ret = new StepVisual_BoxCharacteristicSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfBoxCharacteristicSelect_Value(swigCPtr, theIndex), false, this);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public StepVisual_BoxCharacteristicSelect ChangeValue(int theIndex) {
                StepVisual_BoxCharacteristicSelect ret = new StepVisual_BoxCharacteristicSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfBoxCharacteristicSelect_ChangeValue(swigCPtr, theIndex), false, this);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// theItem is passed by pointer, and a null theItem becomes a zero pointer.
            /// </summary>
            public void SetValue(int theIndex, StepVisual_BoxCharacteristicSelect theItem) {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfBoxCharacteristicSelect_SetValue(swigCPtr, theIndex, StepVisual_BoxCharacteristicSelect.getCPtr(theItem));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public void UpdateLowerBound(int theLower) {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfBoxCharacteristicSelect_UpdateLowerBound(swigCPtr, theLower);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public void UpdateUpperBound(int theUpper) {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfBoxCharacteristicSelect_UpdateUpperBound(swigCPtr, theUpper);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// theToCopyData is forwarded as is to the native Resize, together with the new bounds.
            /// </summary>
            public void Resize(int theLower, int theUpper, bool theToCopyData) {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfBoxCharacteristicSelect_Resize(swigCPtr, theLower, theUpper, theToCopyData);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// The result comes from native code; Dispose here does not consult it and deletes
            /// whenever swigCMemOwn is set.
            /// </summary>
            public bool IsDeletable() {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfBoxCharacteristicSelect_IsDeletable(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

        }
    }
}
