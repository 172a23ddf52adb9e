namespace OCC
{
	namespace TDataXtd
	{

using System;
using System.Runtime.InteropServices;

using OCC.SWIG;
using OCC.gp;
using static OCC.SWIG.OCCwrapCSharpPINVOKE;

/// <summary>
/// Adapts a native forward-only iterator to IEnumerator. It is created by the collection's
/// GetEnumerator and disposed by foreach.
/// </summary>
public class TDataXtd_Array1OfTrsf_Iterator : System.Collections.Generic.IEnumerator<OCC.gp.gp_Trsf> , System.Collections.IEnumerator, System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public TDataXtd_Array1OfTrsf_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public TDataXtd_Array1OfTrsf_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn,  object Parent  ) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TDataXtd_Array1OfTrsf_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TDataXtd_Array1OfTrsf_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TDataXtd_Array1OfTrsf_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The native iterator already starts on the first element, so the first MoveNext must only test
  /// More and not advance.
  /// </summary>
  private bool myIsPreFirst = true;

    /// <summary>
    /// Internal method for IEnumerator interface.
    ///
    /// <para>
    /// Do not use directly. Create new instance over C# collection
    /// for enumeration.
    /// </para>
    /// </summary>
    [Obsolete("Internal method for IEnumerator interface.", true)]  
    public virtual bool MoveNext () {
    if (myIsPreFirst) {
      myIsPreFirst = false;
      // For an empty array, More is false here, and enumeration ends without Next ever being
      // called.
      return More ();
    }

    Next();
    return More();
    }

    /// <summary>
    /// Internal method for IEnumerator interface.
    ///
    /// <para>
    /// Do not use directly. Create new instance over C# collection
    /// for enumeration.
    /// </para>
    /// </summary>
    [Obsolete("Internal method for IEnumerator interface.", true)]  
    public virtual void Reset ()
    {
      // The native iterator cannot rewind. Enumerate again by getting a new enumerator from the
      // collection.
      throw new System.InvalidOperationException ("Not implemented");
    }

    /// <summary>
    /// Internal method for IEnumerator interface.
    ///
    /// <para>
    /// Do not use directly. Create new instance over C# collection
    /// for enumeration.
    /// </para>
    /// </summary>
    [Obsolete("Internal method for IEnumerator interface.", true)]  
    object System.Collections.IEnumerator.Current
    {
      get
        {
        if (myIsPreFirst) {
            // Reading before the first MoveNext would return the first element silently, so it is
            // rejected to keep IEnumerator rules.
            throw new System.InvalidOperationException ("Enumerator at invalid position");
        }

        return Value();
        }
    }

    /// <summary>
    /// Internal method for IEnumerator interface.
    ///
    /// <para>
    /// Do not use directly. Create new instance over C# collection
    /// for enumeration.
    /// </para>
    /// </summary>
    [Obsolete("Internal method for IEnumerator interface.", true)]  
    public OCC.gp.gp_Trsf Current
    {
      get {
        if (myIsPreFirst) {
           throw new System.InvalidOperationException ("Enumerator at invalid position");
        }

        // Each read creates a new owned copy of the current element, so two reads give distinct
        // objects.
        return Value();
      }
    }

    /// <summary>
    /// Retrieve <see cref="Value()"/> result as .NET property.
    /// </summary>
    public OCC.gp.gp_Trsf value {
      get {
        return Value();
      }
    }

  /// <summary>
  /// The iterator borrows the array's native storage but holds no managed reference to it, so the
  /// array must stay alive and unresized during enumeration.
  /// </summary>
  public TDataXtd_Array1OfTrsf_Iterator(TDataXtd_Array1OfTrsf arg0) : this(OCCwrapCSharpPINVOKE.new_TDataXtd_Array1OfTrsf_Iterator(TDataXtd_Array1OfTrsf.getCPtr(arg0)), true) {
  if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
  }

  public  bool More() {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Array1OfTrsf_Iterator_More(swigCPtr);
    if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    return ret;
  }

  public  void Next() {
    OCCwrapCSharpPINVOKE.TDataXtd_Array1OfTrsf_Iterator_Next(swigCPtr);
    if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
  }

  public gp_Trsf Value() {
    gp_Trsf ret = new gp_Trsf(OCCwrapCSharpPINVOKE.TDataXtd_Array1OfTrsf_Iterator_Value(swigCPtr), true); if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Trsf.CRef ChangeValue() {
    // Writes through this CRef change the array element in place, unlike the copy returned by
    // Value.
    gp_Trsf temp = new gp_Trsf(OCCwrapCSharpPINVOKE.TDataXtd_Array1OfTrsf_Iterator_ChangeValue(swigCPtr), false, this); if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    return new gp_Trsf.CRef(temp);
  }

}
	}
}
