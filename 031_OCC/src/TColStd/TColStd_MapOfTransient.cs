/*
 * Wraps a native map of Standard_Transient keys in an IDisposable handle. Each public constructor
 * creates a native map and chains to the two-argument constructor with ownership true, so Dispose
 * or the finalizer deletes it. Every method hands this map's handle, plus any argument handles
 * from getCPtr, to one native entry point. After the call it checks SWIGPendingException and
 * rethrows what the native side recorded before returning. A null map or key argument becomes a
 * zero handle, not a managed exception, so what happens then is up to native code.
 */
namespace OCC.TColStd {
	public class TColStd_MapOfTransient : System.IDisposable {
		private global::System.Runtime.InteropServices.HandleRef swigCPtr;
		protected bool swigCMemOwn;
		/// <summary>
		/// Set only by the three-argument constructor when it does not own memory; Assign uses it
		/// so the returned wrapper keeps this map reachable.
		/// </summary>
		protected object swigParent;
		public TColStd_MapOfTransient(global::System.IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
		}
		public TColStd_MapOfTransient (global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
			if (!cMemoryOwn) {
				swigParent = Parent;
			}
		}
		public static global::System.Runtime.InteropServices.HandleRef getCPtr(TColStd_MapOfTransient obj) {
			return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
		}
		~TColStd_MapOfTransient() {
			Dispose();
		}
		public virtual void Dispose()
  {
  lock(this)
  {
     // Disposing twice is harmless: the second call finds a zero handle and skips the delete.
     if(swigCPtr.Handle != global::System.IntPtr.Zero)
  {
				if (swigCMemOwn) {
					swigCMemOwn = false;
					OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_MapOfTransient(swigCPtr);
				}
				// After Dispose, any method call passes this zero handle to native code.
				swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
			}
			global::System.GC.SuppressFinalize(this);
		}
	}

