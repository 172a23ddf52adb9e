/*
 * Wraps a native 2D vector geometry object so managed code can query it: coordinates, length,
 * reversal, and angle, cross and dot products with another vector. Each method forwards swigCPtr
 * (and the other vector's pointer where one is taken) to the native side, then rethrows any
 * exception the native call left pending. The in-place Reverse alters this object, whereas
 * Reversed and Vec2d return new wrappers that own their native results. Geom2d_VectorWithMagnitude
 * derives from it and adds the mutating arithmetic.
 */
using System;
using OCC.SWIG;
using OCC.Standard;
using OCC.gp;

namespace OCC.Geom2d
{
    public class Geom2d_Vector : Geom2d_Geometry
    {
        /// <summary>
        /// Wraps an existing native vector; cMemoryOwn says whether this wrapper owns it.
        /// </summary>
        public Geom2d_Vector(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        /// <summary>
        /// Empty override: this class adds no release step of its own to disposal.
        /// </summary>
        protected override void disposeUnused()
        {
        }

        /// <summary>
        /// Only delegates to the base class inheritance check for transient objects.
        /// </summary>
        private void ensureTransientInheritance()
        {
            checkTransientInheritance();
        }

        /// <summary>
        /// Flips this vector's direction in place, e.g. (1, 2) becomes (-1, -2); every other
        /// wrapper of the same native object sees the change.
        /// </summary>
        public void Reverse()
        {
            OCCwrapCSharpPINVOKE.Geom2d_Vector_Reverse(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Leaves this vector as it is and returns a new owning wrapper around the reversed copy
        /// made natively.
        /// </summary>
        public Geom2d_Vector Reversed()
        {
            Geom2d_Vector ret = new Geom2d_Vector(OCCwrapCSharpPINVOKE.Geom2d_Vector_Reversed(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        /// <summary>
        /// Angle between this vector and Other, computed by the kernel; a zero-length vector on
        /// either side can make the native call raise an error, which is rethrown here.
        /// </summary>
        public double Angle(Geom2d_Vector Other)
        {
            double ret = OCCwrapCSharpPINVOKE.Geom2d_Vector_Angle(swigCPtr, Standard_Transient.getCPtr(Other));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        /// <summary>
        /// Both values come back through the ref parameters; their incoming values are overwritten
        /// with the native coordinates.
        /// </summary>
        public void Coord(ref double X, ref double Y)
        {
            OCCwrapCSharpPINVOKE.Geom2d_Vector_Coord(swigCPtr, ref X, ref Y);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Length of the vector; for (3, 4) it is 5.
        /// </summary>
        public virtual double Magnitude()
        {
            double ret = OCCwrapCSharpPINVOKE.Geom2d_Vector_Magnitude(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        /// <summary>
        /// Length squared, which avoids the square root; for (3, 4) it is 25, handy for comparing
        /// lengths.
        /// </summary>
        public virtual double SquareMagnitude()
        {
            double ret = OCCwrapCSharpPINVOKE.Geom2d_Vector_SquareMagnitude(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        public double X()
        {
            double ret = OCCwrapCSharpPINVOKE.Geom2d_Vector_X(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        public double Y()
        {
            double ret = OCCwrapCSharpPINVOKE.Geom2d_Vector_Y(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        /// <summary>
        /// Returns a scalar, the 2D cross product X1*Y2 - Y1*X2; for (1, 0) and (0, 1) it is 1, and
        /// swapping the operands gives -1.
        /// </summary>
        public virtual double Crossed(Geom2d_Vector Other)
        {
            double ret = OCCwrapCSharpPINVOKE.Geom2d_Vector_Crossed(swigCPtr, Standard_Transient.getCPtr(Other));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        /// <summary>
        /// Scalar product X1*X2 + Y1*Y2; for (1, 2) and (3, 4) it is 11, and 0 means the vectors
        /// are perpendicular.
        /// </summary>
        public double Dot(Geom2d_Vector Other)
        {
            double ret = OCCwrapCSharpPINVOKE.Geom2d_Vector_Dot(swigCPtr, Standard_Transient.getCPtr(Other));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        /// <summary>
        /// Returns the coordinates as a gp_Vec2d value object wrapped with ownership, so later
        /// changes to this geometry do not show through it.
        /// </summary>
        public gp_Vec2d Vec2d()
        {
            gp_Vec2d ret = new gp_Vec2d(OCCwrapCSharpPINVOKE.Geom2d_Vector_Vec2d(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        /// <summary>
        /// Static; the native class name for this vector type.
        /// </summary>
        public static string get_type_name()
        {
            string ret = OCCwrapCSharpPINVOKE.Geom2d_Vector_get_type_name();
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        /// <summary>
        /// Wraps the pointer from the native cast of T as an owning Geom2d_Vector.
        /// </summary>
        public static Geom2d_Vector DownCast(Standard_Transient T)
        {
            Geom2d_Vector ret = new Geom2d_Vector(OCCwrapCSharpPINVOKE.Geom2d_Vector_DownCast(Standard_Transient.getCPtr(T)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        /// <summary>
        /// Returns the native runtime type descriptor of the vector class.
        /// </summary>
        public static Standard_Type TypeOf()
        {
            Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.Geom2d_Vector_TypeOf(), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
    }
}
