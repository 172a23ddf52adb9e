using System;
using System.Runtime.InteropServices;

namespace OCC.AIS {

	using OCC.SWIG;
	using global::System;
	using global::System.Runtime.InteropServices;
	using System.Collections;
	using System.Collections.Generic;
	
	/// <summary>
	/// const_iterator type.<br />
	/// </summary>
	/// <remarks>
	/// Implements Internal method for IEnumerator interface.
	/// </remarks>
	public  class AIS_ListOfInteractive_Iterator : IEnumerator<AIS_InteractiveObject>, IDisposable, IEnumerator
		{
		private HandleRef swigCPtr;
		
		public AIS_ListOfInteractive_Iterator(IntPtr cPtr, Boolean cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
		}
		
		public AIS_ListOfInteractive_Iterator(IntPtr cPtr, Boolean cMemoryOwn, Object Parent) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
			if (!cMemoryOwn) {
				swigParent = Parent;
			}
		}

		protected Object swigParent;

		public static HandleRef getCPtr(AIS_ListOfInteractive_Iterator obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}
		
		~AIS_ListOfInteractive_Iterator() {
			Dispose();
		}
		
		public virtual void Dispose() {
			lock(this) {
				if(swigCPtr.Handle != IntPtr.Zero) {
				if (swigCMemOwn) {
					swigCMemOwn = false;
					OCCwrapCSharpPINVOKE.delete_AIS_ListOfInteractive_Iterator(swigCPtr);
				}
				swigCPtr = new HandleRef(null, IntPtr.Zero);}
				GC.SuppressFinalize(this);
			}
		}
		
		protected Boolean swigCMemOwn;
		private Boolean myIsPreFirst = true;
		
 #if !SWIG_DOTNET_1  
 #region IEnumerator implementing interface
		[Obsolete("Internal method for IEnumerator interface.", true)]		
		public  virtual Boolean MoveNext() {
			if (myIsPreFirst) {
			  myIsPreFirst = false;
		    return More();
		    }
		    
			Next();
			return More();
		}
		
		[Obsolete("Internal method for IEnumerator interface.", true)]		
		public  virtual void Reset() {
			throw new InvalidOperationException("Not implemented");
    }

    [Obsolete("Internal method for IEnumerator interface.", true)]
    Object global::System.Collections.IEnumerator.Current {
      get {
        if (myIsPreFirst) {
          throw new InvalidOperationException("Enumerator at invalid position");
        }
        
        return Value();
      }
    }

    [Obsolete("Internal method for IEnumerator interface.", true)]
    public AIS_InteractiveObject Current { 
      get {
        if (myIsPreFirst) {
          throw new InvalidOperationException("Enumerator at invalid position");
        }
        
        return Value();
      }
    }

    public AIS_InteractiveObject value
    {
      get {
        return Value();
      }
    }
#endregion
 #endif
 
		
		public AIS_ListOfInteractive_Iterator(AIS_ListOfInteractive arg0) : this(OCCwrapCSharpPINVOKE.new_AIS_ListOfInteractive_Iterator(AIS_ListOfInteractive.getCPtr(arg0)), true) {
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public Boolean More() {
			Boolean ret = OCCwrapCSharpPINVOKE.AIS_ListOfInteractive_Iterator_More(swigCPtr);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void Next() {
			OCCwrapCSharpPINVOKE.AIS_ListOfInteractive_Iterator_Next(swigCPtr);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public AIS_InteractiveObject Value() {
			AIS_InteractiveObject ret = new AIS_InteractiveObject(OCCwrapCSharpPINVOKE.AIS_ListOfInteractive_Iterator_Value(swigCPtr), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public AIS_InteractiveObject ChangeValue() {
			AIS_InteractiveObject ret = new AIS_InteractiveObject(OCCwrapCSharpPINVOKE.AIS_ListOfInteractive_Iterator_ChangeValue(swigCPtr), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

	}

}
