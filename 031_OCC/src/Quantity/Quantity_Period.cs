/*
 * Wraps a native time period object in C#. The period is set either as whole fields from days down
 * to microseconds or as seconds plus microseconds. Each wrapper holds a native pointer, an
 * ownership flag and, for borrowed pointers, a parent reference. Dispose, called directly or from
 * the finalizer, deletes the native object only when this wrapper owns it. Constructors and
 * SetValues take the same field groupings, Values reads them back through ref parameters, and
 * IsValid checks a grouping without building a period. Add, Subtract and MakeCopy each return a
 * new owning wrapper, and every native call is followed by a SWIGPendingException check that
 * rethrows native errors.
 */
namespace OCC.Quantity {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

/// <summary>
/// A Period describes a time period. <para />
/// The time granularity is : microseconds. <para />
/// </summary>
public class Quantity_Period : IDisposable {
	/// <summary>
	/// The native pointer. It becomes a zero handle after Dispose, and any later Dispose call
	/// treats that as already released.
	/// </summary>
	private HandleRef swigCPtr;
	/// <summary>
	/// True when this wrapper must delete the native object. It is cleared in Dispose before the
	/// delete, so the delete cannot happen twice.
	/// </summary>
	protected bool swigCMemOwn;
	/// <summary>
	/// Set only for non-owning wrappers. It keeps the owning managed object reachable while this
	/// borrowed pointer is in use.
	/// </summary>
	protected object swigParent;

	public Quantity_Period(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	}

	/// <summary>
	/// When cMemoryOwn is true the Parent argument is ignored, because an owning wrapper needs
	/// nothing else kept alive.
	/// </summary>
	public Quantity_Period(IntPtr cPtr, bool cMemoryOwn, object Parent) {
		swigCMemOwn = cMemoryOwn ;
		swigCPtr = new HandleRef(this, cPtr);
		if (!cMemoryOwn) {
			swigParent = Parent;
		}
	}

