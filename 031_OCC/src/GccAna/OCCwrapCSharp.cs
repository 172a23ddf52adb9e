/*
 * Wraps native 2D geometry and mass-property objects in disposable C# classes, and every member
 * forwards to a matching OCCwrapCSharpPINVOKE entry point. Each wrapper keeps a native pointer and
 * a flag that says whether it must delete that object, and it clears the pointer on Dispose so
 * that later calls to Dispose do nothing. After every native call a pending exception is checked
 * and rethrown, so native failures reach the caller as C# exceptions. The solver class is built
 * from three inputs and a tolerance and is then queried by solution index. GProp_GProps gathers
 * properties that can be merged with Add and read back as values or as new owning wrappers.
 */
namespace OCC.GccAna {
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::OCC.SWIG;
    
    /// <summary>
    /// Native handle for one solving object; each constructor overload runs the native solve, and
    /// the query methods read its results by Index.
    /// </summary>
    public class GccAna_Circ2d3Tan : IDisposable {
        /// <summary>
        /// HandleRef keeps this wrapper reachable for the whole of each P/Invoke call that receives
        /// it, so the finalizer cannot run in the middle of a call; it holds IntPtr.Zero once
        /// disposed.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True only when this wrapper must delete the native object; Dispose clears it before
        /// deleting, so a second Dispose or the finalizer deletes nothing.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Set only for non-owning wrappers, so the object the pointer came from stays reachable
        /// for as long as this wrapper lives.
        /// </summary>
        protected object swigParent;
        /// <summary>
        /// Adopts an existing native pointer as it is; pass cMemoryOwn true only if nothing else
        /// will delete that object.
        /// </summary>
        public GccAna_Circ2d3Tan(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef((object) this, cPtr);
        }

