/*
 * Wraps a native selection manager built around a viewer selector given at construction. It loads,
 * removes, activates, deactivates, clears, restores, recomputes and updates selections of
 * selectable objects. Each method passes the stored native pointer, plus the native pointers of
 * its object arguments, to a P/Invoke entry point, then rethrows any pending native exception. All
 * bookkeeping about which objects and modes are loaded or active therefore lives natively and is
 * shared by every wrapper of the same manager. Overloads that omit a mode or force flag call their
 * own native entry points, so those defaults are set in native code. Enum arguments travel as
 * integers.
 */
namespace OCC.SelectMgr
{
    public class SelectMgr_SelectionManager : OCC.Standard.Standard_Transient
    {
        /// <summary>
        /// Wraps an existing native manager pointer; cMemoryOwn decides whether this wrapper is
        /// responsible for releasing it.
        /// </summary>
        public SelectMgr_SelectionManager(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        protected override void disposeUnused()
        {
        }

        private void ensureTransientInheritance()
        {
            checkTransientInheritance();
        }

        public static string get_type_name()
        {
            // Fetches the type name from native code, then rethrows any pending native error
            // before the string is returned.
            string ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_get_type_name();
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Passes the selector's native pointer into the native constructor and owns the resulting
        /// manager. The managed theSelector wrapper is not kept here, so Selector later builds a
        /// new wrapper rather than returning this one.
        /// </summary>
        public SelectMgr_SelectionManager(SelectMgr_ViewerSelector theSelector) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_SelectionManager(global::OCC.Standard.Standard_Transient.getCPtr(theSelector)), true)
        {
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public SelectMgr_ViewerSelector Selector()
        {
            // Each call allocates a new owning wrapper around the native selector, so two calls
            // give different managed objects for the same native selector and reference equality
            // between them fails.
            SelectMgr_ViewerSelector ret = new SelectMgr_ViewerSelector(global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_Selector(swigCPtr), true);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        // Object management methods

        public bool Contains(SelectMgr_SelectableObject theObject)
        {
            // Membership is checked natively by object pointer, so it reflects Load and Remove
            // calls made through any wrapper of this manager, not only this one.
            bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_Contains(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theObject));
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Load(SelectMgr_SelectableObject theObject, int theMode)
        {
            // The mode is forwarded unchanged, with no managed-side validation; what happens for a
            // mode the object does not support is left to native code.
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_Load__SWIG_0(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theObject), theMode);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Load(SelectMgr_SelectableObject theObject)
        {
            // Uses a separate native entry point with no mode, so which modes get loaded in this
            // case is decided natively.
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_Load__SWIG_1(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theObject));
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Remove(SelectMgr_SelectableObject theObject)
        {
            // Removes the object by its native pointer; Contains reads the same native state
            // afterwards.
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_Remove(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theObject));
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        // Activation methods

        public void Activate(SelectMgr_SelectableObject theObject, int theMode)
        {
            // Activates one given mode of the object; theMode is not checked here before it is
            // sent.
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_Activate__SWIG_0(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theObject), theMode);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Activate(SelectMgr_SelectableObject theObject)
        {
            // The mode-less overload calls its own native routine, so the mode it activates is not
            // chosen in this wrapper.
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_Activate__SWIG_1(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theObject));
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Deactivate(SelectMgr_SelectableObject theObject, int theMode)
        {
            // Deactivates one mode by passing the object pointer and mode index to native code.
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_Deactivate__SWIG_0(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theObject), theMode);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Deactivate(SelectMgr_SelectableObject theObject)
        {
            // Separate native entry point without a mode; which modes it affects is settled
            // natively.
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_Deactivate__SWIG_1(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theObject));
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool IsActivated(SelectMgr_SelectableObject theObject, int theMode)
        {
            // Answers for a single mode, queried from native state each call with nothing cached
            // here.
            bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_IsActivated__SWIG_0(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theObject), theMode);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool IsActivated(SelectMgr_SelectableObject theObject)
        {
            // Mode-less query through a distinct native routine; its exact meaning for several
            // modes is defined natively.
            bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_IsActivated__SWIG_1(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theObject));
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        // Selection structure management methods

        public void ClearSelectionStructures(SelectMgr_SelectableObject theObj, int theMode)
        {
            // Clear and Restore are separate native calls, and this wrapper records nothing
            // between them, so pairing them for the same object and mode is up to the caller.
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_ClearSelectionStructures__SWIG_0(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theObj), theMode);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void ClearSelectionStructures(SelectMgr_SelectableObject theObj)
        {
            // Overload without a mode, dispatched to its own native entry point.
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_ClearSelectionStructures__SWIG_1(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theObj));
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void RestoreSelectionStructures(SelectMgr_SelectableObject theObj, int theMode)
        {
            // Passes the object and mode to native code; any data it restores is held there, not
            // in this wrapper.
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_RestoreSelectionStructures__SWIG_0(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theObj), theMode);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void RestoreSelectionStructures(SelectMgr_SelectableObject theObj)
        {
            // Mode-less restore through a separate native routine.
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_RestoreSelectionStructures__SWIG_1(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theObj));
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void RecomputeSelection(SelectMgr_SelectableObject theObject, bool theIsForce, int theMode)
        {
            // theIsForce and theMode are forwarded exactly as given; the two shorter overloads go
            // to their own native entry points, so the mode and force values they use are not set
            // here.
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_RecomputeSelection__SWIG_0(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theObject), theIsForce, theMode);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void RecomputeSelection(SelectMgr_SelectableObject theObject, bool theIsForce)
        {
            // Same call without a mode, sent to a distinct native function.
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_RecomputeSelection__SWIG_1(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theObject), theIsForce);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void RecomputeSelection(SelectMgr_SelectableObject theObject)
        {
            // Neither force flag nor mode is supplied; both are left to the native routine.
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_RecomputeSelection__SWIG_2(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theObject));
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        // Selection update methods

        public void Update(SelectMgr_SelectableObject theObject, bool theIsForce)
        {
            // The force flag is passed straight through as a bool.
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_Update__SWIG_0(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theObject), theIsForce);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Update(SelectMgr_SelectableObject theObject)
        {
            // No force flag is given, so the native overload picks its own behaviour.
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_Update__SWIG_1(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theObject));
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        // Selection mode and sensitivity methods

        public void SetUpdateMode(SelectMgr_SelectableObject theObject, SelectMgr_TypeOfUpdate theType)
        {
            // (int)theType sends the numeric value of the enum member, so SelectMgr_TypeOfUpdate
            // numbering must match the native enum.
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_SetUpdateMode__SWIG_0(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theObject), (int)theType);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetUpdateMode(SelectMgr_SelectableObject theObject, int theMode, SelectMgr_TypeOfUpdate theType)
        {
            // Same as the two-argument form, but it also sends a mode index and calls a different
            // native entry point.
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_SetUpdateMode__SWIG_1(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theObject), theMode, (int)theType);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetSelectionSensitivity(SelectMgr_SelectableObject theObject, int theMode, int theNewSens)
        {
            // Targets one mode of an object through the manager rather than a single
            // SelectMgr_Selection. theMode and theNewSens pass unchanged, with no range check.
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_SetSelectionSensitivity(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theObject), theMode, theNewSens);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void UpdateSelection(SelectMgr_SelectableObject theObj)
        {
            // Forwards the object pointer only; all work happens natively.
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_UpdateSelection(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theObj));
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static SelectMgr_SelectionManager DownCast(global::OCC.Standard.Standard_Transient T)
        {
            // Returns a new owning wrapper around whatever the native downcast yields; the managed
            // result is never null.
            SelectMgr_SelectionManager ret = new SelectMgr_SelectionManager(global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_DownCast(global::OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static new global::OCC.Standard.Standard_Type TypeOf()
        {
            // static new hides the base TypeOf; each call returns a fresh owning Standard_Type
            // wrapper.
            global::OCC.Standard.Standard_Type ret = new global::OCC.Standard.Standard_Type(global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_TypeOf(), true);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
