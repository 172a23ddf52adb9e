namespace OCC.Transfer {

  /// <summary>
  ///	Standard implementation for TransientMapper:
  /// associates a Transient with a set of lists of operator results and check lists.
  /// </summary>
  /// <remarks>
  /// It can be used as base class of other Mappers, e.g. specific to an interface.
  /// </remarks>
  /// A Binder has :
  /// *A Result : an item defined from the Transient. for a same Transient. There
  /// can be several alternatives of Result.
  /// A particular alternative can be designated by SelectNext (it is NONE as the
  /// beginning); a further Select begins again from the first. The current
  /// Result is Result itself, or a Result referenced by the
  /// current Selection
  /// Remark : several formats of Result can be considered in an interface file
  /// and as a result of a transfer, too. it is for example possible to have
  /// two results of transfer which are two items of one format. or items of two
  /// different formats. This depends on cases. Here, the format is defined by
  /// the type of result (as a Type Object)
  /// *A CheckList : to record Fails & Warnings about the item (result or not)
  /// its fatal status (Error ...) and other data when appropriate.
  /// Each CheckList is memorized by the Binder which produces it
  /// TransferProcess : The CheckList of each case are created and recorded by
  /// the TransferProcess with the mapper which has produced them ( see at
  /// this level for Mapping )
  /// Binder itself is reserved to a given interface (Step, Iges, etc...)
  /// *An Executing Status. This datum tells how the transfer has been done
  /// (see below)
  public class Transfer_Binder : OCC.Standard.Standard_Transient {
  public Transfer_Binder(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {checkTransientInheritance();}

    /// <summary>
    /// Folds another binder's content into this one; the argument is passed by pointer and is not
    /// consumed on the managed side.
    /// </summary>
    public void Merge(OCC.Transfer.Transfer_Binder other) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_Binder_Merge(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(other));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// True when the binder holds several results instead of one.
    /// </summary>
    public virtual bool IsMultiple() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_Binder_IsMultiple(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual OCC.Standard.Standard_Type ResultType() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_Binder_ResultType(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual string ResultTypeName() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_Binder_ResultTypeName(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Results form a chain: AddResult appends a binder and NextResult walks to it.
    /// </summary>
    public void AddResult(OCC.Transfer.Transfer_Binder next) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_Binder_AddResult(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(next));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each call wraps the next native binder in a new owned wrapper, so repeated calls return
    /// distinct managed objects for the same native item.
    /// </summary>
    public OCC.Transfer.Transfer_Binder NextResult() {
      OCC.Transfer.Transfer_Binder ret = new OCC.Transfer.Transfer_Binder(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_Binder_NextResult(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool HasResult() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_Binder_HasResult(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Marks the result as used so later stages can tell consumed results from fresh ones.
    /// </summary>
    public void SetAlreadyUsed() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_Binder_SetAlreadyUsed(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Status reports whether a result is defined or used; StatusExec separately reports how far
    /// the transfer run went.
    /// </summary>
    public OCC.Transfer.Transfer_StatusResult Status() {
      OCC.Transfer.Transfer_StatusResult ret = (OCC.Transfer.Transfer_StatusResult)OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_Binder_Status(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.Transfer.Transfer_StatusExec StatusExec() {
      OCC.Transfer.Transfer_StatusExec ret = (OCC.Transfer.Transfer_StatusExec)OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_Binder_StatusExec(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The enum is sent as its integer value, so it must match the native enumeration exactly.
    /// </summary>
    public void SetStatusExec(OCC.Transfer.Transfer_StatusExec stat) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_Binder_SetStatusExec(swigCPtr, (int)stat);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// orig is an optional second text stored with the message; the one-argument overload leaves it
    /// to the native default.
    /// </summary>
    public void AddFail(string mess, string orig) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_Binder_AddFail__SWIG_0(swigCPtr, mess, orig);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Adding a fail is recorded in the binder's check list; warnings below go to the same list.
    /// </summary>
    public void AddFail(string mess) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_Binder_AddFail__SWIG_1(swigCPtr, mess);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void AddWarning(string mess, string orig) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_Binder_AddWarning__SWIG_0(swigCPtr, mess, orig);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void AddWarning(string mess) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_Binder_AddWarning__SWIG_1(swigCPtr, mess);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Check returns the check list for reading and writing, CCheck the variant the native side
    /// treats as constant; both come back as owned wrappers.
    /// </summary>
    public OCC.Interface.Interface_Check Check() {
      OCC.Interface.Interface_Check ret = new OCC.Interface.Interface_Check(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_Binder_Check(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.Interface.Interface_Check CCheck() {
      OCC.Interface.Interface_Check ret = new OCC.Interface.Interface_Check(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_Binder_CCheck(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static type name and type descriptor hide the base versions through new, so calls resolve by
    /// the static type used.
    /// </summary>
    public static new string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_Binder_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wraps whatever the native down-cast returns, including no object, as an owned binder.
    /// </summary>
    public static new OCC.Transfer.Transfer_Binder DownCast(OCC.Standard.Standard_Transient T) {
      OCC.Transfer.Transfer_Binder ret = new OCC.Transfer.Transfer_Binder(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_Binder_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_Binder_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

}

}