        /// <summary>
        /// Parent is stored only when cMemoryOwn is false, because an owning wrapper does not
        /// depend on another object staying alive.
        /// </summary>
        public GccAna_Circ2d3Tan(IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef((object) this, cPtr);
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        /// <summary>
        /// A null wrapper maps to a zero handle, so passing null reaches native code as a null
        /// pointer and throws no NullReferenceException here.
        /// </summary>
        public static HandleRef getCPtr(GccAna_Circ2d3Tan obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// The finalizer uses the same path as an explicit Dispose, so a wrapper that is never
        /// disposed still frees any native object it owns.
        /// </summary>
        ~GccAna_Circ2d3Tan() {
            Dispose();
        }

        
        /// <summary>
        /// Safe to call more than once: the first call zeroes the handle, and later calls skip the
        /// delete and only suppress finalization again.
        /// </summary>
        public virtual void Dispose() {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The flag is cleared before the native delete so that ownership is
                        // dropped even if that call does not return normally.
                        swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_GccAna_Circ2d3Tan(swigCPtr);
                    }
                    // Zeroing the handle marks the wrapper as disposed; any native call made after
                    // this passes a null pointer.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Finalization is no longer needed once native memory has been handled, so later
                // collection skips the finalizer.
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Native construction runs inside the chained this(...) call, so by the time the pending
        /// check runs the wrapper already holds the new pointer and owns it.
        /// </summary>
        public GccAna_Circ2d3Tan(GccEnt.GccEnt_QualifiedCirc Qualified1, GccEnt.GccEnt_QualifiedCirc Qualified2, GccEnt.GccEnt_QualifiedCirc Qualified3, double Tolerance) : this(OCCwrapCSharpPINVOKE.new_GccAna_Circ2d3Tan__SWIG_0(GccEnt.GccEnt_QualifiedCirc.getCPtr(Qualified1), GccEnt.GccEnt_QualifiedCirc.getCPtr(Qualified2), GccEnt.GccEnt_QualifiedCirc.getCPtr(Qualified3), Tolerance), true) {
            // Any exception raised natively during construction is rethrown here, after the
            // wrapper already holds its pointer.
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public GccAna_Circ2d3Tan(GccEnt.GccEnt_QualifiedCirc Qualified1, GccEnt.GccEnt_QualifiedCirc Qualified2, GccEnt.GccEnt_QualifiedLin Qualified3, double Tolerance) : this(OCCwrapCSharpPINVOKE.new_GccAna_Circ2d3Tan__SWIG_1(GccEnt.GccEnt_QualifiedCirc.getCPtr(Qualified1), GccEnt.GccEnt_QualifiedCirc.getCPtr(Qualified2), GccEnt.GccEnt_QualifiedLin.getCPtr(Qualified3), Tolerance), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public GccAna_Circ2d3Tan(GccEnt.GccEnt_QualifiedCirc Qualified1, GccEnt.GccEnt_QualifiedLin Qualified2, GccEnt.GccEnt_QualifiedLin Qualified3, double Tolerance) : this(OCCwrapCSharpPINVOKE.new_GccAna_Circ2d3Tan__SWIG_2(GccEnt.GccEnt_QualifiedCirc.getCPtr(Qualified1), GccEnt.GccEnt_QualifiedLin.getCPtr(Qualified2), GccEnt.GccEnt_QualifiedLin.getCPtr(Qualified3), Tolerance), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public GccAna_Circ2d3Tan(GccEnt.GccEnt_QualifiedLin Qualified1, GccEnt.GccEnt_QualifiedLin Qualified2, GccEnt.GccEnt_QualifiedLin Qualified3, double Tolerance) : this(OCCwrapCSharpPINVOKE.new_GccAna_Circ2d3Tan__SWIG_3(GccEnt.GccEnt_QualifiedLin.getCPtr(Qualified1), GccEnt.GccEnt_QualifiedLin.getCPtr(Qualified2), GccEnt.GccEnt_QualifiedLin.getCPtr(Qualified3), Tolerance), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// All ten overloads keep one argument order, qualified circles first, then qualified
        /// lines, then points; for example a circle, a line and a point must be passed in that
        /// order to select the _5 entry.
        /// </summary>
        public GccAna_Circ2d3Tan(GccEnt.GccEnt_QualifiedCirc Qualified1, GccEnt.GccEnt_QualifiedCirc Qualified2, gp.gp_Pnt2d Point3, double Tolerance) : this(OCCwrapCSharpPINVOKE.new_GccAna_Circ2d3Tan__SWIG_4(GccEnt.GccEnt_QualifiedCirc.getCPtr(Qualified1), GccEnt.GccEnt_QualifiedCirc.getCPtr(Qualified2), gp.gp_Pnt2d.getCPtr(Point3), Tolerance), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public GccAna_Circ2d3Tan(GccEnt.GccEnt_QualifiedCirc Qualified1, GccEnt.GccEnt_QualifiedLin Qualified2, gp.gp_Pnt2d Point3, double Tolerance) : this(OCCwrapCSharpPINVOKE.new_GccAna_Circ2d3Tan__SWIG_5(GccEnt.GccEnt_QualifiedCirc.getCPtr(Qualified1), GccEnt.GccEnt_QualifiedLin.getCPtr(Qualified2), gp.gp_Pnt2d.getCPtr(Point3), Tolerance), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public GccAna_Circ2d3Tan(GccEnt.GccEnt_QualifiedLin Qualified1, GccEnt.GccEnt_QualifiedLin Qualified2, gp.gp_Pnt2d Point3, double Tolerance) : this(OCCwrapCSharpPINVOKE.new_GccAna_Circ2d3Tan__SWIG_6(GccEnt.GccEnt_QualifiedLin.getCPtr(Qualified1), GccEnt.GccEnt_QualifiedLin.getCPtr(Qualified2), gp.gp_Pnt2d.getCPtr(Point3), Tolerance), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public GccAna_Circ2d3Tan(GccEnt.GccEnt_QualifiedCirc Qualified1, gp.gp_Pnt2d Point2, gp.gp_Pnt2d Point3, double Tolerance) : this(OCCwrapCSharpPINVOKE.new_GccAna_Circ2d3Tan__SWIG_7(GccEnt.GccEnt_QualifiedCirc.getCPtr(Qualified1), gp.gp_Pnt2d.getCPtr(Point2), gp.gp_Pnt2d.getCPtr(Point3), Tolerance), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public GccAna_Circ2d3Tan(GccEnt.GccEnt_QualifiedLin Qualified1, gp.gp_Pnt2d Point2, gp.gp_Pnt2d Point3, double Tolerance) : this(OCCwrapCSharpPINVOKE.new_GccAna_Circ2d3Tan__SWIG_8(GccEnt.GccEnt_QualifiedLin.getCPtr(Qualified1), gp.gp_Pnt2d.getCPtr(Point2), gp.gp_Pnt2d.getCPtr(Point3), Tolerance), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The three-point form takes no qualified argument, so it has no qualifiers to choose
        /// between.
        /// </summary>
        public GccAna_Circ2d3Tan(gp.gp_Pnt2d Point1, gp.gp_Pnt2d Point2, gp.gp_Pnt2d Point3, double Tolerance) : this(OCCwrapCSharpPINVOKE.new_GccAna_Circ2d3Tan__SWIG_9(gp.gp_Pnt2d.getCPtr(Point1), gp.gp_Pnt2d.getCPtr(Point2), gp.gp_Pnt2d.getCPtr(Point3), Tolerance), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Read this before any indexed query; the wrapper itself does no check on Index or on
        /// solver state.
        /// </summary>
        public bool IsDone() {
            bool ret = OCCwrapCSharpPINVOKE.GccAna_Circ2d3Tan_IsDone(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The value comes straight from native code; this class keeps no count of its own.
        /// </summary>
        public int NbSolutions() {
            int ret = OCCwrapCSharpPINVOKE.GccAna_Circ2d3Tan_NbSolutions(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Each call returns a new wrapper that owns its own native circle, so the caller should
        /// dispose every result it asks for.
        /// </summary>
        public gp.gp_Circ2d ThisSolution(int Index) {
            gp.gp_Circ2d ret = new gp.gp_Circ2d(OCCwrapCSharpPINVOKE.GccAna_Circ2d3Tan_ThisSolution(swigCPtr, Index), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The three positions come back through ref enum arguments, one per input in constructor
        /// order, and their starting values are overwritten only by the native side.
        /// </summary>
        public void WhichQualifier(int Index, ref GccEnt.GccEnt_Position Qualif1, ref GccEnt.GccEnt_Position Qualif2, ref GccEnt.GccEnt_Position Qualif3) {
            OCCwrapCSharpPINVOKE.GccAna_Circ2d3Tan_WhichQualifier(swigCPtr, Index, ref Qualif1, ref Qualif2, ref Qualif3);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// ParSol and ParArg are written back through ref, but PntSol crosses only as its native
        /// pointer, so any point result has to land in the caller's existing object; the ref
        /// variable is never reassigned here.
        /// </summary>
        public void Tangency1(int Index, ref double ParSol, ref double ParArg, ref gp.gp_Pnt2d PntSol) {
            OCCwrapCSharpPINVOKE.GccAna_Circ2d3Tan_Tangency1(swigCPtr, Index, ref ParSol, ref ParArg, gp.gp_Pnt2d.getCPtr(PntSol));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Tangency2(int Index, ref double ParSol, ref double ParArg, ref gp.gp_Pnt2d PntSol) {
            OCCwrapCSharpPINVOKE.GccAna_Circ2d3Tan_Tangency2(swigCPtr, Index, ref ParSol, ref ParArg, gp.gp_Pnt2d.getCPtr(PntSol));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Tangency3(int Index, ref double ParSol, ref double ParArg, ref gp.gp_Pnt2d PntSol) {
            OCCwrapCSharpPINVOKE.GccAna_Circ2d3Tan_Tangency3(swigCPtr, Index, ref ParSol, ref ParArg, gp.gp_Pnt2d.getCPtr(PntSol));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Takes the same solution Index as the Tangency methods; IsTheSame2 and IsTheSame3 do the
        /// same for the second and third inputs.
        /// </summary>
        public bool IsTheSame1(int Index) {
            bool ret = OCCwrapCSharpPINVOKE.GccAna_Circ2d3Tan_IsTheSame1(swigCPtr, Index);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool IsTheSame2(int Index) {
            bool ret = OCCwrapCSharpPINVOKE.GccAna_Circ2d3Tan_IsTheSame2(swigCPtr, Index);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool IsTheSame3(int Index) {
            bool ret = OCCwrapCSharpPINVOKE.GccAna_Circ2d3Tan_IsTheSame3(swigCPtr, Index);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
    }

    /// <summary>
    /// Exception wrapper layered on Standard_Failure; the base class is given the upcast pointer,
    /// while this class keeps the original pointer for its own delete call.
    /// </summary>
    public class GccAna_NoSolution : Standard.Standard_Failure {
        /// <summary>
        /// Separate from the base class's handle: it holds the pointer before upcast, which is the
        /// form that delete_GccAna_NoSolution receives.
        /// </summary>
        private HandleRef swigCPtr;
        
        /// <summary>
        /// GccAna_NoSolution_SWIGUpcast turns the pointer into the base type's form, so base
        /// methods work on the same native object.
        /// </summary>
        public GccAna_NoSolution(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.GccAna_NoSolution_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public GccAna_NoSolution(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.GccAna_NoSolution_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(GccAna_NoSolution obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~GccAna_NoSolution() {
            Dispose();
        }
        
        /// <summary>
        /// Deletes through the derived entry point first, then calls base.Dispose; swigCMemOwn is
        /// the inherited flag, so it is already false when the base runs.
        /// </summary>
        public override void Dispose() {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    // This flag is declared in the base chain and shared with it, so clearing it
                    // here also tells the base that this class has handled the delete.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_GccAna_NoSolution(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                // Runs inside the lock after this class's own handle is zeroed, so the base can
                // release its own state.
                base.Dispose();
            }
        }

        /// <summary>
        /// Three constructor overloads, with no text, a message, or a message plus stack trace,
        /// each reaching its own native constructor and owning the result.
        /// </summary>
        public GccAna_NoSolution() : this(OCCwrapCSharpPINVOKE.new_GccAna_NoSolution__SWIG_0(), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public GccAna_NoSolution(string theMessage) : this(OCCwrapCSharpPINVOKE.new_GccAna_NoSolution__SWIG_1(theMessage), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public GccAna_NoSolution(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_GccAna_NoSolution__SWIG_2(theMessage, theStackTrace), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Static, so no instance or pointer is needed; the string comes from native code.
        /// </summary>
        public static string get_type_name() {
            string ret = OCCwrapCSharpPINVOKE.GccAna_NoSolution_get_type_name();
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
    }

}

namespace OCC.GProp {
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::OCC.SWIG;
    
    /// <summary>
    /// Wrapper for a native property accumulator; each query returns either a plain value or a new
    /// wrapper that owns its result.
    /// </summary>
    public class GProp_GProps : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        protected object swigParent;
        public GProp_GProps(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef((object) this, cPtr);
        }

        public GProp_GProps(IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef((object) this, cPtr);
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        public static HandleRef getCPtr(GProp_GProps obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~GProp_GProps() {
            Dispose();
        }

        
        public virtual void Dispose() {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_GProp_GProps(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Two constructors: one with no location, and one that passes a gp_Pnt as the
        /// SystemLocation argument of a separate native constructor.
        /// </summary>
        public GProp_GProps() : this(OCCwrapCSharpPINVOKE.new_GProp_GProps__SWIG_0(), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public GProp_GProps(gp.gp_Pnt SystemLocation) : this(OCCwrapCSharpPINVOKE.new_GProp_GProps__SWIG_1(gp.gp_Pnt.getCPtr(SystemLocation)), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Merges Item's native object into this one; passing null sends a zero pointer, because
        /// getCPtr maps null to IntPtr.Zero.
        /// </summary>
        public void Add(GProp_GProps Item, double Density) {
            OCCwrapCSharpPINVOKE.GProp_GProps_Add__SWIG_0(swigCPtr, getCPtr(Item), Density);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The form without Density uses a separate native entry point, not the other overload with
        /// a filled-in value.
        /// </summary>
        public void Add(GProp_GProps Item) {
            OCCwrapCSharpPINVOKE.GProp_GProps_Add__SWIG_1(swigCPtr, getCPtr(Item));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public double Mass() {
            double ret = OCCwrapCSharpPINVOKE.GProp_GProps_Mass(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns a new owning gp_Pnt each call, so a caller that asks repeatedly gets separate
        /// objects and should dispose each one.
        /// </summary>
        public gp.gp_Pnt CentreOfMass() {
            gp.gp_Pnt ret = new gp.gp_Pnt(OCCwrapCSharpPINVOKE.GProp_GProps_CentreOfMass(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public gp.gp_Mat MatrixOfInertia() {
            gp.gp_Mat ret = new gp.gp_Mat(OCCwrapCSharpPINVOKE.GProp_GProps_MatrixOfInertia(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// All three values are written back through ref; the caller's starting values are passed
        /// in and then overwritten.
        /// </summary>
        public void StaticMoments(ref double Ix, ref double Iy, ref double Iz) {
            OCCwrapCSharpPINVOKE.GProp_GProps_StaticMoments(swigCPtr, ref Ix, ref Iy, ref Iz);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public double MomentOfInertia(gp.gp_Ax1 A) {
            double ret = OCCwrapCSharpPINVOKE.GProp_GProps_MomentOfInertia(swigCPtr, gp.gp_Ax1.getCPtr(A));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The returned GProp_PrincipalProps owns its native object and does not depend on this
        /// wrapper staying alive.
        /// </summary>
        public GProp_PrincipalProps PrincipalProperties() {
            GProp_PrincipalProps ret = new GProp_PrincipalProps(OCCwrapCSharpPINVOKE.GProp_GProps_PrincipalProperties(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public double RadiusOfGyration(gp.gp_Ax1 A) {
            double ret = OCCwrapCSharpPINVOKE.GProp_GProps_RadiusOfGyration(swigCPtr, gp.gp_Ax1.getCPtr(A));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Produces an independent owning wrapper around a new native object, so disposing either
        /// one leaves the other usable.
        /// </summary>
        public GProp_GProps MakeCopy() {
            GProp_GProps ret = new GProp_GProps(OCCwrapCSharpPINVOKE.GProp_GProps_MakeCopy(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// A value that carries a wrapper and lets the caller choose between sharing it and copying
        /// it.
        /// </summary>
        public struct CRef {
            public GProp_GProps Ptr;
            public CRef(GProp_GProps ptr) { Ptr = ptr; }
            /// <summary>
            /// Returns the same wrapper, so its native object is shared; disposing it through
            /// either reference frees it for both.
            /// </summary>
            public GProp_GProps AsReference() { return Ptr; }
            /// <summary>
            /// Calls MakeCopy, so a null Ptr throws NullReferenceException here, and the caller
            /// owns and must dispose the result.
            /// </summary>
            public GProp_GProps AsCopy() { return Ptr.MakeCopy(); }
        }
        
    }

}
