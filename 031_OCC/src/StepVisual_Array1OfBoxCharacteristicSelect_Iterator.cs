/*
 * Walks a native array of StepVisual_BoxCharacteristicSelect items through a native iterator
 * object and exposes it to foreach through the IEnumerator interfaces. More, Next and Value map
 * directly onto native calls. MoveNext adapts them to the .NET protocol, in which MoveNext is
 * called once before the first Current, by skipping Next on its first call. Elements come back as
 * non-owning wrappers whose parent is this iterator, and ownership and disposal follow the array
 * wrapper's pattern, so the native iterator is deleted at most once.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;


namespace OCC
{
    namespace StepVisual
    {
        public class StepVisual_Array1OfBoxCharacteristicSelect_Iterator : global::System.IDisposable, global::System.Collections.Generic.IEnumerator<StepVisual_BoxCharacteristicSelect>, global::System.Collections.IEnumerator
        {
            /// <summary>
            /// The native iterator pointer, reset to a zero handle by Dispose.
            /// </summary>
            private HandleRef swigCPtr;
            /// <summary>
            /// True for iterators made by the array's GetEnumerator, so Dispose deletes the native
            /// iterator.
            /// </summary>
            protected bool swigCMemOwn;
            protected object swigParent;
            public StepVisual_Array1OfBoxCharacteristicSelect_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn)
            {
                swigCMemOwn = cMemoryOwn;
                swigCPtr = new HandleRef(this, cPtr);
            }

            public StepVisual_Array1OfBoxCharacteristicSelect_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent)
            {
                swigCMemOwn = cMemoryOwn;
                swigCPtr = new HandleRef(this, cPtr);
                // Parent is kept only for non-owning wrappers, so the object it points into stays
                // reachable.
                if (!cMemoryOwn)
                {
                    swigParent = Parent;
                }
            }

            /// <summary>
            /// Maps a null iterator to a zero handle for native calls.
            /// </summary>
            public static HandleRef getCPtr(StepVisual_Array1OfBoxCharacteristicSelect_Iterator obj)
            {
                return(obj == null)?new HandleRef(null,IntPtr.Zero):obj.swigCPtr;
            }

            /// <summary>
            /// Finalization uses Dispose, so an iterator that was never disposed is still freed
            /// once.
            /// </summary>
            ~StepVisual_Array1OfBoxCharacteristicSelect_Iterator()
            {
                Dispose();
            }

            public virtual void Dispose()
            {
			lock(this)
			{
                if(swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        // Cleared before the delete so that a second Dispose cannot delete the
                        // native iterator again.
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepVisual_Array1OfBoxCharacteristicSelect_Iterator(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
    			}
			    global::System.GC.SuppressFinalize(this);
			}
            }
            
            /// <summary>
            /// True until the first MoveNext; it makes MoveNext skip Next once and makes Current
            /// refuse to read before enumeration starts.
            /// </summary>
            bool myIsPreFirst = true;
		
            /// <summary>
            /// Marked obsolete with error set, so calling these members directly on this class does
            /// not compile, but foreach and other callers going through the IEnumerator interfaces
            /// still reach them. For example, with two elements the first MoveNext returns More()
            /// as true for element one. The second calls Next and returns true for element two, and
            /// the third calls Next and returns false.
            /// </summary>
            [Obsolete("Internal method for IEnumerator interface.", true)]
            public virtual bool MoveNext() {
                if(myIsPreFirst) 
                {
                    myIsPreFirst = false;
                    return this.More();
                }
                
                this.Next();
                return this.More();
            }
            
            /// <summary>
            /// The native iterator cannot be rewound here, so Reset always throws; to enumerate
            /// again, call GetEnumerator on the array.
            /// </summary>
            [Obsolete("Internal method for IEnumerator interface.", true)]
            public virtual void Reset() {
                throw new InvalidOperationException("Not implemented");
            }
            
            [Obsolete("Internal method for IEnumerator interface.", true)]
            object global::System.Collections.IEnumerator.Current
            {
              get
              {
                 // Only the pre-first state is checked; reading Current after MoveNext has
                 // returned false goes straight to the native Value call.
                 if(myIsPreFirst) {
                    throw new InvalidOperationException("Enumerator at invalid position");
                 }
                 
                 return this.Value();
              }
            }
            
            [Obsolete("Internal method for IEnumerator interface.", true)]
            public StepVisual_BoxCharacteristicSelect Current
            {
              get
              {
                 if(myIsPreFirst) {
                    throw new InvalidOperationException("Enumerator at invalid position");
                 }
                 
                 return this.Value();
              }
            }
            
            /// <summary>
            /// Unlike Current, this property does no position check and is not marked obsolete, so
            /// code can read it directly.
            /// </summary>
            public StepVisual_BoxCharacteristicSelect value
            {
              get
              {
                 return this.Value();
              }
            }

            /// <summary>
            /// Creates an owning native iterator over arg0. The iterator keeps no reference to
            /// arg0, so the caller must keep the array alive while iterating.
            /// </summary>
            public StepVisual_Array1OfBoxCharacteristicSelect_Iterator(StepVisual_Array1OfBoxCharacteristicSelect arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfBoxCharacteristicSelect_Iterator(StepVisual_Array1OfBoxCharacteristicSelect.getCPtr(arg0)), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public bool More() {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfBoxCharacteristicSelect_Iterator_More(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public void Next() {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfBoxCharacteristicSelect_Iterator_Next(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public StepVisual_BoxCharacteristicSelect Value() {
                // Each call creates a new wrapper with this iterator as parent, so reading the
                // same position twice gives two distinct managed objects.
                StepVisual_BoxCharacteristicSelect ret = new StepVisual_BoxCharacteristicSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfBoxCharacteristicSelect_Iterator_Value(swigCPtr), false, this);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Wraps the result in the same way as Value, but through the native ChangeValue entry
            /// point.
            /// </summary>
            public StepVisual_BoxCharacteristicSelect ChangeValue() {
                StepVisual_BoxCharacteristicSelect ret = new StepVisual_BoxCharacteristicSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfBoxCharacteristicSelect_Iterator_ChangeValue(swigCPtr), false, this);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

        }
    }
}
