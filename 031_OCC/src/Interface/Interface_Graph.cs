/*
 * Wraps a native graph object in a managed class so C# code can query and change it through the
 * OCCwrapCSharpPINVOKE entry points. Each instance holds one native pointer in swigCPtr. Every
 * public method passes that pointer, plus its converted arguments, to a matching native function,
 * then checks SWIGPendingException and rethrows any error the native side recorded before
 * returning. Results that are native objects come back as new wrappers marked as owners, and
 * entity arguments are unwrapped through Standard_Transient.getCPtr. Dispose, called directly or
 * from the finalizer, releases the native object at most once and leaves the wrapper holding a
 * zero pointer.
 */
namespace OCC.Interface {
    using System;
    using System.Runtime.InteropServices;
    using OCC.SWIG;
    
    public class Interface_Graph : IDisposable {
        /// <summary>
        /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable until
        /// each platform call that receives it returns, and Dispose sets it to zero.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper is responsible for deleting the native object; Dispose clears it
        /// before deleting so the delete entry point is called at most once per wrapper.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Holding this reference keeps Parent reachable by the garbage collector for as long as
        /// this wrapper is reachable.
        /// </summary>
        protected object swigParent;
        
        /// <summary>
        /// Wraps an existing native pointer without calling any native code; pass true for
        /// cMemoryOwn only if Dispose should delete the object.
        /// </summary>
        public Interface_Graph(IntPtr cPtr, bool cMemoryOwn) {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }
        
        public Interface_Graph(IntPtr cPtr, bool cMemoryOwn, object Parent) :
                this(cPtr, cMemoryOwn) {
            // An owning wrapper keeps no parent reference, so Parent is dropped when cMemoryOwn is
            // true.
            if ((cMemoryOwn == false)) {
                this.swigParent = Parent;
            }
        }
        
        public static HandleRef getCPtr(Interface_Graph obj) {
            if ((obj != null)) {
                return obj.swigCPtr;
            }
            else {
                // A null wrapper becomes a zero pointer, so GetFromGraph(null) sends IntPtr.Zero
                // to the native call instead of throwing NullReferenceException on the managed
                // side.
                return new HandleRef(null, IntPtr.Zero);
            }
        }
        
        /// <summary>
        /// Runs only if Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~Interface_Graph() {
            Dispose();
        }
        
