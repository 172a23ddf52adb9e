/*
 * Walks a native sequence of intersection segments through a native iterator and adapts it to
 * IEnumerator, so foreach loops and elementsAsList can use it. The native side follows a More/Next
 * protocol; managed code expects MoveNext to be called before Current is read. MoveNext bridges
 * the two with the myIsPreFirst flag and treats a newly created native iterator as already on its
 * first element. Disposal and ownership follow the same handle-and-flag scheme as the sequence
 * wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace OCC.IntRes2d
{

  public class IntRes2d_SequenceOfIntersectionSegment_Iterator : IEnumerator<OCC.IntRes2d.IntRes2d_IntersectionSegment>, IDisposable, System.Collections.IEnumerator
  {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    protected object swigParent;

    public IntRes2d_SequenceOfIntersectionSegment_Iterator(IntPtr cPtr, bool cMemoryOwn) 
    {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
    public IntRes2d_SequenceOfIntersectionSegment_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) 
    {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn) 
      {
	swigParent = Parent;
      }
    }

    public static HandleRef getCPtr(OCC.IntRes2d.IntRes2d_SequenceOfIntersectionSegment_Iterator obj) 
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~IntRes2d_SequenceOfIntersectionSegment_Iterator() 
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
	    swigCMemOwn = false;
	    OCC.SWIG.OCCwrapCSharpPINVOKE.delete_IntRes2d_SequenceOfIntersectionSegment_Iterator(swigCPtr);
	  }
	  swigCPtr = new HandleRef(null, IntPtr.Zero);
	}
	global::System.GC.SuppressFinalize(this);
      }
    }

	/// <summary>
	/// Stays true until the first MoveNext. That first call must test More without calling Next, or
	/// the first element would be skipped.
	/// </summary>
	private bool myIsPreFirst = true;
        /// <summary>
        /// Obsolete at error level turns direct calls on this class into compile errors. foreach
        /// still reaches these members through the IEnumerator&lt;T&gt; returned by GetEnumerator.
        /// </summary>
        [Obsolete("Internal method for IEnumerator interface.", true)]
        public virtual bool MoveNext() 
        {
            // Example with two elements: the first call clears the flag and More is true (element
            // 1); the second calls Next and More is true (element 2); the third calls Next, More
            // is false, and the loop ends. An empty sequence ends on the first call.
            if (myIsPreFirst) 
            {
                myIsPreFirst = false;
                return More();
            }
            Next();
            return More();
        }
        
        [Obsolete("Internal method for IEnumerator interface.", true)]
        public virtual void Reset() 
        {
            // Reset is not supported, so enumerating again needs a new iterator from
            // GetEnumerator.
            throw new System.InvalidOperationException("Not implemented");
        }
        
        [Obsolete("Internal method for IEnumerator interface.", true)]
        object IEnumerator.Current 
        { 
            get 
            {
                // Reading Current before the first MoveNext throws, instead of returning the
                // element the native iterator already points at.
                if (myIsPreFirst) 
                {
                    throw new System.InvalidOperationException("Enumerator at invalid position");
                }
                return Value();
        	}
        }
        
        [Obsolete("Internal method for IEnumerator interface.", true)]
        public OCC.IntRes2d.IntRes2d_IntersectionSegment Current 
        {
            get 
            {
                if (myIsPreFirst) 
                {
                    throw new System.InvalidOperationException("Enumerator at invalid position");
                }
                return Value();
            }
        }
        
        /// <summary>
        /// Unlike Current, this property skips the pre-first check, so it can be read without
        /// calling MoveNext.
        /// </summary>
        public OCC.IntRes2d.IntRes2d_IntersectionSegment value { get 
        {
            return Value();
        }}

  /// <summary>
  /// Creates an owning native iterator over arg0. The sequence wrapper is not stored as this
  /// iterator's parent.
  /// </summary>
  public IntRes2d_SequenceOfIntersectionSegment_Iterator(OCC.IntRes2d.IntRes2d_SequenceOfIntersectionSegment arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntRes2d_SequenceOfIntersectionSegment_Iterator(OCC.IntRes2d.IntRes2d_SequenceOfIntersectionSegment.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionSegment_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionSegment_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.IntRes2d.IntRes2d_IntersectionSegment Value() {
    // Returns an owning wrapper that deletes the native object it receives when disposed and keeps
    // no link to this iterator.
    OCC.IntRes2d.IntRes2d_IntersectionSegment ret = new OCC.IntRes2d.IntRes2d_IntersectionSegment(OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionSegment_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.IntRes2d.IntRes2d_IntersectionSegment.CRef ChangeValue() {
    // Returns a non-owning wrapper with this iterator as parent, handed out as a CRef, so
    // disposing it never deletes the native element.
    OCC.IntRes2d.IntRes2d_IntersectionSegment ret = new OCC.IntRes2d.IntRes2d_IntersectionSegment(OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionSegment_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.IntRes2d.IntRes2d_IntersectionSegment.CRef(ret);
  }

}

}
