internal partial class Module1
{
    /// <summary>
    /// Passes the copy range and destination to gsb together with the value GetPlFromPg derives
    /// from the container, and returns gsb's result. CopySegmentRangeVoid makes the same call but
    /// discards the result.
    /// </summary>
    internal static unsafe in_segs* CopySegmentRange(std.NativeBlock24C* container, in_segs* _First, in_segs* _Last, in_segs* _Dest)
    {
        in_segs* result = gsb(_First, _Last, _Dest, GetPlFromPg(container));
        return result;
    }

    /// <summary>
    /// The allocator argument is not read. The byte count comes from ComputeBlockByteSize at 32
    /// bytes per element, so its count limit applies before AllocateRaw is called.
    /// </summary>
    internal static unsafe in_segs* AllocateSegmentBlock(std.BlockRange* allocator, ulong _Count)
    {
        in_segs* result = (in_segs*)AllocateRaw(ComputeBlockByteSize(_Count));
        return result;
    }

    internal static unsafe std.BlockRange* ReturnBlockRange(std.BlockRange* range)
    {
        return range;
    }

    internal static unsafe std.NodeRange* ReturnNodeRange(std.NodeRange* range)
    {
        return range;
    }

    /// <summary>
    /// Grows capacity by half of the old capacity, but never past the maximum and never below the
    /// requested size. Example: old capacity 10, requested 12 gives 10 + 5 = 15; requested 20 gives
    /// 20.
    /// </summary>
    internal static unsafe ulong CalculateGrowCapacity(std.NativeBlock24D* vector, ulong _Newsize)
    {
        ulong oldCapacity = grm(vector);
        ulong maxSize = gqr(vector);
        // Comparing against maxSize - oldCapacity / 2 instead of computing oldCapacity * 1.5 first
        // keeps the sum from overflowing a ulong; when half again would pass maxSize, the maximum
        // is returned.
        if (oldCapacity > maxSize - oldCapacity / 2ul)
        {
            return maxSize;
        }

        ulong geometric = oldCapacity + oldCapacity / 2ul;
        // Geometric growth that still falls short of the requested size yields the requested size,
        // so one request for many extra elements is met in a single step.
        if (geometric < _Newsize)
        {
            return _Newsize;
        }

        return geometric;
    }

    internal static unsafe std.NativeBlock24C* CopyEntryRange(std.NativeBlock24D* vector, std.NativeBlock24C* _First, std.NativeBlock24C* _Last, std.NativeBlock24C* _Dest)
    {
        std.NativeBlock24C* result = gsg(_First, _Last, _Dest, GetPmFromPe(vector));
        return result;
    }

    /// <summary>
    /// The allocator argument is not read. The size comes from ComputePointByteSize at 24 bytes per
    /// element.
    /// </summary>
    internal static unsafe std.NativeBlock24C* AllocatePointBlock(std.PointRange* allocator, ulong _Count)
    {
        std.NativeBlock24C* result = (std.NativeBlock24C*)AllocateRaw(ComputePointByteSize(_Count));
        return result;
    }

    internal static unsafe std.PointRange* ReturnPointRange(std.PointRange* range)
    {
        return range;
    }

    internal static unsafe void ReleaseStorageOw(StorageOw* storage, uint flags)
    {
    }

    internal static unsafe void ReleaseStorageOx(StorageOx* storage, uint flags)
    {
    }

    internal static unsafe void ReleaseStorageOy(StorageOy* storage, uint flags)
    {
    }

    internal static unsafe void ReleaseStorageOz(StorageOz* storage, uint flags)
    {
    }

    /// <summary>
    /// The first eight bytes of the pointer object are read as one 64-bit value. Zero means nothing
    /// is held, so gnz is called only for a nonzero value.
    /// </summary>
    internal static unsafe void FreeIfAllocated(std.AllocatedPointer* pointer)
    {
        if (*(long*)pointer != 0L)
        {
            gnz(*(long*)pointer);
        }
    }

    internal static unsafe std.NodeAllocator* CastToNodeAllocator(std.NativeBlock24B* block)
    {
        std.NodeAllocator* result = CastNodeAllocatorBase((std.NodeAllocatorBase*)block);
        return result;
    }

    /// <summary>
    /// The tag only picks this overload. The range is handed to gry with the value GetPkFromPf
    /// derives from the block.
    /// </summary>
    internal static unsafe void DestroyEntryRange(std.NativeBlock24B* block, MA_Node* _First, MA_Node* _Last, MA_Node* _Dest, std.AllocatorTag tag)
    {
        gry(_First, _Last, _Dest, GetPkFromPf(block));
    }

    /// <summary>
    /// Same limit that ComputeNodeByteSize checks: the largest count whose total at 40 bytes per
    /// node still fits in a ulong (461168601842738790 × 40 = 18446744073709551600).
    /// </summary>
    internal static unsafe ulong MaxNodeCount(std.NodeAllocator* allocator)
    {
        ulong maxCount = 461168601842738790ul;
        return maxCount;
    }

    internal static unsafe std.BlockRange* CastToBlockRange(std.NativeBlock24C* block)
    {
        std.BlockRange* result = CastBlockAllocator((std.BlockAllocator*)block);
        return result;
    }

    internal static unsafe void CopySegmentRangeVoid(std.NativeBlock24C* container, in_segs* _First, in_segs* _Last, in_segs* _Dest, std.AllocatorTag tag)
    {
        gsb(_First, _Last, _Dest, GetPlFromPg(container));
    }

    internal static unsafe std.BlockRange* ReturnBlockAllocator(std.BlockRange* range, std.BlockRange* _Al)
    {
        return range;
    }

    /// <summary>
    /// Matches ComputeBlockByteSize's limit: 576460752303423487 × 32 = 18446744073709551584, which
    /// is just below the ulong maximum.
    /// </summary>
    internal static unsafe ulong MaxBlockCount(std.BlockRange* allocator)
    {
        ulong maxCount = 576460752303423487ul;
        return maxCount;
    }

