/*
 * Gives managed code a handle to a native one-dimensional byte array, with construction, bounds
 * queries, element access and resizing each done by one P/Invoke call. A pending-exception check
 * runs after every call. Wrappers made by the constructors own the native array and delete it
 * once, from Dispose or the finalizer. Wrappers returned by Assign and Move borrow the pointer and
 * keep their source alive through the parent field. foreach and elementsAsList read the elements
 * through a native byte iterator wrapper.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;
using System.Collections;
using System.Collections.Generic;

namespace OCC.TColStd
{
    public class TColStd_Array1OfByte  : IEnumerable<byte>, IDisposable
    {
        /// <summary>
        /// Native array pointer; after Dispose it is a zero handle, which stops a second delete.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Ownership flag. It is cleared before the native delete so no path deletes twice.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Reference to the wrapper whose memory this one points into; set only when not owning, so
        /// that wrapper outlives this one.
        /// </summary>
        protected object swigParent;
        
        public TColStd_Array1OfByte(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        public TColStd_Array1OfByte(IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            if( !cMemoryOwn ) swigParent = Parent;
        }

        /// <summary>
        /// A null wrapper maps to a zero handle, which lets null be passed on to native functions.
        /// </summary>
        public static HandleRef getCPtr(TColStd_Array1OfByte obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Reached only when Dispose was skipped, since Dispose suppresses finalization.
        /// </summary>
        ~TColStd_Array1OfByte() {
            Dispose();
        }

        /// <summary>
        /// Serialised by the lock against the finalizer thread. A non-owning wrapper drops its
        /// handle without calling the native delete.
        /// </summary>
        public virtual void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_TColStd_Array1OfByte(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Returns a newly created native iterator that the iterator wrapper owns; disposing the
        /// enumerator, as foreach does, deletes it.
        /// </summary>
        public IEnumerator<byte> GetEnumerator()
        {
            return new TColStd_Array1OfByte_Iterator(this);
        }

        IEnumerator IEnumerable.GetEnumerator(){
            return new TColStd_Array1OfByte_Iterator(this);
        }
        
        /// <summary>
        /// Each read enumerates the whole array into a new List, so it is a full pass per access;
        /// with bounds 0 to 3, each read makes a new four-byte list.
        /// </summary>
        public List<byte> elementsAsList {
            get{
                List<byte> retout = new List<byte>();
                foreach (var i in this) retout.Add(i);
                return retout;
            }
        }
        /// <summary>
        /// Owning construction: the wrapper deletes this array when disposed. A native error
        /// surfaces as an exception from the constructor.
        /// </summary>
        public TColStd_Array1OfByte() : this(OCCwrapCSharpPINVOKE.new_TColStd_Array1OfByte__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_Array1OfByte(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_TColStd_Array1OfByte__SWIG_1(theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the allocator's handle, or a zero handle when theAlloc is null, together with the
  /// bounds, to the native constructor.
  /// </summary>
  public TColStd_Array1OfByte(SWIGTYPE_p_NCollection_AllocatorT_unsigned_char_t theAlloc, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_TColStd_Array1OfByte__SWIG_2(SWIGTYPE_p_NCollection_AllocatorT_unsigned_char_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_Array1OfByte(byte theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCCwrapCSharpPINVOKE.new_TColStd_Array1OfByte__SWIG_3(theBegin, theLower, theUpper, theUseBuffer), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_Array1OfByte(byte theBegin, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_TColStd_Array1OfByte__SWIG_4(theBegin, theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies through the native copy constructor into a new array owned by this wrapper; a null
  /// source is sent as a zero handle.
  /// </summary>
  public TColStd_Array1OfByte(TColStd_Array1OfByte theOther) : this(OCCwrapCSharpPINVOKE.new_TColStd_Array1OfByte__SWIG_5(TColStd_Array1OfByte.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// From here on, each method makes one native call and throws any recorded native exception
  /// before returning.
  /// </summary>
  public void Init(byte theValue) {
    OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_Init(swigCPtr, theValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_IsEmpty(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a borrowing wrapper that keeps this array as its parent. Disposing it leaves the
  /// native array untouched.
  /// </summary>
  public TColStd_Array1OfByte Assign(TColStd_Array1OfByte theOther) {
    TColStd_Array1OfByte ret = new TColStd_Array1OfByte(OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_Assign(swigCPtr, TColStd_Array1OfByte.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like Assign, the returned wrapper does not own the pointer and holds this wrapper alive.
  /// </summary>
  public TColStd_Array1OfByte Move(TColStd_Array1OfByte theOther) {
    TColStd_Array1OfByte ret = new TColStd_Array1OfByte(OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_Move__SWIG_0(swigCPtr, TColStd_Array1OfByte.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte ChangeFirst() {
    byte ret = OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_ChangeFirst(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte ChangeLast() {
    byte ret = OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_ChangeLast(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte Value(int theIndex) {
    byte ret = OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_Value(swigCPtr, theIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte ChangeValue(int theIndex) {
    byte ret = OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_ChangeValue(swigCPtr, theIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValue(int theIndex, byte theItem) {
    OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_SetValue(swigCPtr, theIndex, theItem);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateLowerBound(int theLower) {
    OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_UpdateLowerBound(swigCPtr, theLower);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_UpdateUpperBound(swigCPtr, theUpper);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Bounds and theToCopyData go to native code unchecked; any failure comes back through the
  /// pending-exception check.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDeletable() {
    bool ret = OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_IsDeletable(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    }

}
