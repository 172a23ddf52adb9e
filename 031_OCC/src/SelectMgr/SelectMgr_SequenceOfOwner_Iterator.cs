/*
 * Walks a native SelectMgr_SequenceOfOwner with a native iterator and adapts its More, Next and
 * Value calls to the .NET enumerator protocol used by foreach. The iterator is created already
 * positioned on the first element, so a pre-first flag makes the first MoveNext only test More and
 * later calls advance with Next before testing. Release follows the same owning and borrowing
 * rules as the sequence wrapper, and foreach disposes the iterator after the loop.
 */
namespace OCC.SelectMgr
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Collections.Generic;
    using OCC;
    using OCC.TCollection;
    using OCC.NCollection;
    using OCC.Standard;
    using OCC.Graphic3d;
    using OCC.Font;
    using OCC.OSD;
    using OCC.Message;
    using OCC.Quantity;
    using OCC.TColStd;
    using OCC.TopLoc;
    using OCC.TopoDS;
    using OCC.gp;
    using OCC.Geom;
    using OCC.BRepCheck;
    using OCC.GeomAbs;
    using OCC.GeomFill;
    using OCC.PrsMgr;
    using OCC.AIS;
    using OCC.Adaptor3d;
    using OCC.Geom2d;
    using OCC.BRepAdaptor;
    using OCC.TColgp;
    using OCC.SWIG;

    public class SelectMgr_SequenceOfOwner_Iterator : global::System.IDisposable, global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<SelectMgr_EntityOwner>
    {
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        protected bool swigCMemOwn;
        protected object swigParent;

        /// <summary>
        /// Stays true until the first MoveNext call; while it is true, Current throws, and MoveNext
        /// does not advance.
        /// </summary>
        private bool myIsPreFirst = true;

        public SelectMgr_SequenceOfOwner_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public SelectMgr_SequenceOfOwner_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn)
                swigParent = Parent;
        }

        public static global::System.Runtime.InteropServices.HandleRef getCPtr(SelectMgr_SequenceOfOwner_Iterator obj)
        {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~SelectMgr_SequenceOfOwner_Iterator()
        {
            Dispose();
        }

        public virtual void Dispose()
        {
            lock (this)
            {
                if (swigCPtr.Handle != global::System.IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_SelectMgr_SequenceOfOwner_Iterator(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Marking this obsolete as an error stops direct calls on this class type from compiling,
        /// while calls through IEnumerator, which foreach makes, still work. For two elements,
        /// MoveNext returns true on element one, advances and returns true on element two, then
        /// advances and returns false; for an empty sequence the first call returns false.
        /// </summary>
        [Obsolete("Internal method for IEnumerator interface.", true)]
        public virtual bool MoveNext()
        {
            if (myIsPreFirst)
            {
                myIsPreFirst = false;
                return More();
            }
            else
            {
                Next();
                return More();
            }
        }

        /// <summary>
        /// Always throws, so an enumeration cannot restart; a fresh pass needs another
        /// GetEnumerator call on the sequence.
        /// </summary>
        [Obsolete("Internal method for IEnumerator interface.", true)]
        public virtual void Reset()
        {
            throw new InvalidOperationException("Not implemented");
        }

        /// <summary>
        /// Before the first MoveNext there is no current element, so the getter throws instead of
        /// reading the native position.
        /// </summary>
        [Obsolete("Internal method for IEnumerator interface.", true)]
        object IEnumerator.Current
        {
            get
            {
                if (myIsPreFirst)
                {
                    throw new InvalidOperationException("Enumerator at invalid position");
                }

                return Value();
            }
        }

        [Obsolete("Internal method for IEnumerator interface.", true)]
        public SelectMgr_EntityOwner Current
        {
            get
            {
                if (myIsPreFirst)
                {
                    throw new InvalidOperationException("Enumerator at invalid position");
                }
                return Value();
            }
        }

        /// <summary>
        /// Unlike Current, this property has no pre-first check and reads the native position
        /// directly.
        /// </summary>
        public SelectMgr_EntityOwner value
        {
            get
            {
                return Value();
            }
        }

        /// <summary>
        /// Builds a native iterator over arg0 that this wrapper owns; a null arg0 reaches native
        /// code as a zero pointer.
        /// </summary>
        public SelectMgr_SequenceOfOwner_Iterator(SelectMgr_SequenceOfOwner arg0) : this(OCCwrapCSharpPINVOKE.new_SelectMgr_SequenceOfOwner_Iterator(SelectMgr_SequenceOfOwner.getCPtr(arg0)), true)
        {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Reports whether the iterator still points at an element; MoveNext's result comes from
        /// this call.
        /// </summary>
        public bool More()
        {
            bool ret = OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Iterator_More(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Advances the native iterator by one element without checking More first.
        /// </summary>
        public void Next()
        {
            OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Iterator_Next(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Each call wraps the current element in a new SelectMgr_EntityOwner, with true passed as
        /// the ownership flag.
        /// </summary>
        public SelectMgr_EntityOwner Value()
        {
            SelectMgr_EntityOwner ret = new SelectMgr_EntityOwner(OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Iterator_Value(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public SelectMgr_EntityOwner ChangeValue()
        {
            SelectMgr_EntityOwner ret = new SelectMgr_EntityOwner(OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Iterator_ChangeValue(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }

}
