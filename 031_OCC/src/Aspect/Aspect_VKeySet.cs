/*
 * Exposes a native virtual-key state object to C#. Every public member forwards to a matching
 * `Aspect_VKeySet_*` entry in `OCCwrapCSharpPINVOKE`, passing the `swigCPtr` inherited from
 * `Standard_Transient`. Right after the native call it checks for a pending exception and rethrows
 * it before returning. Writers such as `KeyDown`, `KeyUp`, `KeyFromAxis` and `Reset`, and queries
 * such as `IsKeyDown`, `DownTime` or `HoldDuration`, act on the same native object, so what one
 * call stores is what the next query reads. No key state is kept on the C# side.
 */
namespace OCC.Aspect {
    using System;
    
public class Aspect_VKeySet : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Wraps an existing native pointer; `cMemoryOwn` is handed to the base class to record whether
  /// this wrapper is responsible for releasing the native object.
  /// </summary>
  public Aspect_VKeySet(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override, so this class adds no cleanup step of its own on top of what
  /// `Standard_Transient` does.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
      checkTransientInheritance();
  }
  /// <summary>
  /// Static and declared with `new`, so it hides the base version and the result depends on the
  /// static type named at the call site, not on any instance.
  /// </summary>
  public new static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_VKeySet_get_type_name();
    // Errors raised in native code are parked in `SWIGPendingException` during the call; checking
    // `Pending` immediately afterwards and throwing `Retrieve()` surfaces them before `ret` is
    // used, and every method below repeats this step.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native key set and passes `true`, so this wrapper owns it; the pending check
  /// runs only after the chained constructor has stored the returned pointer.
  /// </summary>
  public Aspect_VKeySet() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_VKeySet(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The unsigned value comes straight from the native object; the C# code does not interpret its
  /// bits.
  /// </summary>
  public uint Modifiers() {
    uint ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_VKeySet_Modifiers(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// `theKey` is forwarded unchanged as an unsigned value; no range check happens on the C# side,
  /// so any limits are enforced, if at all, natively.
  /// </summary>
  public double DownTime(uint theKey) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_VKeySet_DownTime(swigCPtr, theKey);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double TimeUp(uint theKey) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_VKeySet_TimeUp(swigCPtr, theKey);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the other key queries, this reads live native state, so the answer can change between
  /// calls if another caller updates the same key set.
  /// </summary>
  public bool IsFreeKey(uint theKey) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_VKeySet_IsFreeKey(swigCPtr, theKey);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsKeyDown(uint theKey) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_VKeySet_IsKeyDown(swigCPtr, theKey);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper is built with ownership `false`, so disposing it does not delete the
  /// native mutex, which stays with this key set.
  /// </summary>
  public OCC.SWIG.SWIGTYPE_p_Standard_Mutex Mutex() {
    OCC.SWIG.SWIGTYPE_p_Standard_Mutex ret = new OCC.SWIG.SWIGTYPE_p_Standard_Mutex(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_VKeySet_Mutex(swigCPtr), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reset() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_VKeySet_Reset(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two `KeyDown` overloads bind to separate native entry points, `SWIG_0` taking a pressure
  /// and `SWIG_1` without one; values pass through untouched.
  /// </summary>
  public void KeyDown(uint theKey, double theTime, double thePressure) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_VKeySet_KeyDown__SWIG_0(swigCPtr, theKey, theTime, thePressure);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void KeyDown(uint theKey, double theTime) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_VKeySet_KeyDown__SWIG_1(swigCPtr, theKey, theTime);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void KeyUp(uint theKey, double theTime) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_VKeySet_KeyUp(swigCPtr, theKey, theTime);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both key codes, the time and the pressure go to native code in a single call; no splitting or
  /// validation of the pressure value is done here.
  /// </summary>
  public void KeyFromAxis(uint theNegative, uint thePositive, double theTime, double thePressure) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_VKeySet_KeyFromAxis(swigCPtr, theNegative, thePositive, theTime, thePressure);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// `theDuration` is passed by `ref`, so the native call can write its result into the caller's
  /// variable, while the `bool` result is returned as received.
  /// </summary>
  public bool HoldDuration(uint theKey, double theTime, ref double theDuration) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_VKeySet_HoldDuration__SWIG_0(swigCPtr, theKey, theTime, ref theDuration);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above, but a second `ref` argument also lets the native call fill
  /// `thePressure`.
  /// </summary>
  public bool HoldDuration(uint theKey, double theTime, ref double theDuration, ref double thePressure) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_VKeySet_HoldDuration__SWIG_1(swigCPtr, theKey, theTime, ref theDuration, ref thePressure);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native side downcasts `T`'s base pointer, obtained via `Standard_Transient.getCPtr`, and
  /// the result is wrapped in a new owning object rather than returning `T` itself.
  /// </summary>
  public new static Aspect_VKeySet DownCast(OCC.Standard.Standard_Transient T) {
    Aspect_VKeySet ret = new Aspect_VKeySet(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_VKeySet_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call returns a new `Standard_Type` wrapper created with ownership `true` around the
  /// native type descriptor.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_VKeySet_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
