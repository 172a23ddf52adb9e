/*
 * Helper routines for a native geometry runtime hosted in managed code. The pointer helpers return
 * their argument, cast it to void*, or copy one 8-byte pointer value into existing storage through
 * PlacementNew. The iterator helpers keep a raw element pointer in the first 8 bytes and step it
 * by a fixed byte stride. The Ipe helpers keep page bounds, world bounds and one shared scale
 * factor in static Module1 fields, which scaleX and scaleY read. The output callbacks either
 * forward to a writer chosen by Module1.esa or do nothing. The startup and exit helpers set and
 * clear static flags that IsNativeStartupComplete reads.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// The ReturnSame helpers in this file return their argument unchanged, and the ToVoidPointer
    /// helpers only cast it to void*; no memory is read or written.
    /// </summary>
    internal static unsafe PointEntryHandle** ReturnSameUfPointer(PointEntryHandle** _Arg)
    {
      return _Arg;
    }

    internal static unsafe SegEntryHandle** ReturnSameUdPointer(SegEntryHandle** _Arg)
    {
      return _Arg;
    }

    /// <summary>
    /// Reads the 8-byte value at a and writes it into the address PlacementNew returns for the slot
    /// at _Ptr. The value is copied bit for bit, so afterwards both slots hold the same seg_entry
    /// pointer.
    /// </summary>
    internal static unsafe void CopySegEntryPointer(
      SegEntryBlockAllocator* __unnamed000,
      seg_entry** _Ptr,
      seg_entry** a)
    {
      *(long*) PlacementNew(8UL, SegEntryToVoidPointer(_Ptr)) = *(long*) IdentitySegEntryPtr(a);
    }

    /// <summary>
    /// Same 8-byte copy as CopySegEntryPointer, for a slot of SegEntryHandle pointers. The target
    /// address passes through an identity helper and a void* cast before it reaches PlacementNew.
    /// </summary>
    internal static unsafe void CopyUdPointer(SegEntryHandle** _Obj, SegEntryHandle** a)
    {
      *(long*) PlacementNew(8UL, SegEntryHandlePtrToVoid(IdentitySegEntryHandlePtrVal(_Obj))) = *(long*) ReturnSameUdPointer(a);
    }

    internal static unsafe SegEntryHandle** ReturnSameUdHandle(SegEntryHandle** _Arg)
    {
      return _Arg;
    }

    internal static unsafe ArcEntryHandle** ReturnSameUbPointer(ArcEntryHandle** _Arg)
    {
      return _Arg;
    }

    /// <summary>
    /// Copies the 8-byte arc_entry pointer at a into the slot at _Ptr through PlacementNew, the
    /// same way as the seg_entry version.
    /// </summary>
    internal static unsafe void CopyArcEntryPointer(
      ArcEntryBlockAllocator* __unnamed000,
      arc_entry** _Ptr,
      arc_entry** a)
    {
      *(long*) PlacementNew(8UL, ArcEntryToVoidPointer(_Ptr)) = *(long*) IdentityArcEntryPtr(a);
    }

    internal static unsafe void CopyUbPointer(ArcEntryHandle** _Obj, ArcEntryHandle** a)
    {
      *(long*) PlacementNew(8UL, ArcEntryHandlePtrToVoid(IdentityArcEntryHandlePtrVal(_Obj))) = *(long*) ReturnSameUbPointer(a);
    }

    internal static unsafe ArcEntryHandle** ReturnSameUbHandle(ArcEntryHandle** _Arg)
    {
      return _Arg;
    }

    /// <summary>
    /// Builds the 8-byte block in place and returns the same address. The block ends up holding
    /// only the pointer _Value, which ReadTupleFirstPointer reads back. For example, after
    /// ConstructFromExactArgs(block, tag, &amp;n), ReadTupleFirstPointer(block) returns &amp;n.
    /// </summary>
    internal static unsafe NativeBlock8A* ConstructFromExactArgs(NativeBlock8A* ____ret_val, std._Exact_args_t __unnamed001, int* _Value)
    {
      // ReturnExactArgsTarget only returns its first argument, so this call writes nothing to the
      // block.
      ReturnExactArgsTarget((ValueGk*) ____ret_val, new std._Exact_args_t());
      // This is the only write: it puts the pointer _Value into the first 8 bytes of the block.
      StoreGfxIntoTarget((std.zh*) ____ret_val, IdentityIntPtr(_Value));
      return ____ret_val;
    }

    internal static unsafe void* SyToVoidPointer(NodeBlockPtr* _It)
    {
      void* voidPtr = (void*) _It;
      return voidPtr;
    }

    internal static unsafe SegmentNodeHandle** ReturnSameTvPointer(SegmentNodeHandle** _Arg)
    {
      return _Arg;
    }

    internal static unsafe void* TaToVoidPointer(SegmentNodeBlock* _It)
    {
      void* voidPtr = (void*) _It;
      return voidPtr;
    }

    internal static unsafe PointNodeHandle** ReturnSameTxPointer(PointNodeHandle** _Arg)
    {
      return _Arg;
    }

    internal static unsafe void* TcToVoidPointer(ByteBlockPtr* _It)
    {
      void* voidPtr = (void*) _It;
      return voidPtr;
    }

    internal static unsafe ArcNodeHandle** ReturnSameTzPointer(ArcNodeHandle** _Arg)
    {
      return _Arg;
    }

    internal static unsafe RangeItem*** ReturnSameTgPointerPointer(RangeItem*** _Arg)
    {
      return _Arg;
    }

    internal static unsafe CompareUc* ReturnSameUcPointer(CompareUc* _Val)
    {
      return _Val;
    }

    internal static unsafe SegEntryComparer* ReturnSameUePointer(SegEntryComparer* _Val)
    {
      return _Val;
    }

    internal static unsafe PointEntryComparer* ReturnSameUgPointer(PointEntryComparer* _Val)
    {
      return _Val;
    }

    internal static unsafe ArcIntersectionAllocator* ReturnSameUiPointer(ArcIntersectionAllocator* _Val)
    {
      return _Val;
    }

    internal static unsafe std.jl* ReturnSameJlPointer(std.jl* _Val)
    {
      return _Val;
    }

    internal static unsafe GridCellAllocator* ReturnSameUwPointer(GridCellAllocator* _Val)
    {
      return _Val;
    }

    internal static unsafe void* CoordToVoidPointer(coord* _It)
    {
      void* voidPtr = (void*) _It;
      return voidPtr;
    }

    internal static unsafe void* ArcIntersectionToVoidPointer(arc_intersection* _It)
    {
      void* voidPtr = (void*) _It;
      return voidPtr;
    }

    internal static unsafe void* GridCellToVoidPointer(grid_cell** _It)
    {
      void* voidPtr = (void*) _It;
      return voidPtr;
    }

    internal static unsafe void* PointEntryToVoidPointer(point_entry** _It)
    {
      void* voidPtr = (void*) _It;
      return voidPtr;
    }

    internal static unsafe void* SegEntryToVoidPointer(seg_entry** _It)
    {
      void* voidPtr = (void*) _It;
      return voidPtr;
    }

    internal static unsafe void* ArcEntryToVoidPointer(arc_entry** _It)
    {
      void* voidPtr = (void*) _It;
      return voidPtr;
    }

    /// <summary>
    /// Passes the target back unchanged. The tag argument only selects this overload.
    /// </summary>
    internal static unsafe ValueGk* ReturnExactArgsTarget(ValueGk* a, std._Exact_args_t A_0) => a;

    /// <summary>
    /// Writes the int pointer into the first 8 bytes of the target and returns the target, so the
    /// caller can chain on it.
    /// </summary>
    internal static unsafe std.zh* StoreGfxIntoTarget(std.zh* a, int* _Arg)
    {
      *(int**) a = IdentityIntPtr(_Arg);
      return a;
    }

    /// <summary>
    /// Reads the first 8 bytes of the block as an int pointer, which is the value
    /// StoreGfxIntoTarget stored.
    /// </summary>
    internal static unsafe int* ReadTupleFirstPointer(NativeBlock8A* _Tuple) => *(int**) _Tuple;

    internal static unsafe RangeItem** ReturnSameTgHandle(RangeItem** _Arg)
    {
      return _Arg;
    }

    /// <summary>
    /// Copies the RangeItem pointer held at a into the slot at _Obj, 8 bytes at a time, through
    /// PlacementNew.
    /// </summary>
    internal static unsafe void CopyTgPointer(RangeItem** _Obj, RangeItem** a)
    {
      *(long*) PlacementNew(8UL, TgPointerToVoidPointer(ReturnSameTgValue(_Obj))) = *(long*) ReturnSameTgHandle(a);
    }

    internal static unsafe NativeBlock8A* ReturnSameXdPointer(NativeBlock8A* _Arg)
    {
      return _Arg;
    }

    internal static unsafe RangeItem** ReturnSameTgValue(RangeItem** _Val)
    {
      return _Val;
    }

    internal static unsafe void* TgPointerToVoidPointer(RangeItem** _It)
    {
      void* voidPtr = (void*) _It;
      return voidPtr;
    }

    /// <summary>
    /// Each AllocateAt overload returns _Where whatever the size, so the object is built in storage
    /// the caller already holds. Only the tag type differs between the overloads, and it selects
    /// which one is called.
    /// </summary>
    internal static unsafe void*
    AllocateAt(ulong __unnamed000, void* _Where, ba.__clr_placement_new_t __unnamed002) => _Where;

    internal static unsafe void*
    AllocateAt(ulong __unnamed000, void* _Where, cs.__clr_placement_new_t __unnamed002) => _Where;

    internal static unsafe void*
    AllocateAt(ulong __unnamed000, void* _Where, ax.__clr_placement_new_t __unnamed002) => _Where;

    /// <summary>
    /// Reads the code line first and the value line second, into two buffers of the same size.
    /// Because &amp;&amp; short-circuits, the value line is not read if the code line fails. The
    /// result is true only if both reads succeed.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadNewDXFPair(
      _iobuf* input,
      sbyte* code,
      sbyte* @string,
      int size)
    {
      return ReadNewLine(input, code, size, false) && ReadNewLine(input, @string, size, true);
    }

    internal static unsafe void*
    AllocateAt(ulong __unnamed000, void* _Where, ca.__clr_placement_new_t __unnamed002) => _Where;

    internal static unsafe void*
    AllocateAt(ulong __unnamed000, void* _Where, cz.__clr_placement_new_t __unnamed002) => _Where;

    /// <summary>
    /// Applies the affine map x' = a11·x + a12·y + vx and y' = a21·x + a22·y + vy in place. For
    /// example, with a11=0, a21=1, a12=-1, a22=0 and no offset, the point (1,0) becomes (0,1).
    /// </summary>
    internal static unsafe void Transform(
      double* x,
      double* y,
      double a11,
      double a21,
      double a12,
      double a22,
      double vx,
      double vy)
    {
      // Both old values are saved first because *x is overwritten before *y is computed from the
      // old x.
      double oldX = *x;
      double oldY = *y;
      *x = a11 * oldX + a12 * oldY + vx;
      *y = a21 * oldX + a22 * oldY + vy;
    }

    /// <summary>
    /// Dispatches on type 0 to 4 and writes the resulting index through i1. Type 0 stores the
    /// result of gwn. Types 1 and 2 pass i1 to the callee to update. Type 4 passes the current *i1
    /// together with i0. Any other type changes nothing.
    /// </summary>
    internal static unsafe void UpdateIntersectionByType(
      vroniObject* a,
      int* i1,
      double xt,
      double yt,
      double xc,
      double yc,
      double r,
      sbyte type,
      int i0)
    {
      // Only a negative r gives -1. A radius of 0 gives +1.
      int sign = r < 0.0 ? -1 : 1;
      switch (type)
      {
        case 0:
          int vertex1 = gwn(a, xt, yt);
          *i1 = vertex1;
          break;
        case 1:
          gwp(a, i1, xt, yt);
          break;
        case 2:
          gwq(a, i1, xt, yt, xc, yc, sign);
          break;
        // Type 3 walks a full circle from four points: east (xc + r), north, west and south. All
        // four points use r, so a negative r mirrors each point through the centre.
        case 3:
          *i1 = gwn(a, xc + r, yc);
          // The first index is kept so that gwt, after the three gwq steps have moved *i1 on,
          // receives both the last index and the first one.
          int vertex2 = *i1;
          gwq(a, i1, xc, yc + r, xc, yc, sign);
          gwq(a, i1, xc - r, yc, xc, yc, sign);
          gwq(a, i1, xc, yc - r, xc, yc, sign);
          gwt(a, *i1, vertex2, xc, yc, sign);
          break;
        case 4:
          gws(a, *i1, i0);
          break;
      }
    }

    internal static unsafe void*
    AllocateAt(ulong __unnamed000, void* _Where, cp.__clr_placement_new_t __unnamed002) => _Where;

    internal static unsafe void*
    AllocateAt(ulong __unnamed000, void* _Where, bb.__clr_placement_new_t __unnamed002) => _Where;

    internal static unsafe void*
    AllocateAt(ulong __unnamed000, void* _Where, bk.__clr_placement_new_t __unnamed002) => _Where;

    internal static unsafe void*
    AllocateAt(ulong __unnamed000, void* _Where, aq.__clr_placement_new_t __unnamed002) => _Where;

    /// <summary>
    /// Opens the output through InitIpeFile and sets a fixed page of 0..452 by 0..568. It then sets
    /// the world bounds and only after that computes the scale, because SetScaleFactor reads both
    /// sets of bounds. The file pointer is returned as InitIpeFile gave it.
    /// </summary>
    internal static unsafe _iobuf* InitIpe(
      sbyte* filename,
      double xl,
      double xr,
      double yl,
      double yr)
    {
      _iobuf* ipe = InitIpeFile(filename);
      SetIpeDimensions(0.0, 452.0, 0.0, 568.0);
      SetWorldDimensions(xl, xr, yl, yr);
      SetScaleFactor();
      return ipe;
    }

    /// <summary>
    /// eno and enn hold the page x range, and enj and enf hold the page y range. scaleX and scaleY
    /// read these fields.
    /// </summary>
    internal static void SetIpeDimensions(double xmin, double xmax, double ymin, double ymax)
    {
      Module1.eno = xmin;
      Module1.enn = xmax;
      Module1.enj = ymin;
      Module1.enf = ymax;
    }

    /// <summary>
    /// enl and eng hold the world x range, and enu and enp hold the world y range.
    /// </summary>
    internal static void SetWorldDimensions(double xmin, double xmax, double ymin, double ymax)
    {
      Module1.enl = xmin;
      Module1.eng = xmax;
      Module1.enu = ymin;
      Module1.enp = ymax;
    }

    /// <summary>
    /// Sets ene to the smaller of the page/world ratios for x and y, so the whole world range fits
    /// on the page with one uniform scale. For example, a page of 452×568 and a world of 100×200
    /// give ratios 4.52 and 2.84, so ene is 2.84. A world range of zero width divides by zero.
    /// </summary>
    internal static void SetScaleFactor()
    {
      Module1.ene = (Module1.enn - Module1.eno) / (Module1.eng - Module1.enl) < (Module1.enf - Module1.enj) / (Module1.enp - Module1.enu) ? (Module1.enn - Module1.eno) / (Module1.eng - Module1.enl) : (Module1.enf - Module1.enj) / (Module1.enp - Module1.enu);
    }

    /// <summary>
    /// Sets page bounds, world bounds and scale in one call. Note the argument order here is xmin,
    /// ymin, xmax, ymax, unlike SetWorldDimensions, which takes xmin, xmax, ymin, ymax.
    /// </summary>
    internal static void InitIpeDimensions(
      double xmin,
      double ymin,
      double xmax,
      double ymax,
      double ixmin,
      double iymin,
      double ixmax,
      double iymax)
    {
      Module1.eno = ixmin;
      Module1.enn = ixmax;
      Module1.enj = iymin;
      Module1.enf = iymax;
      Module1.enl = xmin;
      Module1.eng = xmax;
      Module1.enu = ymin;
      Module1.enp = ymax;
      Module1.ene = (Module1.enn - Module1.eno) / (Module1.eng - Module1.enl) < (Module1.enf - Module1.enj) / (Module1.enp - Module1.enu) ? (Module1.enn - Module1.eno) / (Module1.eng - Module1.enl) : (Module1.enf - Module1.enj) / (Module1.enp - Module1.enu);
    }

    /// <summary>
    /// Maps a world x onto the page using the shared factor ene. With the 2.84 example and world
    /// xmin 0, x=50 maps to 142. SetScaleFactor or InitIpeDimensions must have run first.
    /// </summary>
    internal static double scaleX(double x) => Module1.eno + (x - Module1.enl) * Module1.ene;

    /// <summary>
    /// Uses the same ene as scaleX, so the aspect ratio is kept. The y axis is not flipped: a
    /// larger world y gives a larger page y.
    /// </summary>
    internal static double scaleY(double y) => Module1.enj + (y - Module1.enu) * Module1.ene;

    internal static unsafe void*
    AllocateAt(ulong __unnamed000, void* _Where, az.__clr_placement_new_t __unnamed002) => _Where;

    internal static unsafe uint ReturnZeroUint(vroniObject* a) => 0;

    internal static unsafe uint ReturnZeroUintAlt(vroniObject* a) => 0;

    /// <summary>
    /// Does nothing when the slot already holds null. After freeing, it sets the slot to null, so a
    /// second call on the same slot is harmless.
    /// </summary>
    internal static unsafe void FreeAndNullPointer(vroniObject* a, void** ptr, sbyte* var_name)
    {
      if (*ptr == null)
        return;
      free(*ptr);
      *ptr = null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReturnTrue(vroniObject* a) => true;

    internal static unsafe void*
    AllocateAt(ulong __unnamed000, void* _Where, br.__clr_placement_new_t __unnamed002) => _Where;

    internal static void AddMICToBuffer()
    {
    }

    internal static unsafe void*
    AllocateAt(ulong __unnamed000, void* _Where, bm.__clr_placement_new_t __unnamed002) => _Where;

    /// <summary>
    /// -0.0 compares equal to 0.0, so both zeros give 0. NaN fails every comparison and so gives
    /// -1. SignOfDouble, SignOfMagnitude and SignOfReal use the same rule.
    /// </summary>
    internal static int SignOfValue(double x) => x == 0.0 || x == -0.0 ? 0 : (x > 0.0 ? 1 : -1);

    internal static double AbsoluteValue2(double x) => fabs(x);

    /// <summary>
    /// Calls gwz only when hfo accepts the pair i1, i2 under eps. The return value tells the caller
    /// whether gwz ran.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool TryCollapseEdge(vroniObject* a, int i1, int i2, double eps)
    {
      if (!hfo(a, i1, i2, eps))
        return false;
      gwz(a, i1, i2);
      return true;
    }

    internal static unsafe void*
    AllocateAt(ulong __unnamed000, void* _Where, bs.__clr_placement_new_t __unnamed002) => _Where;

    /// <summary>
    /// Takes the square root of what imi returns for p. The other Euclidean helpers below follow
    /// the same pattern with their own routine.
    /// </summary>
    internal static double EuclideanNormOfCoord(coord p) => sqrt(imi(p));

    internal static int SignOfDouble(double x) => x == 0.0 || x == -0.0 ? 0 : (x > 0.0 ? 1 : -1);

    /// <summary>
    /// Values within [-eps, eps] count as zero. For example, with eps = 1e-9, x = 5e-10 gives 0 and
    /// x = 2e-9 gives 1.
    /// </summary>
    internal static int SignWithTolerance(double x, double eps) => x > eps ? 1 : (x < -eps ? -1 : 0);

    internal static double AbsoluteDouble2(double x) => fabs(x);

    internal static unsafe void*
    AllocateAt(ulong __unnamed000, void* _Where, bn.__clr_placement_new_t __unnamed002) => _Where;

    internal static unsafe off_list* ReturnSameOffsetList(off_list* a) => a;

    internal static unsafe void NoOpSegmentWriter(
      vroniObject* a,
      void* A_0,
      int A_1,
      int A_2,
      double A_3,
      double A_4)
    {
    }

    internal static unsafe void NoOpArcWriter(vroniObject* a, void* A_0, int A_1, int A_2, int A_3)
    {
    }

    /// <summary>
    /// The output argument is typed void* to fit the shared callback signature and is cast back to
    /// _iobuf* here. The int argument is ignored.
    /// </summary>
    internal static unsafe void WriteVoronoiToFile(vroniObject* a, void* output, int __unnamed001) => ijk(a, (_iobuf*) output);

    /// <summary>
    /// Module1.esa chooses between ijr and ijs. Both receive the same flag true and the value 1.
    /// </summary>
    internal static unsafe void WriteSegmentsToFile(vroniObject* a, void* output, int __unnamed001)
    {
      if (Module1.esa)
        ijr(a, (_iobuf*) output, true, 1);
      else
        ijs(a, (_iobuf*) output, true, 1);
    }

    /// <summary>
    /// Forwards only the start point (x1, y1) with a fixed 0.0. Module1.esa chooses the writer, as
    /// in WriteSegmentsToFile.
    /// </summary>
    internal static unsafe void WriteArcToFile(
      vroniObject* a,
      void* output,
      double x1,
      double y1,
      double __unnamed003,
      double __unnamed004)
    {
      if (Module1.esa)
        iju(a, (_iobuf*) output, x1, y1, 0.0);
      else
        ijv(a, (_iobuf*) output, x1, y1, 0.0);
    }

    /// <summary>
    /// Writes nothing when Module1.esa is set. Otherwise it calls ijt on the output.
    /// </summary>
    internal static unsafe void WriteIfNotEsa(
      vroniObject* a,
      void* output,
      int __unnamed001,
      int __unnamed002,
      double __unnamed003,
      double __unnamed004)
    {
      if (Module1.esa)
        return;
      ijt(a, (_iobuf*) output);
    }

    internal static unsafe void WriteListToFile(
      vroniObject* a,
      void* output,
      int __unnamed001,
      int __unnamed002,
      int __unnamed003)
    {
      ijl(a, (_iobuf*) output);
    }

    internal static unsafe void NoOpPointWriter(vroniObject* a, void* A_0, int A_1)
    {
    }

    internal static unsafe void NoOpLabelWriter(vroniObject* a, void* A_0, int A_1)
    {
    }

    /// <summary>
    /// Forwards a straight segment to iqq with centre and radius set to 0.0 and the flag false.
    /// </summary>
    internal static unsafe void WriteLineSegment(
      vroniObject* a,
      void* __unnamed000,
      double x1,
      double y1,
      double x2,
      double y2)
    {
      iqq(a, x1, y1, x2, y2, 0.0, 0.0, 0.0, false, 3);
    }

    /// <summary>
    /// The radius is the distance from the start point to the centre, so (3,4) around (0,0) gives r
    /// = 5. The end point is not used to check it. The ccw flag is passed inverted.
    /// </summary>
    internal static unsafe void WriteArcSegment(
      vroniObject* a,
      void* __unnamed000,
      double x1,
      double y1,
      double x2,
      double y2,
      double xc,
      double yc,
      [MarshalAs(UnmanagedType.U1)] bool ccw)
    {
      double r = sqrt(Module1.PowerOf(x1 - xc, 2) + Module1.PowerOf(y1 - yc, 2));
      iqq(a, x1, y1, x2, y2, xc, yc, r, !ccw, 3);
    }

    internal static unsafe void NoOpCircleWriter(
      vroniObject* a,
      void* A_0,
      int A_1,
      int A_2,
      double A_3,
      double A_4)
    {
    }

    internal static unsafe void NoOpIntWriter(vroniObject* a, void* A_0, int A_1, int A_2, int A_3)
    {
    }

    internal static double PowerOf(double _Left, int _Right) => pow(_Left, _Right);

    internal static unsafe void NoOpOtFlag(ot* a, uint A_0)
    {
    }

    internal static unsafe void NoOpOuFlag(ou* a, uint A_0)
    {
    }

    internal static unsafe void*
    AllocateAt(ulong __unnamed000, void* _Where, an.__clr_placement_new_t __unnamed002) => _Where;

    /// <summary>
    /// Passes the reciprocal of scalar to ioy. For example, scalar 4 is passed as 0.25, and scalar
    /// 0 as infinity. Returns a so the call can be chained; DivideCoordByScalar, DivideVectorInto
    /// and DivideCoordOnto follow the same pattern.
    /// </summary>
    internal static unsafe coord* DivideCoordInto(coord* a, double scalar, coord* u)
    {
      Module1.ioy(a, 1.0 / scalar, u);
      return a;
    }

    internal static double EuclideanNorm(coord p) => sqrt(Module1.ipa(p));

    internal static double AbsoluteMagnitude(double x) => fabs(x);

    internal static unsafe void*
    AllocateAt(ulong __unnamed000, void* _Where, cr.__clr_placement_new_t __unnamed002) => _Where;

    internal static unsafe coord* DivideCoordByScalar(coord* a, double scalar, coord* u)
    {
      Module1.ipj(a, 1.0 / scalar, u);
      return a;
    }

    internal static double EuclideanLength(coord p) => sqrt(Module1.ipl(p));

    internal static double AbsoluteLength(double x) => fabs(x);

    internal static unsafe void*
    AllocateAt(ulong __unnamed000, void* _Where, bz.__clr_placement_new_t __unnamed002) => _Where;

    internal static double EuclideanMagnitude(coord p) => sqrt(Module1.iqe(p));

    internal static unsafe void*
    AllocateAt(ulong __unnamed000, void* _Where, bf.__clr_placement_new_t __unnamed002) => _Where;

    internal static double AbsoluteOffset(double x) => fabs(x);

    internal static unsafe void*
    AllocateAt(ulong __unnamed000, void* _Where, bu.__clr_placement_new_t __unnamed002) => _Where;

    internal static double AbsoluteDelta(double x) => fabs(x);

    internal static unsafe void*
    AllocateAt(ulong __unnamed000, void* _Where, cx.__clr_placement_new_t __unnamed002) => _Where;

    internal static double AbsoluteSpan(double x) => fabs(x);

    internal static unsafe void*
    AllocateAt(ulong __unnamed000, void* _Where, ak.__clr_placement_new_t __unnamed002) => _Where;

    internal static unsafe vroniObject.heap_node* ReturnSameHeapNode(vroniObject.heap_node* ____clrcall_this)
    {
      return ____clrcall_this;
    }

    internal static unsafe uint ReadOoValue(oo* a) => (uint) *(int*) a;

    internal static unsafe void NoOpOoFlag(oo* a, uint A_0)
    {
    }

    internal static unsafe void*
    AllocateAt(ulong __unnamed000, void* _Where, ad.__clr_placement_new_t __unnamed002) => _Where;

    /// <summary>
    /// Treats the start of the GraphNode as a coord for CoordIdentity and returns the node
    /// unchanged.
    /// </summary>
    internal static unsafe GraphNode* FinalizeNode(GraphNode* a)
    {
      Module1.CoordIdentity((coord*) a);
      return a;
    }

    internal static double AbsoluteGap(double x) => fabs(x);

    internal static unsafe void NoOpGyFlag(gy* a, uint A_0)
    {
    }

    internal static unsafe void NoOpGzFlag(gz* a, uint A_0)
    {
    }

    internal static unsafe void*
    AllocateAt(ulong __unnamed000, void* _Where, ay.__clr_placement_new_t __unnamed002) => _Where;

    /// <summary>
    /// When gao reports n for edge e, ivi stores n0 on e; otherwise ite does. Either way, itg and
    /// ith then set e's links at n0 to -1, and itj registers e on n0.
    /// </summary>
    internal static unsafe void RelinkEdgeEndpoints(vroniObject* a, int e, int n, int n0)
    {
      if (Module1.gao(a, e) == n)
        Module1.ivi(a, e, n0);
      else
        Module1.ite(a, e, n0);
      Module1.itg(a, e, n0, -1);
      Module1.ith(a, e, n0, -1);
      Module1.itj(a, n0, e);
    }

    /// <summary>
    /// Links e0 between e1 at n1 and e2 at n2. The gaz and gay lookups then splice e0 in next to
    /// any further neighbour. A result of -1 means there is no neighbour, and that side is skipped.
    /// </summary>
    internal static unsafe void RelinkTwoTriangles(
      vroniObject* a,
      int e1,
      int e0,
      int e2,
      int n1,
      int n2)
    {
      Module1.itg(a, e1, n1, e0);
      Module1.ith(a, e0, n1, e1);
      Module1.ith(a, e2, n2, e0);
      Module1.itg(a, e0, n2, e2);
      int neighbour = Module1.gaz(a, e1, n1);
      // Only a real neighbour index is linked. A value of -1 would otherwise be written as an edge
      // link.
      if (neighbour != -1)
      {
        Module1.ith(a, neighbour, n1, e0);
        Module1.itg(a, e0, n1, neighbour);
      }
      int e = Module1.gay(a, e2, n2);
      if (e == -1)
        return;
      Module1.itg(a, e, n2, e0);
      Module1.ith(a, e0, n2, e);
    }

    internal static unsafe void*
    AllocateAt(ulong __unnamed000, void* _Where, aa.__clr_placement_new_t __unnamed002) => _Where;

    internal static unsafe coord* DivideVectorInto(coord* a, double scalar, coord* u)
    {
      Module1.ivq(a, 1.0 / scalar, u);
      return a;
    }

    internal static double EuclideanDistance(coord p) => sqrt(Module1.ivs(p));

    internal static int SignWithEpsilon2(double x, double eps) => x > eps ? 1 : (x < -eps ? -1 : 0);

    internal static double AbsoluteError(double x) => fabs(x);

    internal static unsafe void*
    AllocateAt(ulong __unnamed000, void* _Where, cy.__clr_placement_new_t __unnamed002) => _Where;

    internal static unsafe void*
    AllocateAt(ulong __unnamed000, void* _Where, cd.__clr_placement_new_t __unnamed002) => _Where;

    internal static double AbsoluteRadius(double x) => fabs(x);

    internal static unsafe void*
    AllocateAt(ulong __unnamed000, void* _Where, co.__clr_placement_new_t __unnamed002) => _Where;

    internal static double AbsoluteAngle(double x) => fabs(x);

    internal static unsafe void*
    AllocateAt(ulong __unnamed000, void* _Where, cb.__clr_placement_new_t __unnamed002) => _Where;

    internal static double AbsoluteSlope(double x) => fabs(x);

    internal static unsafe void*
    AllocateAt(ulong __unnamed000, void* _Where, bv.__clr_placement_new_t __unnamed002) => _Where;

    internal static unsafe coord* DivideCoordOnto(coord* a, double scalar, coord* u)
    {
      Module1.iwz(a, 1.0 / scalar, u);
      return a;
    }

    internal static double EuclideanSize(coord p) => sqrt(Module1.ixb(p));

    internal static int SignOfMagnitude(double x) => x == 0.0 || x == -0.0 ? 0 : (x > 0.0 ? 1 : -1);

    internal static double AbsoluteExtent(double x) => fabs(x);

    internal static unsafe void*
    AllocateAt(ulong __unnamed000, void* _Where, aw.__clr_placement_new_t __unnamed002) => _Where;

    internal static int SignOfReal(double x) => x == 0.0 || x == -0.0 ? 0 : (x > 0.0 ? 1 : -1);

    internal static unsafe void*
    AllocateAt(ulong __unnamed000, void* _Where, cf.__clr_placement_new_t __unnamed002) => _Where;

    internal static double AbsoluteCoordinate(double x) => fabs(x);

    internal static unsafe void*
    AllocateAt(ulong __unnamed000, void* _Where, ck.__clr_placement_new_t __unnamed002) => _Where;

    internal static double AbsoluteTolerance(double x) => fabs(x);

    internal static unsafe void*
    AllocateAt(ulong __unnamed000, void* _Where, ab.__clr_placement_new_t __unnamed002) => _Where;

    /// <summary>
    /// The zy iterator shares its layout with zz, so advancing and reading are done by the zz
    /// helpers.
    /// </summary>
    internal static unsafe std.zy* AdvanceZyIterator(std.zy* ____ret_val)
    {
      AdvanceZzIterator((std.zz*) ____ret_val);
      return ____ret_val;
    }

    internal static unsafe in_segs* GetInSegsFromZy(std.zy* ____clrcall_this)
    {
      in_segs* segsRef = GetInSegsFromZz((std.zz*) ____clrcall_this);
      return segsRef;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsZyIteratorEqual(std.zz* a, std.zz* _Right) => !Module1.IsZzIteratorEqual(a, _Right);

    /// <summary>
    /// Reads the first 8 bytes of the block as the element pointer and builds an iterator at b that
    /// starts there.
    /// </summary>
    internal static unsafe std.zy* ConstructZyFromPg(NativeBlock24C* a, std.zy* b)
    {
      std.px* px = (std.px*) a;
      InitZyIterator(b, *(in_segs**) px, (std._Container_base0*) ReturnSamePx(px));
      return b;
    }

    internal static unsafe std.aaa* AdvanceAaaIterator(std.aaa* ____ret_val)
    {
      AdvanceAabIterator((std.aab*) ____ret_val);
      return ____ret_val;
    }

    internal static unsafe NativeBlock24C* GetPgFromAaa(std.aaa* ____clrcall_this)
    {
      NativeBlock24C* pgRef = *(NativeBlock24C**) ____clrcall_this;
      return pgRef;
    }

    /// <summary>
    /// Returns true when the two stored pointers differ, as IsZyIteratorEqual does.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsAabIteratorEqual(std.aab* a, std.aab* _Right) => !Module1.IsAabEqual(a, _Right);

    internal static unsafe std.aac* AdvanceAacIterator(std.aac* ____ret_val)
    {
      AdvanceAadIterator((std.aad*) ____ret_val);
      return ____ret_val;
    }

    internal static unsafe MA_Node* GetMaNodeFromAac(std.aac* ____clrcall_this)
    {
      MA_Node* maNodeRef = GetMaNodeFromAad((std.aad*) ____clrcall_this);
      return maNodeRef;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsAadIteratorEqual(std.aad* a, std.aad* _Right) => !Module1.IsAadEqual(a, _Right);

    internal static unsafe std.aaa* ConstructAaaFromPe(NativeBlock24D* a, std.aaa* b)
    {
      std.pz* pz = (std.pz*) a;
      InitAaaIterator(b, *(NativeBlock24C**) pz, (std._Container_base0*) ReturnSamePz(pz));
      return b;
    }

    internal static unsafe std.aac* ConstructAacFromPf(NativeBlock24B* a, std.aac* b)
    {
      std.pw* pw = (std.pw*) a;
      InitAacIterator(b, *(MA_Node**) pw, (std._Container_base0*) ReturnSamePw(pw));
      return b;
    }

    internal static unsafe std.zy* InitZyIterator(
      std.zy* ____ret_val,
      in_segs* _Parg,
      std._Container_base0* _Pvector)
    {
      SetZzIterator((std.zz*) ____ret_val, _Parg, _Pvector);
      return ____ret_val;
    }

    internal static unsafe std.aaa* InitAaaIterator(
      std.aaa* ____ret_val,
      NativeBlock24C* _Parg,
      std._Container_base0* _Pvector)
    {
      SetAabIterator((std.aab*) ____ret_val, _Parg, _Pvector);
      return ____ret_val;
    }

    internal static unsafe std.aac* InitAacIterator(
      std.aac* ____ret_val,
      MA_Node* _Parg,
      std._Container_base0* _Pvector)
    {
      SetAadIterator((std.aad*) ____ret_val, _Parg, _Pvector);
      return ____ret_val;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsZzIteratorEqual(std.zz* ____clrcall_this, std.zz* _Right)
    {
      NoOpZzCheck(____clrcall_this, _Right);
      // Two iterators are equal only when they hold the same element address. The container is not
      // compared.
      return *(long*) ____clrcall_this == *(long*) _Right;
    }

    internal static unsafe std.zz* AdvanceZzIterator(std.zz* ____clrcall_this)
    {
      *(long*) ____clrcall_this += 32L;
      return ____clrcall_this;
    }

    internal static unsafe in_segs* GetInSegsFromZz(std.zz* ____clrcall_this)
    {
      in_segs* segsRef = *(in_segs**) ____clrcall_this;
      return segsRef;
    }

    internal static unsafe std.zz* SetZzIterator(
      std.zz* ____ret_val,
      in_segs* _Parg,
      std._Container_base0* _Pvector)
    {
      *(long*) ____ret_val = (long) _Parg;
      // The element pointer is stored first. ReleaseIteratorBase then receives the same iterator
      // together with its container.
      ReleaseIteratorBase((std._Iterator_base0*) ____ret_val, (void*) _Pvector);
      return ____ret_val;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsAabEqual(std.aab* ____clrcall_this, std.aab* _Right)
    {
      NoOpAabCheck(____clrcall_this, _Right);
      return *(long*) ____clrcall_this == *(long*) _Right;
    }

    internal static unsafe std.aab* AdvanceAabIterator(std.aab* ____clrcall_this)
    {
      *(long*) ____clrcall_this += 24L;
      return ____clrcall_this;
    }

    internal static unsafe std.aab* SetAabIterator(
      std.aab* ____ret_val,
      NativeBlock24C* _Parg,
      std._Container_base0* _Pvector)
    {
      *(long*) ____ret_val = (long) _Parg;
      ReleaseIteratorBase((std._Iterator_base0*) ____ret_val, (void*) _Pvector);
      return ____ret_val;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsAadEqual(std.aad* ____clrcall_this, std.aad* _Right)
    {
      NoOpAadCheck(____clrcall_this, _Right);
      return *(long*) ____clrcall_this == *(long*) _Right;
    }

    internal static unsafe std.aad* AdvanceAadIterator(std.aad* ____clrcall_this)
    {
      *(long*) ____clrcall_this += 40L;
      return ____clrcall_this;
    }

    internal static unsafe MA_Node* GetMaNodeFromAad(std.aad* ____clrcall_this)
    {
      MA_Node* maNodeRef = *(MA_Node**) ____clrcall_this;
      return maNodeRef;
    }

    internal static unsafe std.aad* SetAadIterator(
      std.aad* ____ret_val,
      MA_Node* _Parg,
      std._Container_base0* _Pvector)
    {
      *(long*) ____ret_val = (long) _Parg;
      ReleaseIteratorBase((std._Iterator_base0*) ____ret_val, (void*) _Pvector);
      return ____ret_val;
    }

    internal static unsafe void NoOpZzCheck(std.zz* ____clrcall_this, std.zz* _Right)
    {
    }

    internal static unsafe void NoOpAabCheck(std.aab* ____clrcall_this, std.aab* _Right)
    {
    }

    internal static unsafe void NoOpAadCheck(std.aad* ____clrcall_this, std.aad* _Right)
    {
    }

    internal static unsafe std.px* ReturnSamePx(std.px* _Val)
    {
      return _Val;
    }

    internal static unsafe std.pz* ReturnSamePz(std.pz* _Val)
    {
      return _Val;
    }

    internal static unsafe std.pw* ReturnSamePw(std.pw* _Val)
    {
      return _Val;
    }

    /// <summary>
    /// The three throw helpers never return normally, so code after a call to one of them does not
    /// run.
    /// </summary>
    internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException) => throw new CppRuntimeSupport.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);

    internal static void ThrowModuleLoadException(string errorMessage) => throw new CppRuntimeSupport.ModuleLoadException(errorMessage);

    internal static void ThrowModuleLoadExceptionWithInner(string errorMessage, Exception innerException) => throw new CppRuntimeSupport.ModuleLoadException(errorMessage, innerException);

    /// <summary>
    /// Adds the handler to the shared ModuleUninitializer.
    /// </summary>
    internal static void RegisterUninitializerHandler(EventHandler handler) => CppRuntimeSupport.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool __scrt_is_safe_for_managed_code()
    {
      // Reason values 0 and 1 yield false, and every other value yields true.
      switch (Module1.__scrt_native_dllmain_reason)
      {
        case 0:
        case 1:
          return false;
        default:
          return true;
      }
    }

    [SecuritySafeCritical]
    internal static unsafe int ReleaseCookieAlive(void* cookie)
    {
      // Keeps a boxed int alive and returns 0. The cookie is not read.
      GC.KeepAlive((object) int.MaxValue);
      return 0;
    }

    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNativeStartupComplete() => Module1.jae() && !Module1.ftk || Module1.jaf() && !Module1.ftq && Module1.__scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFtiSet() => Module1.fti;

    /// <summary>
    /// The reset helpers below each put one static field back to 0, false or Progress.NotStarted.
    /// </summary>
    internal static void ResetFtmCounter() => Module1.ftm = 0;

    internal static void ResetFtdCounter() => Module1.ftd = 0;

    internal static void ClearFtoFlag() => Module1.fto = false;

    internal static void ResetFtpProgress() => Module1.ftp = CppRuntimeSupport.Progress.NotStarted;

    internal static void ResetFtfProgress() => Module1.ftf = CppRuntimeSupport.Progress.NotStarted;

    internal static void ResetFtrProgress() => Module1.ftr = CppRuntimeSupport.Progress.NotStarted;

    internal static void ResetFthProgress() => Module1.fth = CppRuntimeSupport.Progress.NotStarted;

    [SecuritySafeCritical]
    internal static unsafe void FailDefaultAppDomainInit(CppRuntimeSupport.LanguageSupport* a)
    {
      // Passes the message to jbg first, then calls jai.
      jbg((aag*) a, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
      jai();
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FailUnloadEventRegistration(CppRuntimeSupport.LanguageSupport* a)
    {
      // Reports the message through jbg, then registers jba with the uninitializer.
      jbg((aag*) a, "The C++ module failed to load during registration for the unload events.\n");
      RegisterUninitializerHandler(new EventHandler(jba));
    }

    [SecurityCritical]
    internal static void RunAppExitCallback() => _app_exit_callback();

    /// <summary>
    /// Runs _exit_callback first and clears ftk. Only when ftn is set does it run _cexit, reset the
    /// startup state to uninitialized and clear ftn, so a second call skips _cexit. It clears ftq
    /// and always returns 0.
    /// </summary>
    [SecurityCritical]
    internal static unsafe int RunExitCallbacks(void* cookie)
    {
      _exit_callback();
      Module1.ftk = false;
      if (Module1.ftn)
      {
        _cexit();
        Module1.__scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
        Module1.ftn = false;
      }
      Module1.ftq = false;
      return 0;
    }
}