    internal static unsafe std.PointRange* CastToPointRange(std.NativeBlock24D* block)
    {
        std.PointRange* result = CastPointAllocatorBase((std.PointAllocatorBase*)block);
        return result;
    }

    internal static unsafe void CopyEntryRangeVoid(std.NativeBlock24D* vector, std.NativeBlock24C* _First, std.NativeBlock24C* _Last, std.NativeBlock24C* _Dest, std.AllocatorTag tag)
    {
        gsg(_First, _Last, _Dest, GetPmFromPe(vector));
    }

    /// <summary>
    /// Matches ComputePointByteSize's limit: 768614336404564650 × 24 = 18446744073709551600, the
    /// largest 24-byte multiple that fits in a ulong.
    /// </summary>
    internal static unsafe ulong MaxPointCount(std.PointRange* allocator)
    {
        ulong maxCount = 768614336404564650ul;
        return maxCount;
    }

    /// <summary>
    /// A plain pointer reinterpretation with no offset adjustment, so the derived view must start
    /// at the same address as the base.
    /// </summary>
    internal static unsafe std.NodeAllocator* CastNodeAllocatorBase(std.NodeAllocatorBase* allocatorBase)
    {
        std.NodeAllocator* result = (std.NodeAllocator*)allocatorBase;
        return result;
    }

    internal static unsafe std.BlockRange* CastBlockAllocator(std.BlockAllocator* allocator)
    {
        std.BlockRange* result = (std.BlockRange*)allocator;
        return result;
    }

    internal static unsafe std.PointRange* CastPointAllocatorBase(std.PointAllocatorBase* allocatorBase)
    {
        std.PointRange* result = (std.PointRange*)allocatorBase;
        return result;
    }

    internal static unsafe void* AddressOfMapNode(MA_Node* _It)
    {
        void* address = (void*)_It;
        return address;
    }

    internal static unsafe void* AddressOfSegmentSlot(in_segs* _It)
    {
        void* address = (void*)_It;
        return address;
    }

    internal static unsafe void* AddressOfSegmentRange(std.NativeBlock24C* _It)
    {
        void* address = (void*)_It;
        return address;
    }

