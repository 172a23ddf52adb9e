/*
 * Wraps a native selection object behind a managed handle. Each member forwards the stored native
 * pointer, and any arguments, to a matching P/Invoke entry point. It then checks the SWIG
 * pending-exception slot and rethrows any error raised on the native side before returning. The
 * mode index, entity list, update and BVH update status, selection state and sensitivity all live
 * in the native object, so the getters and setters here read and write that shared native state
 * rather than managed fields. Enum values cross the boundary as plain integers. Wrappers created
 * here either own their native handle or, for the entity vector, leave ownership with this
 * selection.
 */
namespace OCC.SelectMgr
{
    /// <summary>
    /// Every instance method reads swigCPtr and passes argument objects through
    /// Standard_Transient.getCPtr; both come from the Standard_Transient base chain.
    /// </summary>
    public class SelectMgr_Selection : OCC.Standard.Standard_Transient
    {
        /// <summary>
        /// Wraps an already existing native pointer. cMemoryOwn tells the base class whether this
        /// wrapper is responsible for releasing that native object; the public constructors,
        /// DownCast and TypeOf in this class all pass true.
        /// </summary>
        public SelectMgr_Selection(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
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
            // The pending check after the native call is what turns a native failure into a
            // managed exception; without it the failure would go unreported here and the returned
            // string would be used as if valid.
            string ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_get_type_name();
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Creates a new native selection for the given mode index and takes ownership of it. The
        /// pending check runs in the body, after the this(...) chain has already built the wrapper,
        /// so a failed native constructor still throws before the new expression hands the object
        /// to the caller.
        /// </summary>
        public SelectMgr_Selection(int theModeIdx) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_Selection__SWIG_0(theModeIdx), true)
        {
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Calls a separate native constructor with no mode argument, so whatever mode a
        /// default-built selection gets is decided on the native side, not here.
        /// </summary>
        public SelectMgr_Selection() : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_Selection__SWIG_1(), true)
        {
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Destroy()
        {
            // Only the native Destroy routine runs here; the managed wrapper is not disposed and
            // its ownership flag is not changed by this call.
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_Destroy(swigCPtr);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Add(global::OCC.Select3D.Select3D_SensitiveEntity theSensitive)
        {
            // The entity is handed over as its raw native pointer; this class keeps no managed
            // reference to theSensitive, so anything the native selection retains is held on the
            // native side.
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_Add(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theSensitive));
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Clear()
        {
            // Empties the native selection; because nothing is cached in managed code, IsEmpty and
            // Entities see the change at once.
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_Clear(swigCPtr);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool IsEmpty()
        {
            // Asks the native object every time, so the answer reflects Add and Clear calls made
            // through any wrapper of the same native selection.
            bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_IsEmpty(swigCPtr);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int Mode()
        {
            // Reads the mode index kept by the native object; no copy is held in this wrapper.
            int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_Mode(swigCPtr);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public global::OCC.NCollection.NCollection_Vector_SelectMgr_SensitiveEntity Entities()
        {
            // The vector wrapper is built with ownership false, so disposing it does not free the
            // native vector, and that memory stays with the native selection; the selection itself
            // is passed as the third argument.
            global::OCC.NCollection.NCollection_Vector_SelectMgr_SensitiveEntity ret = new global::OCC.NCollection.NCollection_Vector_SelectMgr_SensitiveEntity(global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_Entities(swigCPtr), false, this);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public global::OCC.NCollection.NCollection_Vector_SelectMgr_SensitiveEntity ChangeEntities()
        {
            // Built exactly like Entities, with a non-owning vector wrapper; the two differ only
            // in which native accessor supplies the pointer.
            global::OCC.NCollection.NCollection_Vector_SelectMgr_SensitiveEntity ret = new global::OCC.NCollection.NCollection_Vector_SelectMgr_SensitiveEntity(global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_ChangeEntities(swigCPtr), false, this);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public SelectMgr_TypeOfUpdate UpdateStatus()
        {
            // The native integer is cast straight to SelectMgr_TypeOfUpdate. C# does not validate
            // enum casts, so a number with no named member still comes back, as that number,
            // inside the enum.
            SelectMgr_TypeOfUpdate ret = (SelectMgr_TypeOfUpdate)global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_UpdateStatus__SWIG_0(swigCPtr);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void UpdateStatus(SelectMgr_TypeOfUpdate theStatus)
        {
            // (int)theStatus sends the numeric value of the enum member, so the managed and native
            // enums must keep the same numbering for the status to mean the same thing on both
            // sides.
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_UpdateStatus__SWIG_1(swigCPtr, (int)theStatus);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void UpdateBVHStatus(SelectMgr_TypeOfBVHUpdate theStatus)
        {
            // Sends the BVH update status as its integer value; this status is held separately
            // from the one set through UpdateStatus.
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_UpdateBVHStatus(swigCPtr, (int)theStatus);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public SelectMgr_TypeOfBVHUpdate BVHUpdateStatus()
        {
            // As with UpdateStatus, the cast from the native integer is unchecked, so an unnamed
            // value passes through unchanged.
            SelectMgr_TypeOfBVHUpdate ret = (SelectMgr_TypeOfBVHUpdate)global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_BVHUpdateStatus(swigCPtr);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public SelectMgr_StateOfSelection GetSelectionState()
        {
            // Reads the native selection state and casts it to SelectMgr_StateOfSelection without
            // checking that the value names a member.
            SelectMgr_StateOfSelection ret = (SelectMgr_StateOfSelection)global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_GetSelectionState(swigCPtr);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetSelectionState(SelectMgr_StateOfSelection theState)
        {
            // Stores the state natively by its integer value; GetSelectionState reads back from
            // the same native object.
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_SetSelectionState(swigCPtr, (int)theState);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public int Sensitivity()
        {
            // Returns the sensitivity held by the native object.
            int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_Sensitivity(swigCPtr);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetSensitivity(int theNewSens)
        {
            // theNewSens is passed through unchanged; there is no range check on the managed side,
            // so zero or negative values reach native code as given.
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_SetSensitivity(swigCPtr, theNewSens);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void DumpJson(global::OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth)
        {
            // The stream travels as its raw pointer from SWIGTYPE_p_Standard_OStream.getCPtr, and
            // theDepth is forwarded unchanged; the method is virtual, so a subclass can replace
            // the dump.
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_DumpJson__SWIG_0(swigCPtr, global::OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void DumpJson(global::OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream)
        {
            // Without theDepth a different native entry point is called, so any default depth is
            // chosen natively rather than here.
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_DumpJson__SWIG_1(swigCPtr, global::OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static SelectMgr_Selection DownCast(global::OCC.Standard.Standard_Transient T)
        {
            // Always builds a new owning wrapper around whatever pointer the native downcast
            // returns. The managed result is never null, because new cannot yield null.
            SelectMgr_Selection ret = new SelectMgr_Selection(global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_DownCast(global::OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static new global::OCC.Standard.Standard_Type TypeOf()
        {
            // static new hides the base TypeOf, so which descriptor is returned depends on the
            // class named at the call site; each call wraps the native descriptor in a fresh
            // owning Standard_Type.
            global::OCC.Standard.Standard_Type ret = new global::OCC.Standard.Standard_Type(global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_TypeOf(), true);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