        /// <summary>
        /// A second call finds a zero handle, skips the delete and only suppresses finalization
        /// again.
        /// </summary>
        public virtual void Dispose() {
            lock(this) {
                if ((this.swigCPtr.Handle != IntPtr.Zero)) {
                    if ((this.swigCMemOwn == true)) {
                        // The flag is cleared before the native delete, so a later Dispose from
                        // any path cannot delete the same object twice.
                        this.swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_Interface_Graph(this.swigCPtr);
                    }
                    // The handle is zeroed even for non-owning wrappers, so methods called after
                    // Dispose pass IntPtr.Zero, not the old pointer.
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }
        
        public void Reset() {
            OCCwrapCSharpPINVOKE.Interface_Graph_Reset(this.swigCPtr);
            // Every method repeats this pattern: the native call records an error in
            // SWIGPendingException instead of unwinding, and Retrieve turns it into a managed
            // exception here, so a value-returning method never returns after a failure.
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void ResetStatus() {
            OCCwrapCSharpPINVOKE.Interface_Graph_ResetStatus(this.swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Returns the native int unchanged; the managed side checks no range.
        /// </summary>
        public int Size() {
            int ret = OCCwrapCSharpPINVOKE.Interface_Graph_Size(this.swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public int NbStatuses() {
            int ret = OCCwrapCSharpPINVOKE.Interface_Graph_NbStatuses(this.swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// ent is unwrapped with Standard_Transient.getCPtr, so a null ent is sent as a zero
        /// pointer.
        /// </summary>
        public int EntityNumber(OCC.Standard.Standard_Transient ent) {
            int ret = OCCwrapCSharpPINVOKE.Interface_Graph_EntityNumber(this.swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// The overloads are chosen by argument type: an int number goes to the __SWIG_0 entry
        /// point and an entity to __SWIG_1.
        /// </summary>
        public bool IsPresent(int num) {
            bool ret = OCCwrapCSharpPINVOKE.Interface_Graph_IsPresent__SWIG_0(this.swigCPtr, num);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public bool IsPresent(OCC.Standard.Standard_Transient ent) {
            bool ret = OCCwrapCSharpPINVOKE.Interface_Graph_IsPresent__SWIG_1(this.swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public OCC.Standard.Standard_Transient Entity(int num) {
            // The result is wrapped with cMemoryOwn true, marking it as owner of the returned
            // pointer; each call builds a separate wrapper, even for the same num.
            OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCCwrapCSharpPINVOKE.Interface_Graph_Entity(this.swigCPtr, num), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public int Status(int num) {
            int ret = OCCwrapCSharpPINVOKE.Interface_Graph_Status(this.swigCPtr, num);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// num and stat are forwarded as given; any native error surfaces through the
        /// pending-exception check below.
        /// </summary>
        public void SetStatus(int num, int stat) {
            OCCwrapCSharpPINVOKE.Interface_Graph_SetStatus(this.swigCPtr, num, stat);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void RemoveItem(int num) {
            OCCwrapCSharpPINVOKE.Interface_Graph_RemoveItem(this.swigCPtr, num);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Both status values are passed unchanged, oldstat first and newstat second.
        /// </summary>
        public void ChangeStatus(int oldstat, int newstat) {
            OCCwrapCSharpPINVOKE.Interface_Graph_ChangeStatus(this.swigCPtr, oldstat, newstat);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void RemoveStatus(int stat) {
            OCCwrapCSharpPINVOKE.Interface_Graph_RemoveStatus(this.swigCPtr, stat);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Each call creates a new owning Interface_InterfaceModel wrapper, so two calls give two
        /// distinct managed objects.
        /// </summary>
        public Interface_InterfaceModel Model() {
            Interface_InterfaceModel ret = new Interface_InterfaceModel(OCCwrapCSharpPINVOKE.Interface_Graph_Model(this.swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public void GetFromModel() {
            OCCwrapCSharpPINVOKE.Interface_Graph_GetFromModel(this.swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Each GetFromEntity overload maps to its own native entry point; the shorter ones fill in
        /// nothing on the managed side, so any value for the omitted newstat, overlapstat or cumul
        /// is chosen natively.
        /// </summary>
        public void GetFromEntity(OCC.Standard.Standard_Transient ent, bool shared, int newstat) {
            OCCwrapCSharpPINVOKE.Interface_Graph_GetFromEntity__SWIG_0(this.swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent), shared, newstat);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void GetFromEntity(OCC.Standard.Standard_Transient ent, bool shared) {
            OCCwrapCSharpPINVOKE.Interface_Graph_GetFromEntity__SWIG_1(this.swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent), shared);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void GetFromEntity(OCC.Standard.Standard_Transient ent, bool shared, int newstat, int overlapstat, bool cumul) {
            OCCwrapCSharpPINVOKE.Interface_Graph_GetFromEntity__SWIG_2(this.swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent), shared, newstat, overlapstat, cumul);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Only agraph's pointer is passed for the duration of the call; this wrapper neither keeps
        /// nor disposes agraph.
        /// </summary>
        public void GetFromGraph(Interface_Graph agraph) {
            OCCwrapCSharpPINVOKE.Interface_Graph_GetFromGraph__SWIG_0(this.swigCPtr, Interface_Graph.getCPtr(agraph));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void GetFromGraph(Interface_Graph agraph, int stat) {
            OCCwrapCSharpPINVOKE.Interface_Graph_GetFromGraph__SWIG_1(this.swigCPtr, Interface_Graph.getCPtr(agraph), stat);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public bool HasShareErrors(OCC.Standard.Standard_Transient ent) {
            bool ret = OCCwrapCSharpPINVOKE.Interface_Graph_HasShareErrors(this.swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// GetShareds and GetSharings return owning sequence wrappers, while Shareds and Sharings
        /// return owning iterator wrappers for the same ent; every call allocates a new wrapper.
        /// </summary>
        public OCC.TColStd.TColStd_HSequenceOfTransient GetShareds(OCC.Standard.Standard_Transient ent) {
            OCC.TColStd.TColStd_HSequenceOfTransient ret = new OCC.TColStd.TColStd_HSequenceOfTransient(OCCwrapCSharpPINVOKE.Interface_Graph_GetShareds(this.swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public Interface_EntityIterator Shareds(OCC.Standard.Standard_Transient ent) {
            Interface_EntityIterator ret = new Interface_EntityIterator(OCCwrapCSharpPINVOKE.Interface_Graph_Shareds(this.swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public Interface_EntityIterator Sharings(OCC.Standard.Standard_Transient ent) {
            Interface_EntityIterator ret = new Interface_EntityIterator(OCCwrapCSharpPINVOKE.Interface_Graph_Sharings(this.swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public OCC.TColStd.TColStd_HSequenceOfTransient GetSharings(OCC.Standard.Standard_Transient ent) {
            OCC.TColStd.TColStd_HSequenceOfTransient ret = new OCC.TColStd.TColStd_HSequenceOfTransient(OCCwrapCSharpPINVOKE.Interface_Graph_GetSharings(this.swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public Interface_EntityIterator TypedSharings(OCC.Standard.Standard_Transient ent, OCC.Standard.Standard_Type type) {
            // type is unwrapped through the Standard_Transient overload of getCPtr, so it reaches
            // native code as its Standard_Transient pointer.
            Interface_EntityIterator ret = new Interface_EntityIterator(OCCwrapCSharpPINVOKE.Interface_Graph_TypedSharings(this.swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent), OCC.Standard.Standard_Transient.getCPtr(type)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Takes no entity argument and returns a new owning iterator wrapper on each call.
        /// </summary>
        public Interface_EntityIterator RootEntities() {
            Interface_EntityIterator ret = new Interface_EntityIterator(OCCwrapCSharpPINVOKE.Interface_Graph_RootEntities(this.swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Returns an owning TCollection_HAsciiString wrapper; as with the other entity arguments,
        /// a null ent is sent as a zero pointer.
        /// </summary>
        public OCC.TCollection.TCollection_HAsciiString Name(OCC.Standard.Standard_Transient ent) {
            OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.Interface_Graph_Name(this.swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// The result is wrapped with ownership set, like every object-returning method in this
        /// class.
        /// </summary>
        public OCC.TColStd.TColStd_HArray1OfListOfInteger SharingTable() {
            OCC.TColStd.TColStd_HArray1OfListOfInteger ret = new OCC.TColStd.TColStd_HArray1OfListOfInteger(OCCwrapCSharpPINVOKE.Interface_Graph_SharingTable(this.swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// The bool is returned as the native side reports it, after the same pending-exception
        /// check.
        /// </summary>
        public bool ModeStat() {
            bool ret = OCCwrapCSharpPINVOKE.Interface_Graph_ModeStat(this.swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