    internal static unsafe std.PointRange* ReturnPointAllocator(std.PointRange* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.NativeBlock24C** ReturnSegmentRangePointer(std.NativeBlock24C** _Arg)
    {
        return _Arg;
    }

    internal static unsafe StorageOz* ReturnStorageOz(StorageOz* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Calls DeleteStorageOz with flags 0, which runs glg on the storage but skips the 16-byte
    /// delete. The memory itself is not freed here.
    /// </summary>
    internal static unsafe void ReleaseNodeRangeBlock(std.NodeRange* allocator, StorageOz* _Ptr)
    {
        DeleteStorageOz(_Ptr, 0u);
    }

    /// <summary>
    /// Flags 0 means DeleteSegmentRange only runs ResetSegsContainer on the range. The 24-byte
    /// block is not deleted.
    /// </summary>
    internal static unsafe void ReleasePointRangeBlock(std.PointRange* allocator, std.NativeBlock24C* _Ptr)
    {
        DeleteSegmentRange(_Ptr, 0u);
    }

    internal static unsafe void ReleaseMapNodeRange(MA_Node* _First, MA_Node* _Last, std.NodeAllocator* _Al)
    {
    }

    internal static unsafe MA_Node* DerefMapNodeIterator(MA_Node** _It)
    {
        MA_Node* node = *_It;
        return node;
    }

    /// <summary>
    /// fxq is called before the multiply when the count exceeds 461168601842738790, the point past
    /// which count × 40 would overflow a ulong.
    /// </summary>
    internal static ulong ComputeNodeByteSize(ulong _Count)
    {
        if (_Count > 461168601842738790ul)
        {
            fxq();
        }
        ulong size = _Count * 40ul;
        return size;
    }

    internal static unsafe in_segs* DerefSegmentSlot(in_segs** _It)
    {
        in_segs* slot = *_It;
        return slot;
    }

    /// <summary>
    /// The value is passed through ReturnBlockRangeValue, and its result is not used. The allocator
    /// object is then initialised in place by gqa and returned.
    /// </summary>
    internal static unsafe std.BlockAllocator* ConstructBlockFromValue(std.BlockAllocator* allocator, std._One_then_variadic_args_t tag, std.BlockRange* _Val1)
    {
        ReturnBlockRangeValue(_Val1);
        gqa((std.px*)allocator);
        return allocator;
    }

    internal static unsafe in_segs* CopySegmentRangeAlt(std.NativeBlock24C* container, in_segs* _First, in_segs* _Last, in_segs* _Dest)
    {
        in_segs* result = gtd(_First, _Last, _Dest, GetPlFromPg(container));
        return result;
    }

    /// <summary>
    /// Counts up to 2^59 − 1 pass; anything larger goes to fxq because × 32 would overflow a ulong.
    /// </summary>
    internal static ulong ComputeBlockByteSize(ulong _Count)
    {
        if (_Count > 576460752303423487ul)
        {
            fxq();
        }
        ulong size = _Count * 32ul;
        return size;
    }

    internal static unsafe std.NativeBlock24C* DerefSegmentRange(std.NativeBlock24C** _It)
    {
        std.NativeBlock24C* range = *_It;
        return range;
    }

    /// <summary>
    /// Counts above 768614336404564650 go to fxq, since multiplying by 24 past that value would
    /// wrap around a ulong.
    /// </summary>
    internal static ulong ComputePointByteSize(ulong _Count)
    {
        if (_Count > 768614336404564650ul)
        {
            fxq();
        }
        ulong size = _Count * 24ul;
        return size;
    }

    /// <summary>
    /// Runs glg on the object first, then frees its 16 bytes only when bit 0 of flags is set. The
    /// original pointer is returned either way, so callers can run the cleanup without freeing.
    /// </summary>
    internal static unsafe void* DeleteStorageOz(StorageOz* storage, uint flags)
    {
        glg(storage);
        if ((flags & 1u) != 0u)
        {
            delete((void*)storage, 16ul);
        }
        void* result = (void*)storage;
        return result;
    }

    /// <summary>
    /// ResetSegsContainer empties the container before the optional 24-byte delete. Bit 0 of flags
    /// chooses between cleanup only and cleanup followed by freeing.
    /// </summary>
    internal static unsafe void* DeleteSegmentRange(std.NativeBlock24C* range, uint flags)
    {
        ResetSegsContainer(range);
        if ((flags & 1u) != 0u)
        {
            delete((void*)range, 24ul);
        }
        void* result = (void*)range;
        return result;
    }

    internal static unsafe MA_Node* ReturnMapNode(MA_Node* _Arg)
    {
        return _Arg;
    }

    internal static unsafe MA_Node* DerefMapNodeSlot(MA_Node** _Val)
    {
        MA_Node* node = *_Val;
        return node;
    }

    internal static unsafe in_segs* ReturnSegmentSlot(in_segs* _Arg)
    {
        return _Arg;
    }

    internal static unsafe in_segs* DerefSegmentSlotPointer(in_segs** _Val)
    {
        in_segs* slot = *_Val;
        return slot;
    }

    internal static unsafe std.BlockRange* ReturnBlockRangeValue(std.BlockRange* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.NativeBlock24C* ReturnSegmentRangeValue(std.NativeBlock24C* _Arg)
    {
        return _Arg;
    }

    internal static unsafe MA_Node* ReturnMapNodeValue(MA_Node* _Arg)
    {
        return _Arg;
    }

    internal static unsafe in_segs* ReturnSegmentSlotValue(in_segs* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.NativeBlock24C* ReturnSegmentRangeAlias(std.NativeBlock24C* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// PlacementNew returns the 24-byte slot at _Ptr without allocating. jwd then builds the new
    /// element in that slot from value.
    /// </summary>
    internal static unsafe void EmplacePointAt(std.PointRange* allocator, std.NativeBlock24C* _Ptr, std.NativeBlock24C* value)
    {
        jwd((std.NativeBlock24C*)PlacementNew(24ul, AddressOfSegmentRange(_Ptr)), ReturnSegmentRangeAlias(value));
    }

    internal static unsafe in_segs* ReturnSegmentSlotAlias(in_segs* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.BlockRange* ReturnBlockRangeAlias(std.BlockRange* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Reads the old pointer before storing the new one, so the caller gets back what was replaced.
    /// The two steps are a plain read and write.
    /// </summary>
    internal static unsafe in_segs* ExchangeSegmentPointer(in_segs** _Val, void** _New_val)
    {
        in_segs* oldValue = *_Val;
        *_Val = (in_segs*)*_New_val;
        return oldValue;
    }

    /// <summary>
    /// Each of the three slot pointers is dereferenced, and the pointer values, not their
    /// addresses, are passed to gqa.
    /// </summary>
    internal static unsafe std.BlockAllocator* ConstructBlockFromThree(std.BlockAllocator* allocator, std._One_then_variadic_args_t tag, std.BlockRange* _Val1, in_segs** first, in_segs** last, in_segs** end)
    {
        ReturnBlockRangeValue(_Val1);
        gqa((std.px*)allocator, *ReturnSegmentSlotPointer(first), *ReturnSegmentSlotPointer(last), *ReturnSegmentSlotPointer(end));
        return allocator;
    }

    internal static unsafe in_segs** ReturnSegmentSlotPointer(in_segs** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Placement form: size and tag are not read, and the given address is returned as the object's
    /// storage. Each tag type gets its own overload with the same body.
    /// </summary>
    internal static unsafe void* AllocateAt(ulong size, void* _Where, ct.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void* AllocateAt(ulong size, void* _Where, cn.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Passes the reciprocal of scalar to gtx. A scalar of 0 gives an infinite factor under IEEE
    /// division rather than an exception.
    /// </summary>
    internal static unsafe coord* ScaleCoordinateInto(coord* target, double scalar, coord* u)
    {
        gtx(target, 1d / scalar, u);
        return target;
    }

    /// <summary>
    /// Square root of the value gtz computes for p.
    /// </summary>
    internal static double CoordinateLength(coord p)
    {
        double length = sqrt(gtz(p));
        return length;
    }

    internal static unsafe void* AllocateAt(ulong size, void* _Where, am.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void* AllocateAt(ulong size, void* _Where, at.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe vroniObject.reverse_index* ReturnReverseIndex(vroniObject.reverse_index* index)
    {
        return index;
    }

    internal static unsafe void ReleaseStorageOq(oq* storage, uint flags)
    {
    }

    internal static unsafe void* AllocateAt(ulong size, void* _Where, cm.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void* AllocateAt(ulong size, void* _Where, ao.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe Point* NormalizePoint(Point* point)
    {
        CoordIdentity((coord*)point);
        return point;
    }

    internal static unsafe Segment* ReturnSegment(Segment* segment)
    {
        return segment;
    }

    internal static double AbsoluteValueOf(double x)
    {
        double result = fabs(x);
        return result;
    }

    internal static unsafe void ReleaseStorageHa(ha* storage, uint flags)
    {
    }

    internal static unsafe void ReleaseStorageHb(hb* storage, uint flags)
    {
    }

    internal static unsafe void ReleaseStorageHc(hc* storage, uint flags)
    {
    }

    internal static unsafe void ReleaseStorageOs(os* storage, uint flags)
    {
    }

    internal static unsafe void* AllocateAt(ulong size, void* _Where, ae.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static double CoordinateLengthAlt(coord p)
    {
        double length = sqrt(gyf(p));
        return length;
    }

    /// <summary>
    /// Returns false when gyj rejects the entry. Otherwise, each end whose type is POINT must have
    /// an index strictly between minidx and maxidx. Example: minidx 3, maxidx 8 accepts index 5 but
    /// rejects 3 or 8.
    /// </summary>
    [return:
        System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsEntryInRange(vroniObject* data, int e, int minidx, int maxidx)
    {
        if (!gyj(data, e))
        {
            return false;
        }

        if (gmd(data, e) == t_site.POINT)
        {
            if (gio(data, e) <= minidx || gio(data, e) >= maxidx)
            {
                return false;
            }
        }

        // The second end is checked on its own. An entry whose ends are not POINT sites passes
        // with no index test.
        if (gme(data, e) == t_site.POINT)
        {
            if (gip(data, e) <= minidx || gip(data, e) >= maxidx)
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Both outputs come from gbl, applied to the two values that gao and gap give for entry e.
    /// </summary>
    internal static unsafe void GetEntryRange(vroniObject* data, int e, double* rs, double* re)
    {
        *rs = gbl(data, gao(data, e));
        *re = gbl(data, gap(data, e));
    }

    /// <summary>
    /// Solves (1 − mid)·t1 + mid·t2 = t3 for mid by bisection on [0, 1], clamping to 0 or 1 outside
    /// [t1, t2]. Example: t1 = 0, t2 = 10, t3 = 2.5 gives mid 0.5 (value 5, too high), then 0.25
    /// (value 2.5), returned exactly.
    /// </summary>
    internal static double DegenerateInterpolation(double t1, double t2, double t3)
    {
        // When t1 ≥ t2, every t3 is either ≤ t1 or ≥ t2, so one of these two early returns always
        // fires and the loop only runs for t1 < t2.
        if (t3 <= t1)
        {
            return 0d;
        }

        if (t3 >= t2)
        {
            return 1d;
        }

        double low = 0d;
        double high = 1d;
        double mid = 0.5;
        // Sixty halvings shrink the bracket below double precision for a unit interval. The loop
        // also stops early once the interpolated value hits t1 or t2 or mid stops moving strictly
        // inside the bracket.
        for (int iteration = 0; iteration < 60; iteration++)
        {
            mid = (low + high) / 2d;
            double value = (1d - mid) * t1 + mid * t2;
            if (value < t3)
            {
                // Precision is exhausted here, so the upper bound is returned as the closest value
                // not below t3.
                if (value <= t1 || !(mid < high && mid > low))
                {
                    return high;
                }

                low = mid;
            }
            else if (value > t3)
            {
                if (value >= t2 || !(mid < high && mid > low))
                {
                    return low;
                }

                high = mid;
            }
            else
            {
                return mid;
            }
        }

        return mid;
    }

    internal static unsafe void ReleaseStorageOv(ov* storage, uint flags)
    {
    }

    internal static unsafe void* AllocateAt(ulong size, void* _Where, av.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe coord* ScaleCoordinateIntoAlt(coord* target, double scalar, coord* u)
    {
        gzs(target, 1d / scalar, u);
        return target;
    }

    internal static double CoordinateLengthOther(coord p)
    {
        double length = sqrt(gzu(p));
        return length;
    }

    internal static double AbsoluteOfInput(double x)
    {
        double result = fabs(x);
        return result;
    }

    /// <summary>
    /// Absolute value of SignedDistance for the circle (c, r) and point p, so the sign information
    /// is dropped.
    /// </summary>
    internal static unsafe double AbsoluteResidual(
        vroniObject* data,
        coord* c,
        double r,
        coord* p)
    {
        double result = AbsoluteOfInput(SignedDistance(data, c, r, p));
        return result;
    }

    internal static unsafe void* AllocateAt(ulong size, void* _Where, bp.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void* AllocateAt(ulong size, void* _Where, ce.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Reads the first eight bytes of the duration object as its stored count. WriteChronoDouble
    /// stores into the same place.
    /// </summary>
    internal static unsafe double ReadChronoDouble(std.chrono.NativeChronoDoubleB* duration)
    {
        double value = *(double*)duration;
        return value;
    }

    internal static unsafe long ReadChronoLong(std.chrono.NativeChronoLongA* duration)
    {
        long value = *(long*)duration;
        return value;
    }

    internal static unsafe std.chrono.NativeChronoDoubleB* WriteChronoDouble(std.chrono.NativeChronoDoubleB* duration, double* _Val)
    {
        *(double*)duration = *_Val;
        return duration;
    }

    internal static unsafe void* AllocateAt(ulong size, void* _Where, cu.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void* AllocateAt(ulong size, void* _Where, z.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static double AbsoluteDouble(double x)
    {
        double result = fabs(x);
        return result;
    }

    internal static double CeilingOf(double x)
    {
        double result = ceil(x);
        return result;
    }

    /// <summary>
    /// Clears only cen. ResetDisplayState clears this flag along with three others.
    /// </summary>
    internal static unsafe void ResetDisplayFlag(vroniObject* data)
    {
        cen = false;
    }

    /// <summary>
    /// Stores the world bounding box: x range in ceg..ceo, y range in cec..cdh. InitializeMapping
    /// and DefineCamera read these values, so call DefineView afterwards for the change to show.
    /// </summary>
    internal static void SetBB(
        double xl_bb,
        double yl_bb,
        double xr_bb,
        double yr_bb)
    {
        ceg = xl_bb;
        ceo = xr_bb;
        cec = yl_bb;
        cdh = yr_bb;
    }

    /// <summary>
    /// World to pixel: the pixel centre (cds, ceh) plus the offset from the world centre (cdi, cdv)
    /// times the scale cdf, truncated toward zero by the int cast. Example: centre 50, cds 400, cdf
    /// 8, x = 100 gives 400 + 400 = 800.
    /// </summary>
    internal static unsafe void MapWorldCoordinates(
        double x,
        double y,
        int* pix_i,
        int* pix_j)
    {
        *pix_i = cds + (int)((x - cdi) * cdf);
        *pix_j = ceh + (int)((y - cdv) * cdf);
    }

    /// <summary>
    /// Inverse of MapWorldCoordinates. The pixel offset is an integer, then divided by the double
    /// scale, so results fall on a grid of 1/cdf world units.
    /// </summary>
    internal static unsafe void MapWindowCoordinates(
        int pix_i,
        int pix_j,
        double* x,
        double* y)
    {
        *x = (pix_i - cds) / cdf + cdi;
        *y = (pix_j - ceh) / cdf + cdv;
    }

    /// <summary>
    /// Fits the bounding box into the window at a single scale for both axes, taking the smaller of
    /// the two ratios. Example: an 800×600 window and a 100×50 box give scaleX 8 and scaleY 12, so
    /// cdf = 8 and the full width fits.
    /// </summary>
    internal static void InitializeMapping()
    {
        // The 1e-13 term keeps a zero-width or zero-height box from dividing by zero.
        double scaleX = cdn / (1e-13 + ceo - ceg);
        double scaleY = cdm / (1e-13 + cdh - cec);
        if (scaleX <= scaleY)
        {
            cdf = scaleX;
        }
        else
        {
            cdf = scaleY;
        }

        // The world centre and the window's centre pixel (integer halves of cdn and cdm) anchor
        // both coordinate mappings. AdjustClipCoords runs only after these values and cdf are set.
        cdi = (ceg + ceo) / 2d;
        cdv = (cec + cdh) / 2d;
        cds = cdn / 2;
        ceh = cdm / 2;
        AdjustClipCoords();
    }

    /// <summary>
    /// Loads an orthographic projection onto the projection matrix from the current box edges. Any
    /// change to ceg, ceo, cec or cdh needs this call before it appears on screen.
    /// </summary>
    internal static void DefineCamera()
    {
        glMatrixMode(5889u);
        glLoadIdentity();
        gluOrtho2D(ceg, ceo, cec, cdh);
    }

    /// <summary>
    /// The mapping must be computed before the camera, because DefineCamera reads box values that
    /// InitializeMapping's AdjustClipCoords step runs before.
    /// </summary>
    internal static void DefineView()
    {
        InitializeMapping();
        DefineCamera();
    }

    /// <summary>
    /// Fills the rectangle in the first colour when requested, then draws its outline as a closed
    /// line loop in the second colour. A stipple pattern of 65535 (all bits set) is treated as
    /// solid and disables stippling.
    /// </summary>
    internal static void DrawRectangle(
        double x1,
        double y1,
        double x2,
        double y2,
        double r1,
        double g1,
        double b1,
        double a1,
        double r2,
        double g2,
        double b2,
        double a2,
        [System.Runtime.InteropServices.MarshalAs(
            System.Runtime.InteropServices.UnmanagedType.U1)]
        bool filled,
        int stipple_factor,
        ushort stipple_pattern)
    {
        if (filled)
        {
            glColor4d(r1, g1, b1, a1);
            glPolygonMode(1032u, 6914u);
            glRectd(x1, y1, x2, y2);
            // A width of 2 here applies to the outline that follows unless stippling resets it to
            // 1. An unfilled, unstippled outline keeps whatever width was set before the call.
            glLineWidth(2f);
        }

        glColor4d(r2, g2, b2, a2);
        if (stipple_pattern != 65535)
        {
            glEnable(2852u);
            glLineStipple(stipple_factor, stipple_pattern);
            glLineWidth(1f);
        }
        else
        {
            glDisable(2852u);
        }

        glBegin(2u);
        glVertex2d(x1, y1);
        glVertex2d(x2, y1);
        glVertex2d(x2, y2);
        glVertex2d(x1, y2);
        glEnd();
        // The width is reset to 1 at the end so later drawing does not inherit the thicker
        // outline.
        glLineWidth(1f);
    }

    /// <summary>
    /// Same scheme as DrawRectangle: an optional filled triangle in the first colour, then a closed
    /// outline loop through the three vertices in the second colour, with 65535 meaning no stipple.
    /// </summary>
    internal static void DrawTriangle(
        double x1,
        double y1,
        double x2,
        double y2,
        double x3,
        double y3,
        double r1,
        double g1,
        double b1,
        double a1,
        double r2,
        double g2,
        double b2,
        double a2,
        [System.Runtime.InteropServices.MarshalAs(
            System.Runtime.InteropServices.UnmanagedType.U1)]
        bool filled,
        int stipple_factor,
        ushort stipple_pattern)
    {
        if (filled)
        {
            glColor4d(r1, g1, b1, a1);
            glPolygonMode(1032u, 6914u);
            glBegin(4u);
            glVertex2d(x1, y1);
            glVertex2d(x2, y2);
            glVertex2d(x3, y3);
            glEnd();
            glLineWidth(2f);
        }

        glColor4d(r2, g2, b2, a2);
        if (stipple_pattern != 65535)
        {
            glEnable(2852u);
            glLineStipple(stipple_factor, stipple_pattern);
            glLineWidth(1f);
        }
        else
        {
            glDisable(2852u);
        }

        glBegin(2u);
        glVertex2d(x1, y1);
        glVertex2d(x2, y2);
        glVertex2d(x3, y3);
        glEnd();
        glLineWidth(1f);
    }

    /// <summary>
    /// Draws one line in the given colour and width. The stipple enable state and width stay set
    /// after the call, and later drawing inherits them.
    /// </summary>
    internal static void DrawSegment(
        double x1,
        double y1,
        double x2,
        double y2,
        double r,
        double g,
        double b,
        double a,
        double line_width,
        int stipple_factor,
        ushort stipple_pattern)
    {
        glColor4d(r, g, b, a);
        glLineWidth((float)line_width);
        if (stipple_pattern != 65535)
        {
            glEnable(2852u);
            glLineStipple(stipple_factor, stipple_pattern);
        }
        else
        {
            glDisable(2852u);
        }

        glBegin(1u);
        glVertex2d(x1, y1);
        glVertex2d(x2, y2);
        glEnd();
    }

    /// <summary>
    /// The point size set here stays in effect for later point drawing.
    /// </summary>
    internal static void DrawPoint(
        double x1,
        double y1,
        double r,
        double g,
        double b,
        double a,
        float pnt_size)
    {
        glColor4d(r, g, b, a);
        glPointSize(pnt_size);
        glBegin(0u);
        glVertex2d(x1, y1);
        glEnd();
    }

    internal static unsafe void FlushGraphics(vroniObject* data)
    {
        glFlush();
    }

    /// <summary>
    /// has is called on API_VD() first. Then the four display flags are cleared and the colour
    /// buffer is cleared.
    /// </summary>
    internal static unsafe void ResetDisplayState(vroniObject* data)
    {
        has(API_VD());
        cen = false;
        cdo = false;
        cea = false;
        ceb = false;
        glClear(16384u);
    }

    internal static void SelectInputEvents()
    {
    }

    /// <summary>
    /// Calls hbq on the value from API_VD(), then asks GLUT for a redraw. The view fields here are
    /// not changed directly.
    /// </summary>
    internal static unsafe void UnZoom()
    {
        hbq(API_VD());
        glutPostRedisplay();
    }

    /// <summary>
    /// Halving cdf shows twice as much world area. DefineView is not used here because
    /// InitializeMapping would recompute cdf from the box and undo the zoom.
    /// </summary>
    internal static void ZoomOut()
    {
        cdf = cdf * 0.5;
        AdjustClipCoords();
        DefineCamera();
        glutPostRedisplay();
    }

    /// <summary>
    /// Doubles the scale, so each world unit covers twice as many pixels. As in ZoomOut,
    /// AdjustClipCoords runs before DefineCamera reads the box.
    /// </summary>
    internal static void ZoomIn()
    {
        cdf = cdf * 2d;
        AdjustClipCoords();
        DefineCamera();
        glutPostRedisplay();
    }

    /// <summary>
    /// Moves both x edges by one eighth of the box width, keeping the width unchanged. Example: box
    /// 0..80 becomes −10..70.
    /// </summary>
    internal static void ScrollLeft()
    {
        double step = (ceo - ceg) / 8d;
        ceo = ceo - step;
        ceg = ceg - step;
        DefineView();
        glutPostRedisplay();
    }

    internal static void ScrollRight()
    {
        double step = (ceo - ceg) / 8d;
        ceo = ceo + step;
        ceg = ceg + step;
        DefineView();
        glutPostRedisplay();
    }

    /// <summary>
    /// Scrolling up raises both y edges by one eighth of the height. DefineView then recomputes the
    /// mapping and camera from the new box.
    /// </summary>
    internal static void ScrollUp()
    {
        double step = (cdh - cec) / 8d;
        cdh = cdh + step;
        cec = cec + step;
        DefineView();
        glutPostRedisplay();
    }

    internal static void ScrollDown()
    {
        double step = (cdh - cec) / 8d;
        cdh = cdh - step;
        cec = cec - step;
        DefineView();
        glutPostRedisplay();
    }

    /// <summary>
    /// The line starts at the stored anchor pixel (cdx, cdr) and ends at the given pixel, both
    /// converted to world coordinates.
    /// </summary>
    internal static unsafe void TrackLine(
        int pix_i2,
        int pix_j2,
        double* x1,
        double* y1,
        double* x2,
        double* y2)
    {
        MapWindowCoordinates(cdx, cdr, x1, y1);
        MapWindowCoordinates(pix_i2, pix_j2, x2, y2);
    }

    /// <summary>
    /// Turns the anchor pixel and the current pixel into world corners, with (x1, y1) from the
    /// smaller pixel on each axis and (x2, y2) from the larger. Example: anchor (10, 20) and
    /// current (10, 5) first become (11, 5), then give pixels (10, 5) and (11, 20).
    /// </summary>
    internal static unsafe void TrackRectangle(
        int pix_i2,
        int pix_j2,
        double* x1,
        double* y1,
        double* x2,
        double* y2)
    {
        // Adding one pixel when an axis coincides with the anchor keeps the rectangle from having
        // zero width or height.
        if (cdx == pix_i2)
        {
            pix_i2 = pix_i2 + 1;
        }

        if (cdr == pix_j2)
        {
            pix_j2 = pix_j2 + 1;
        }

        if (cdx < pix_i2)
        {
            if (cdr < pix_j2)
            {
                MapWindowCoordinates(cdx, cdr, x1, y1);
                MapWindowCoordinates(pix_i2, pix_j2, x2, y2);
            }
            else
            {
                MapWindowCoordinates(cdx, pix_j2, x1, y1);
                MapWindowCoordinates(pix_i2, cdr, x2, y2);
            }
        }
        else if (cdr < pix_j2)
        {
            MapWindowCoordinates(pix_i2, cdr, x1, y1);
            MapWindowCoordinates(cdx, pix_j2, x2, y2);
        }
        else
        {
            MapWindowCoordinates(pix_i2, pix_j2, x1, y1);
            MapWindowCoordinates(cdx, cdr, x2, y2);
        }
    }

    /// <summary>
    /// Flips cei. Entering full screen saves the window position and size first so that leaving can
    /// restore them. Either way cdn and cdm take the new size before the viewport and view are
    /// rebuilt.
    /// </summary>
    internal static void ToggleScreenMode()
    {
        cei = !cei;
        if (cei)
        {
            cem = glutGet(100u);
            cdy = glutGet(101u);
            cdw = glutGet(102u);
            cee = glutGet(103u);
            glutFullScreen();
            // The size is read again after glutFullScreen, so the mapping uses the screen
            // dimensions the window reports after the switch.
            cdn = glutGet(102u);
            cdm = glutGet(103u);
        }
        else
        {
            glutReshapeWindow(cdw, cee);
            glutPositionWindow(cem, cdy);
            cdn = cdw;
            cdm = cee;
        }

        glViewport(0, 0, cdn, cdm);
        DefineView();
        glutPostRedisplay();
    }

    internal static void IdleFunction()
    {
    }

    /// <summary>
    /// Window resize: stores the new size, resets the viewport to cover it, and recomputes the
    /// mapping and camera so the box still fits.
    /// </summary>
    internal static void HandleReshape(int width, int height)
    {
        cdn = width;
        cdm = height;
        glViewport(0, 0, cdn, cdm);
        DefineView();
        glutPostRedisplay();
    }

    /// <summary>
    /// Menu items are forwarded as key presses: 0 as 'q' (113), 11 as 'i' (105), 12 as 'o' (111),
    /// 13 as 'u' (117). Any other item is ignored.
    /// </summary>
    internal static void HandleMenu(int item)
    {
        switch (item)
        {
            case 0:
                HandleKeyPress(113, 0, 0);
                break;
            case 11:
                HandleKeyPress(105, 0, 0);
                break;
            case 12:
                HandleKeyPress(111, 0, 0);
                break;
            case 13:
                HandleKeyPress(117, 0, 0);
                break;
        }
    }

    /// <summary>
    /// Same forwarding as HandleMenu for items 11 to 13. Item 0 is not handled here.
    /// </summary>
    internal static void HandleZoomMenu(int item)
    {
        switch (item)
        {
            case 11:
                HandleKeyPress(105, 0, 0);
                break;
            case 12:
                HandleKeyPress(111, 0, 0);
                break;
            case 13:
                HandleKeyPress(117, 0, 0);
                break;
        }
    }

    /// <summary>
    /// Runs hbq on API_VD() before handing control to the GLUT event loop.
    /// </summary>
    internal static unsafe void ProcessGraphicsEvents()
    {
        hbq(API_VD());
        glutMainLoop();
    }

    internal static void TerminateGraphics()
    {
    }

    internal static unsafe void ReleaseStorageQg(qg* storage, uint flags)
    {
    }

    internal static unsafe void* AllocateAt(ulong size, void* _Where, bt.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void ReleaseStorageOp(op* storage, uint flags)
    {
    }

    internal static unsafe void* AllocateAt(ulong size, void* _Where, ci.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void ReleaseIteratorBase(std._Iterator_base0* iterator, void* pointer)
    {
    }

    internal static double CoordinateLengthThird(coord p)
    {
        double length = sqrt(hdb(p));
        return length;
    }

    /// <summary>
    /// Three-way sign with a dead zone: values within [−eps, eps], bounds included, give 0.
    /// Example: x = 1e-10 with eps = 1e-9 gives 0, and x = −2e-9 gives −1.
    /// </summary>
    internal static int SignWithEpsilon(double x, double eps)
    {
        int sign;
        if (x > eps)
        {
            sign = 1;
        }
        else if (x < -eps)
        {
            sign = -1;
        }
        else
        {
            sign = 0;
        }

        return sign;
    }

    internal static double AbsoluteValueHdg(double x)
    {
        double result = fabs(x);
        return result;
    }

    /// <summary>
    /// The comparison value is stored in the first eight bytes of the comparer object.
    /// </summary>
    internal static unsafe comp_seg_iscoord* SetComparisonValue(comp_seg_iscoord* comparer, double val)
    {
        *(double*)comparer = val;
        return comparer;
    }

    internal static unsafe arc_intersection* NormalizeArcIntersection(arc_intersection* intersection)
    {
        CoordIdentity((coord*)intersection);
        return intersection;
    }

    /// <summary>
    /// Each Dispose…Storage method reinterprets the storage as a node reference type and passes it
    /// to the matching cleanup call, with no other work.
    /// </summary>
    internal static unsafe void DisposeSeStorage(std.se* storage)
    {
        hhz((std.NodeTpRef*)storage);
    }

    internal static unsafe void DisposeSfStorage(std.sf* storage)
    {
        hhu((std.NodeToRef*)storage);
    }

    internal static unsafe void DisposeSgStorage(std.sg* storage)
    {
        hhp((std.NodeTnRef*)storage);
    }

    internal static unsafe void DisposeShStorage(std.NativeBlock16L* storage)
    {
        hil((std.NodeTsRef*)storage);
    }

    internal static unsafe void DisposeSiStorage(std.NativeBlock16M* storage)
    {
        hih((std.NodeTrRef*)storage);
    }

    internal static unsafe void DisposeSjStorage(std.NativeBlock16I* storage)
    {
        hid((std.NodeTqRef*)storage);
    }

    internal static unsafe void DisposeSkStorage(std.NativeBlock16K* storage)
    {
        hix((std.NodeTuRef*)storage);
    }

    internal static unsafe std.NativeBlock40A* ClearSlAndReturn(std.NativeBlock40A* container)
    {
        hgy((std.th*)container);
        return container;
    }

    internal static unsafe void ResetSl(std.NativeBlock40A* container)
    {
        hgx((std.th*)container);
    }

    internal static unsafe void DisposeSmStorage(std.NativeBlock16J* storage)
    {
        hip((std.NodeTtRef*)storage);
    }

    /// <summary>
    /// Both the Reset…AndReturn methods and the Reset methods they call only zero the first eight
    /// bytes through the Clear… helpers, then return the same pointer.
    /// </summary>
    internal static unsafe std.sn* ResetSnAndReturn(std.sn* iterator)
    {
        ResetSo((std.so*)iterator);
        return iterator;
    }

    internal static unsafe std.so* ResetSo(std.so* iterator)
    {
        ClearTd((std.td*)iterator);
        return iterator;
    }

    internal static unsafe std.sp* ResetSpAndReturn(std.sp* iterator)
    {
        ResetSq((std.sq*)iterator);
        return iterator;
    }

    internal static unsafe std.sq* ResetSq(std.sq* iterator)
    {
        ClearTb((std.tb*)iterator);
        return iterator;
    }

    internal static unsafe std.sr* ResetSrAndReturn(std.sr* iterator)
    {
        ResetSs((std.ss*)iterator);
        return iterator;
    }

    internal static unsafe std.ss* ResetSs(std.ss* iterator)
    {
        ClearSzPointer((std.sz*)iterator);
        return iterator;
    }

    /// <summary>
    /// glg-style pattern: hfh cleans up the entry, then its 24 bytes are freed only when bit 0 of
    /// flags is set. The pointer is returned either way.
    /// </summary>
    internal static unsafe void* DeletePointEntry(point_entry* entry, uint flags)
    {
        hfh(entry);
        if ((flags & 1u) != 0u)
        {
            delete((void*)entry, 24ul);
        }
        void* result = (void*)entry;
        return result;
    }

    /// <summary>
    /// hfi runs first. The 16-byte delete happens only when flags has bit 0 set.
    /// </summary>
    internal static unsafe void* DeleteSegmentEntry(seg_entry* entry, uint flags)
    {
        hfi(entry);
        if ((flags & 1u) != 0u)
        {
            delete((void*)entry, 16ul);
        }
        void* result = (void*)entry;
        return result;
    }

    internal static unsafe void* DeleteArcEntry(arc_entry* entry, uint flags)
    {
        hfj(entry);
        if ((flags & 1u) != 0u)
        {
            delete((void*)entry, 24ul);
        }
        void* result = (void*)entry;
        return result;
    }

    /// <summary>
    /// hfk cleans up the grid before the optional 112-byte delete chosen by bit 0 of flags.
    /// </summary>
    internal static unsafe void* DeleteSpatialGrid(SpatialGrid* spatialGrid, uint flags)
    {
        hfk(spatialGrid);
        if ((flags & 1u) != 0u)
        {
            delete((void*)spatialGrid, 112ul);
        }
        void* result = (void*)spatialGrid;
        return result;
    }

    internal static unsafe std.st* ResetSt(std.st* iterator)
    {
        hhk((std.tl*)iterator);
        return iterator;
    }

    internal static unsafe std.ValueSu* ResetSu(std.ValueSu* iterator)
    {
        hhg((std.tk*)iterator);
        return iterator;
    }

    internal static unsafe std.ValueSv* ResetSv(std.ValueSv* iterator)
    {
        hhc((std.tj*)iterator);
        return iterator;
    }

    internal static unsafe std.ValueSw* ResetSw(std.ValueSw* iterator)
    {
        ClearTf((std.tf*)iterator);
        return iterator;
    }

    internal static unsafe std.ValueSx* ResetSx(std.ValueSx* iterator)
    {
        ClearTe((std.te*)iterator);
        return iterator;
    }

    internal static unsafe std.NodeBlockPtr* GetSyFromSr(std.sr* iterator)
    {
        std.NodeBlockPtr* result = hja((std.ss*)iterator);
        return result;
    }

    /// <summary>
    /// The Compare…NotEqual methods negate the matching equality test, so a true result means the
    /// two positions differ.
    /// </summary>
    [return:
        System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CompareSsNotEqual(std.ss* left, std.ss* _Right)
    {
        return !hiy(left, _Right);
    }

    /// <summary>
    /// Zeroes the stored 64-bit pointer value, leaving the iterator with no position.
    /// </summary>
    internal static unsafe std.sz* ClearSzPointer(std.sz* pointer)
    {
        *(long*)pointer = 0L;
        return pointer;
    }

    internal static unsafe std.SegmentNodeBlock* GetTaFromSp(std.sp* iterator)
    {
        std.SegmentNodeBlock* result = hjd((std.sq*)iterator);
        return result;
    }

    [return:
        System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CompareSqNotEqual(std.sq* left, std.sq* _Right)
    {
        return !hjb(left, _Right);
    }

    internal static unsafe std.tb* ClearTb(std.tb* pointer)
    {
        *(long*)pointer = 0L;
        return pointer;
    }

    internal static unsafe std.ByteBlockPtr* GetTcFromSn(std.sn* iterator)
    {
        std.ByteBlockPtr* result = hjg((std.so*)iterator);
        return result;
    }

    [return:
        System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CompareSoNotEqual(std.so* left, std.so* _Right)
    {
        return !hje(left, _Right);
    }

    internal static unsafe std.td* ClearTd(std.td* pointer)
    {
        *(long*)pointer = 0L;
        return pointer;
    }

    [return:
        System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CompareSxNotEqual(std.ValueSx* left, std.ValueSx* _Right)
    {
        return !hjh(left, _Right);
    }

    /// <summary>
    /// Reads the node pointer held in the iterator's first eight bytes and returns the address 32
    /// bytes past it. SegmentEntryHead and PointEntryHead use the same offset.
    /// </summary>
    internal static unsafe arc_entry** ArcEntryHead(std.ValueSx* iterator)
    {
        arc_entry** head = (arc_entry**)(*(byte**)iterator + 32);
        return head;
    }

    internal static unsafe std.te* ClearTe(std.te* pointer)
    {
        *(long*)pointer = 0L;
        return pointer;
    }

    [return:
        System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CompareSwNotEqual(std.ValueSw* left, std.ValueSw* _Right)
    {
        return !hji(left, _Right);
    }

    internal static unsafe seg_entry** SegmentEntryHead(std.ValueSw* iterator)
    {
        seg_entry** head = (seg_entry**)(*(byte**)iterator + 32);
        return head;
    }

    internal static unsafe std.tf* ClearTf(std.tf* pointer)
    {
        *(long*)pointer = 0L;
        return pointer;
    }

    internal static unsafe void ClearSlContainer(std.NativeBlock40A* container)
    {
        hjm((std.th*)container);
    }

    /// <summary>
    /// The value is first passed through hnl, and hjp stores the result in the container.
    /// </summary>
    internal static unsafe void SetSlValue(std.NativeBlock40A* container, std.RangeItem* _Val)
    {
        hjp((std.th*)container, hnl(_Val));
    }

    internal static unsafe std.RangeItem* GetTgFromSl(std.NativeBlock40A* container)
    {
        std.RangeItem* result = hjn((std.th*)container);
        return result;
    }

    /// <summary>
    /// Reports what hjo returns for the container, with no check of its own.
    /// </summary>
    [return:
        System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsEmptySl(std.NativeBlock40A* container)
    {
        bool isEmpty = hjo((std.th*)container);
        return isEmpty;
    }

    [return:
        System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CompareSvNotEqual(std.ValueSv* left, std.ValueSv* _Right)
    {
        return !hjq(left, _Right);
    }

    internal static unsafe point_entry** PointEntryHead(std.ValueSv* iterator)
    {
        point_entry** head = (point_entry**)(*(byte**)iterator + 32);
        return head;
    }
}