  public static HandleRef getCPtr(Quantity_Period obj) {
    // A null period maps to a zero handle, which is what the native side receives for a null
    // argument such as IsEqual(null).
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Quantity_Period() {
	this.Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes concurrent Dispose calls on one object. Trace: an owning wrapper
    // disposed explicitly deletes once, zeroes its handle and suppresses the finalizer. A second
    // call then finds a zero handle and only suppresses again.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Quantity_Period(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The fields dd, hh, mn, ss, mis and mics are passed in that order. The shorter overloads drop
  /// trailing fields from the right, and the two-argument overload takes only seconds and
  /// microseconds.
  /// </summary>
  public Quantity_Period(int dd, int hh, int mn, int ss, int mis, int mics) : this(OCCwrapCSharpPINVOKE.new_Quantity_Period__SWIG_0(dd, hh, mn, ss, mis, mics), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quantity_Period(int dd, int hh, int mn, int ss, int mis) : this(OCCwrapCSharpPINVOKE.new_Quantity_Period__SWIG_1(dd, hh, mn, ss, mis), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quantity_Period(int dd, int hh, int mn, int ss) : this(OCCwrapCSharpPINVOKE.new_Quantity_Period__SWIG_2(dd, hh, mn, ss), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quantity_Period(int ss, int mics) : this(OCCwrapCSharpPINVOKE.new_Quantity_Period__SWIG_3(ss, mics), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quantity_Period(int ss) : this(OCCwrapCSharpPINVOKE.new_Quantity_Period__SWIG_4(ss), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native call fills the ref arguments, so callers must initialize them first, as C# requires
  /// for ref parameters.
  /// </summary>
  public void Values(ref int dd, ref int hh, ref int mn, ref int ss, ref int mis, ref int mics) {
    OCCwrapCSharpPINVOKE.Quantity_Period_Values__SWIG_0(swigCPtr, ref dd, ref hh, ref mn, ref ss, ref mis, ref mics);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Values(ref int ss, ref int mics) {
    OCCwrapCSharpPINVOKE.Quantity_Period_Values__SWIG_1(swigCPtr, ref ss, ref mics);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetValues(int dd, int hh, int mn, int ss, int mis, int mics) {
    OCCwrapCSharpPINVOKE.Quantity_Period_SetValues__SWIG_0(swigCPtr, dd, hh, mn, ss, mis, mics);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetValues(int dd, int hh, int mn, int ss, int mis) {
    OCCwrapCSharpPINVOKE.Quantity_Period_SetValues__SWIG_1(swigCPtr, dd, hh, mn, ss, mis);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetValues(int dd, int hh, int mn, int ss) {
    OCCwrapCSharpPINVOKE.Quantity_Period_SetValues__SWIG_2(swigCPtr, dd, hh, mn, ss);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetValues(int ss, int mics) {
    OCCwrapCSharpPINVOKE.Quantity_Period_SetValues__SWIG_3(swigCPtr, ss, mics);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetValues(int ss) {
    OCCwrapCSharpPINVOKE.Quantity_Period_SetValues__SWIG_4(swigCPtr, ss);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quantity_Period Subtract(Quantity_Period anOther) {
    // Returns a new owning wrapper, and neither this wrapper nor anOther is changed on the C#
    // side.
    Quantity_Period ret = new Quantity_Period(OCCwrapCSharpPINVOKE.Quantity_Period_Subtract(swigCPtr, Quantity_Period.getCPtr(anOther)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Quantity_Period Add(Quantity_Period anOther) {
    Quantity_Period ret = new Quantity_Period(OCCwrapCSharpPINVOKE.Quantity_Period_Add(swigCPtr, Quantity_Period.getCPtr(anOther)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(Quantity_Period anOther) {
    bool ret = OCCwrapCSharpPINVOKE.Quantity_Period_IsEqual(swigCPtr, Quantity_Period.getCPtr(anOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsShorter(Quantity_Period anOther) {
    bool ret = OCCwrapCSharpPINVOKE.Quantity_Period_IsShorter(swigCPtr, Quantity_Period.getCPtr(anOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsLonger(Quantity_Period anOther) {
    bool ret = OCCwrapCSharpPINVOKE.Quantity_Period_IsLonger(swigCPtr, Quantity_Period.getCPtr(anOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and needs no instance, so a field combination can be checked before it is passed to a
  /// constructor or SetValues.
  /// </summary>
  public static bool IsValid(int dd, int hh, int mn, int ss, int mis, int mics) {
    bool ret = OCCwrapCSharpPINVOKE.Quantity_Period_IsValid__SWIG_0(dd, hh, mn, ss, mis, mics);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsValid(int dd, int hh, int mn, int ss, int mis) {
    bool ret = OCCwrapCSharpPINVOKE.Quantity_Period_IsValid__SWIG_1(dd, hh, mn, ss, mis);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsValid(int dd, int hh, int mn, int ss) {
    bool ret = OCCwrapCSharpPINVOKE.Quantity_Period_IsValid__SWIG_2(dd, hh, mn, ss);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsValid(int ss, int mics) {
    bool ret = OCCwrapCSharpPINVOKE.Quantity_Period_IsValid__SWIG_3(ss, mics);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsValid(int ss) {
    bool ret = OCCwrapCSharpPINVOKE.Quantity_Period_IsValid__SWIG_4(ss);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Quantity_Period MakeCopy() {
    // The result is a separate owning wrapper, so disposing it cannot clear this object's handle
    // or ownership flag.
    Quantity_Period ret = new Quantity_Period(OCCwrapCSharpPINVOKE.Quantity_Period_MakeCopy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// CRef lets a caller choose between using the wrapped period directly and taking an owning
/// duplicate through MakeCopy.
/// </summary>
public struct CRef {
  public Quantity_Period Ptr;
  public CRef(Quantity_Period ptr) { this.Ptr = ptr; }
  /// <summary>
  /// Returns the same wrapper, so anything done through it acts on the referenced native period.
  /// </summary>
  public Quantity_Period AsReference() { return this.Ptr; }
  /// <summary>
  /// Throws NullReferenceException when Ptr is null, because it calls MakeCopy on Ptr.
  /// </summary>
  public Quantity_Period AsCopy() { return this.Ptr.MakeCopy(); }
}
}
}
