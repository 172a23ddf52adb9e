/*
 * Wraps native geometry records in disposable managed classes and passes calls to a native engine
 * through the API class. Most wrappers hold a pointer to a native block, either allocated here
 * with Module1.@new or handed to an internal constructor, and free it with Module1.delete on
 * Dispose using the same byte size. ArrayInput copies the wrappers' records into temporary native
 * arrays, passes them in one call and then frees them. Calls into the engine run under
 * VroniObject.LockObject, the same object that guards creation of the VroniObject singleton, so
 * only one of those calls runs at a time.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace MiteVex.VroniWrapper
{
    public class MedialAxisNode : IDisposable
    {
        /// <summary>
        /// Owned by this wrapper, including a pointer passed to the internal constructor:
        /// DisposeCore frees it and sets it to null.
        /// </summary>
        internal unsafe MA_Node* m_Native;

        /// <summary>
        /// Reads and writes the four bytes at the start of the native node as an int; once Dispose
        /// has cleared the pointer the property must not be used.
        /// </summary>
        public unsafe int Id
        {
            get => *(int*)m_Native;
            set => *(int*)m_Native = value;
        }

        /// <summary>
        /// Initializes a new instance of the MedialAxisNode class.
        /// </summary>
        internal unsafe MedialAxisNode(MA_Node* node) => m_Native = node;
        /// <summary>
        /// The class declares no finalizer, so native memory is released only when Dispose is
        /// called; Dispose(false) frees nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                DisposeCore();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The size passed to delete must match the native allocation; m_Native is cleared
        /// afterwards, so a second Dispose releases nothing.
        /// </summary>
        private unsafe void DisposeCore()
        {
            if (m_Native != null)
            {
                // 40 equals the Size declared on the MA_Node struct, so the size passed to delete
                // matches the struct's layout.
                Module1.delete(m_Native, 40uL);
                m_Native = null;
            }
            // Keeps the wrapper reachable until the native release has finished, so it cannot be
            // collected in the middle of DisposeCore.
            GC.KeepAlive(this);
        }
    }

    public class InputPoint : IDisposable
    {
        /// <summary>
        /// A pointer passed to the internal constructor becomes owned here as well, because Dispose
        /// deletes it with a 16-byte size.
        /// </summary>
        internal unsafe NativeInputPoint* m_Native;

        public unsafe double X
        {
            get => *(double*)m_Native;
            set => *(double*)m_Native = value;
        }

        /// <summary>
        /// Initializes a new instance of the InputPoint class.
        /// </summary>
        internal unsafe InputPoint(NativeInputPoint* pt) => m_Native = pt;

        /// <summary>
        /// Allocates two doubles, x then y; for new InputPoint(3, 4), X and x1 return 3 from offset
        /// 0 and y1 returns 4 from offset 8.
        /// </summary>
        public unsafe InputPoint(double x, double y)
        {
            m_Native = (NativeInputPoint*)Module1.@new(16uL);
            m_Native->x = x;
            m_Native->y = y;
        }

        public unsafe double x1
        {
            get => *(double*)m_Native;
        }

        public unsafe double y1
        {
            // y1 is the second double of the 16-byte native point.
            get => ((double*)m_Native)[1];
        }
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                DisposeCore();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private unsafe void DisposeCore()
        {
            // Frees the 16-byte native point and clears m_Native, so a second Dispose frees
            // nothing.
            if (m_Native != null)
            {
                Module1.delete(m_Native, 16uL);
                m_Native = null;
            }
            GC.KeepAlive(this);
        }
    }

    public class InputSegment : IDisposable
    {
        internal unsafe in_segs* m_Native;

        public unsafe double StartX
        {
            get => *(double*)m_Native;
            set => *(double*)m_Native = value;
        }

        /// <summary>
        /// Initializes a new instance of the InputSegment class.
        /// </summary>
        internal unsafe InputSegment(in_segs* pt) => m_Native = pt;

        /// <summary>
        /// Fills a 32-byte record of four doubles in the order x1, y1, x2, y2; StartX reads and
        /// writes the first of them, x1.
        /// </summary>
        public unsafe InputSegment(double x1, double y1, double x2, double y2)
        {
            m_Native = (in_segs*)Module1.@new(32uL);
            m_Native->x1 = x1;
            m_Native->y1 = y1;
            m_Native->x2 = x2;
            m_Native->y2 = y2;
        }
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                DisposeCore();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private unsafe void DisposeCore()
        {
            // Frees the 32-byte native segment and clears the pointer, so a second Dispose frees
            // nothing.
            if (m_Native != null)
            {
                Module1.delete(m_Native, 32uL);
                m_Native = null;
            }
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Holds plain managed doubles with no native block, so Dispose releases nothing; x1 to y2
    /// return the same values as StartX to EndY.
    /// </summary>
    public class OutputSegment : IDisposable
    {
        public double StartX;
        public double StartY;
        public double EndX;
        public double EndY;

        public OutputSegment(double x1, double y1, double x2, double y2)
        {
            this.StartX = x1;
            this.StartY = y1;
            this.EndX = x2;
            this.EndY = y2;
        }

        public double x1 => StartX;
        public double y1 => StartY;
        public double x2 => EndX;
        public double y2 => EndY;

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                DisposeCore();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void DisposeCore()
        {
        }
    }

    /// <summary>
    /// Has no public constructor, so instances come only from native pointers wrapped inside the
    /// assembly, and each one frees its 56-byte record on Dispose.
    /// </summary>
    public class InputArc : IDisposable
    {
        internal unsafe in_arcs* m_Native;

        public unsafe double StartX
        {
            get => *(double*)m_Native;
            set => *(double*)m_Native = value;
        }

        /// <summary>
        /// Initializes a new instance of the InputArc class.
        /// </summary>
        internal unsafe InputArc(in_arcs* pt) => m_Native = pt;
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                DisposeCore();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private unsafe void DisposeCore()
        {
            // Frees the 56-byte native arc and clears the pointer, so a second Dispose frees
            // nothing.
            if (m_Native != null)
            {
                Module1.delete(m_Native, 56uL);
                m_Native = null;
            }
            GC.KeepAlive(this);
        }
    }

    public class Coord : IDisposable
    {
        /// <summary>
        /// Points to a 16-byte coordinate whose first double X gets and sets; it is created only
        /// through the internal constructor.
        /// </summary>
        internal unsafe coord* m_Native;

        public unsafe double X
        {
            get => *(double*)m_Native;
            set => *(double*)m_Native = value;
        }

        /// <summary>
        /// Initializes a new instance of the Coord class.
        /// </summary>
        internal unsafe Coord(coord* pt) => m_Native = pt;
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                DisposeCore();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private unsafe void DisposeCore()
        {
            // Frees the 16-byte native coordinate and clears the pointer, so a second Dispose frees
            // nothing.
            if (m_Native != null)
            {
                Module1.delete(m_Native, 16uL);
                m_Native = null;
            }
            GC.KeepAlive(this);
        }
    }

    public partial class VroniObject : IDisposable
    {
        protected static VroniObject m_Instance = null;

        protected static object m_Lock = new object();

        protected unsafe vroniObject* m_Native;

        /// <summary>
        /// Created on first access inside the lock, so concurrent first calls still build only one
        /// instance and every later call returns it.
        /// </summary>
        public static VroniObject Instance
        {
            get
            {
                lock (m_Lock)
                {
                    if (m_Instance == null)
                    {
                        m_Instance = new VroniObject();
                    }

                    return m_Instance;
                }
            }
        }

        public static object LockObject => m_Lock;

        /// <summary>
        /// Initializes a new instance of the VroniObject class.
        /// </summary>
        protected unsafe VroniObject()
        {
            // The native object comes from Module1.API_VD when the singleton is first built.
            m_Native = Module1.API_VD();
            GC.KeepAlive(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                DisposeCore();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public class API
    {
        /// <summary>
        /// Initializes a new instance of the API class.
        /// </summary>
        public API()
        {
        }

        public void InitializeProgram()
        {
            Module1.API_InitializeProgram();
        }

        /// <summary>
        /// Hands the sites to the engine: the points, segments and arcs (each may be null) are copied
        /// into native arrays for the call; valid holds the engine's boxed answer whether the input
        /// can be computed on.
        /// </summary>
        public unsafe void ArrayInput(InputPoint[] points, InputSegment[] segments, InputArc[] arcs, out ValueType valid)
        {
            // A null array counts as zero items, so callers may pass null for any kind of site
            // they do not have.
            int numPnts = points?.Length ?? 0;
            int numSegs = segments?.Length ?? 0;
            int numArcs = arcs?.Length ?? 0;
            // Each buffer is count times record size; for 3 points that is 3 * 16 = 48 bytes, and
            // an empty or null array asks for a zero-byte block that is later freed with the same
            // zero size.
            NativeInputPoint* pnts = (NativeInputPoint*)Module1.@new((ulong)(numPnts * 16));
            in_segs* segs = (in_segs*)Module1.@new((ulong)(numSegs * 32));
            in_arcs* arcList = (in_arcs*)Module1.@new((ulong)(numArcs * 56));
            for (int i = 0; i < numPnts; i++)
            {
                // Copies each record by value out of the wrapper's block, so the engine receives
                // its own arrays; every element must be non-null and not yet disposed.
                pnts[i] = *points[i].m_Native;
            }

            for (int i = 0; i < numSegs; i++)
            {
                segs[i] = *segments[i].m_Native;
            }

            for (int i = 0; i < numArcs; i++)
            {
                arcList[i] = *arcs[i].m_Native;
            }

            bool ok = false;
            lock (VroniObject.LockObject)
            {
                // Only the native call is locked; ok is passed by address so the engine can write
                // its answer into this local.
                Module1.API_ArrayInput(pnts, numPnts, segs, numSegs, arcList, numArcs, &ok);
            }

            // Freed with exactly the sizes used to allocate them, once the native call has
            // returned.
            Module1.delete(pnts, (ulong)(numPnts * 16));
            Module1.delete(segs, (ulong)(numSegs * 32));
            Module1.delete(arcList, (ulong)(numArcs * 56));
            valid = ok;
        }

        public void ArrayInput(InputPoint[] points, InputSegment[] segments, InputArc[] arcs, out bool valid)
        {
            // Calls the ValueType overload and unboxes its answer, so both overloads report the
            // same result.
            ArrayInput(points, segments, arcs, out ValueType boxed);
            valid = (bool)boxed;
        }

        /// <summary>
        /// The medial axis of the last ComputeWMAT, one list per chain of the axis; each segment
        /// starts where the one before it ends.
        /// </summary>
        public List<List<OutputSegment>> API_OutputMASegments()
        {
            // Consecutive coordinates of a chain form the segments: a chain a, b, c gives a-b and
            // b-c, while a chain of fewer than two coordinates adds an empty list.
            var result = new List<List<OutputSegment>>();
            lock (VroniObject.LockObject)
            {
                // The chains are read and turned into segments while the lock is held, so no other
                // engine call can run between reading them.
                foreach (coord[] chain in Module1.API_OutputMAChains())
                {
                    var segments = new List<OutputSegment>();
                    for (int i = 1; i < chain.Length; i++)
                    {
                        segments.Add(new OutputSegment(chain[i - 1].x, chain[i - 1].y, chain[i].x, chain[i].y));
                    }

                    result.Add(segments);
                }
            }

            return result;
        }

        /// <summary>
        /// Like the remaining entry points below, it only forwards to the engine while holding the
        /// shared lock.
        /// </summary>
        public void ResetAll()
        {
            lock (VroniObject.LockObject)
            {
                Module1.API_ResetAll();
            }
        }

        public void TerminateProgram()
        {
            lock (VroniObject.LockObject)
            {
                Module1.API_TerminateProgram();
            }
        }

        public unsafe void ComputeVD(bool save_data, bool new_data, bool time, int bound, int sample, int approx, string output_file = null, bool discard_duplicate_sites = false, bool pnts_only = false, bool write_vd_dt = false, string vd_dt_file = null, bool clean_up = true)
        {
            // StringToHGlobalAnsi returns a null pointer for a null string, so an omitted file
            // name reaches the engine as null; both buffers are released with Module1.LocalFree
            // once the call returns.
            sbyte* nativeOutputFile = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(output_file).ToPointer();
            sbyte* nativeVdDtFile = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(vd_dt_file).ToPointer();
            lock (VroniObject.LockObject)
            {
                Module1.API_ComputeVD(save_data, new_data, time, bound, sample, approx, nativeOutputFile, discard_duplicate_sites, pnts_only, write_vd_dt, nativeVdDtFile, clean_up);
                Module1.LocalFree(nativeOutputFile);
                nativeOutputFile = null;
                Module1.LocalFree(nativeVdDtFile);
                nativeVdDtFile = null;
            }
        }

        public unsafe void ComputeOff(bool time, string off_file, bool write_off, bool dxf_format, double t_offset, double d_offset, bool auto_offset, bool left_offset, bool right_offset)
        {
            // The offset file name follows the same steps as in ComputeVD: converted to an ANSI
            // buffer, passed in and released right after the call.
            sbyte* nativeOffFile = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(off_file).ToPointer();
            lock (VroniObject.LockObject)
            {
                Module1.API_ComputeOff(time, nativeOffFile, write_off, dxf_format, t_offset, d_offset, auto_offset, left_offset, right_offset);
                Module1.LocalFree(nativeOffFile);
                nativeOffFile = null;
            }
        }

        public void ComputeWMAT(bool auto_wmat, double wmat_angle, double wmat_dist, bool time, bool left_wmat, bool right_wmat)
        {
            lock (VroniObject.LockObject)
            {
                Module1.API_ComputeWMAT(auto_wmat, wmat_angle, wmat_dist, time, left_wmat, right_wmat);
            }
        }

        public void ResetOffsetData()
        {
            lock (VroniObject.LockObject)
            {
                Module1.API_ResetOffsetData();
            }
        }
    }
}
