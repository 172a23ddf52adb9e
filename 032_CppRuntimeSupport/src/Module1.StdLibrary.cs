internal partial class Module1
{
    /// <summary>
    /// Placement form: the size argument is ignored and the caller's address comes back unchanged.
    /// No memory is allocated, so the caller must already own storage large enough at _Where.
    /// </summary>
    internal static unsafe void* AllocateAt(ulong _Size, void* _Where, ah.__clr_placement_new_t _Tag) => _Where;

    internal static long MaxLong() => long.MaxValue;

    /// <summary>
    /// Same contract as AllocateAt without the tag: _Where is returned as is and _Size plays no
    /// part.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong _Size, void* _Where) => _Where;

    /// <summary>
    /// Every exception disposer in this file ends in fxf at the same address. For example,
    /// DisposeIosFailure passes through DisposeSystemError, DisposeSystemErrorBase and
    /// DisposeRuntimeError before reaching fxf, and each step is only a pointer cast.
    /// </summary>
    internal static unsafe void DisposeBadAlloc(std.bad_alloc* self) => fxf((std.exception*)self);

    internal static unsafe void DisposeBadArrayLength(std.bad_array_new_length* self) => DisposeBadAlloc((std.bad_alloc*)self);

    internal static unsafe void DestroyExceptionPtr(std.exception_ptr* self) => __ExceptionPtrDestroy((void*)(self));

    /// <summary>
    /// Hands both addresses to __ExceptionPtrCopy and returns the destination, so the call can be
    /// chained like an assignment.
    /// </summary>
    internal static unsafe std.exception_ptr* CopyExceptionPtr(std.exception_ptr* self, std.exception_ptr* _Rhs)
    {
        __ExceptionPtrCopy((void*)(self), (void*)(_Rhs));
        return self;
    }

    internal static unsafe void* AllocateBytes(ulong _Bytes)
    {
        var _result = (void*)(@new(_Bytes));
        return _result;
    }

    internal static unsafe void ResetContainerBase(std._Container_base0* self)
    {
    }

    internal static unsafe void SwapContainerBase(std._Container_base0* self, std._Container_base0* _Right)
    {
    }

    internal static unsafe void AttachAllocator(std._Container_base0* self, std._Fake_allocator* _Al)
    {
    }

    /// <summary>
    /// Only the first eight bytes are copied from _Right into self. Anything the iterator keeps
    /// past that first long stays as it was in self.
    /// </summary>
    internal static unsafe std._Iterator_base12* CopyIteratorState(std._Iterator_base12* self, std._Iterator_base12* _Right)
    {
        *((long*)(self)) = *((long*)(_Right));
        return self;
    }

    internal static unsafe void ClearContainerBase(std._Container_base12* self)
    {
    }

    /// <summary>
    /// Neither the allocator nor the container is read; the object is returned untouched.
    /// </summary>
    internal static unsafe std._Fake_proxy_ptr_impl* InitProxyPtr(std._Fake_proxy_ptr_impl* self, std._Fake_allocator* _Al, std._Container_base0* _Cont) => self;

    internal static unsafe void ResetProxyPtr(std._Fake_proxy_ptr_impl* self)
    {
    }

    /// <summary>
    /// The assignment leaves self's contents as they are and reads nothing from _Right.
    /// </summary>
    internal static unsafe std.ValueGk* AssignAllocator(std.ValueGk* self, std.ValueGk* _Right) => self;

    internal static unsafe void DisposeBadCast(std.bad_cast* self) => fxf((std.exception*)self);

    internal static unsafe void DisposeBadWeakPtr(std.bad_weak_ptr* self) => fxf((std.exception*)self);

    internal static unsafe coord* CoordIdentity(coord* res)
    {
        return res;
    }

    /// <summary>
    /// Division is done as multiplication by the reciprocal handed to fyn, so scalar 4 gives a
    /// factor of 0.25. Under C# floating-point rules, scalar 0.0 gives a reciprocal of positive
    /// infinity rather than an exception.
    /// </summary>
    internal static unsafe coord* DivideCoord(coord* res, double scalar, coord* u)
    {
        fyn(res, (1.0 / scalar), u);
        return res;
    }

    /// <summary>
    /// Returns the square root of whatever fyp gives for p. The coord is taken by value, so the
    /// caller's copy is not changed.
    /// </summary>
    internal static double CoordLength(coord p)
    {
        return sqrt(fyp(p));
    }

    internal static unsafe void DisposeRuntimeError(std.runtime_error* self) => fxf((std.exception*)self);

    internal static unsafe void DisposeRangeError(std.range_error* self) => DisposeRuntimeError((std.runtime_error*)self);

    internal static unsafe void DisposeSystemErrorBase(std._System_error* self) => DisposeRuntimeError((std.runtime_error*)self);

    internal static unsafe void DisposeSystemError(std.system_error* self) => DisposeSystemErrorBase((std._System_error*)self);

    internal static unsafe void DisposeIosFailure(std.ios_base.failure* self) => DisposeSystemError((std.system_error*)self);

    /// <summary>
    /// Three-way sign test with a dead zone. With eps 0.01, x 0.02 gives 1, x -0.02 gives -1 and x
    /// 0.005 gives 0. Values exactly at plus or minus eps count as zero because both tests are
    /// strict.
    /// </summary>
    internal static int CompareWithEpsilon(double x, double eps)
    {
        if (x > eps) return 1;
        else if (x < -eps) return -1;
        else return 0;
    }

    internal static double AbsoluteValue(double x)
    {
        return fabs(x);
    }

    internal static unsafe void ReportWarning(vroniObject* self, sbyte* VD_Warning_String)
    {
    }

    internal static unsafe void ReportWarningTrace(vroniObject* self, sbyte* VD_Warning_String)
    {
    }

    /// <summary>
    /// Subtracts r from what fzl computes for p and c, in that argument order. The result is zero
    /// when fzl returns exactly r, negative below it and positive above.
    /// </summary>
    internal static unsafe double SignedDistance(vroniObject* self, coord* c, double r, coord* p)
    {
        return fzl(self, *(p), *(c)) - r;
    }

    /// <summary>
    /// eps is passed only to ilq; this method adds no tolerance of its own. It answers true only
    /// when ilq returns exactly 0.0.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsOnSurface(vroniObject* self, int e, coord* p, double eps) => ilq(self, e, p, eps) == 0.0d;

    /// <summary>
    /// Because || short-circuits, gaw is called only when gav returns false; a true from gav skips
    /// the second test.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasLink(vroniObject* self, int e, int s, t_site t) => gav(self, e, s, t) || gaw(self, e, s, t);

    /// <summary>
    /// The digit in each MarkNodeStatus and IsNodeStatus name pairs with one n_status value: 0
    /// not_set, 1 keep, 2 boundary_touch, 3 part_of_offset_circle, 4 result. Marks are written
    /// through gbb and read through gba.
    /// </summary>
    internal static unsafe void MarkNodeStatus2(vroniObject* self, int n) => gbb(self, n, n_status.boundary_touch);

    internal static unsafe void MarkNodeStatus3(vroniObject* self, int n) => gbb(self, n, n_status.part_of_offset_circle);

    internal static unsafe void MarkNodeStatus0(vroniObject* self, int n) => gbb(self, n, n_status.not_set);

    internal static unsafe void MarkNodeStatus1(vroniObject* self, int n) => gbb(self, n, n_status.keep);

    internal static unsafe void MarkNodeStatus4(vroniObject* self, int n) => gbb(self, n, n_status.result);

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNodeStatus2(vroniObject* self, int n) => gba(self, n) == n_status.boundary_touch;

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNodeStatus3(vroniObject* self, int n) => gba(self, n) == n_status.part_of_offset_circle;

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNodeStatus0(vroniObject* self, int n) => gba(self, n) == n_status.not_set;

    /// <summary>
    /// Each wrapper method reinterprets the block as std.gx at the same address and forwards to the
    /// gx routine, returning self where chaining is expected.
    /// </summary>
    internal static unsafe std.NativeBlock40B* ResetWrapper(std.NativeBlock40B* self)
    {
        gch((std.gx*)(self));
        return self;
    }

    internal static unsafe void ReleaseWrapper(std.NativeBlock40B* self)
    {
        gcg((std.gx*)(self));
    }

    internal static unsafe void ClearWrapper(std.NativeBlock40B* self)
    {
        gcu((std.gx*)(self));
    }

    /// <summary>
    /// Goes through AssignGxValue, which clears the container base before storing the new value.
    /// </summary>
    internal static unsafe void AssignWrapperValue(std.NativeBlock40B* self, int* _Val)
    {
        AssignGxValue((std.gx*)(self), _Val);
    }

    internal static unsafe int* GetWrapperValue(std.NativeBlock40B* self)
    {
        var _result = gcw((std.gx*)(self));
        return _result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsWrapperEmpty(std.NativeBlock40B* self)
    {
        var _result = IsGxEmpty((std.gx*)(self));
        return _result;
    }

    /// <summary>
    /// Release goes down two levels, first iu and then its _Bxty part, all at the same address.
    /// </summary>
    internal static unsafe void ReleaseIterPair(std.ip* self)
    {
        ReleaseBuffer((std.iu*)(self));
    }

    internal static unsafe void ReleaseBuffer(std.iu* self)
    {
        ResetBxty((std.iu._Bxty*)(self));
    }

    internal static unsafe std.iw* CastToIw(std.gx* self)
    {
        var _result = (std.iw*)(self);
        return _result;
    }

    internal static unsafe std.ix* GetIxFromGx(std.gx* self)
    {
        var _result = CastToIx((std.jj*)(self));
        return _result;
    }

    /// <summary>
    /// Order matters: ClearGxBase runs first and ges stores _Val afterwards, so the base state is
    /// reset before the new value is written.
    /// </summary>
    internal static unsafe void AssignGxValue(std.gx* self, int* _Val)
    {
        ClearGxBase(self);
        ges(self, _Val);
    }

    /// <summary>
    /// Reads the first long at the address gdj returns; the container counts as empty only when
    /// that long is zero.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsGxEmpty(std.gx* self) => *(((long*)(gdj(self)))) == 0L;

    internal static unsafe std.jd* GetJdFromGl(std.gl* self)
    {
        var _result = CastToJd((std.ip*)(self));
        return _result;
    }

    internal static unsafe std.jd* GetJdFromGlAlt(std.gl* self)
    {
        var _result = CastToJdAlt((std.ip*)(self));
        return _result;
    }

    /// <summary>
    /// The 32 raw bytes of _Right are copied into self before gda is called on _Right, so self
    /// holds the source's contents before the source is changed. Nothing releases self's old
    /// contents here.
    /// </summary>
    internal static unsafe void MoveAssignGl(std.gl* self, std.gl* _Right)
    {
        var _this = (std.iu*)(self);
        var _right = (std.iu*)(_Right);
        CopyGl32Bytes(self, _Right);
        gda(_Right);
    }

    internal static unsafe void ResetBxty(std.iu._Bxty* self)
    {
    }

    /// <summary>
    /// By default the result is the object's own address. When gdx reports true, the pointer stored
    /// in the object's first eight bytes is read and returned instead.
    /// </summary>
    internal static unsafe sbyte* GetBufferPointer(std.iu* self)
    {
        var _res = (sbyte*)(self);
        if (gdx(self)) _res = IdentityBytePointer(*(((sbyte**)(self))));
        return _res;
    }

    internal static unsafe std.jd* SelectJd(std.jd* self, std.jd* _Al) => self;

    /// <summary>
    /// memcpy rules apply: the ranges must not overlap, _Count is in bytes, and the destination
    /// pointer is returned.
    /// </summary>
    internal static unsafe sbyte* CopyBytes(sbyte* _First1, sbyte* _First2, ulong _Count)
    {
        memcpy((void*)(_First1), (void*)(_First2), _Count);
        return _First1;
    }

    internal static unsafe int* GetFcPointer(std.fc* self)
    {
        var _result = gec((std.js*)(self));
        return _result;
    }

    internal static unsafe std.ix* CastToIx(std.jj* self) => (std.ix*)(self);

    internal static unsafe void ClearGxBase(std.gx* self)
    {
        ClearContainerBase((std._Container_base12*)(CastToIw(self)));
    }

    /// <summary>
    /// Forwards to gee with the gx viewed as iw at the same address, passing _Off unchanged.
    /// </summary>
    internal static unsafe ulong ComputeGxOffset(std.gx* self, ulong _Off)
    {
        var _result = gee(CastToIwAlt(self), _Off);
        return _result;
    }

    /// <summary>
    /// The count given to the new range is the sum of the longs found at gdk(self) and jvu(self);
    /// for example, 5 and 3 give 8. The owner passed along is self, viewed as a _Container_base12.
    /// </summary>
    internal static unsafe std.fc* FillGxRange(std.gx* self, std.fc* _Range)
    {
        ConstructFc(_Range, (ulong)(*(((long*)(gdk(self)))) + *(((long*)(jvu(self))))), (std._Container_base12*)(IdentityIw(CastToIw(self))));
        return _Range;
    }

    /// <summary>
    /// Frees _Count times 8 bytes, the same product ComputePtrBytes gives when AllocatePtrArray
    /// creates the block, so the same count must be passed on both sides.
    /// </summary>
    internal static unsafe void DeallocateIntPtrs(std.jk* self, int** _Ptr, ulong _Count)
    {
        gfa((void*)(_Ptr), _Count * 8UL);
    }

    /// <summary>
    /// Returns a pointer, not a value. Right wins only when strictly larger, so on a tie (both 7)
    /// the left pointer comes back.
    /// </summary>
    internal static unsafe ulong* MaxULongPointer(ulong* _Left, ulong* _Right)
    {
        ulong* _Result;
        if (((ulong)(*(_Left))) < ((ulong)(*(_Right)))) _Result = _Right;
        else _Result = _Left;
        return _Result;
    }

    /// <summary>
    /// Frees _Count times 4 bytes, the same product ComputeIntBytes gives when AllocateInts creates
    /// the block.
    /// </summary>
    internal static unsafe void DeallocateInts(std.ix* self, int* _Ptr, ulong _Count)
    {
        gfa((void*)(_Ptr), _Count * 4UL);
    }

    internal static unsafe std.jd* CastToJd(std.ip* self) => (std.jd*)(self);

    internal static unsafe std.jd* CastToJdAlt(std.ip* self) => (std.jd*)(self);

    internal static unsafe void SwapGl(std.gl* self, std.gl* _Right)
    {
        SwapContainerBase((std._Container_base0*)(self), (std._Container_base0*)(_Right));
    }

    /// <summary>
    /// Raw copy of exactly 32 bytes with no per-field handling. Both objects must span at least 32
    /// bytes and must not overlap.
    /// </summary>
    internal static unsafe void CopyGl32Bytes(std.gl* self, std.gl* _Right)
    {
        var _this = IdentityIu((std.iu*)(self));
        var _right = IdentityIuAlt((std.iu*)(_Right));
        memcpy((void*)(_this), (void*)(_right), 32UL);
    }

    /// <summary>
    /// ClampCount returns its argument unchanged, so AllocateRaw is asked for exactly _Count bytes,
    /// one byte per element. DeallocateJdBuffer frees the same number of bytes.
    /// </summary>
    internal static unsafe sbyte* AllocateJdBuffer(std.jd* self, ulong _Count)
    {
        var _result = AllocateRaw(ClampCount(_Count));
        return (sbyte*)(_result);
    }

    internal static unsafe void DeallocateJdBuffer(std.jd* self, sbyte* _Ptr, ulong _Count)
    {
        gfa((void*)(_Ptr), _Count);
    }

    internal static unsafe void AssignByte(sbyte* _Left, sbyte* _Right)
    {
        *(_Left) = *(_Right);
    }

    /// <summary>
    /// Delegates to ged with the fc viewed as js at the same address, and returns self for
    /// chaining.
    /// </summary>
    internal static unsafe std.fc* ConstructFc(std.fc* self, ulong _Count, std._Container_base12* _Owner)
    {
        ged((std.js*)(self), _Count, _Owner);
        return self;
    }

    internal static unsafe std.iw* CastToIwAlt(std.gx* self) => (std.iw*)(self);

    /// <summary>
    /// Reported maximum element count; with one byte per element it spans the full ulong range.
    /// </summary>
    internal static unsafe ulong MaxJdCount(std.jd* _Al)
    {
        return ulong.MaxValue;
    }

    internal static unsafe std.kg* ReturnKg(std.kg* self, std.ix* _Al) => self;

    /// <summary>
    /// Stores the new value and returns the previous one, as std::exchange does. For a slot holding
    /// A and a new value B, the slot ends as B and A is returned.
    /// </summary>
    internal static unsafe std._Container_proxy* ExchangeProxy(std._Container_proxy** _Val, void** _New_val)
    {
        std._Container_proxy* _Result;
        var _Tmp = *(_Val);
        *(_Val) = (std._Container_proxy*)(*(_New_val));
        _Result = _Tmp;
        return _Result;
    }

    /// <summary>
    /// Frees exactly one proxy: FreeProxyNode calls DeallocateProxies with count 1, so 16 bytes are
    /// released.
    /// </summary>
    internal static unsafe void FreeProxy(std.kg* _Al, std._Container_proxy* _Ptr)
    {
        FreeProxyNode(_Al, _Ptr);
    }

    internal static unsafe std.jj* InitZeroed(std.jj* self, std._Zero_then_variadic_args_t _Tag)
    {
        IdentityIx((std.ix*)(self));
        gfi((std.iw*)(self));
        return self;
    }

    /// <summary>
    /// Mirror of MaxULongPointer: right is chosen only when strictly smaller, so ties return the
    /// left pointer.
    /// </summary>
    internal static unsafe ulong* MinULongPointer(ulong* _Left, ulong* _Right)
    {
        ulong* _Result;
        if (((ulong)(*(_Right))) < ((ulong)(*(_Left)))) _Result = _Right;
        else _Result = _Left;
        return _Result;
    }

    internal static unsafe std.jd* IdentityJd(std.jd* self) => self;

    /// <summary>
    /// Only gfl acts on the object; the allocator argument goes to IdentityJdAlt, which returns it
    /// unchanged.
    /// </summary>
    internal static unsafe std.ip* InitOneArg(std.ip* self, std._One_then_variadic_args_t _Tag, std.jd* _Val1)
    {
        IdentityJdAlt(_Val1);
        gfl((std.iu*)(self));
        return self;
    }

    internal static unsafe std.jk* ReturnJk(std.jk* self, std.ix* _Al) => self;

    internal static unsafe void DisposeIntPtrHolder(int** _Obj)
    {
    }

    internal static unsafe int* IdentityIntPointer(int* self) => self;

    internal static unsafe void DisposeIntNode(std.ix* self, int* _Ptr)
    {
    }

    internal static unsafe void DisposeBytePtr(sbyte** _Obj)
    {
    }

    /// <summary>
    /// Writes the pointer held at _Src into the slot at _Obj; the bytes it points to are not
    /// duplicated.
    /// </summary>
    internal static unsafe void CopyBytePtr(sbyte** _Obj, sbyte** _Src)
    {
        var _this = (void*)(BytePtrToVoid(IdentityBytePtrPtr(_Obj)));

        *(((sbyte**)(_this))) = (*(IdentityBytePtrA(_Src)));
    }

    internal static unsafe sbyte* IdentityBytePointer(sbyte* self) => self;

    /// <summary>
    /// Same store as CopyBytePtr. The source slot keeps its pointer, so after the move both slots
    /// point at the same bytes.
    /// </summary>
    internal static unsafe void MoveBytePtr(sbyte** _Obj, sbyte** _Src)
    {
        var _this = (void*)(BytePtrToVoid(IdentityBytePtrPtr(_Obj)));

        *(((sbyte**)(_this))) = (*(IdentityBytePtrB(_Src)));
    }

    internal static unsafe std.iw* IdentityIw(std.iw* self) => self;

    internal static unsafe std.iu* IdentityIu(std.iu* self) => self;

    internal static unsafe std.iu* IdentityIuAlt(std.iu* self) => self;

    /// <summary>
    /// The count passes through unchanged; no upper limit is applied here.
    /// </summary>
    internal static ulong ClampCount(ulong _Count)
    {
        return _Count;
    }

    /// <summary>
    /// Picks a path by size. Requests of 4096 bytes or more go to ggd, any smaller nonzero size
    /// goes to AllocateBytes, and zero gives null without calling either. For example, 100 bytes
    /// uses AllocateBytes and 8192 uses ggd.
    /// </summary>
    internal static unsafe void* AllocateRaw(ulong _Bytes)
    {
        void* _Result;
        if (_Bytes >= 4096UL) _Result = ggd(_Bytes);
        else if (_Bytes != 0UL) _Result = (void*)(AllocateBytes(_Bytes));
        else _Result = null;
        return _Result;
    }

    internal static unsafe std.fc* ResetFc(std.fc* self)
    {
        gfn((std.js*)(self));
        return self;
    }

    /// <summary>
    /// ComputeProxyBytes counts 16 bytes per proxy, so 2 proxies ask AllocateRaw for 32 bytes.
    /// DeallocateProxies frees with the same factor.
    /// </summary>
    internal static unsafe std._Container_proxy* AllocateProxy(std.kg* self, ulong _Count) => (std._Container_proxy*)(AllocateRaw(ComputeProxyBytes(_Count)));

    /// <summary>
    /// ComputeIntBytes counts four bytes per int, so 3 ints request 12 bytes, which AllocateRaw
    /// serves through AllocateBytes since it is below 4096.
    /// </summary>
    internal static unsafe int* AllocateInts(std.ix* self, ulong _Count) => ((int*)(AllocateRaw(ComputeIntBytes(_Count))));

    internal static unsafe std.ix* IdentityIx(std.ix* self) => self;

    /// <summary>
    /// Sets only the first pointer-sized field to null and returns self.
    /// </summary>
    internal static unsafe std._Container_base12* ZeroContainerBase(std._Container_base12* self)
    {
        *(((std._Container_base12**)(self))) = null;
        return self;
    }

    /// <summary>
    /// ComputePtrBytes counts eight bytes per pointer, so 600 pointers request 4800 bytes and take
    /// AllocateRaw's ggd branch.
    /// </summary>
    internal static unsafe int** AllocatePtrArray(std.jk* self, ulong _Count) => ((int**)(AllocateRaw(ComputePtrBytes(_Count))));

    internal static unsafe std.iu._Bxty* ZeroBxty(std.iu._Bxty* self)
    {
        *(((sbyte**)(self))) = null;
        return self;
    }

    internal static unsafe std.ix* CastToIxAlt(std.gx* self)
    {
        var _result = CastJjToIx((std.jj*)(self));
        return _result;
    }

    /// <summary>
    /// This cap equals the largest count ComputeIntBytes accepts without calling fxq.
    /// </summary>
    internal static unsafe ulong MaxIxCount(std.ix* _Al)
    {
        return 4611686018427387903UL;
    }

    internal static unsafe std.ix* CastJjToIx(std.jj* self) => (std.ix*)(self);

    internal static unsafe void FreeProxyNode(std.kg* _Al, std._Container_proxy* _Ptr)
    {
        DeallocateProxies(_Al, _Ptr, 1UL);
    }

    internal static unsafe std._Container_proxy* IdentityProxy(std._Container_proxy* self) => self;

    /// <summary>
    /// Builds the proxy in place at self, passing fxw the container base pointer read from _Owner;
    /// no memory is allocated here.
    /// </summary>
    internal static unsafe void ConstructProxy(std._Container_proxy* self, std._Container_base12** _Owner)
    {
        var _this = (void*)(ProxyToVoid(IdentityProxyAlt(self)));
        fxw((std._Container_proxy*)(_this), (*(IdentityBaseRef(_Owner))));
    }

    internal static unsafe std.jd* IdentityJdAlt(std.jd* self) => self;

    internal static unsafe int* IdentityIntPtr(int* self) => self;

    /// <summary>
    /// Stores the int read from _Val at _Ptr; the storage at _Ptr must already exist.
    /// </summary>
    internal static unsafe void ConstructInt(std.ix* self, int* _Ptr, int* _Val)
    {
        var _this = (void*)(IntPtrToVoid(_Ptr));

        *(((int*)(_this))) = (*(IdentityIntPtr(_Val)));
    }

    internal static unsafe sbyte** IdentityBytePtrPtr(sbyte** self) => self;

    internal static unsafe void* BytePtrToVoid(sbyte** _It) => (void*)(_It);

    internal static unsafe sbyte** IdentityBytePtrA(sbyte** self) => self;

    internal static unsafe sbyte** IdentityBytePtrB(sbyte** self) => self;

    /// <summary>
    /// The limit is the largest count whose product with 16 still fits in a ulong, and larger
    /// counts reach fxq first. A count of 3 gives 48 bytes.
    /// </summary>
    internal static ulong ComputeProxyBytes(ulong _Count)
    {
        if (_Count > 0xfffffffffffffffUL)
        {
            fxq();
        }

        return (_Count * 16UL);
    }

    internal static unsafe int** DerefIntPtrPtr(int*** _It) => (*(_It));

    /// <summary>
    /// Subtracts the two stored addresses as bytes and shifts right by 3 to count eight-byte
    /// pointers, so addresses 24 bytes apart give 3.
    /// </summary>
    internal static unsafe long PointerDistance(int*** _First, int*** _Last) => ((long)(*(_Last)) - (long)(*(_First))) >> 3;

    internal static unsafe int** OffsetIntPtrPtr(int*** _It, long _Off) => (*(_It));

    internal static unsafe void DisposeIntPtrRange(int** _First, int** _Last)
    {
    }

    /// <summary>
    /// The limit is the largest count whose product with 4 fits in a ulong. Counts above it reach
    /// fxq before the product is formed, and 5 ints give 20 bytes.
    /// </summary>
    internal static ulong ComputeIntBytes(ulong _Count)
    {
        if (_Count > 0x3fffffffffffffffUL)
        {
            fxq();
        }

        return (_Count * 4UL);
    }

    /// <summary>
    /// Same guard for eight-byte elements: counts above the limit reach fxq, and other counts
    /// return count times 8, so 10 gives 80.
    /// </summary>
    internal static ulong ComputePtrBytes(ulong _Count)
    {
        if (_Count > 0x1fffffffffffffffUL)
        {
            fxq();
        }

        return (_Count * 8UL);
    }

    /// <summary>
    /// Releases _Count times 16 bytes, matching what AllocateProxy requests through
    /// ComputeProxyBytes.
    /// </summary>
    internal static unsafe void DeallocateProxies(std.kg* _Al, std._Container_proxy* _Ptr, ulong _Count)
    {
        gfa((void*)(_Ptr), _Count * 16UL);
    }

    internal static unsafe std._Container_proxy* IdentityProxyAlt(std._Container_proxy* self) => self;

    internal static unsafe void* ProxyToVoid(std._Container_proxy* _It) => (void*)(_It);

    internal static unsafe std._Container_base12** IdentityBaseRef(std._Container_base12** self) => self;

    internal static unsafe void* IntPtrToVoid(int* _It) => (void*)(_It);

    internal static unsafe void DisposeIntPtrPtrRange(int*** _First, int*** _Last)
    {
    }

    /// <summary>
    /// The pointer gha returns is passed back as is.
    /// </summary>
    internal static unsafe int** CopyIntPtrRange(int** _First, int** _Last, int** _Dest)
    {
        var _result = gha(_First, _Last, _Dest);
        return _result;
    }

    /// <summary>
    /// Stores into *_It the pointer read from *_UIt; only the iterator value is copied.
    /// </summary>
    internal static unsafe void AssignIntPtrIterator(int*** _It, int*** _UIt)
    {
        *(_It) = (*(IdentityIntPtrPtr(_UIt)));
    }

    internal static unsafe int** DerefIntPtrPtrAlt(int*** self) => (*(self));

    internal static unsafe int*** IdentityIntPtrPtr(int*** self) => self;

    internal static unsafe int** IdentityIntPtrAlt(int** self) => self;

    /// <summary>
    /// Copies the int pointer held at _Src into the slot at _Obj, in place.
    /// </summary>
    internal static unsafe void ConstructIntPtr(int** _Obj, int** _Src)
    {
        var _this = (void*)(IntPtrPtrToVoid(IdentityIntPtrHolder(_Obj)));

        *(((int**)(_this))) = (*(IdentityIntPtrAlt(_Src)));
    }

    internal static unsafe int** IdentityIntPtrHolder(int** self) => self;

    internal static unsafe void* IntPtrPtrToVoid(int** _It) => (void*)(_It);

    /// <summary>
    /// Another placement overload; it differs from the first only by the tag type and behaves the
    /// same.
    /// </summary>
    internal static unsafe void* AllocateAt(ulong _Size, void* _Where, bl.__clr_placement_new_t _Tag) => _Where;

    /// <summary>
    /// Same shape as DivideCoord but through ghj: the reciprocal of scalar is passed along with u,
    /// and the result lands in res.
    /// </summary>
    internal static unsafe coord* DivideCoordAlt(coord* res, double scalar, coord* u)
    {
        ghj(res, (1.0 / scalar), u);
        return res;
    }

    internal static double CoordLengthAlt(coord p)
    {
        return sqrt(ghl(p));
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNodeStatus1(vroniObject* self, int n) => gba(self, n) == n_status.keep;

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNodeStatus4(vroniObject* self, int n) => gba(self, n) == n_status.result;

    /// <summary>
    /// Walks from node n along edge e, resetting to not_set every node that is keep or
    /// part_of_offset_circle. While gau holds for the next node, the walk follows a single chain
    /// through gay. Where gau fails but the status still matches, it marks that node and recurses
    /// down both the gay and gaz edges. Each node is marked before moving on, so if gba reads back
    /// gbb's marks, a node reached again fails the status test and the walk ends there.
    /// </summary>
    internal static unsafe void PropagateStatusA(vroniObject* d, int e, int n)
    {
        var _f = gaq(d, e, n);
        while (gau(d, _f) && (IsNodeStatus1(d, _f) || IsNodeStatus3(d, _f)))
        {
            MarkNodeStatus0(d, _f);
            {
                e = gay(d, e, _f);

                _f = gaq(d, e, _f);
            }
        }

        // Reached when gau failed or the status no longer matched; a node with neither status ends
        // this branch.
        if (!IsNodeStatus1(d, _f) && !IsNodeStatus3(d, _f)) return;
        MarkNodeStatus0(d, _f);
        {
            var _e2 = gay(d, e, _f);

            var _e1 = gaz(d, e, _f);
            PropagateStatusA(d, _e2, _f);
            PropagateStatusA(d, _e1, _f);
        }
    }

    /// <summary>
    /// Same walk as PropagateStatusA with a different pair of states: boundary_touch nodes become
    /// part_of_offset_circle. A node that is no longer boundary_touch after marking is not followed
    /// again.
    /// </summary>
    internal static unsafe void PropagateStatusB(vroniObject* d, int e, int n)
    {
        var _f = gaq(d, e, n);
        while (gau(d, _f) && IsNodeStatus2(d, _f))
        {
            MarkNodeStatus3(d, _f);
            {
                e = gay(d, e, _f);

                _f = gaq(d, e, _f);
            }
        }

        if (!IsNodeStatus2(d, _f)) return;
        MarkNodeStatus3(d, _f);
        {
            var _e2 = gay(d, e, _f);

            var _e1 = gaz(d, e, _f);
            PropagateStatusB(d, _e2, _f);
            PropagateStatusB(d, _e1, _f);
        }
    }

    /// <summary>
    /// Placement overloads for further tag types: each returns _Where and ignores _Size.
    /// </summary>
    internal static unsafe void* AllocateAt(ulong _Size, void* _Where, ar.__clr_placement_new_t _Tag) => _Where;

    internal static unsafe void* AllocateAt(ulong _Size, void* _Where, ap.__clr_placement_new_t _Tag) => _Where;

    internal static int CompareWithEpsilonAlt(double x, double eps)
    {
        if (x > eps) return 1;
        else if (x < -eps) return -1;
        else return 0;
    }

    internal static double AbsoluteValueAlt(double x)
    {
        return fabs(x);
    }

    /// <summary>
    /// Keeps only the magnitude of fzn's result, so 0.3 and -0.3 both give 0.3.
    /// </summary>
    internal static unsafe double AbsoluteSignedDistance(vroniObject* d, double a, double b, double c, coord* p)
    {
        return AbsoluteValueAlt(fzn(d, a, b, c, p));
    }

    internal static unsafe void* AllocateAt(ulong _Size, void* _Where, bw.__clr_placement_new_t _Tag) => _Where;

    internal static unsafe sbyte* FindLastChar(sbyte* _String, int _Ch) => jvw(_String, _Ch);

    internal static unsafe std.chrono.NativeChronoLongF* ResetChronoIb(std.chrono.NativeChronoLongF* self)
    {
        gli((std.chrono.NativeChronoLongA*)(self));
        return self;
    }

    /// <summary>
    /// Forwards to inh with the same pointer.
    /// </summary>
    internal static unsafe void FinalizeVroni(vroniObject* m) => inh(m);

    internal static long ZeroLong()
    {
        return 0L;
    }

    internal static int MinusOneInt()
    {
        return -1;
    }

    /// <summary>
    /// Compares the pointed-to ints, not the addresses.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ValuesEqual(int* _Left, int* _Right) => *(_Left) == *(_Right);

    /// <summary>
    /// strlen counts bytes up to but not including the terminating zero; the result is widened to
    /// ulong.
    /// </summary>
    internal static unsafe ulong MeasureStringLength(sbyte* _First) => ((ulong)(strlen(_First)));

    /// <summary>
    /// Writes the long at _Val into the first eight bytes of self and returns self.
    /// </summary>
    internal static unsafe std.chrono.NativeChronoLongA* AssignChronoIc(std.chrono.NativeChronoLongA* self, long* _Val)
    {
        *(((long*)(self))) = *(_Val);
        return self;
    }

    internal static unsafe void* AllocateAt(ulong _Size, void* _Where, bx.__clr_placement_new_t _Tag) => _Where;

    internal static unsafe e_formula* IdentityFormula(e_formula* self)
    {
        return self;
    }

    internal static unsafe vroniObject.cir_buffer* IdentityCirBuffer(vroniObject.cir_buffer* self)
    {
        CoordIdentity((coord*)(self));
        return self;
    }

    internal static unsafe vroniObject.dsk_buffer* IdentityDskBuffer(vroniObject.dsk_buffer* self)
    {
        CoordIdentity((coord*)(self));
        return self;
    }

    /// <summary>
    /// The insert, reset and append calls on the 24-byte blocks forward straight to their routines
    /// with the same pointers.
    /// </summary>
    internal static unsafe void InsertMaNode(std.NativeBlock24B* self, MA_Node* _Val)
    {
        gnc(self, _Val);
    }

    internal static unsafe void InsertInSegs(std.NativeBlock24C* self, in_segs* _Val)
    {
        gng(self, _Val);
    }

    internal static unsafe void ResetSegsContainer(std.NativeBlock24C* self)
    {
        gnz(self);
    }

    internal static unsafe void ResetPh(std.NativeBlock24E* self)
    {
        goa(self);
    }

    internal static unsafe void InsertPe(std.NativeBlock24D* self, std.NativeBlock24C* _Val)
    {
        gnn(self, _Val);
    }

    internal static unsafe void ResetPe(std.NativeBlock24D* self)
    {
        god(self);
    }

    /// <summary>
    /// These accessors reinterpret the block at the same address with no offset, so the allocator
    /// view shares the block's first bytes.
    /// </summary>
    internal static unsafe std.NodeAllocator* GetPkFromPf(std.NativeBlock24B* self)
    {
        var _result = CastToPk((std.NodeAllocatorBase*)(self));
        return _result;
    }

    internal static unsafe void ReserveMaRange(std.NativeBlock24B* self, MA_Node* _First, MA_Node* _Last)
    {
    }

    internal static unsafe std.BlockRange* GetPlFromPg(std.NativeBlock24C* self)
    {
        var _result = CastToPl((std.BlockAllocator*)(self));
        return _result;
    }

    internal static unsafe void ReserveSegsRange(std.NativeBlock24C* self, in_segs* _First, in_segs* _Last)
    {
    }

    internal static unsafe std.PointRange* GetPmFromPe(std.NativeBlock24D* self)
    {
        var _result = CastToPm((std.PointAllocatorBase*)(self));
        return _result;
    }

    internal static unsafe void ReservePgRange(std.NativeBlock24D* self, std.NativeBlock24C* _First, std.NativeBlock24C* _Last)
    {
    }

    internal static unsafe std.NodeAllocator* CastToPk(std.NodeAllocatorBase* self) => (std.NodeAllocator*)(self);

    internal static unsafe std.BlockRange* CastToPl(std.BlockAllocator* self) => (std.BlockRange*)(self);

    internal static unsafe void AppendSegsRange(std.NativeBlock24C* self, in_segs* _First, in_segs* _Last)
    {
        DisposeSegsRange(_First, _Last, GetPlFromPg(self));
    }

    /// <summary>
    /// Releases 32 bytes per in_segs element.
    /// </summary>
    internal static unsafe void DeallocateSegs(std.BlockRange* self, in_segs* _Ptr, ulong _Count)
    {
        gfa((void*)(_Ptr), _Count * 32UL);
    }

    internal static unsafe std.NodeRange* GetPpFromPh(std.NativeBlock24E* self)
    {
        var _result = CastToPp((std.pr*)(self));
        return _result;
    }

    internal static unsafe void AppendOzRange(std.NativeBlock24E* self, StorageOz* _First, StorageOz* _Last)
    {
        gpn(_First, _Last, GetPpFromPh(self));
    }

    /// <summary>
    /// Releases 16 bytes per StorageOz element.
    /// </summary>
    internal static unsafe void DeallocateOz(std.NodeRange* self, StorageOz* _Ptr, ulong _Count)
    {
        gfa((void*)(_Ptr), _Count * 16UL);
    }

    internal static unsafe std.PointRange* CastToPm(std.PointAllocatorBase* self) => (std.PointRange*)(self);

    internal static unsafe void AppendPgRange(std.NativeBlock24D* self, std.NativeBlock24C* _First, std.NativeBlock24C* _Last)
    {
        gpo(_First, _Last, GetPmFromPe(self));
    }

    /// <summary>
    /// Each element here is a whole 24-byte block, so _Count blocks free 24 times _Count bytes.
    /// </summary>
    internal static unsafe void DeallocatePg(std.PointRange* self, std.NativeBlock24C* _Ptr, ulong _Count)
    {
        gfa((void*)(_Ptr), _Count * 24UL);
    }

    internal static unsafe std.NodeRange* CastToPp(std.pr* self) => (std.NodeRange*)(self);

    internal static unsafe MA_Node* IdentityMaNode(MA_Node* self) => self;

    internal static unsafe MA_Node* IdentityMaNodeAlt(MA_Node* self) => self;

    /// <summary>
    /// Only gpp acts on the object; IdentityPk returns its argument unchanged.
    /// </summary>
    internal static unsafe std.NodeAllocatorBase* InitPnZeroed(std.NodeAllocatorBase* self, std._Zero_then_variadic_args_t _Tag)
    {
        IdentityPk((std.NodeAllocator*)(self));
        gpp((std.pw*)(self));
        return self;
    }

    internal static unsafe in_segs* IdentitySegs(in_segs* self) => self;

    internal static unsafe in_segs* IdentitySegsAlt(in_segs* self) => self;

    internal static unsafe std.BlockAllocator* InitPoZeroed(std.BlockAllocator* self, std._Zero_then_variadic_args_t _Tag)
    {
        ReturnBlockRange((std.BlockRange*)(self));
        gqa((std.px*)(self));
        return self;
    }

    internal static unsafe std.pr* InitPrZeroed(std.pr* self, std._Zero_then_variadic_args_t _Tag)
    {
        ReturnNodeRange((std.NodeRange*)(self));
        gqj((std.py*)(self));
        return self;
    }

    internal static unsafe std.NativeBlock24C* IdentityPg(std.NativeBlock24C* self) => self;

    internal static unsafe std.NativeBlock24C* IdentityPgAlt(std.NativeBlock24C* self) => self;

    /// <summary>
    /// Builds the block in place at _Ptr by handing gnj that address and the source block; no
    /// memory is allocated.
    /// </summary>
    internal static unsafe void ConstructPg(std.PointRange* _Al, std.NativeBlock24C* _Ptr, std.NativeBlock24C* _Val)
    {
        var _this = (void*)(AddressOfSegmentRange(_Ptr));
        gnj((std.NativeBlock24C*)(_this), IdentityPg(_Val));
    }

    internal static unsafe std.PointRange* IdentityPm(std.PointRange* self) => self;

    /// <summary>
    /// Same exchange as ExchangeProxy, for block pointers: the slot takes the new value and the old
    /// one is returned.
    /// </summary>
    internal static unsafe std.NativeBlock24C* ExchangePg(std.NativeBlock24C** _Val, void** _New_val)
    {
        std.NativeBlock24C* _Result;
        var _Tmp = *(_Val);
        *(_Val) = (std.NativeBlock24C*)(*(_New_val));
        _Result = _Tmp;
        return _Result;
    }

    /// <summary>
    /// The three values read through _First, _Second and _Third are passed to gql by value; _Val1
    /// only goes through ReturnPointAllocator.
    /// </summary>
    internal static unsafe std.PointAllocatorBase* InitPqOneArg(std.PointAllocatorBase* self, std._One_then_variadic_args_t _Tag, std.PointRange* _Val1, std.NativeBlock24C** _First, std.NativeBlock24C** _Second, std.NativeBlock24C** _Third)
    {
        ReturnPointAllocator(_Val1);
        gql((std.pz*)(self), *(ReturnSegmentRangePointer(_First)), *(ReturnSegmentRangePointer(_Second)), *(ReturnSegmentRangePointer(_Third)));
        return self;
    }

    internal static unsafe std.PointAllocatorBase* InitPqZeroed(std.PointAllocatorBase* self, std._Zero_then_variadic_args_t _Tag)
    {
        ReturnPointRange((std.PointRange*)(self));
        gql((std.pz*)(self));
        return self;
    }

    internal static unsafe void DisposeSegsRange(in_segs* _First, in_segs* _Last, std.BlockRange* _Al)
    {
    }

    /// <summary>
    /// Grows by half the old capacity unless that would pass the limit from gpw. With old 10 and
    /// limit 100, a request of 12 gives 15 and a request of 20 gives 20. With old 70, 70 exceeds
    /// 100 minus 35, so the limit 100 is returned. Comparing old against the limit minus half of
    /// old decides this before the sum is used.
    /// </summary>
    internal static unsafe ulong GrowMaCapacity(std.NativeBlock24B* self, ulong _Newsize)
    {
        var _Oldcapacity = gre(self);
        var _Masked_limit = gpw(self);
        var _Newcapacity = _Oldcapacity + (_Oldcapacity >> 1);
        return (_Oldcapacity > (_Masked_limit - (_Oldcapacity >> 1)) ? _Masked_limit : _Newcapacity < _Newsize ? _Newsize : _Newcapacity);
    }

    internal static unsafe void DestroyMaRange(std.NativeBlock24B* self, MA_Node* _First, MA_Node* _Last)
    {
        ReleaseMapNodeRange(_First, _Last, GetPkFromPf(self));
    }

    /// <summary>
    /// Returns the pointer gry gives back; the allocator view comes from GetPkFromPf.
    /// </summary>
    internal static unsafe MA_Node* MoveMaRange(std.NativeBlock24B* self, MA_Node* _First, MA_Node* _Last, MA_Node* _Dest)
    {
        var _result = gry(_First, _Last, _Dest, GetPkFromPf(self));
        return _result;
    }

    internal static unsafe MA_Node* AllocateMaNodes(std.NodeAllocator* self, ulong _Count) => ((MA_Node*)(AllocateRaw(ComputeNodeByteSize(_Count))));

    /// <summary>
    /// Releases 40 bytes per MA_Node.
    /// </summary>
    internal static unsafe void DeallocateMaNodes(std.NodeAllocator* self, MA_Node* _Ptr, ulong _Count)
    {
        gfa((void*)(_Ptr), _Count * 40UL);
    }

    internal static unsafe std.NodeAllocator* IdentityPk(std.NodeAllocator* self) => self;

    /// <summary>
    /// Same growth rule as GrowMaCapacity, with the capacity from gri and the limit from gqg.
    /// </summary>
    internal static unsafe ulong GrowSegsCapacity(std.NativeBlock24C* self, ulong _Newsize)
    {
        var _Oldcapacity = gri(self);
        var _Masked_limit = gqg(self);
        var _Newcapacity = _Oldcapacity + (_Oldcapacity >> 1);
        return (_Oldcapacity > (_Masked_limit - (_Oldcapacity >> 1)) ? _Masked_limit : _Newcapacity < _Newsize ? _Newsize : _Newcapacity);
    }
}
