/*
 * Wraps a native three-dimensional placement entity as a managed class. Every member passes this
 * object's native pointer, plus the native pointers of any wrapped arguments, to one interop entry
 * point, then rethrows any exception the native side left pending before it returns. The axis and
 * the reference direction are optional parts: Init or their own setters set them, the UnSet
 * methods clear them, and HasAxis and HasRefDirection report whether each is present. Getters and
 * the static members wrap each returned pointer in a new managed object whose ownership flag is
 * true.
 */
namespace OCC
{
    namespace StepGeom
    {

        public class StepGeom_Axis2Placement3d : StepGeom_Placement
        {
            /// <summary>
            /// Adopts an existing native pointer and passes cMemoryOwn to the base unchanged; the
            /// other constructor and every getter in this class pass true.
            /// </summary>
            public StepGeom_Axis2Placement3d(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            {
            }
            /// <summary>
            /// The empty body means this class adds no work of its own when the base calls this
            /// hook.
            /// </summary>
            protected override void disposeUnused() { }
        
            /// <summary>
            /// Private and only forwards to the inherited check, so only code inside this class can
            /// reach it through this name.
            /// </summary>
            private void ensureTransientInheritance()
            {
                this.checkTransientInheritance();
            }
        
            /// <summary>
            /// Creates a new native instance and adopts it with ownership true. The pending check
            /// runs after the base constructor chain has finished, so a native failure surfaces as
            /// an exception thrown from new.
            /// </summary>
            public StepGeom_Axis2Placement3d() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_Axis2Placement3d(), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Sets every field in one call. Each wrapped argument is reduced to its native pointer
            /// with getCPtr. The two bool flags are sent beside the directions they belong to and
            /// are not derived from those arguments here, so the caller must keep each flag
            /// consistent with its direction.
            /// </summary>
            public void Init(OCC.TCollection.TCollection_HAsciiString aName, OCC.StepGeom.StepGeom_CartesianPoint aLocation, bool hasAaxis, OCC.StepGeom.StepGeom_Direction aAxis, bool hasArefDirection, OCC.StepGeom.StepGeom_Direction aRefDirection)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement3d_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aLocation), hasAaxis, OCC.Standard.Standard_Transient.getCPtr(aAxis), hasArefDirection, OCC.Standard.Standard_Transient.getCPtr(aRefDirection));
                // The same check follows every native call in this class: if the native side
                // recorded an exception, it is taken out and thrown here, so no member returns
                // normally after a native failure.
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public void SetAxis(OCC.StepGeom.StepGeom_Direction aAxis)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement3d_SetAxis(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aAxis));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public void UnSetAxis()
            {
                // Clears only the axis and leaves the reference direction as it is; HasAxis reads
                // this state back.
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement3d_UnSetAxis(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public OCC.StepGeom.StepGeom_Direction Axis()
            {
                // The returned pointer is wrapped with ownership true before the pending check, so
                // a wrapper is built even when the call then throws. Call HasAxis first to learn
                // whether an axis is set.
                StepGeom_Direction tmpValue = new OCC.StepGeom.StepGeom_Direction(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement3d_Axis(swigCPtr), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return tmpValue;
            }

            public bool HasAxis()
            {
                bool tmpValue = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement3d_HasAxis(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return tmpValue;
            }

            public void SetRefDirection(OCC.StepGeom.StepGeom_Direction aRefDirection)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement3d_SetRefDirection(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aRefDirection));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public void UnSetRefDirection()
            {
                // Clears only the reference direction and leaves the axis as it is, mirroring
                // UnSetAxis.
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement3d_UnSetRefDirection(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public OCC.StepGeom.StepGeom_Direction RefDirection()
            {
                // Built the same way as Axis: the wrapper exists before the pending check.
                // HasRefDirection tells whether a value is set.
                StepGeom_Direction tmpValue = new OCC.StepGeom.StepGeom_Direction(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement3d_RefDirection(swigCPtr), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return tmpValue;
            }

            public bool HasRefDirection()
            {
                bool tmpValue = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement3d_HasRefDirection(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return tmpValue;
            }

            /// <summary>
            /// Because of new, this hides the base's static member of the same name, so the result
            /// depends on the class named at the call site, not on the runtime type of any object.
            /// </summary>
            public static new string get_type_name()
            {
                string tmpValue = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement3d_get_type_name();
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return tmpValue;
            }

            public new static OCC.StepGeom.StepGeom_Axis2Placement3d DownCast(OCC.Standard.Standard_Transient T)
            {
                // T is reduced to its native pointer, and the native result is wrapped in a new
                // object with ownership true. Because new never yields null, the returned
                // reference is never null in C#, whatever the native call produced.
                StepGeom_Axis2Placement3d tmpValue = new OCC.StepGeom.StepGeom_Axis2Placement3d(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement3d_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return tmpValue;
            }

            public new static OCC.Standard.Standard_Type TypeOf()
            {
                // Wraps the native type descriptor for this class in a new Standard_Type with
                // ownership true on each call.
                OCC.Standard.Standard_Type tmpValue = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement3d_TypeOf(), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return tmpValue;
            }

        }
    }
}
