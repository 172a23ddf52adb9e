namespace OCC
{
  namespace XSControl
  {
    public class XSControl_TransferReader : OCC.Standard.Standard_Transient {
      /// <summary>
      /// Wraps an existing native pointer. When cMemoryOwn is true, this wrapper takes a share of
      /// the native object's lifetime, so the same pointer must not be wrapped as owning twice
      /// without the native side counting both.
      /// </summary>
      public XSControl_TransferReader(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
      {
      }

			/// <summary>
			/// Overridden with an empty body, so the base class's unused-resource hook does nothing
			/// for this type.
			/// </summary>
			protected override void disposeUnused()
			{
			}

      /// <summary>
      /// Runs the base class's inheritance check for this wrapper.
      /// </summary>
      private void ensureTransientInheritance() {
        checkTransientInheritance();
      }

      /// <summary>
      /// Creates a fresh native reader and owns it. The native side decides the state before
      /// SetModel, SetActor or SetController are called.
      /// </summary>
      public XSControl_TransferReader() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_XSControl_TransferReader(), true) {
        // The native constructor reports failure through the pending-exception slot rather than by
        // returning, so this check must run right after the base constructor. Without it, a native
        // error would stay queued and be thrown by whichever unrelated wrapper call checks next.
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public void SetController(OCC.XSControl.XSControl_Controller theControl) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_SetController(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theControl));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public void SetActor(OCC.Transfer.Transfer_ActorOfTransientProcess theActor) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_SetActor(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theActor));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// gives the Actor (ActorOfTransientProcess), if no Actor is set, it is created as default As we are within the DataExchange package, there is no pre-defined Actor, because each application (according to norms) knows its own resources (by the intermediary of the appropriate Protocol) and has to save its proper actor: a default is impossible, it would need querying the Protocol
      /// </summary>
      public OCC.Transfer.Transfer_ActorOfTransientProcess Actor() {
        // The returned handle is wrapped with ownership set to true, so this wrapper and the
        // native side both keep the actor alive. Disposing the returned object releases only this
        // reference, not the reader's actor.
        OCC.Transfer.Transfer_ActorOfTransientProcess ret = new OCC.Transfer.Transfer_ActorOfTransientProcess(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_Actor(swigCPtr), true);
        // The result wrapper is already built before this check. When an exception is pending it
        // is thrown, and that wrapper is simply never returned to the caller.
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      /// <summary>
      /// Attaching a model defines what later transfers and check lists refer to. Set it before
      /// transferring.
      /// </summary>
      public void SetModel(OCC.Interface.Interface_InterfaceModel theModel) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_SetModel(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theModel));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// gives the currently attached Model, if none has been set by SetModel, uses file // or interface (norm specific) to create it
      /// </summary>
      public OCC.Interface.Interface_InterfaceModel Model() {
        // If no model was set, the native side creates one, so the returned handle is not always
        // the one given to SetModel.
        OCC.Interface.Interface_InterfaceModel ret = new OCC.Interface.Interface_InterfaceModel(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_Model(swigCPtr), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      /// <summary>
      /// Allows to give specific context as a named Transient item: Model,and later : Resource. . .
      /// Performed by LibCtx;
      /// SetContext has no effect if TransferReader rules the attached context item
      /// </summary>
      public void SetContext(string theName, OCC.Standard.Standard_Transient theCtx) {
        // Has no effect when the reader itself manages the named context item.
        OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_SetContext(swigCPtr, theName, OCC.Standard.Standard_Transient.getCPtr(theCtx));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Returns a context item as a precised type
      /// </summary>
      public bool GetContext(string theName, OCC.Standard.Standard_Type theType, OCC.Standard.Standard_Transient theCtx) {
        // Returns true when the named item exists and matches theType. theCtx is passed in by
        // pointer and is not reassigned in C#.
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_GetContext(swigCPtr, theName, OCC.Standard.Standard_Transient.getCPtr(theType), OCC.Standard.Standard_Transient.getCPtr(theCtx));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      /// <summary>
      /// sets and queries the name associated to transferred file
      /// </summary>
      public void SetFileName(string theName) {
        // The name is only stored. It is not used here to open any file.
        OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_SetFileName(swigCPtr, theName);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public string FileName() {
        string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_FileName(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      /// <summary>
      /// theMode is forwarded unchanged and its meaning is defined natively. Clearing can replace
      /// the transient process, which affects handles fetched from TransientProcess.
      /// </summary>
      public void Clear(int theMode) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_Clear(swigCPtr, theMode);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// returns the Transient Process
      /// </summary>
      public OCC.Transfer.Transfer_TransientProcess TransientProcess() {
        // A new transient process is created at each Clear unless one was set with
        // SetTransientProcess. A process obtained here may therefore no longer be the live one
        // after Clear.
        OCC.Transfer.Transfer_TransientProcess ret = new OCC.Transfer.Transfer_TransientProcess(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_TransientProcess(swigCPtr), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      /// <summary>
      /// Sets a Transient Process : by default, a new one is created at each Clear This allows to recover former operations An other way to work is to set a TransientProcess in each transfer is then ensured using the one which has been set
      /// </summary>
      public void SetTransientProcess(OCC.Transfer.Transfer_TransientProcess theTP) {
        // Setting a process keeps earlier results reachable across Clear, and later transfers use
        // it.
        OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_SetTransientProcess(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTP));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// RecordResult records a result which is not the result of a Transfer, for example an item read from a file; this is required to give back its result for a further writing. It is recommended that the Result should be a Transient Binder, in order to stay independant from the actual structure of the model.
      /// </summary>
      public bool RecordResult(OCC.Standard.Standard_Transient theEnt) {
        // Records a result that did not come from a transfer, so a later write can find it.
        // IsRecorded and RecordedList see only entities stored this way.
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_RecordResult(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theEnt));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      /// <summary>
      /// returns True if Entity has been recorded via RecordResult
      /// </summary>
      public bool IsRecorded(OCC.Standard.Standard_Transient theEnt) {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_IsRecorded(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theEnt));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      /// <summary>
      /// returns True if Entity produced a result in last transfer (or if it is recorded)
      /// </summary>
      public bool HasResult(OCC.Standard.Standard_Transient theEnt) {
        // Also true for recorded entities, not only for entities that produced a result in the
        // last transfer.
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_HasResult(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theEnt));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      /// <summary>
      /// returns the list of Recorded entities
      /// </summary>
      public OCC.TColStd.TColStd_HSequenceOfTransient RecordedList() {
        OCC.TColStd.TColStd_HSequenceOfTransient ret = new OCC.TColStd.TColStd_HSequenceOfTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_RecordedList(swigCPtr), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      /// <summary>
      /// sets an Entity as Skipped, or Unknown If the Entity has already produced a result, this result is lost
      /// </summary>
      public bool Skip(OCC.Standard.Standard_Transient theEnt) {
        // Skipping drops any result the entity already produced, so skipped entities must be
        // re-transferred after un-skipping to get a shape back.
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_Skip(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theEnt));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      /// <summary>
      /// Tells if an Entity has been asked to be skipped
      /// </summary>
      public bool IsSkipped(OCC.Standard.Standard_Transient theEnt) {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_IsSkipped(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theEnt));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      /// <summary>
      /// Tells if an Entity has been marked as `to be transferred', ie it is not alone to be queried by GiveList. If it is not marked, should then be queries by Recognize,TransferRoots, then TransferEntity
      /// </summary>
      public bool IsMarked(OCC.Standard.Standard_Transient theEnt) {
        // An entity that is not marked still has to go through Recognize and the Transfer calls
        // before it gets a result.
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_IsMarked(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theEnt));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      /// <summary>
      /// Label and number of the entity as seen from the final model, computed natively.
      /// </summary>
      public string FinalEntityLabel(OCC.Standard.Standard_Transient theEnt) {
        string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_FinalEntityLabel(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theEnt));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      public int FinalEntityNumber(OCC.Standard.Standard_Transient theEnt) {
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_FinalEntityNumber(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theEnt));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      /// <summary>
      /// Returns precise result associated to entity
      /// </summary>
      public OCC.Standard.Standard_Transient TransientResult(OCC.Standard.Standard_Transient theEnt) {
        // The result is returned as the base transient type. Callers need a DownCast to reach the
        // concrete result type.
        OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_TransientResult(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theEnt)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      /// <summary>
      /// Returns result associated to entity, if is a Shape, else a Null Shape
      /// </summary>
      public OCC.TopoDS.TopoDS_Shape ShapeResult(OCC.Standard.Standard_Transient theEnt) {
        // A non-shape result yields a null shape wrapped as owned, never a C# null. Test the shape
        // for nullness before using it.
        OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_ShapeResult(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theEnt)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      /// <summary>
      /// Erases the result of a precise transfer
      /// if <theMode> < 0 , erases all (log + shape)
      /// else if <theMode> = 0 , erases the result
      /// else if <theMode> > 0 , removes log errors only
      /// </summary>
      public bool ClearResult(OCC.Standard.Standard_Transient theEnt, int theMode) {
        // theMode is used only by its sign. For example, -1 erases both the log and the shape, 0
        // erases just the result, and 1 or any other positive value removes only the logged
        // errors.
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_ClearResult(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theEnt), theMode);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      /// <summary>
      /// From a TransientMapper which bounds an Entity and its Result, gives the Entity being bound with this Result and mapped at level <theMode> (between 0 and 2) In fact, returns from the stored TransientProcess
      /// </summary>
      public OCC.Standard.Standard_Transient EntityFromResult(OCC.Standard.Standard_Transient theRes, int theMode) {
        // theMode is a mapping level in the range 0 to 2. Values outside that range are passed
        // through unchecked, so any guard must be done by the caller.
        OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_EntityFromResult__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theRes), theMode), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      /// <summary>
      /// From a TransientMapper which bounds an Entity and its Result, gives the Entity being bound with this Result and mapped at level <theMode> (between 0 and 2) In fact, returns from the stored TransientProcess
      /// </summary>
      public OCC.Standard.Standard_Transient EntityFromResult(OCC.Standard.Standard_Transient theRes) {
        // Uses the native default mapping level.
        OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_EntityFromResult__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theRes)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      /// <summary>
      /// From a Shape which is not Null, if it is the Result af a Transfer, Gives the model's Entity which was at the origin of its production. Else, result is a null handle;
      /// if <mode> = 0 (D), searches only among mapped Shapes
      /// if <mode> = 1 , + searches among Binder Shapes
      /// if <mode> = 2 , + searches for an unique TransientMapped
      /// </summary>
      public OCC.Standard.Standard_Transient EntityFromShapeResult(OCC.TopoDS.TopoDS_Shape theRes, int theMode) {
        // Modes widen the search step by step: 0 looks only at mapped shapes, 1 also looks at
        // binder shapes, and 2 also looks for a unique transient mapper. When nothing matches, the
        // wrapper still holds a null native handle rather than a C# null, so callers must test the
        // handle, not the reference.
        OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_EntityFromShapeResult__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theRes), theMode), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      /// <summary>
      /// From a Shape which is not Null, if it is the Result af a Transfer, Gives the model's Entity which was at the origin of its production. Else, result is a null handle;
      /// if <mode> = 0 (D), searches only among mapped Shapes
      /// if <mode> = 1 , + searches among Binder Shapes
      /// if <mode> = 2 , + searches for an unique TransientMapped
      /// </summary>
      public OCC.Standard.Standard_Transient EntityFromShapeResult(OCC.TopoDS.TopoDS_Shape theRes) {
        // Uses the native default mode, which the summary marks as 0.
        OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_EntityFromShapeResult__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theRes)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      /// <summary>
      /// From a list of Shapes, returns the corresponding list of Mapped Entities, as found by EntityFromShapeResult
      /// </summary>
      public OCC.TColStd.TColStd_HSequenceOfTransient EntitiesFromShapeList(OCC.TopTools.TopTools_HSequenceOfShape theRes, int theMode) {
        // The shape sequence is a transient handle, which is why it is passed through the
        // Standard_Transient pointer helper. Each entry is looked up as EntityFromShapeResult
        // would look it up with the same mode.
        OCC.TColStd.TColStd_HSequenceOfTransient ret = new OCC.TColStd.TColStd_HSequenceOfTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_EntitiesFromShapeList__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theRes), theMode), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      /// <summary>
      /// From a list of Shapes, returns the corresponding list of Mapped Entities, as found by EntityFromShapeResult
      /// </summary>
      public OCC.TColStd.TColStd_HSequenceOfTransient EntitiesFromShapeList(OCC.TopTools.TopTools_HSequenceOfShape theRes) {
        // Uses the native default mode for every shape in the list.
        OCC.TColStd.TColStd_HSequenceOfTransient ret = new OCC.TColStd.TColStd_HSequenceOfTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_EntitiesFromShapeList__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theRes)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      /// <summary>
      /// returns the Check list attached to an Entity, i.e. if it is a loaded model, the Check associated to this Entity at load time, else an empty list. If a <level> is defined, this level is used to filter the list returned, else all levels are returned.
      /// </summary>
      public OCC.Interface.Interface_CheckIterator CheckList(OCC.Standard.Standard_Transient theEnt, int theLevel) {
        // theLevel filters the returned checks. When the entity was not part of a loaded model,
        // the iterator is empty rather than null.
        OCC.Interface.Interface_CheckIterator ret = new OCC.Interface.Interface_CheckIterator(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_CheckList__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theEnt), theLevel), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      /// <summary>
      /// returns the Check list attached to an Entity, i.e. if it is a loaded model, the Check associated to this Entity at load time, else an empty list. If a <level> is defined, this level is used to filter the list returned, else all levels are returned.
      /// </summary>
      public OCC.Interface.Interface_CheckIterator CheckList(OCC.Standard.Standard_Transient theEnt) {
        // With no level given, checks of all levels are returned.
        OCC.Interface.Interface_CheckIterator ret = new OCC.Interface.Interface_CheckIterator(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_CheckList__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theEnt)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      /// <summary>
      /// returns True if the list of Checks attached to an Entity (by CheckList) is not empty <failsonly> = True, returns only Fails, i.e. True is returned if <failsonly> is False and checklist not empty, or <failsonly> is True and checklist is not OK
      /// </summary>
      public bool HasChecks(OCC.Standard.Standard_Transient theEnt, bool FailsOnly) {
        // When FailsOnly is false, any check at all makes this true. When it is true, only a
        // failing check does.
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_HasChecks(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theEnt), FailsOnly);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      /// <summary>
      /// returns the list of Entities having a an associated CheckList which conforms to <withcheck>
      /// </summary>
      public OCC.TColStd.TColStd_HSequenceOfTransient CheckedList(OCC.Standard.Standard_Transient theEnt, OCC.Interface.Interface_CheckStatus WithCheck, bool theResult) {
        // The status enum is passed as its integer value. The C# enum values must therefore match
        // the native ones one for one, or the filter silently selects a different status.
        OCC.TColStd.TColStd_HSequenceOfTransient ret = new OCC.TColStd.TColStd_HSequenceOfTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_CheckedList__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theEnt), (int)WithCheck, theResult), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      /// <summary>
      /// returns the list of Entities having a an associated CheckList which conforms to <withcheck>
      /// </summary>
      public OCC.TColStd.TColStd_HSequenceOfTransient CheckedList(OCC.Standard.Standard_Transient theEnt, OCC.Interface.Interface_CheckStatus WithCheck) {
        // Omitting theResult selects a separate native overload, so its default value lives on the
        // native side and not in this file.
        OCC.TColStd.TColStd_HSequenceOfTransient ret = new OCC.TColStd.TColStd_HSequenceOfTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_CheckedList__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theEnt), (int)WithCheck), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      /// <summary>
      /// returns the list of Entities having a an associated CheckList which conforms to <withcheck>
      /// </summary>
      public OCC.TColStd.TColStd_HSequenceOfTransient CheckedList(OCC.Standard.Standard_Transient theEnt) {
        // With only the entity given, both the check status and the result flag take the native
        // defaults.
        OCC.TColStd.TColStd_HSequenceOfTransient ret = new OCC.TColStd.TColStd_HSequenceOfTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_CheckedList__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theEnt)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      /// <summary>
      /// Begins an operation of transfer for a new cycle
      /// </summary>
      public bool BeginTransfer() {
        // Starts a new transfer cycle. The Last* queries reflect only what was transferred after
        // this call.
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_BeginTransfer(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      /// <summary>
      /// Tells if an Entity is recognized by the Actor and was not skipped set Skip() Basis functions with RootResult, ListRootResult, MapResult, etc... Then MessageResult
      /// </summary>
      public bool Recognize(OCC.Standard.Standard_Transient theEnt) {
        // Returns false for skipped entities even when the actor could handle them. Entities
        // rejected here do not appear in LastTransferList.
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_Recognize(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theEnt));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      /// <summary>
      /// Transfers an Entity, according to the actor setted theRec  : transfer recursively the referenced entities theRec = False : transfers only the Entity itself as a root
      /// Constructs a Transient Process if it does not already exist First recognizes the entity and computes it (as a root). Then cumulates the log, suppressing data conflicting with log data (that is log entity are not recorded). Same thing about resulting shape to be recorded, except for Transient and Binder: never recorded if already recorded with the Log
      /// </summary>
      public int TransferOne(OCC.Standard.Standard_Transient theEnt, bool theRec, OCC.Message.Message_ProgressRange theProgress) {
        // theRec true also transfers referenced entities, while false treats the entity as a lone
        // root. theProgress is handed to the native side by pointer, so it must stay alive for the
        // whole call.
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_TransferOne__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theEnt), theRec, OCC.Message.Message_ProgressRange.getCPtr(theProgress));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      /// <summary>
      /// Transfers an Entity, according to the actor setted theRec  : transfer recursively the referenced entities theRec = False : transfers only the Entity itself as a root
      /// Constructs a Transient Process if it does not already exist First recognizes the entity and computes it (as a root). Then cumulates the log, suppressing data conflicting with log data (that is log entity are not recorded). Same thing about resulting shape to be recorded, except for Transient and Binder: never recorded if already recorded with the Log
      /// </summary>
      public int TransferOne(OCC.Standard.Standard_Transient theEnt, bool theRec) {
        // Omitting the progress range selects a native overload with no progress reporting.
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_TransferOne__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theEnt), theRec);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      /// <summary>
      /// Transfers an Entity, according to the actor setted theRec  : transfer recursively the referenced entities theRec = False : transfers only the Entity itself as a root
      /// Constructs a Transient Process if it does not already exist First recognizes the entity and computes it (as a root). Then cumulates the log, suppressing data conflicting with log data (that is log entity are not recorded). Same thing about resulting shape to be recorded, except for Transient and Binder: never recorded if already recorded with the Log
      /// </summary>
      public int TransferOne(OCC.Standard.Standard_Transient theEnt) {
        // Both the recursion flag and the progress range take their native defaults.
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_TransferOne__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theEnt));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      /// <summary>
      /// Transfers an Entity list, according to the actor setted. Returns the number of really evaluated entities, i.e. not Skipped disclaimer. Each Entity evaluated (if evaluation is required) is then cumulated in the same Transient Process theRec  : transfer recursively the referenced entities transfers only the entities themselves as roots
      /// </summary>
      public int TransferList(OCC.TColStd.TColStd_HSequenceOfTransient theList, bool theRec, OCC.Message.Message_ProgressRange theProgress) {
        // The count returned excludes skipped entities. For example, a list of 5 with 2 skipped
        // that are all recognized returns 3. All entities accumulate into the same transient
        // process.
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_TransferList__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theList), theRec, OCC.Message.Message_ProgressRange.getCPtr(theProgress));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      /// <summary>
      /// Transfers an Entity list, according to the actor setted. Returns the number of really evaluated entities, i.e. not Skipped disclaimer. Each Entity evaluated (if evaluation is required) is then cumulated in the same Transient Process theRec  : transfer recursively the referenced entities transfers only the entities themselves as roots
      /// </summary>
      public int TransferList(OCC.TColStd.TColStd_HSequenceOfTransient theList, bool theRec) {
        // Same as the overload above, without progress reporting.
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_TransferList__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theList), theRec);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      /// <summary>
      /// Transfers an Entity list, according to the actor setted. Returns the number of really evaluated entities, i.e. not Skipped disclaimer. Each Entity evaluated (if evaluation is required) is then cumulated in the same Transient Process theRec  : transfer recursively the referenced entities transfers only the entities themselves as roots
      /// </summary>
      public int TransferList(OCC.TColStd.TColStd_HSequenceOfTransient theList) {
        // The recursion flag takes its native default.
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_TransferList__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theList));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      /// <summary>
      /// Transfers the roots computed with an InterfaceGraph  theGraph is the input graph which gives the analysis of the model and the selection
      /// </summary>
      public int TransferRoots(OCC.Interface.Interface_Graph theGraph, OCC.Message.Message_ProgressRange theProgress) {
        // The roots come from the graph's analysis of the model, so the graph must describe the
        // currently attached model.
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_TransferRoots__SWIG_0(swigCPtr, OCC.Interface.Interface_Graph.getCPtr(theGraph), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      /// <summary>
      /// Transfers the roots computed with an InterfaceGraph  theGraph is the input graph which gives the analysis of the model and the selection
      /// </summary>
      public int TransferRoots(OCC.Interface.Interface_Graph theGraph) {
        // Transfers the roots without progress reporting.
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_TransferRoots__SWIG_1(swigCPtr, OCC.Interface.Interface_Graph.getCPtr(theGraph));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      /// <summary>
      /// Clears the results attached to an entity (i.e. apply ClearResult on all the results attached to an Entity (its primary result and its subsequent ones if it yielded several resulting entities) see ClearResult above for <theMode>
      /// </summary>
      public void TransferClear(OCC.Standard.Standard_Transient theEnt, int theLevel) {
        // theLevel is forwarded as the mode of ClearResult for every result the entity produced,
        // so the same sign rule applies here.
        OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_TransferClear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theEnt), theLevel);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Clears the results attached to an entity (i.e. apply ClearResult on all the results attached to an Entity (its primary result and its subsequent ones if it yielded several resulting entities) see ClearResult above for <theMode>
      /// </summary>
      public void TransferClear(OCC.Standard.Standard_Transient theEnt) {
        // The level-less overload leaves the clearing mode to the native default.
        OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_TransferClear__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theEnt));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Prints Statistics about the current processes. 
      /// </summary>
      public void PrintStats(OCC.SWIG.SWIGTYPE_p_Standard_OStream theStream, int theWhat, int theMode) {
        // theWhat selects what to print and theMode the level of detail. The stream is a raw
        // native pointer and must outlive the call.
        OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_PrintStats__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theStream), theWhat, theMode);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Prints Statistics about the current processes. 
      /// </summary>
      public void PrintStats(OCC.SWIG.SWIGTYPE_p_Standard_OStream theStream, int theWhat) {
        // Omitting theMode uses the native default detail level.
        OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_PrintStats__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theStream), theWhat);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// returns the Check List corresponding to the last transfer operation, i.e. merge of the Checks recorded for each entity processed. theEnt is determined if for an entity which was asked to Transfer (TransferOne) and has given a resulting shape.
      /// </summary>
      public OCC.Interface.Interface_CheckIterator LastCheckList() {
        // Merges the checks of every entity handled by the last transfer operation only. Earlier
        // cycles are not included.
        OCC.Interface.Interface_CheckIterator ret = new OCC.Interface.Interface_CheckIterator(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_LastCheckList(swigCPtr), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      /// <summary>
      /// returns the list of entities recognized to be transferred, i.e. after transfer this may be roots or all recognized entities , according on which transfer operation was called. This list can then be interrogate : for each one, a transfer status can be computed by TransferStatus. Entities for which Recognize has answered False are not recorded
      /// </summary>
      public OCC.TColStd.TColStd_HSequenceOfTransient LastTransferList(bool theRoots) {
        // theRoots chooses between the roots and all recognized entities of the last transfer.
        OCC.TColStd.TColStd_HSequenceOfTransient ret = new OCC.TColStd.TColStd_HSequenceOfTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_LastTransferList(swigCPtr, theRoots), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      /// <summary>
      /// Returns a Shape recorded through the TransientProcess, or stored as type TransientResult. (these Shape-Binder ARE taken into account here) This function interprets RecordedList : for each entity, queries its result, then cumulates all of them
      /// </summary>
      public OCC.TopTools.TopTools_HSequenceOfShape ShapeResultList(bool theRec) {
        // Gathers the shape of each recorded entity, including shapes held in binders, into one
        // new sequence.
        OCC.TopTools.TopTools_HSequenceOfShape ret = new OCC.TopTools.TopTools_HSequenceOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_ShapeResultList(swigCPtr, theRec), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      /// <summary>
      /// Computes and returns statistics about a transient process, for <theWhat =0 : check status of recorded results ( theMode  = 0 : only warnings/fails if <theMode>  > 0 : +warnings/fails messages) = 1 : list of recorded entities, with check status = 2 : map of record - results = 3 : statistics (by check status, on all in map) If theMode = 0 : Warnings & Fails Messages (no normal) If theMode > 0 : + NoFailsFound, + message counters = 4 : all the recognized items = 5 : the abnormal records (result None or fail) = 6 : the fail records = 7 : the warning records = 8 : statistics (alike mode 3, but on abnormal) If <theMode> = 1 : On Checks if <theMode> = 0 (D) : distinct counts of messages If <theMode> = 1 : counts of occurences
      /// </summary>
      public static void PrintStatsProcess(OCC.Transfer.Transfer_TransientProcess theTP, int theWhat, int theMode) {
        // Static, so it works on any transient process, not only this reader's. theWhat 0 to 8
        // selects the report, and theMode refines it as the summary lists.
        OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_PrintStatsProcess__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(theTP), theWhat, theMode);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Computes and returns statistics about a transient process, for <theWhat =0 : check status of recorded results ( theMode  = 0 : only warnings/fails if <theMode>  > 0 : +warnings/fails messages) = 1 : list of recorded entities, with check status = 2 : map of record - results = 3 : statistics (by check status, on all in map) If theMode = 0 : Warnings & Fails Messages (no normal) If theMode > 0 : + NoFailsFound, + message counters = 4 : all the recognized items = 5 : the abnormal records (result None or fail) = 6 : the fail records = 7 : the warning records = 8 : statistics (alike mode 3, but on abnormal) If <theMode> = 1 : On Checks if <theMode> = 0 (D) : distinct counts of messages If <theMode> = 1 : counts of occurences
      /// </summary>
      public static void PrintStatsProcess(OCC.Transfer.Transfer_TransientProcess theTP, int theWhat) {
        // Uses the native default theMode.
        OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_PrintStatsProcess__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theTP), theWhat);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Computes statistics on a transient process
      /// </summary>
      public static void PrintStatsOnList(OCC.Transfer.Transfer_TransientProcess theTP, OCC.TColStd.TColStd_HSequenceOfTransient theList, int theWhat, int theMode) {
        // Limits the statistics to the entities in theList, which should belong to theTP.
        OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_PrintStatsOnList__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(theTP), OCC.Standard.Standard_Transient.getCPtr(theList), theWhat, theMode);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Computes statistics on a transient process
      /// </summary>
      public static void PrintStatsOnList(OCC.Transfer.Transfer_TransientProcess theTP, OCC.TColStd.TColStd_HSequenceOfTransient theList, int theWhat) {
        // Uses the native default theMode.
        OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_PrintStatsOnList__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theTP), OCC.Standard.Standard_Transient.getCPtr(theList), theWhat);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public static string get_type_name() {
        // The native type name string, used for identification.
        string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_get_type_name();
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      public static OCC.XSControl.XSControl_TransferReader DownCast(OCC.Standard.Standard_Transient T) {
        // The result is always wrapped as owned. When T is not of this type, the wrapper holds
        // whatever the native cast returned, so check it before use.
        OCC.XSControl.XSControl_TransferReader ret = new OCC.XSControl.XSControl_TransferReader(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }

      public static OCC.Standard.Standard_Type TypeOf() {
        // Returns the native runtime type descriptor, used for type tests such as GetContext.
        OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_TransferReader_TypeOf(), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
      }
    }
  }
}
