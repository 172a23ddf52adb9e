/*
 * Wraps a native array of STEP shells, an iterator over it, and three STEP topology entity classes
 * as managed proxies that each hold a native pointer in a HandleRef. Every method forwards to an
 * entry point in OCCwrapCSharpPINVOKE and then checks SWIGPendingException, rethrowing in C# any
 * error the native call recorded. An ownership flag decides whether Dispose deletes the native
 * object. Non-owning proxies returned by accessors keep their creator in swigParent, so the
 * creator stays reachable while they live. Enumerating the array creates a native iterator, and
 * MoveNext skips Next on its first call so the first element is not passed over.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace OCC
{
    namespace StepShape
    {
        /// <summary>
        /// Managed view of a native shell array whose valid indexes run from Lower() to Upper()
        /// rather than from zero; all element data lives on the native side, and this object only
        /// carries the pointer and the ownership flag.
        /// </summary>
        public class StepShape_Array1OfShell : IEnumerable<StepShape_Shell>, IDisposable
        {
            /// <summary>
            /// Native address of the array; it is reset to a zero handle after Dispose, so any
            /// later call passes a null pointer to the native side.
            /// </summary>
            private HandleRef swigCPtr;
            /// <summary>
            /// True only when this proxy must delete the native array itself; Dispose clears it
            /// before deleting so the delete can run at most once.
            /// </summary>
            protected bool swigCMemOwn;
            /// <summary>
            /// Keeps the object that handed out this non-owning view reachable, so the garbage
            /// collector cannot finalize that owner while this view is still in use.
            /// </summary>
            protected Object swigParent;
            /// <summary>
            /// Adopts an existing native pointer; with cMemoryOwn false the native array is freed
            /// elsewhere and Dispose only forgets the pointer.
            /// </summary>
            public StepShape_Array1OfShell(IntPtr cPtr, bool cMemoryOwn)
            {
                swigCMemOwn = cMemoryOwn;
                swigCPtr = new HandleRef(this, cPtr);
            }

            /// <summary>
            /// The parent is stored only for non-owning views, because an owning proxy controls its
            /// own lifetime and needs nothing kept alive.
            /// </summary>
            public StepShape_Array1OfShell(IntPtr cPtr, bool cMemoryOwn, Object Parent) : this(cPtr, cMemoryOwn)
            {
                if (!cMemoryOwn)
                {
                    swigParent = Parent;
                }
            }

            /// <summary>
            /// A null wrapper maps to a zero handle, so passing null where an array is expected
            /// sends a null native pointer rather than throwing here.
            /// </summary>
            public static HandleRef getCPtr(StepShape_Array1OfShell obj)
            {
                if (obj is not null)
                {
                    return obj.swigCPtr;
                }
                else
                {
                    return new HandleRef(null, IntPtr.Zero);
                }
            }

            /// <summary>
            /// The finalizer runs the same Dispose path, so an owning array that is never disposed
            /// explicitly is still deleted when collected.
            /// </summary>
            ~StepShape_Array1OfShell()
            {
                Dispose();
            }

            /// <summary>
            /// The lock keeps a finalizer and an explicit Dispose from deleting twice; the
            /// ownership flag is cleared before the native delete, and the handle is zeroed
            /// afterwards, so a repeated call does nothing.
            /// </summary>
            public virtual void Dispose()
            {
                lock (this) {
                    if (swigCPtr.Handle != IntPtr.Zero)
                    {
                        if (swigCMemOwn)
                        {
                            swigCMemOwn = false;
                            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepShape_Array1OfShell(swigCPtr);
                        }
                        swigCPtr = new HandleRef(null, IntPtr.Zero);
                    }
                    global::System.GC.SuppressFinalize(this);
                }
            }

            /// <summary>
            /// Each call builds a new owning native iterator over this array, so two foreach loops
            /// over the same array do not share a position.
            /// </summary>
            public IEnumerator<StepShape_Shell> GetEnumerator()
            {
                return new StepShape_Array1OfShell_Iterator(this);
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return new StepShape_Array1OfShell_Iterator(this);
            }

            /// <summary>
            /// Builds a new managed List by enumerating the array; adding to or removing from that
            /// list calls nothing native and leaves the array unchanged.
            /// </summary>
            public List<StepShape_Shell> elementsAsList
            {
                get
                {
                    List<StepShape_Shell> outList = new();
                    // foreach disposes the iterator when the loop ends; each element proxy it
                    // yields names that iterator as its parent.
                    foreach (var i in this)
                    {
                        outList.Add(i);
                    }
                    return outList;
                }
            }

            /// <summary>
            /// Creates and owns an empty native array; the pending-exception check after each
            /// native call turns a native failure into a C# exception before the result is used.
            /// </summary>
            public StepShape_Array1OfShell() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfShell__SWIG_0(), true) {
              if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Allocates an owning array with inclusive bounds; for example theLower 1 and theUpper
            /// 3 give three slots, indexed 1, 2 and 3.
            /// </summary>
            public StepShape_Array1OfShell(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfShell__SWIG_1(theLower, theUpper), true) {
              if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Same as the bounds constructor but passes the given allocator's native pointer
            /// through; a null allocator is sent as a zero pointer by getCPtr.
            /// </summary>
            public StepShape_Array1OfShell(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_StepShape_Shell_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfShell__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_StepShape_Shell_t.getCPtr(theAlloc), theLower, theUpper), true) {
              if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Passes the native address of theBegin together with the bounds and the buffer flag;
            /// how that element and flag are used is decided by the native constructor.
            /// </summary>
            public StepShape_Array1OfShell(StepShape_Shell theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfShell__SWIG_3(StepShape_Shell.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
              if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public StepShape_Array1OfShell(StepShape_Shell theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfShell__SWIG_4(StepShape_Shell.getCPtr(theBegin), theLower, theUpper), true) {
              if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Copy-constructs a new owning native array from theOther; the result does not share
            /// its ownership flag or its handle.
            /// </summary>
            public StepShape_Array1OfShell(StepShape_Array1OfShell theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfShell__SWIG_5(StepShape_Array1OfShell.getCPtr(theOther)), true) {
              if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Hands one shell value to the native array, which writes it into every slot between
            /// Lower() and Upper().
            /// </summary>
            public void Init(StepShape_Shell theValue) {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfShell_Init(swigCPtr, StepShape_Shell.getCPtr(theValue));
              if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Size and Length both return the native element count; with bounds 1..3 each gives 3.
            /// </summary>
            public int Size() {
              int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfShell_Size(swigCPtr);
              if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
              return ret;
            }

            public int Length() {
              int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfShell_Length(swigCPtr);
              if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
              return ret;
            }

            /// <summary>
            /// Reports whether the native array has no elements, as opposed to checking the bounds
            /// on the managed side.
            /// </summary>
            public bool IsEmpty() {
              bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfShell_IsEmpty(swigCPtr);
              if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
              return ret;
            }

            /// <summary>
            /// Lower and Upper are the inclusive index limits that Value, ChangeValue and SetValue
            /// expect.
            /// </summary>
            public int Lower() {
              int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfShell_Lower(swigCPtr);
              if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
              return ret;
            }

            public int Upper() {
              int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfShell_Upper(swigCPtr);
              if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
              return ret;
            }

            /// <summary>
            /// The native assignment returns a reference to this same array, so the result is
            /// wrapped without ownership and with this as parent; disposing it never deletes the
            /// array.
            /// </summary>
            public StepShape_Array1OfShell Assign(StepShape_Array1OfShell theOther) {
              StepShape_Array1OfShell ret = new StepShape_Array1OfShell(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfShell_Assign(swigCPtr, StepShape_Array1OfShell.getCPtr(theOther)), false, this);
              if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
              return ret;
            }

            /// <summary>
            /// Like Assign, the returned proxy is a non-owning view of this array, parented to this
            /// object.
            /// </summary>
            public StepShape_Array1OfShell Move(StepShape_Array1OfShell theOther) {
              StepShape_Array1OfShell ret = new StepShape_Array1OfShell(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfShell_Move__SWIG_0(swigCPtr, StepShape_Array1OfShell.getCPtr(theOther)), false, this);
              if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
              return ret;
            }

            /// <summary>
            /// The returned proxy points at the first slot itself and does not own it, so changes
            /// made through it land in the array.
            /// </summary>
            public StepShape_Shell ChangeFirst() {
              StepShape_Shell ret = new StepShape_Shell(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfShell_ChangeFirst(swigCPtr), false, this);
              if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
              return ret;
            }

            /// <summary>
            /// Non-owning view of the slot at Upper(), parented to this array so the array stays
            /// reachable while the view is used.
            /// </summary>
            public StepShape_Shell ChangeLast() {
              StepShape_Shell ret = new StepShape_Shell(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfShell_ChangeLast(swigCPtr), false, this);
              if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
              return ret;
            }

            /// <summary>
            /// theIndex is taken in the array's own numbering; with bounds 1..3, Value(1) is the
            /// first element and Value(0) lies outside the range.
            /// </summary>
            public StepShape_Shell Value(int theIndex) {
              StepShape_Shell ret = new StepShape_Shell(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfShell_Value(swigCPtr, theIndex), false, this);
              if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
              return ret;
            }

            /// <summary>
            /// Returns a writable non-owning view of the slot at theIndex, parented to this array.
            /// </summary>
            public StepShape_Shell ChangeValue(int theIndex) {
              StepShape_Shell ret = new StepShape_Shell(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfShell_ChangeValue(swigCPtr, theIndex), false, this);
              if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
              return ret;
            }

            /// <summary>
            /// Stores theItem at theIndex on the native side; the item's native pointer is read
            /// through getCPtr, so a null item goes across as a zero pointer.
            /// </summary>
            public void SetValue(int theIndex, StepShape_Shell theItem) {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfShell_SetValue(swigCPtr, theIndex, StepShape_Shell.getCPtr(theItem));
              if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Sends a new lower bound to the native array; later index arguments to Value and
            /// SetValue must use the bounds that result.
            /// </summary>
            public void UpdateLowerBound(int theLower) {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfShell_UpdateLowerBound(swigCPtr, theLower);
              if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Sends a new upper bound to the native array; read Lower() and Upper() again
            /// afterwards instead of relying on earlier values.
            /// </summary>
            public void UpdateUpperBound(int theUpper) {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfShell_UpdateUpperBound(swigCPtr, theUpper);
              if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Changes the bounds to theLower..theUpper; theToCopyData tells the native side
            /// whether existing elements are carried over into the resized storage.
            /// </summary>
            public void Resize(int theLower, int theUpper, bool theToCopyData) {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfShell_Resize(swigCPtr, theLower, theUpper, theToCopyData);
              if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Asks the native array whether it owns its element storage, which the buffer-based
            /// constructor can affect.
            /// </summary>
            public bool IsDeletable() {
              bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfShell_IsDeletable(swigCPtr);
              if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
              return ret;
            }

        }

        /// <summary>
        /// Wraps a native forward iterator over a shell array and adapts it to IEnumerator, so the
        /// array can be used in foreach and LINQ.
        /// </summary>
        public class StepShape_Array1OfShell_Iterator : IEnumerator<StepShape_Shell>, IDisposable, IEnumerator
        {
            private HandleRef swigCPtr;
            protected bool swigCMemOwn;
            protected Object swigParent;
            /// <summary>
            /// The native iterator already stands on the first element when it is created, so this
            /// flag makes the first MoveNext test More without calling Next.
            /// </summary>
            private bool myIsPreFirst = true;
            /// <summary>
            /// Adopts an existing native iterator pointer; ownership decides whether Dispose
            /// deletes it.
            /// </summary>
            public StepShape_Array1OfShell_Iterator(IntPtr cPtr, bool cMemoryOwn)
            {
                swigCMemOwn = cMemoryOwn;
                swigCPtr = new HandleRef(this, cPtr);
            }

            /// <summary>
            /// The parent reference is kept only for non-owning iterators, matching the array
            /// proxy's rule.
            /// </summary>
            public StepShape_Array1OfShell_Iterator(IntPtr cPtr, bool cMemoryOwn, Object Parent) : this(cPtr, cMemoryOwn)
            {
                if (!cMemoryOwn)
                {
                    swigParent = Parent;
                }
            }

            /// <summary>
            /// A null iterator wrapper yields a zero handle for native calls.
            /// </summary>
            public static HandleRef getCPtr(StepShape_Array1OfShell_Iterator obj)
            {
                if (obj is not null)
                {
                    return obj.swigCPtr;
                }
                else
                {
                    return new HandleRef(null, IntPtr.Zero);
                }
            }

            /// <summary>
            /// The finalizer reuses Dispose, so an owning native iterator that is dropped without
            /// disposal is still deleted.
            /// </summary>
            ~StepShape_Array1OfShell_Iterator()
            {
                Dispose();
            }

            /// <summary>
            /// The same guarded, run-once release as the array proxy; foreach calls it when the
            /// loop ends.
            /// </summary>
            public virtual void Dispose()
            {
                lock (this) {
                    if (swigCPtr.Handle != IntPtr.Zero)
                    {
                        if (swigCMemOwn)
                        {
                            swigCMemOwn = false;
                            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepShape_Array1OfShell_Iterator(swigCPtr);
                        }
                        swigCPtr = new HandleRef(null, IntPtr.Zero);
                    }
                    global::System.GC.SuppressFinalize(this);
                }
            }

            /// <summary>
            /// The error-level Obsolete mark stops direct calls on this type from compiling, while
            /// foreach still reaches it through the interface. For two elements: the first call
            /// returns More() true on element one; the second calls Next and returns true on
            /// element two; the third calls Next and returns false.
            /// </summary>
            [Obsolete("Internal method for IEnumerator interface.", true)]
            public virtual bool MoveNext()
            {
                if (myIsPreFirst)
                {
                    myIsPreFirst = false;
                    return More();
                }
                Next();
                return More();
            }

            /// <summary>
            /// Rewinding is not supported; enumerate again through the array's GetEnumerator, which
            /// creates a fresh iterator.
            /// </summary>
            [Obsolete("Internal method for IEnumerator interface.", true)]
            public virtual void Reset()
            {
                throw new InvalidOperationException("Not implemented");
            }

            /// <summary>
            /// Reading Current before the first MoveNext throws, matching the IEnumerator rule that
            /// the position starts before the first element.
            /// </summary>
            [Obsolete("Internal method for IEnumerator interface.", true)]
            Object IEnumerator.Current { get {
                if (myIsPreFirst) {
                    throw new System.InvalidOperationException("Enumerator at invalid position");
                }
                return Value();
            }
            }
            /// <summary>
            /// Typed form of Current with the same pre-first check; after that it returns a
            /// non-owning proxy from Value().
            /// </summary>
            [Obsolete("Internal method for IEnumerator interface.", true)]
            public StepShape_Shell Current { get {
                if (myIsPreFirst) {
                    throw new System.InvalidOperationException("Enumerator at invalid position");
                }
                return Value();
            }
            }

            /// <summary>
            /// Unlike Current, this property skips the position check and calls Value() directly.
            /// </summary>
            public StepShape_Shell value { get {
                return Value();
            }
            }

            /// <summary>
            /// Creates an owning native iterator bound to arg0, positioned at its first element.
            /// </summary>
            public StepShape_Array1OfShell_Iterator(StepShape_Array1OfShell arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfShell_Iterator(StepShape_Array1OfShell.getCPtr(arg0)), true) {
              if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// True while the native iterator stands on an element; MoveNext returns this value
            /// after any advance.
            /// </summary>
            public bool More() {
              bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfShell_Iterator_More(swigCPtr);
              if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
              return ret;
            }

            /// <summary>
            /// Advances the native position by one element; calling it before the first MoveNext
            /// would skip the first element, which is why myIsPreFirst exists.
            /// </summary>
            public void Next() {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfShell_Iterator_Next(swigCPtr);
              if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Wraps the current element as a non-owning proxy parented to this iterator, so the
            /// iterator stays reachable while the proxy is held.
            /// </summary>
            public StepShape_Shell Value() {
              StepShape_Shell ret = new StepShape_Shell(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfShell_Iterator_Value(swigCPtr), false, this);
              if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
              return ret;
            }

            /// <summary>
            /// Writable non-owning view of the current element, so edits made through it change the
            /// array.
            /// </summary>
            public StepShape_Shell ChangeValue() {
              StepShape_Shell ret = new StepShape_Shell(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfShell_Iterator_ChangeValue(swigCPtr), false, this);
              if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
              return ret;
            }

        }

        /// <summary>
        /// STEP solid boundary made of one outer closed shell plus a list of oriented closed shells
        /// that bound its voids.
        /// </summary>
        public class StepShape_BrepWithVoids : StepShape_ManifoldSolidBrep
        {
            /// <summary>
            /// Adopts an existing native pointer; the base class handles ownership and release.
            /// </summary>
            public StepShape_BrepWithVoids(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            {
            }

          /// <summary>
          /// Overrides the base cleanup hook with no extra work for this type.
          /// </summary>
          protected override void disposeUnused() {
          }

          private void ensureTransientInheritance() {
            this.checkTransientInheritance();
          }

          /// <summary>
          /// Creates an owning native entity with no fields set; call Init before reading its
          /// voids.
          /// </summary>
          public StepShape_BrepWithVoids() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_BrepWithVoids(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

          /// <summary>
          /// Sets the name, the outer shell and the voids array in one native call; each argument's
          /// native pointer is read through Standard_Transient.getCPtr, so a null argument goes
          /// across as a zero pointer.
          /// </summary>
          public void Init(OCC.TCollection.TCollection_HAsciiString aName, StepShape_ClosedShell aOuter, StepShape_HArray1OfOrientedClosedShell aVoids) {
              OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_BrepWithVoids_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aOuter), OCC.Standard.Standard_Transient.getCPtr(aVoids));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

          /// <summary>
          /// Replaces the voids array on the native entity; the outer shell and the name are left
          /// unchanged.
          /// </summary>
          public void SetVoids(StepShape_HArray1OfOrientedClosedShell aVoids) {
              OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_BrepWithVoids_SetVoids(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aVoids));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

          /// <summary>
          /// The returned array proxy is created with ownership true, so its own class handles
          /// release of its native reference.
          /// </summary>
          public StepShape_HArray1OfOrientedClosedShell Voids() {
            StepShape_HArray1OfOrientedClosedShell ret = new StepShape_HArray1OfOrientedClosedShell(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_BrepWithVoids_Voids(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          /// <summary>
          /// Fetches a single void by position num in the native voids list and wraps it as an
          /// owning proxy.
          /// </summary>
          public StepShape_OrientedClosedShell VoidsValue(int num) {
            StepShape_OrientedClosedShell ret = new StepShape_OrientedClosedShell(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_BrepWithVoids_VoidsValue(swigCPtr, num), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          /// <summary>
          /// Returns the count of voids held by the native entity.
          /// </summary>
          public int NbVoids() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_BrepWithVoids_NbVoids(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          /// <summary>
          /// Hides the base method so each class reports its own native type name.
          /// </summary>
          public new static string get_type_name() {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_BrepWithVoids_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          /// <summary>
          /// Runs the native downcast on T and wraps whatever pointer comes back as an owning proxy
          /// of this type.
          /// </summary>
          public static new StepShape_BrepWithVoids DownCast(OCC.Standard.Standard_Transient T) {
            StepShape_BrepWithVoids ret = new StepShape_BrepWithVoids(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_BrepWithVoids_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          /// <summary>
          /// Returns the native runtime type descriptor for this class, wrapped as an owning proxy.
          /// </summary>
          public static new OCC.Standard.Standard_Type TypeOf() {
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_BrepWithVoids_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

        }

        /// <summary>
        /// STEP closed shell; it adds no fields of its own and relies on the face-set members of
        /// its base class.
        /// </summary>
        public class StepShape_ClosedShell : StepShape_ConnectedFaceSet
        {
            public StepShape_ClosedShell(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            {
            }

          protected override void disposeUnused() {
          }

          private void ensureTransientInheritance() {
            this.checkTransientInheritance();
          }

          /// <summary>
          /// Creates an owning native closed shell with no faces set.
          /// </summary>
          public StepShape_ClosedShell() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_ClosedShell(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

          /// <summary>
          /// Hides the base version so this class reports its own native type name.
          /// </summary>
          public new static string get_type_name() {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_ClosedShell_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          /// <summary>
          /// Native downcast from any transient to a closed shell, with the result wrapped as an
          /// owning proxy.
          /// </summary>
          public static new StepShape_ClosedShell DownCast(OCC.Standard.Standard_Transient T) {
            StepShape_ClosedShell ret = new StepShape_ClosedShell(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_ClosedShell_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          /// <summary>
          /// Type descriptor of the closed shell, returned as an owning proxy.
          /// </summary>
          public static new OCC.Standard.Standard_Type TypeOf() {
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_ClosedShell_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

        }

        /// <summary>
        /// STEP topological item that groups a set of connected edges under a representation-item
        /// name.
        /// </summary>
        public class StepShape_ConnectedEdgeSet : StepShape_TopologicalRepresentationItem
        {
            public StepShape_ConnectedEdgeSet(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            {
            }

          protected override void disposeUnused() {
          }

          private void ensureTransientInheritance() {
            this.checkTransientInheritance();
          }

          /// <summary>
          /// Creates an owning native edge set with no name or edges set.
          /// </summary>
          public StepShape_ConnectedEdgeSet() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_ConnectedEdgeSet(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

          /// <summary>
          /// Sets the representation-item name and the edge array together; either value may be
          /// null, which sends a zero pointer.
          /// </summary>
          public void Init(OCC.TCollection.TCollection_HAsciiString aRepresentationItem_Name, StepShape_HArray1OfEdge aCesEdges) {
              OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_ConnectedEdgeSet_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aRepresentationItem_Name), OCC.Standard.Standard_Transient.getCPtr(aCesEdges));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

          /// <summary>
          /// Returns the edge array as an owning proxy of the native reference.
          /// </summary>
          public StepShape_HArray1OfEdge CesEdges() {
            StepShape_HArray1OfEdge ret = new StepShape_HArray1OfEdge(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_ConnectedEdgeSet_CesEdges(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          /// <summary>
          /// Replaces only the edge array; the name set by Init stays as it was.
          /// </summary>
          public void SetCesEdges(StepShape_HArray1OfEdge CesEdges) {
              OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_ConnectedEdgeSet_SetCesEdges(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(CesEdges));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

          /// <summary>
          /// Hides the base version so this class reports its own native type name.
          /// </summary>
          public new static string get_type_name() {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_ConnectedEdgeSet_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          /// <summary>
          /// Native downcast to a connected edge set, with the result wrapped as an owning proxy.
          /// </summary>
          public static new StepShape_ConnectedEdgeSet DownCast(OCC.Standard.Standard_Transient T) {
            StepShape_ConnectedEdgeSet ret = new StepShape_ConnectedEdgeSet(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_ConnectedEdgeSet_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          /// <summary>
          /// Type descriptor of the connected edge set, returned as an owning proxy.
          /// </summary>
          public static new OCC.Standard.Standard_Type TypeOf() {
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_ConnectedEdgeSet_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

        }

    }
}
