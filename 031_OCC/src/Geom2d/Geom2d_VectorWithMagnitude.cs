/*
 * Adds settable coordinates and arithmetic to the native 2D vector: it can be built from a
 * gp_Vec2d, from two coordinates or from two points, and then changed or combined with other
 * vectors. Methods come in pairs: a verb form (Add, Divide, Multiply, Normalize, Subtract) changes
 * this native object in place, while the past-tense form (Added, Divided, Multiplied, Normalized,
 * Subtracted) leaves it unchanged and returns a new owning wrapper. Every call checks for a
 * pending native exception and rethrows it, which is how arithmetic errors such as normalizing a
 * zero vector reach managed callers.
 */
using System;
using OCC.SWIG;
using OCC.Standard;
using OCC.gp;

namespace OCC.Geom2d
{
    public class Geom2d_VectorWithMagnitude : Geom2d_Vector
    {
        /// <summary>
        /// Wraps an existing native pointer; used by the public constructors below and by the
        /// methods that return new vectors.
        /// </summary>
        public Geom2d_VectorWithMagnitude(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        /// <summary>
        /// Empty, so disposal adds nothing at this level beyond the base class.
        /// </summary>
        protected override void disposeUnused()
        {
        }

        /// <summary>
        /// Only calls the base class transient-inheritance check.
        /// </summary>
        private void ensureTransientInheritance()
        {
            checkTransientInheritance();
        }

        /// <summary>
        /// Builds a native vector with the coordinates of V; the new object belongs to this
        /// wrapper.
        /// </summary>
        public Geom2d_VectorWithMagnitude(gp_Vec2d V) : this(OCCwrapCSharpPINVOKE.new_Geom2d_VectorWithMagnitude__SWIG_0(gp_Vec2d.getCPtr(V)), true)
        {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Builds the vector directly from its two coordinates, e.g. (3, 4) with magnitude 5.
        /// </summary>
        public Geom2d_VectorWithMagnitude(double X, double Y) : this(OCCwrapCSharpPINVOKE.new_Geom2d_VectorWithMagnitude__SWIG_1(X, Y), true)
        {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Builds the vector that runs from P1 to P2, so P1 (1, 1) and P2 (4, 5) give (3, 4).
        /// </summary>
        public Geom2d_VectorWithMagnitude(gp_Pnt2d P1, gp_Pnt2d P2) : this(OCCwrapCSharpPINVOKE.new_Geom2d_VectorWithMagnitude__SWIG_2(gp_Pnt2d.getCPtr(P1), gp_Pnt2d.getCPtr(P2)), true)
        {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Replaces both coordinates of this native vector in place.
        /// </summary>
        public void SetCoord(double X, double Y)
        {
            OCCwrapCSharpPINVOKE.Geom2d_VectorWithMagnitude_SetCoord(swigCPtr, X, Y);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Copies the coordinates of V into this vector; V itself is not retained.
        /// </summary>
        public void SetVec2d(gp_Vec2d V)
        {
            OCCwrapCSharpPINVOKE.Geom2d_VectorWithMagnitude_SetVec2d(swigCPtr, gp_Vec2d.getCPtr(V));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Changes only X and keeps Y, so (3, 4) with SetX(0) becomes (0, 4) and its magnitude
        /// drops from 5 to 4.
        /// </summary>
        public void SetX(double X)
        {
            OCCwrapCSharpPINVOKE.Geom2d_VectorWithMagnitude_SetX(swigCPtr, X);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Changes only Y and keeps X.
        /// </summary>
        public void SetY(double Y)
        {
            OCCwrapCSharpPINVOKE.Geom2d_VectorWithMagnitude_SetY(swigCPtr, Y);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Adds Other to this vector in place: (1, 2) plus (3, 4) leaves this vector as (4, 6).
        /// </summary>
        public void Add(Geom2d_Vector Other)
        {
            OCCwrapCSharpPINVOKE.Geom2d_VectorWithMagnitude_Add(swigCPtr, Standard_Transient.getCPtr(Other));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Same sum as Add, but this vector stays unchanged and the result comes back as a new
        /// owning wrapper.
        /// </summary>
        public Geom2d_VectorWithMagnitude Added(Geom2d_Vector Other)
        {
            Geom2d_VectorWithMagnitude ret = new Geom2d_VectorWithMagnitude(OCCwrapCSharpPINVOKE.Geom2d_VectorWithMagnitude_Added(swigCPtr, Standard_Transient.getCPtr(Other)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        /// <summary>
        /// Divides both coordinates in place, e.g. (4, 6) by 2 becomes (2, 3); the check below
        /// surfaces any error the kernel raises for the divisor.
        /// </summary>
        public void Divide(double Scalar)
        {
            OCCwrapCSharpPINVOKE.Geom2d_VectorWithMagnitude_Divide(swigCPtr, Scalar);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Returns the quotient as a new vector and leaves this one as it is.
        /// </summary>
        public Geom2d_VectorWithMagnitude Divided(double Scalar)
        {
            Geom2d_VectorWithMagnitude ret = new Geom2d_VectorWithMagnitude(OCCwrapCSharpPINVOKE.Geom2d_VectorWithMagnitude_Divided(swigCPtr, Scalar), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        /// <summary>
        /// Returns a new scaled vector, e.g. (1, 2) times 3 gives (3, 6), without changing this
        /// one.
        /// </summary>
        public Geom2d_VectorWithMagnitude Multiplied(double Scalar)
        {
            Geom2d_VectorWithMagnitude ret = new Geom2d_VectorWithMagnitude(OCCwrapCSharpPINVOKE.Geom2d_VectorWithMagnitude_Multiplied(swigCPtr, Scalar), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        /// <summary>
        /// Scales this vector in place by Scalar; a negative value also reverses its direction.
        /// </summary>
        public void Multiply(double Scalar)
        {
            OCCwrapCSharpPINVOKE.Geom2d_VectorWithMagnitude_Multiply(swigCPtr, Scalar);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Scales this vector to length 1 in place, so (3, 4) becomes (0.6, 0.8); on a vector of
        /// zero length the kernel raises an error, which is rethrown below.
        /// </summary>
        public void Normalize()
        {
            OCCwrapCSharpPINVOKE.Geom2d_VectorWithMagnitude_Normalize(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Returns the unit-length copy as a new vector; this one keeps its length.
        /// </summary>
        public Geom2d_VectorWithMagnitude Normalized()
        {
            Geom2d_VectorWithMagnitude ret = new Geom2d_VectorWithMagnitude(OCCwrapCSharpPINVOKE.Geom2d_VectorWithMagnitude_Normalized(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        /// <summary>
        /// Subtracts Other in place: (4, 6) minus (3, 4) leaves (1, 2).
        /// </summary>
        public void Subtract(Geom2d_Vector Other)
        {
            OCCwrapCSharpPINVOKE.Geom2d_VectorWithMagnitude_Subtract(swigCPtr, Standard_Transient.getCPtr(Other));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Returns this vector minus Other as a new owning wrapper; neither operand changes.
        /// </summary>
        public Geom2d_VectorWithMagnitude Subtracted(Geom2d_Vector Other)
        {
            Geom2d_VectorWithMagnitude ret = new Geom2d_VectorWithMagnitude(OCCwrapCSharpPINVOKE.Geom2d_VectorWithMagnitude_Subtracted(swigCPtr, Standard_Transient.getCPtr(Other)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        /// <summary>
        /// Static; the native class name for this type.
        /// </summary>
        public static string get_type_name()
        {
            string ret = OCCwrapCSharpPINVOKE.Geom2d_VectorWithMagnitude_get_type_name();
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        /// <summary>
        /// Asks the native side to cast T to this class and wraps the returned pointer as an owning
        /// wrapper.
        /// </summary>
        public static Geom2d_VectorWithMagnitude DownCast(Standard_Transient T)
        {
            Geom2d_VectorWithMagnitude ret = new Geom2d_VectorWithMagnitude(OCCwrapCSharpPINVOKE.Geom2d_VectorWithMagnitude_DownCast(Standard_Transient.getCPtr(T)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        /// <summary>
        /// Returns the native runtime type descriptor for this class.
        /// </summary>
        public static Standard_Type TypeOf()
        {
            Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.Geom2d_VectorWithMagnitude_TypeOf(), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
    }
}
