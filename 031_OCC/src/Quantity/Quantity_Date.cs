/*
 * Wraps a native date-and-time value, down to microseconds, behind a disposable C# object that
 * holds a handle to native memory. Constructors and SetValues take fields month first: month, day,
 * year, hour, minute, second, millisecond, then microsecond. Shorter overloads drop trailing
 * fields, and each binds to its own native overload. Every member forwards to OCCwrapCSharpPINVOKE
 * with swigCPtr and then rethrows any pending native exception. Arithmetic with Quantity_Period
 * and MakeCopy return new owned wrappers. Dispose or the finalizer deletes owned native memory
 * once, and CRef chooses between sharing and copying a wrapper.
 */
using System;
using OCC.NCollection;
using OCC.Message;
using OCC.Standard;
using OCC.SWIG;

namespace OCC.Quantity
{
    /// <summary>
    /// wraps class 'Quantity_Date' 
    ///</summary>
    public class Quantity_Date : IDisposable
    {
        /// <summary>
        /// Handle to the native date. Dispose sets it to a zero handle so that later calls find
        /// nothing to release.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True when Dispose must delete the native date; false for borrowed pointers.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Keeps an owning wrapper reachable while this borrowed view exists.
        /// </summary>
        protected object swigParent;

        /// <summary>
        /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes it.
        /// </summary>
        public Quantity_Date(global::System.IntPtr cPtr, bool cMemoryOwn) 
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        public Quantity_Date(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) 
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            // A parent is kept only for borrowed pointers, since an owning wrapper manages its own
            // memory.
            if (!cMemoryOwn) 
            {
                swigParent = Parent;
            }
        }
        /// <summary>
        /// A null date maps to a zero handle, so both static and instance calls can pass a missing
        /// argument without dereferencing it.
        /// </summary>
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(Quantity_Date obj) => (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        /// <summary>
        /// Runs Dispose for wrappers that were never disposed explicitly, so owned native memory is
        /// still freed.
        /// </summary>
        ~Quantity_Date() 
        {
            Dispose();
        }

        /// <summary>
        /// Disposes of this instance and releases the native memory it owns
        ///</summary>
        public virtual void Dispose() 
        {
            // Locking on the instance stops concurrent Dispose calls from both deleting the same
            // native object.
            lock(this)
            {
                if(swigCPtr.Handle != global::System.IntPtr.Zero)
                {
                    if(swigCMemOwn)
                    {
                        // Ownership is dropped before the delete, so no later Dispose or finalizer
                        // run can free the same memory again.
                        swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_Quantity_Date(swigCPtr);
                    }
                    // The handle is cleared even for borrowed pointers, so a disposed wrapper no
                    // longer refers to native memory.
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // Nothing is left for the finalizer after this point, so repeated suppression is
                // harmless.
                global::System.GC.SuppressFinalize(this);
            } // end lock
        } // end Dispose

        /// <summary>
        /// The native side builds the default date; this wrapper sets no field values of its own.
        /// </summary>
        public Quantity_Date() : this(OCCwrapCSharpPINVOKE.new_Quantity_Date__SWIG_0(), true)
        {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Arguments run month, day, year, then hour, minute, second, millisecond, microsecond. For
        /// example, passing 3 then 14 first means month 3, day 14, not the reverse.
        /// </summary>
        public Quantity_Date(int mm, int dd, int yyyy, int hh, int mn, int ss, int mis, int mics) : this(OCCwrapCSharpPINVOKE.new_Quantity_Date__SWIG_1(mm, dd, yyyy, hh, mn, ss, mis, mics), true)
        {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Drops the microsecond argument and binds to a separate native overload, so the native
        /// side decides the missing field.
        /// </summary>
        public Quantity_Date(int mm, int dd, int yyyy, int hh, int mn, int ss, int mis) : this(OCCwrapCSharpPINVOKE.new_Quantity_Date__SWIG_2(mm, dd, yyyy, hh, mn, ss, mis), true)
        {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Drops both the millisecond and microsecond arguments, again through its own native
        /// overload.
        /// </summary>
        public Quantity_Date(int mm, int dd, int yyyy, int hh, int mn, int ss) : this(OCCwrapCSharpPINVOKE.new_Quantity_Date__SWIG_3(mm, dd, yyyy, hh, mn, ss), true)
        {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Gives  the  information contained   in  me
        ///</summary>
        public void Values(ref int mm, ref int dd, ref int yy, ref int hh, ref int mn, ref int ss, ref int mis, ref int mics) 
        {
            // All eight fields come back through ref in one native call, in the same month-first
            // order the constructors use; the year lands in yy.
            OCCwrapCSharpPINVOKE.Quantity_Date_Values(swigCPtr, ref mm, ref dd, ref yy, ref hh, ref mn, ref ss, ref mis, ref mics);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetValues(int mm, int dd, int yy, int hh, int mn, int ss, int mis, int mics) 
        {
            // Replaces every field of this date in place. The overloads below take fewer trailing
            // fields and call separate native functions.
            OCCwrapCSharpPINVOKE.Quantity_Date_SetValues__SWIG_0(swigCPtr, mm, dd, yy, hh, mn, ss, mis, mics);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetValues(int mm, int dd, int yy, int hh, int mn, int ss, int mis) 
        {
            OCCwrapCSharpPINVOKE.Quantity_Date_SetValues__SWIG_1(swigCPtr, mm, dd, yy, hh, mn, ss, mis);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetValues(int mm, int dd, int yy, int hh, int mn, int ss) 
        {
            OCCwrapCSharpPINVOKE.Quantity_Date_SetValues__SWIG_2(swigCPtr, mm, dd, yy, hh, mn, ss);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Compute the period between me and the parameter.
        ///</summary>
        public Quantity_Period Difference(Quantity_Date anOther) 
        {
            // The difference is computed natively and wrapped as a new owned Quantity_Period. A
            // null anOther is passed as a zero handle.
            Quantity_Period tmpValue = new Quantity_Period(OCCwrapCSharpPINVOKE.Quantity_Date_Difference(swigCPtr, Quantity_Date.getCPtr(anOther)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return tmpValue;
        }

        /// <summary>
        ///  Subtract a period from me.
        ///</summary>
        public Quantity_Date Subtract(Quantity_Period aPeriod) 
        {
            // The result is wrapped as a new owned Quantity_Date, which the caller is responsible
            // for disposing.
            Quantity_Date tmpValue = new Quantity_Date(OCCwrapCSharpPINVOKE.Quantity_Date_Subtract(swigCPtr, Quantity_Period.getCPtr(aPeriod)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return tmpValue;
        }

        /// <summary>
        /// Add me to aPeriod.  Add aPeriod to me.
        ///</summary>
        public Quantity_Date Add(Quantity_Period aPeriod) 
        {
            // Like Subtract, this wraps the native result as a new owned Quantity_Date.
            Quantity_Date tmpValue = new Quantity_Date(OCCwrapCSharpPINVOKE.Quantity_Date_Add(swigCPtr, Quantity_Period.getCPtr(aPeriod)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return tmpValue;
        }

        /// <summary>
        ///  Returns the Year number of the date (the real year (not -1900))
        ///</summary>
        public int Year() 
        {
            // Each field accessor from here on is its own native call. Reading all eight fields
            // this way takes eight crossings, whereas Values takes one.
            int tmpValue = OCCwrapCSharpPINVOKE.Quantity_Date_Year(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return tmpValue;
        }

        /// <summary>
        /// Returns the Month number of the date
        ///</summary>
        public int Month() 
        {
            int tmpValue = OCCwrapCSharpPINVOKE.Quantity_Date_Month(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return tmpValue;
        }

        /// <summary>
        ///  Returns the Day number of the date
        ///</summary>
        public int Day() 
        {
            int tmpValue = OCCwrapCSharpPINVOKE.Quantity_Date_Day(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return tmpValue;
        }

        /// <summary>
        /// Returns the Hour number of the date.
        ///</summary>
        public int Hour() 
        {
            int tmpValue = OCCwrapCSharpPINVOKE.Quantity_Date_Hour(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return tmpValue;
        }

        /// <summary>
        ///  Returns the Minute number of the date.
        ///</summary>
        public int Minute() 
        {
            int tmpValue = OCCwrapCSharpPINVOKE.Quantity_Date_Minute(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return tmpValue;
        }

        /// <summary>
        /// Returns the Second number of the date.
        ///</summary>
        public int Second() 
        {
            int tmpValue = OCCwrapCSharpPINVOKE.Quantity_Date_Second(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return tmpValue;
        }

        /// <summary>
        /// Returns the milli second number of the date.
        ///</summary>
        public int MilliSecond() 
        {
            // Returns the millisecond field, which sits below seconds and above the microsecond
            // field.
            int tmpValue = OCCwrapCSharpPINVOKE.Quantity_Date_MilliSecond(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return tmpValue;
        }

        /// <summary>
        /// Returns the micro second number of the date.
        ///</summary>
        public int MicroSecond() 
        {
            int tmpValue = OCCwrapCSharpPINVOKE.Quantity_Date_MicroSecond(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return tmpValue;
        }

        /// <summary>
        ///  INTERNAL  DON'T USE.
        ///</summary>
        public bool IsEqual(Quantity_Date anOther) 
        {
            // Compares natively by handle, and a null anOther is passed as a zero handle.
            bool tmpValue = OCCwrapCSharpPINVOKE.Quantity_Date_IsEqual(swigCPtr, Quantity_Date.getCPtr(anOther));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return tmpValue;
        }

        /// <summary>
        ///  Returns true if <me> is earlier than <the other>.
        ///</summary>
        public bool IsEarlier(Quantity_Date anOther) 
        {
            // IsEarlier and IsLater are separate native calls; neither is built from IsEqual on
            // this side.
            bool tmpValue = OCCwrapCSharpPINVOKE.Quantity_Date_IsEarlier(swigCPtr, Quantity_Date.getCPtr(anOther));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return tmpValue;
        }

        /// <summary>
        /// Returns true if <me> is later than <the other>.
        ///</summary>
        public bool IsLater(Quantity_Date anOther) 
        {
            bool tmpValue = OCCwrapCSharpPINVOKE.Quantity_Date_IsLater(swigCPtr, Quantity_Date.getCPtr(anOther));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return tmpValue;
        }

        /// <summary>
        ///  Returns true  if the  date defined by  the arguments is a valid date.
        ///</summary>
        public static bool IsValid(int mm, int dd, int yy, int hh, int mn, int ss, int mis, int mics) 
        {
            // Static check that needs no instance. It takes the same month-first arguments as the
            // eight-argument constructor, so it can vet values before construction.
            bool tmpValue = OCCwrapCSharpPINVOKE.Quantity_Date_IsValid__SWIG_0(mm, dd, yy, hh, mn, ss, mis, mics);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return tmpValue;
        }

        /// <summary>
        ///  Returns true  if the  date defined by  the arguments is a valid date.
        ///</summary>
        public static bool IsValid(int mm, int dd, int yy, int hh, int mn, int ss, int mis) 
        {
            // Seven-argument form without microseconds, bound to its own native overload.
            bool tmpValue = OCCwrapCSharpPINVOKE.Quantity_Date_IsValid__SWIG_1(mm, dd, yy, hh, mn, ss, mis);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return tmpValue;
        }

        /// <summary>
        ///  Returns true  if the  date defined by  the arguments is a valid date.
        ///</summary>
        public static bool IsValid(int mm, int dd, int yy, int hh, int mn, int ss) 
        {
            // Six-argument form without milliseconds or microseconds.
            bool tmpValue = OCCwrapCSharpPINVOKE.Quantity_Date_IsValid__SWIG_2(mm, dd, yy, hh, mn, ss);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return tmpValue;
        }

        /// <summary>
        /// Returns true if the year number is leap.
        ///</summary>
        public static bool IsLeap(int yy) 
        {
            // Takes the year as a plain number and calls native code with no managed-side checks.
            bool tmpValue = OCCwrapCSharpPINVOKE.Quantity_Date_IsLeap(yy);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return tmpValue;
        }

        /// <summary>
        /// Make a copy of the instance
        ///</summary>
        public Quantity_Date MakeCopy() 
        {
            // The copy is wrapped with ownership and is independent of this instance's lifetime.
            Quantity_Date tmpValue = new Quantity_Date(OCCwrapCSharpPINVOKE.Quantity_Date_MakeCopy(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return tmpValue;
        }

        /// <summary>
        /// Carries a date wrapper that callers can share as is or turn into an independent copy.
        /// </summary>
        public struct CRef
        {
            /// <summary>
            /// Target reference.
            ///</summary>
            public Quantity_Date Ptr;

            public CRef(Quantity_Date ptr)
            {
                this.Ptr = ptr;
            }

            /// <summary>
            /// Return reference to target (no data copy).
            ///</summary>
            public Quantity_Date AsReference()
            {
                // Returns the same wrapper, so the native date stays shared with whoever built
                // this CRef.
                return Ptr;
            }

            /// <summary>
            /// Return data copy.
            ///</summary>
            public Quantity_Date AsCopy()
            {
                // Throws NullReferenceException when Ptr is null; otherwise it returns a new owned
                // copy through MakeCopy.
                return Ptr.MakeCopy();
            }
        };

    }
}