	public TColStd_MapOfTransient() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_MapOfTransient__SWIG_0(), true) {
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

	/// <summary>
	/// theAllocator goes through Standard_Transient.getCPtr, which compiles only because
	/// NCollection_BaseAllocator converts to Standard_Transient; a null allocator is passed as a
	/// zero handle.
	/// </summary>
	public TColStd_MapOfTransient(int theNbBuckets, OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_MapOfTransient__SWIG_1(theNbBuckets, OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

	public TColStd_MapOfTransient(int theNbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_MapOfTransient__SWIG_2(theNbBuckets), true) {
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

	/// <summary>
	/// Only theOther's handle is passed; the new map is a separate native object owned by this
	/// wrapper, so disposing theOther later does not dispose it.
	/// </summary>
	public TColStd_MapOfTransient(OCC.TColStd.TColStd_MapOfTransient theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_MapOfTransient__SWIG_3(OCC.TColStd.TColStd_MapOfTransient.getCPtr(theOther)), true) {
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

	/// <summary>
	/// The ref parameter is never reassigned here, so the caller's variable still points at the
	/// same wrapper after the call.
	/// </summary>
	public void Exchange(ref OCC.TColStd.TColStd_MapOfTransient theOther) {
     OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfTransient_Exchange(swigCPtr, OCC.TColStd.TColStd_MapOfTransient.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  
}

	public TColStd_MapOfTransient Assign(OCC.TColStd.TColStd_MapOfTransient theOther) {
    // The result is created with ownership false and this map as parent. Disposing it never
    // deletes native memory, and holding it keeps this map from being collected.
    TColStd_MapOfTransient ret = new TColStd_MapOfTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfTransient_Assign(swigCPtr, OCC.TColStd.TColStd_MapOfTransient.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	public void ReSize(int N) {
     OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfTransient_ReSize(swigCPtr, N);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  
}

	public bool Add(OCC.Standard.Standard_Transient theKey) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfTransient_Add(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	public OCC.Standard.Standard_Transient Added(OCC.Standard.Standard_Transient theKey) {
    // The returned key wrapper is created with ownership true, so each call yields a separate
    // wrapper whose disposal is left to Standard_Transient.
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfTransient_Added(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	public bool Contains(OCC.Standard.Standard_Transient theKey) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfTransient_Contains__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	public bool Remove(OCC.Standard.Standard_Transient K) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfTransient_Remove(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(K));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/// <summary>
	/// The three Clear overloads reach three different native entry points: the bool form, the
	/// parameterless form and the allocator form.
	/// </summary>
	public void Clear(bool doReleaseMemory) {
     OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfTransient_Clear__SWIG_0(swigCPtr, doReleaseMemory);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  
}

	public void Clear() {
     OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfTransient_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  
}

	public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
     OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfTransient_Clear__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  
}

	public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfTransient_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	public bool IsEqual(OCC.TColStd.TColStd_MapOfTransient theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfTransient_IsEqual(swigCPtr, OCC.TColStd.TColStd_MapOfTransient.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/// <summary>
	/// This overload takes a whole map and uses a separate native entry point from the key overload
	/// above, so the two cannot be merged by argument type alone.
	/// </summary>
	public bool Contains(OCC.TColStd.TColStd_MapOfTransient theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfTransient_Contains__SWIG_1(swigCPtr, OCC.TColStd.TColStd_MapOfTransient.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/// <summary>
	/// Union, Intersection, Subtraction and Difference pass three handles: this map first, then
	/// theLeft and theRight. Their single-argument forms, Unite, Intersect, Subtract and Differ,
	/// pass this map and one other and return the native bool.
	/// </summary>
	public void Union(OCC.TColStd.TColStd_MapOfTransient theLeft, OCC.TColStd.TColStd_MapOfTransient theRight) {
     OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfTransient_Union(swigCPtr, OCC.TColStd.TColStd_MapOfTransient.getCPtr(theLeft), OCC.TColStd.TColStd_MapOfTransient.getCPtr(theRight));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  
}

	/// <summary>
	/// The bool comes straight from native code; this wrapper does not check it or change it.
	/// </summary>
	public bool Unite(OCC.TColStd.TColStd_MapOfTransient theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfTransient_Unite(swigCPtr, OCC.TColStd.TColStd_MapOfTransient.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	public bool HasIntersection(OCC.TColStd.TColStd_MapOfTransient theMap) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfTransient_HasIntersection(swigCPtr, OCC.TColStd.TColStd_MapOfTransient.getCPtr(theMap));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	public void Intersection(OCC.TColStd.TColStd_MapOfTransient theLeft, OCC.TColStd.TColStd_MapOfTransient theRight) {
     OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfTransient_Intersection(swigCPtr, OCC.TColStd.TColStd_MapOfTransient.getCPtr(theLeft), OCC.TColStd.TColStd_MapOfTransient.getCPtr(theRight));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  
}

	public bool Intersect(OCC.TColStd.TColStd_MapOfTransient theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfTransient_Intersect(swigCPtr, OCC.TColStd.TColStd_MapOfTransient.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	public void Subtraction(OCC.TColStd.TColStd_MapOfTransient theLeft, OCC.TColStd.TColStd_MapOfTransient theRight) {
     OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfTransient_Subtraction(swigCPtr, OCC.TColStd.TColStd_MapOfTransient.getCPtr(theLeft), OCC.TColStd.TColStd_MapOfTransient.getCPtr(theRight));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  
}

	public bool Subtract(OCC.TColStd.TColStd_MapOfTransient theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfTransient_Subtract(swigCPtr, OCC.TColStd.TColStd_MapOfTransient.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	public void Difference(OCC.TColStd.TColStd_MapOfTransient theLeft, OCC.TColStd.TColStd_MapOfTransient theRight) {
     OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfTransient_Difference(swigCPtr, OCC.TColStd.TColStd_MapOfTransient.getCPtr(theLeft), OCC.TColStd.TColStd_MapOfTransient.getCPtr(theRight));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  
}

	/// <summary>
	/// As with the other set methods, a null theOther reaches native code as a zero handle.
	/// </summary>
	public bool Differ(OCC.TColStd.TColStd_MapOfTransient theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfTransient_Differ(swigCPtr, OCC.TColStd.TColStd_MapOfTransient.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	}
}
