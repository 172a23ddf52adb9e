/*
 * Exposes a native transfer actor for transient entities to .NET by forwarding every call through
 * the P/Invoke layer. Each member passes its own native pointer and the native pointers of its
 * arguments, then checks whether the native side left a pending exception and rethrows it before
 * returning. Results that are handles, such as binders, transients and type descriptors, come back
 * in new wrappers that own their native reference. The shape-fix parameter map and the processing
 * flags come back in wrappers that do not own it. The Transferring overloads override the base
 * actor's entry points, while Transfer and TransferTransient take the transient process type.
 */
namespace OCC.Transfer {

public class Transfer_ActorOfTransientProcess : Transfer_ActorOfProcessForTransient {
  /// <summary>
  /// Wraps an existing native actor; cMemoryOwn tells the base whether disposing this wrapper
  /// releases the native object, so pass true only for a pointer that no other owner frees.
  /// </summary>
  public Transfer_ActorOfTransientProcess(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The class declares no fields of its own, so there is nothing extra to release here.
  /// </summary>
  protected override void disposeUnused() {
  }

  /// <summary>
  /// Delegates to the base class's check of the transient hierarchy.
  /// </summary>
  private void ensureTransientInheritance() {checkTransientInheritance();}

  /// <summary>
  /// Creates a new native actor and passes true, so this wrapper owns it and disposing the wrapper
  /// releases it.
  /// </summary>
  public Transfer_ActorOfTransientProcess() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Transfer_ActorOfTransientProcess(), true) {
    // Native errors do not cross the P/Invoke boundary as .NET exceptions; they are stored as
    // pending and must be rethrown right after the call, which every member in this class repeats.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base entry point; start, TP and theProgress are all forwarded as native
  /// pointers, and the returned binder wrapper owns its reference.
  /// </summary>
  public override Transfer_Binder Transferring(OCC.Standard.Standard_Transient start, Transfer_ProcessForTransient TP, OCC.Message.Message_ProgressRange theProgress) {
    Transfer_Binder tmp = new Transfer_Binder(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ActorOfTransientProcess_Transferring__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start), OCC.Standard.Standard_Transient.getCPtr(TP), OCC.Message.Message_ProgressRange.getCPtr(theProgress)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  /// <summary>
  /// Calls the native overload that takes no progress range; otherwise it is the same as the
  /// overload above.
  /// </summary>
  public override Transfer_Binder Transferring(OCC.Standard.Standard_Transient start, Transfer_ProcessForTransient TP) {
    Transfer_Binder tmp = new Transfer_Binder(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ActorOfTransientProcess_Transferring__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start), OCC.Standard.Standard_Transient.getCPtr(TP)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  /// <summary>
  /// Unlike Transferring, TP is typed as Transfer_TransientProcess, but it is still converted with
  /// Standard_Transient.getCPtr, which compiles only because that type derives from
  /// Standard_Transient.
  /// </summary>
  public virtual Transfer_Binder Transfer(OCC.Standard.Standard_Transient start, Transfer_TransientProcess TP, OCC.Message.Message_ProgressRange theProgress) {
    Transfer_Binder tmp = new Transfer_Binder(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ActorOfTransientProcess_Transfer__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start), OCC.Standard.Standard_Transient.getCPtr(TP), OCC.Message.Message_ProgressRange.getCPtr(theProgress)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  public virtual Transfer_Binder Transfer(OCC.Standard.Standard_Transient start, Transfer_TransientProcess TP) {
    Transfer_Binder tmp = new Transfer_Binder(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ActorOfTransientProcess_Transfer__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start), OCC.Standard.Standard_Transient.getCPtr(TP)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  /// <summary>
  /// Returns the transfer result as a bare transient rather than a binder; the wrapper owns its
  /// reference, and a more specific type can be recovered with the target class's DownCast.
  /// </summary>
  public virtual OCC.Standard.Standard_Transient TransferTransient(OCC.Standard.Standard_Transient start, Transfer_TransientProcess TP, OCC.Message.Message_ProgressRange theProgress) {
    OCC.Standard.Standard_Transient tmp = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ActorOfTransientProcess_TransferTransient__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start), OCC.Standard.Standard_Transient.getCPtr(TP), OCC.Message.Message_ProgressRange.getCPtr(theProgress)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  public virtual OCC.Standard.Standard_Transient TransferTransient(OCC.Standard.Standard_Transient start, Transfer_TransientProcess TP) {
    OCC.Standard.Standard_Transient tmp = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ActorOfTransientProcess_TransferTransient__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start), OCC.Standard.Standard_Transient.getCPtr(TP)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  /// <summary>
  /// SWIGTYPE_p_ wrappers are opaque native pointers, so the map passed here can only be built or
  /// obtained through other native calls, for example GetShapeFixParameters.
  /// </summary>
  public void SetShapeFixParameters(OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap theParameters) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ActorOfTransientProcess_SetShapeFixParameters__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap.getCPtr(theParameters));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the parameters from a DE_ShapeFixParameters object and an additional map in one native
  /// call.
  /// </summary>
  public void SetShapeFixParameters(OCC.DE.DE_ShapeFixParameters theParameters, OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap theAdditionalParameters) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ActorOfTransientProcess_SetShapeFixParameters__SWIG_2(swigCPtr, OCC.DE.DE_ShapeFixParameters.getCPtr(theParameters), OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap.getCPtr(theAdditionalParameters));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetShapeFixParameters(OCC.DE.DE_ShapeFixParameters theParameters) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ActorOfTransientProcess_SetShapeFixParameters__SWIG_3(swigCPtr, OCC.DE.DE_ShapeFixParameters.getCPtr(theParameters));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wrapper is created with ownership false, so disposing it never frees the native map it
  /// points to.
  /// </summary>
  public OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap GetShapeFixParameters() {
    OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap tmp = new OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ActorOfTransientProcess_GetShapeFixParameters(swigCPtr), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  /// <summary>
  /// The flags go in as an opaque native bitset pointer, but GetProcessingFlags returns a different
  /// opaque wrapper type, so the two are not interchangeable in C#.
  /// </summary>
  public void SetProcessingFlags(OCC.SWIG.SWIGTYPE_p_std__bitsetT_ShapeProcess__Operation__Last_1_t theFlags) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ActorOfTransientProcess_SetProcessingFlags(swigCPtr, OCC.SWIG.SWIGTYPE_p_std__bitsetT_ShapeProcess__Operation__Last_1_t.getCPtr(theFlags));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ProcessingFlags GetProcessingFlags() {
    OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ProcessingFlags tmp = new OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ProcessingFlags(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ActorOfTransientProcess_GetProcessingFlags(swigCPtr), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  /// <summary>
  /// Declared static new, it hides the base class's version, so the name returned depends on the
  /// class named in the call.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ActorOfTransientProcess_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side to cast T to this actor type and wraps the returned pointer with
  /// ownership true.
  /// </summary>
  public static new Transfer_ActorOfTransientProcess DownCast(OCC.Standard.Standard_Transient T) {
    Transfer_ActorOfTransientProcess ret = new Transfer_ActorOfTransientProcess(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ActorOfTransientProcess_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned type descriptor wrapper owns its native reference.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ActorOfTransientProcess_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
