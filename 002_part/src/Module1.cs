using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using System.Runtime.ConstrainedExecution;
using System.Runtime.CompilerServices;
using b;

internal partial class Module1
{
    /// <summary>
    /// FixedAddressValueType keeps this static at one address for as long as it exists, so native
    /// code holding its address keeps seeing the same storage. DomainUnload swaps it to 1 with
    /// Interlocked.Exchange, so only the first unload call that finds 0 does the teardown.
    /// ResetUnloadEntered sets it back to 0.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int unloadEntered;
    /// <summary>
    /// Reset to state 0 by ResetInitializationState1. The other three state fields follow the same
    /// pattern, each with its own reset method.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static Progress.State initializationState1;
    /// <summary>
    /// Cleared by ResetInitializedFlag.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool initializedFlag;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static Progress.State initializationState2;
    /// <summary>
    /// DomainUnload does nothing while this is 0, so unload teardown is skipped until the domain is
    /// marked initialized. ResetDomainInitialized returns it to 0.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int domainInitialized;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static Progress.State initializationState3;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static Progress.State initializationState4;
    /// <summary>
    /// Capacity of the per-domain exit list, counted in 4-byte slots. _initatexit_app_domain sets
    /// it to 32 to match the 128 bytes it allocates, and _atexit_helper grows it together with the
    /// buffer.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;
    /// <summary>
    /// Start and end of the per-domain exit list, stored in EncodePointer form. Every reader must
    /// pass them through DecodePointer before doing arithmetic or dereferencing. The two are equal
    /// while the list is empty.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal unsafe static void* __onexitbegin_app_domain;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal unsafe static void* __onexitend_app_domain;
    /// <summary>
    /// A GCHandle in pointer form; null means no handle is stored. GetLockHandle turns it back into
    /// a GCHandle. SetLockObject clears it before passing the new lock object to acc.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal unsafe static void* lockHandle;
    /// <summary>
    /// Counts AcquireLock references. AddLockReference resets it to 0 whenever it has to create a
    /// new lock object. ReleaseLockReference calls ace once the count falls back to 0.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int lockRefCount;

    /// <summary>
    /// Windows API pair: EncodePointer scrambles a pointer value and DecodePointer restores it, so
    /// the exit-list ends in the statics are never held as plain addresses.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
    [System.Security.SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void* DecodePointer(void* Ptr);

    [System.Security.SuppressUnmanagedCodeSecurity]
    [DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [System.Security.SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public unsafe static extern void* EncodePointer(void* Ptr);


    /// <summary>
    /// Native helpers bound by entry point. The ThisCall imports take the object pointer as their
    /// first argument, so each call here passes the object being worked on first.
    /// </summary>
    [DllImport("MSVCP120.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = "OrphanAll"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal unsafe static extern void OrphanAll(std._Container_base0* p0);

    [SuppressUnmanagedCodeSecurity, DllImport("MSVCP120.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = "LocaleIdConstruct"), MethodImpl(MethodImplOptions.Unmanaged)]
    internal unsafe static extern std.locale.id* LocaleIdConstruct(std.locale.id* p0, uint p1);

    [DllImport("MSVCP120.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = "IosGood"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool IosGood(std.ios_base* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("MSVCP120.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = "IosFlags")]
    internal unsafe static extern int IosFlags(std.ios_base* p0);

    [DllImport("MSVCP120.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = "IosWidth"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern long IosWidth(std.ios_base* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MSVCP120.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = "IosWidth"), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern long IosWidth(std.ios_base* p0, long p1);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("MSVCP120.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = "StreamSetState")]
    internal unsafe static extern void StreamSetState(std.dh* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("MSVCP120.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = "StreamRdbuf")]
    internal unsafe static extern std.cz* StreamRdbuf(std.dh* p0);

    [DllImport("MSVCP120.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = "StreamFill"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte StreamFill(std.dh* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("MSVCP120.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = "StreamTie")]
    internal unsafe static extern std.cf* StreamTie(std.dh* p0);

    [DllImport("MSVCP120.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = "StreamOsfx"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal unsafe static extern void StreamOsfx(std.cf* p0);

    [SuppressUnmanagedCodeSecurity, DllImport("MSVCP120.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = "StreamFlush"), MethodImpl(MethodImplOptions.Unmanaged)]
    internal unsafe static extern std.cf* StreamFlush(std.cf* p0);

    [DllImport("MSVCP120.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = "StreambufPutChar"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal unsafe static extern int StreambufPutChar(std.cz* p0, sbyte p1);

    [DllImport("MSVCP120.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = "StreambufPutChars"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern long StreambufPutChars(std.cz* p0, sbyte* p1, long p2);

    /// <summary>
    /// Used by every allocator below as the failure path when a count is too large or new returns
    /// null.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("MSVCP120.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "ThrowBadAlloc"), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void ThrowBadAlloc();

    [SuppressUnmanagedCodeSecurity, DllImport("MSVCP120.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "ThrowLengthError"), MethodImpl(MethodImplOptions.Unmanaged)]
    internal unsafe static extern void ThrowLengthError(sbyte* p0);

    [DllImport("MSVCP120.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "UncaughtException"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool UncaughtException();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern float Point3DMetric(Point3DClass* p0, Point3DClass* p1);

    [SuppressUnmanagedCodeSecurity, DllImport("MSVCR120.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "exit"), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void exit(int p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void Point3DInitialize(Point3DClass* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern Point3DClass* Point3DConstruct(Point3DClass* p0);

    /// <summary>
    /// Releases nothing, so in Point3DDeletingDestruct only the optional free does any work.
    /// </summary>
    internal unsafe static void Point3DDestruct(Point3DClass* i)
    {
    }

    [SuppressUnmanagedCodeSecurity, DllImport("MSVCP120.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "ThrowOutOfRange"), MethodImpl(MethodImplOptions.Unmanaged)]
    internal unsafe static extern void ThrowOutOfRange(sbyte* p0);

    [DllImport("MSVCP120.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetErrorText"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal unsafe static extern sbyte* GetErrorText(int p0);

    [DllImport("MSVCP120.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetSystemErrorText"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* GetSystemErrorText(int p0);

    /// <summary>
    /// Native operator new, taking a byte count. The allocators below test its result against null
    /// before use. AllocateArray, declared next, is the array form and is what
    /// GraphicsObjectAllocate uses.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MSVCR120.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "new"), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* @new(uint p0);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MSVCR120.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "AllocateArray"), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* AllocateArray(uint p0);

    [SuppressUnmanagedCodeSecurity, DllImport("MSVCR120.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "__CxxUnregisterExceptionObject"), MethodImpl(MethodImplOptions.Unmanaged)]
    internal unsafe static extern void __CxxUnregisterExceptionObject(void* p0, int p1);

    [DllImport("MSVCR120.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "__CxxQueryExceptionSize"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __CxxQueryExceptionSize();

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MSVCR120.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "__CxxDetectRethrow"), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __CxxDetectRethrow(void* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MSVCR120.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "__CxxRegisterExceptionObject")]
    internal unsafe static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

    [SuppressUnmanagedCodeSecurity, DllImport("MSVCR120.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "__CxxExceptionFilter"), MethodImpl(MethodImplOptions.Unmanaged)]
    internal unsafe static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MSVCR120.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = "ExceptionCopy"), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.exception* ExceptionCopy(std.exception* p0, std.exception* p1);

    [DllImport("MSVCR120.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = "_CxxThrowException"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal unsafe static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MSVCP120.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "ExceptionPtrDestroy")]
    internal unsafe static extern void ExceptionPtrDestroy(void* p0);

    [SuppressUnmanagedCodeSecurity, DllImport("MSVCP120.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "__ExceptionPtrCopy"), MethodImpl(MethodImplOptions.Unmanaged)]
    internal unsafe static extern void __ExceptionPtrCopy(void* p0, void* p1);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("MSVCR120.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "delete")]
    internal unsafe static extern void delete(void* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MSVCR120.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = "ExceptionDestroy"), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ExceptionDestroy(std.exception* p0);

    [SuppressUnmanagedCodeSecurity, DllImport("MSVCR120.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "memmove"), MethodImpl(MethodImplOptions.Unmanaged)]
    internal unsafe static extern void* memmove(void* p0, void* p1, uint p2);

    [DllImport("MSVCR120.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "_hypot"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern double _hypot(double p0, double p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void* _getFiberPtrId();

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MSVCR120.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "_amsg_exit"), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void _amsg_exit(int p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void __security_init_cookie();

    [SuppressUnmanagedCodeSecurity, DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = "Sleep"), MethodImpl(MethodImplOptions.Unmanaged)]
    internal unsafe static extern void Sleep(uint p0);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("MSVCR120.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "_cexit")]
    internal static extern void _cexit();

    [DllImport("MSVCR120.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "__FrameUnwindFilter"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    [DllImport("MSVCR120.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "terminate"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal unsafe static extern void terminate();

    /// <summary>
    /// Forwards both values to the runtime's _hypot, the length of the hypotenuse. For example,
    /// hypot(3, 4) gives 5.
    /// </summary>
    internal static double hypot(double __unnamed00, double __unnamed01)
    {
        return Module1._hypot(__unnamed00, __unnamed01);
    }

    internal static double abs(double _X)
    {
        return Math.Abs(_X);
    }

    /// <summary>
    /// Copies the exception pointer held in _Rhs into i through __ExceptionPtrCopy, then returns i
    /// so assignments can be chained.
    /// </summary>
    internal unsafe static std.exception_ptr* ExceptionPtrAssign(std.exception_ptr* i, std.exception_ptr* _Rhs)
    {
        Module1.__ExceptionPtrCopy((void*)i, (void*)_Rhs);
        return i;
    }

    /// <summary>
    /// Placement form of new: it allocates nothing and returns _Where, so the object is built in
    /// memory the caller already owns. The size argument is ignored.
    /// </summary>
    internal unsafe static void* @new(uint __unnamed00, void* _Where)
    {
        return _Where;
    }

    /// <summary>
    /// The matching placement delete is empty, because the placement new above allocated nothing.
    /// </summary>
    internal static unsafe void delete(void* A_0, void* A_1)
    {
    }

    /// <summary>
    /// Counts the bytes before the first zero byte. For "abc" the scan stops at the terminator 3
    /// bytes on, so the result is 3. An empty string takes the else branch and returns 0 without
    /// moving. The checked cast throws OverflowException if the distance exceeds int.MaxValue.
    /// </summary>
    internal unsafe static uint StringLength(sbyte* _First)
    {
        if (*_First != 0)
        {
            sbyte* _Forigin = _First;
            do
            {
                _Forigin++;
            }
            while (*_Forigin != 0);
            return (uint)(checked((int)unchecked(_Forigin - _First)));
        }
        else
        {
            return 0u;
        }
    }

    /// <summary>
    /// A count of 0 returns the destination without calling memmove, so any pointers may be passed
    /// with a zero count. memmove copies correctly even when the two ranges overlap.
    /// </summary>
    internal unsafe static sbyte* CharCopy(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        sbyte* result;
        if (_Count == 0u)
        {
            result = _First1;
        }
        else
        {
            result = (sbyte*)Module1.memmove((void*)_First1, (void*)_First2, _Count);
        }
        return result;
    }

    internal unsafe static void CharAssign(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IntEquals(int* _Left, int* _Right)
    {
        return *_Left == *_Right;
    }

    /// <summary>
    /// End-of-file marker for the char helpers: -1.
    /// </summary>
    internal static int EndOfFile()
    {
        return -1;
    }

    internal unsafe static void IteratorAdopt(std._Iterator_base0* i, void* A_0)
    {
    }

    /// <summary>
    /// Copies the first 4-byte field of the parent into the iterator. A null parent leaves the
    /// iterator as it was.
    /// </summary>
    internal unsafe static void IteratorSetContainer(std._Iterator_base12* i, std._Container_base12* _Parent)
    {
        if (_Parent != null)
        {
            *(int*)i = *(int*)_Parent;
        }
    }

    internal unsafe static std.bt* StdBtCopy(std.bt* i, std.bt* A_0)
    {
        return i;
    }

    /// <summary>
    /// Forwards to ExceptionDestroy, treating the object as its std.exception part. The
    /// _System_error, system_error and ios_base::failure destructors below do the same.
    /// </summary>
    internal unsafe static void RuntimeErrorDestroy(std.runtime_error* i)
    {
        Module1.ExceptionDestroy((std.exception*)i);
    }

    /// <summary>
    /// Categories are compared by address, so two distinct category objects are never equal, even
    /// if they describe the same errors.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ErrorCategoryEquals(std.error_category* i, std.error_category* _Right)
    {
        return i == _Right;
    }

    /// <summary>
    /// Layout used by the error_code and error_condition helpers: an int value at offset 0, and the
    /// category address at offset 4 stored as a 32-bit integer.
    /// </summary>
    internal unsafe static int ErrorCodeValue(std.error_code* i)
    {
        return *(int*)i;
    }

    internal unsafe static std.error_category* ErrorCodeCategory(std.error_code* i)
    {
        return (std.error_category*)(*(int*)((nint)i + 4));
    }

    /// <summary>
    /// Fills both slots of that layout from the arguments and returns i.
    /// </summary>
    internal unsafe static std.error_condition* ErrorConditionConstruct(std.error_condition* i, int _Val, std.error_category* _Cat)
    {
        *(int*)i = _Val;
        *(int*)((nint)i + 4) = (int)_Cat;
        return i;
    }

    internal unsafe static int ErrorConditionValue(std.error_condition* i)
    {
        return *(int*)i;
    }

    internal unsafe static std.error_category* ErrorConditionCategory(std.error_condition* i)
    {
        return (std.error_category*)(*(int*)((nint)i + 4));
    }

    /// <summary>
    /// Equal only when both the value and the category address match.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ErrorConditionEquals(std.error_condition* i, std.error_condition* _Right)
    {
        return *(int*)i == *(int*)_Right && *(int*)((nint)i + 4) == *(int*)((nint)_Right + 4);
    }

    /// <summary>
    /// Builds the default condition for _Errval by pairing the value with this category itself. It
    /// writes into the caller's storage p and returns p.
    /// </summary>
    internal unsafe static std.error_condition* ErrorCategoryDefaultCondition(std.error_category* i, std.error_condition* p, int _Errval)
    {
        *(int*)p = _Errval;
        *(int*)((nint)p + 4) = (int)i;
        return p;
    }

    /// <summary>
    /// Compares the code's category address with i, and its value with _Errval; both must match. A
    /// code holding (5, i) is equivalent to 5 but not to 6.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ErrorCategoryEquivalent(std.error_category* i, std.error_code* _Code, int _Errval)
    {
        return (int)i == *(int*)((nint)_Code + 4) && *(int*)_Code == _Errval;
    }

    internal unsafe static void SystemErrorBaseDestroy(std._System_error* i)
    {
        Module1.ExceptionDestroy((std.exception*)i);
    }

    internal unsafe static void SystemErrorDestroy(std.system_error* i)
    {
        Module1.ExceptionDestroy((std.exception*)i);
    }

    internal unsafe static void IosFailureDestroy(std.ios_base.failure* i)
    {
        Module1.ExceptionDestroy((std.exception*)i);
    }

    /// <summary>
    /// Point3D layout used by every helper here: x, y and z are floats at offsets 4, 8 and 12.
    /// Offset 0 is never read or written by these helpers.
    /// </summary>
    internal unsafe static void Point3DSet(Point3DClass* i, float x, float y, float z)
    {
        *(float*)((nint)i + 4) = x;
        *(float*)((nint)i + 8) = y;
        *(float*)((nint)i + 12) = z;
    }

    /// <summary>
    /// The double overload narrows each coordinate to float, so any precision beyond float is lost.
    /// For example, 0.1 is stored as the nearest float.
    /// </summary>
    internal unsafe static void Point3DSet(Point3DClass* i, double x, double y, double z)
    {
        *(float*)((nint)i + 4) = (float)x;
        *(float*)((nint)i + 8) = (float)y;
        *(float*)((nint)i + 12) = (float)z;
    }

    /// <summary>
    /// Reads the other point's coordinates first, then sums y*y', x*x' and z*z' in double and
    /// narrows the result to float. For example, (1,2,3)·(4,5,6) = 10 + 4 + 18 = 32.
    /// </summary>
    internal unsafe static float Point3DDot(Point3DClass* i, Point3DClass* _p2)
    {
        float _p = *(float*)((nint)_p2 + 4);
        float _p3 = *(float*)((nint)_p2 + 8);
        float _p4 = *(float*)((nint)_p2 + 12);
        return (float)((double)(*(float*)((nint)i + 8)) * (double)_p3 + (double)(*(float*)((nint)i + 4)) * (double)_p + (double)(*(float*)((nint)i + 12)) * (double)_p4);
    }

    /// <summary>
    /// Compares coordinates exactly, one at a time, and stops at the first mismatch. A NaN
    /// coordinate never compares equal, so a point holding one is not equal even to itself.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool Point3DEquals(Point3DClass* i, Point3DClass* z)
    {
        bool result;
        if ((double)(*(float*)((nint)i + 4)) == (double)(*(float*)((nint)z + 4)))
        {
            if ((double)(*(float*)((nint)i + 8)) == (double)(*(float*)((nint)z + 8)))
            {
                result = ((double)(*(float*)((nint)i + 12)) == (double)(*(float*)((nint)z + 12)));
                return result;
            }
        }
        result = false;
        return result;
    }

    /// <summary>
    /// Compares all three coordinates against one scalar. (2,2,2) equals 2; (2,2,3) does not.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool Point3DEquals(Point3DClass* i, float* z)
    {
        float _z = *z;
        bool result;
        if ((double)(*(float*)((nint)i + 4)) == (double)_z)
        {
            if ((double)(*(float*)((nint)i + 8)) == (double)_z)
            {
                result = ((double)(*(float*)((nint)i + 12)) == (double)_z);
                return result;
            }
        }
        result = false;
        return result;
    }

    /// <summary>
    /// Negations of the two Point3DEquals overloads, so a NaN coordinate makes these return true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool Point3DNotEquals(Point3DClass* i, float* z)
    {
        return !Module1.Point3DEquals(i, z);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool Point3DNotEquals(Point3DClass* i, Point3DClass* z)
    {
        return !Module1.Point3DEquals(i, z);
    }

    /// <summary>
    /// These return the addresses of the coordinates rather than their values, so callers can write
    /// through them. The overloads taking a float store into the same offsets.
    /// </summary>
    internal unsafe static float* Point3DX(Point3DClass* i)
    {
        return (float*)((nint)i + 4);
    }

    internal unsafe static float* Point3DY(Point3DClass* i)
    {
        return (float*)((nint)i + 8);
    }

    internal unsafe static float* Point3DZ(Point3DClass* i)
    {
        return (float*)((nint)i + 12);
    }

    internal unsafe static void Point3DX(Point3DClass* i, float _x)
    {
        *(float*)((nint)i + 4) = _x;
    }

    internal unsafe static void Point3DY(Point3DClass* i, float _y)
    {
        *(float*)((nint)i + 8) = _y;
    }

    internal unsafe static void Point3DZ(Point3DClass* i, float _z)
    {
        *(float*)((nint)i + 12) = _z;
    }

    /// <summary>
    /// Index 0 selects x at offset 4, 1 selects y at 8, and 2 selects z at 12; the address is i*4 +
    /// 4 from the start. Nothing limits i, so callers must keep it below 3 to stay inside the
    /// coordinates.
    /// </summary>
    internal unsafe static float Point3DIndex(Point3DClass* p, uint i)
    {
        return *(float*)((nint)((int)(i * 4u)) + (nint)p + (nint)4);
    }

    internal unsafe static float* Point3DIndexRef(Point3DClass* p, uint i)
    {
        return (float*)((nint)((int)(i * 4u)) + (nint)p + (nint)4);
    }

    /// <summary>
    /// Copies the three coordinates only, leaving offset 0 of i unchanged, and returns i for
    /// chaining.
    /// </summary>
    internal unsafe static Point3DClass* Point3DAssign(Point3DClass* i, Point3DClass* A_0)
    {
        *(float*)((nint)i + 4) = *(float*)((nint)A_0 + 4);
        *(float*)((nint)i + 4 + 4) = *(float*)((nint)A_0 + 4 + 4);
        *(float*)((nint)i + 12) = *(float*)((nint)A_0 + 12);
        return i;
    }

    /// <summary>
    /// Runs the destructor, then frees the memory only when bit 0 of A_0 is set. With bit 0 clear,
    /// the object is destroyed in place. The same pointer is returned either way.
    /// </summary>
    internal unsafe static void* Point3DDeletingDestruct(Point3DClass* i, uint A_0)
    {
        Module1.Point3DDestruct(i);
        if ((A_0 & 1u) != 0u)
        {
            Module1.delete((void*)i);
        }
        return (void*)i;
    }

    /// <summary>
    /// p2Duint holds two 4-byte integers at offsets 0 and 4. The default constructor zeroes both;
    /// the copy form duplicates both.
    /// </summary>
    internal unsafe static p2Duint* P2DuintConstruct(p2Duint* i)
    {
        *(int*)i = 0;
        *(int*)((nint)i + 4) = 0;
        return i;
    }

    internal unsafe static void P2DuintDestruct(p2Duint* i)
    {
    }

    internal unsafe static p2Duint* P2DuintConstruct(p2Duint* i, p2Duint* A_0)
    {
        *(int*)i = *(int*)A_0;
        *(int*)((nint)i + 4) = *(int*)((nint)A_0 + 4);
        return i;
    }

    /// <summary>
    /// p2Dd holds two doubles at offsets 0 and 8, both zeroed here.
    /// </summary>
    internal unsafe static p2Dd* P2DdConstruct(p2Dd* i)
    {
        *(double*)i = 0.0;
        *(double*)((nint)i + 8) = 0.0;
        return i;
    }

    internal unsafe static void P2DdDestruct(p2Dd* i)
    {
    }

    /// <summary>
    /// Euclidean length of the pair: the square root of first² + second². For example, (3, 4) gives
    /// 5.
    /// </summary>
    internal unsafe static double P2DdLength(p2Dd* i)
    {
        double _v2d = *(double*)((nint)i + 8);
        double _v2d2 = *(double*)i;
        return Math.Sqrt(_v2d2 * _v2d2 + _v2d * _v2d);
    }

    internal unsafe static p2Dd* P2DdConstruct(p2Dd* i, p2Dd* A_0)
    {
        *(double*)i = *(double*)A_0;
        *(double*)((nint)i + 8) = *(double*)((nint)A_0 + 8);
        return i;
    }

    /// <summary>
    /// AABBox layout: minimum x, y, z floats at 0, 4, 8; maximum x, y, z at 12, 16, 20; an
    /// empty-flag byte at 24. A new box only sets the flag, and its coordinates stay unwritten
    /// until the first AABBoxAdd.
    /// </summary>
    internal unsafe static AABBox* AABBoxConstruct(AABBox* i)
    {
        *(sbyte*)((nint)i + 24) = 1;
        return i;
    }

    internal unsafe static void AABBoxDestruct(AABBox* i)
    {
    }

    /// <summary>
    /// Reads three consecutive floats starting at p as x, y and z.
    /// </summary>
    internal unsafe static void AABBoxAdd(AABBox* i, float* p)
    {
        Module1.AABBoxAdd(i, *p, *(float*)((nint)p + 4), *(float*)((nint)p + 8));
    }

    /// <summary>
    /// The first point added after construction or reset becomes both the minimum and the maximum,
    /// and clears the flag. Later points only widen the bounds. For example, adding (1,5,2) then
    /// (3,0,2) gives minimum (1,0,2) and maximum (3,5,2).
    /// </summary>
    internal unsafe static void AABBoxAdd(AABBox* i, float x, float y, float z)
    {
        if (*(sbyte*)((nint)i + 24) != 0)
        {
            *(float*)i = x;
            *(float*)((nint)i + 4) = y;
            *(float*)((nint)i + 8) = z;
            *(float*)((nint)i + 12) = x;
            *(float*)((nint)i + 16) = y;
            *(float*)((nint)i + 20) = z;
            *(sbyte*)((nint)i + 24) = 0;
        }
        else
        {
            // Each axis is tested against its minimum and its maximum independently, so one point
            // can lower one bound and raise another.
            if ((double)x < (double)(*(float*)i))
            {
                *(float*)i = x;
            }
            if ((double)x > (double)(*(float*)((nint)i + 12)))
            {
                *(float*)((nint)i + 12) = x;
            }
            if ((double)y < (double)(*(float*)((nint)i + 4)))
            {
                *(float*)((nint)i + 4) = y;
            }
            if ((double)y > (double)(*(float*)((nint)i + 16)))
            {
                *(float*)((nint)i + 16) = y;
            }
            if ((double)z < (double)(*(float*)((nint)i + 8)))
            {
                *(float*)((nint)i + 8) = z;
            }
            if ((double)z > (double)(*(float*)((nint)i + 20)))
            {
                *(float*)((nint)i + 20) = z;
            }
        }
    }

    /// <summary>
    /// Only the flag is set. The old coordinates stay in memory and are overwritten, not compared,
    /// by the next AABBoxAdd.
    /// </summary>
    internal unsafe static void AABBoxReset(AABBox* i)
    {
        *(sbyte*)((nint)i + 24) = 1;
    }

    /// <summary>
    /// Stores newsize * 3 at offset 40 and that value divided by 3 at offset 44. It then allocates
    /// three arrays of 4-byte elements, each of the offset-40 length, and stores them at offsets
    /// 32, 36 and 28. For example, newsize 100 gives 300 and 100, and each array gets 1200 bytes.
    /// </summary>
    internal unsafe static void GraphicsObjectAllocate(GraphicsObject* i, uint newsize)
    {
        uint size = newsize * 3u;
        *(int*)((nint)i + 40) = (int)size;
        *(int*)((nint)i + 44) = (int)(size / 3u);
        // 1073741823 is the largest count whose 4-byte total fits in a uint. Above it, the request
        // becomes uint.MaxValue bytes rather than a wrapped, smaller size.
        if (size <= 1073741823u)
        {
            *(int*)((nint)i + 32) = (int)Module1.AllocateArray(size << 2);
        }
        else
        {
            *(int*)((nint)i + 32) = (int)Module1.AllocateArray(uint.MaxValue);
        }
        // These two allocations re-read the count from offset 40, so they use the same value
        // stored above and apply the same limit test.
        if ((uint)(*(int*)((nint)i + 40)) <= 1073741823u)
        {
            *(int*)((nint)i + 36) = (int)Module1.AllocateArray((uint)(*(int*)((nint)i + 40)) << 2);
        }
        else
        {
            *(int*)((nint)i + 36) = (int)Module1.AllocateArray(uint.MaxValue);
        }
        if ((uint)(*(int*)((nint)i + 40)) <= 1073741823u)
        {
            *(int*)((nint)i + 28) = (int)Module1.AllocateArray((uint)(*(int*)((nint)i + 40)) << 2);
            return;
        }
        *(int*)((nint)i + 28) = (int)Module1.AllocateArray(uint.MaxValue);
    }

    /// <summary>
    /// Zeroes the length at offset 16 and the field at offset 20, then calls tw with false and tu
    /// with _Right, position 0 and count uint.MaxValue. StringInside reads an offset-20 value below
    /// 16 as meaning the characters sit inline at offset 0.
    /// </summary>
    internal unsafe static std.bu* StringConstruct(std.bu* i, std.bu* _Right)
    {
        *(int*)((nint)i + 16) = 0;
        *(int*)((nint)i + 20) = 0;
        Module1.tw(i, false, 0u);
        Module1.tu(i, _Right, 0u, uint.MaxValue);
        return i;
    }

    /// <summary>
    /// Starts the same way as the copy constructor. It then measures _Ptr up to its zero byte, as
    /// StringLength does, and passes that length to tu; an empty input passes 0.
    /// </summary>
    internal unsafe static std.bu* StringConstruct(std.bu* i, sbyte* _Ptr)
    {
        *(int*)((nint)i + 16) = 0;
        *(int*)((nint)i + 20) = 0;
        Module1.tw(i, false, 0u);
        sbyte* _Pchar = _Ptr;
        uint _Len;
        if (*_Pchar == 0)
        {
            _Len = 0u;
        }
        else
        {
            do
            {
                _Pchar++;
            }
            while (*_Pchar != 0);
            _Len = (uint)(checked((int)unchecked(_Pchar - _Ptr)));
        }
        Module1.tu(i, _Ptr, _Len);
        return i;
    }

    /// <summary>
    /// Calls tw with true here, where both constructors pass false.
    /// </summary>
    internal unsafe static void StringDestruct(std.bu* i)
    {
        Module1.tw(i, true, 0u);
    }

    /// <summary>
    /// Vector layout shared by these helpers: the first-element pointer at offset 0 and the end
    /// pointer at offset 4, each 4 bytes. Begin and end copy those values into the iterator p.
    /// </summary>
    internal unsafe static std.dv* PointVectorBegin(std.cl* i, std.dv* p)
    {
        *(int*)p = *(int*)i;
        return p;
    }

    internal unsafe static std.dv* PointVectorEnd(std.cl* i, std.dv* p)
    {
        *(int*)p = *(int*)((nint)i + 4);
        return p;
    }

    /// <summary>
    /// Element count is the byte distance shifted right by 2, one 4-byte Point3DClass pointer per
    /// element. For example, begin 1000 and end 1012 give 12 &gt;&gt; 2 = 3.
    /// </summary>
    internal unsafe static uint PointVectorSize(std.cl* i)
    {
        return (uint)(checked((int)(unchecked((*(int*)((nint)i + 4) - *(int*)i) >> 2))));
    }

    internal unsafe static Point3DClass** PointVectorFirst(std.cl* i)
    {
        return (Point3DClass**)(*(int*)i);
    }

    internal unsafe static Point3DClass** PointIteratorDeref(std.dv* i)
    {
        return (Point3DClass**)(*(int*)i);
    }

    /// <summary>
    /// Moves to the next element by adding 4 bytes, the size of one pointer.
    /// PointConstIteratorIncrement does the same.
    /// </summary>
    internal unsafe static std.dv* PointIteratorIncrement(std.dv* i)
    {
        *(int*)i = *(int*)i + 4;
        return i;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PointConstIteratorNotEquals(std.dw* i, std.dw* _Right)
    {
        return (*(int*)i != *(int*)_Right);
    }

    /// <summary>
    /// cm holds two 4-byte integers; cn holds two doubles at offsets 0 and 8. Their constructors
    /// either zero both fields or copy both from the source.
    /// </summary>
    internal unsafe static cm* CmConstruct(cm* i)
    {
        *(int*)i = 0;
        *(int*)((nint)i + 4) = 0;
        return i;
    }

    internal unsafe static void CmDestruct(cm* i)
    {
    }

    internal unsafe static cm* CmConstruct(cm* i, cm* t_)
    {
        *(int*)i = *(int*)t_;
        *(int*)((nint)i + 4) = *(int*)((nint)t_ + 4);
        return i;
    }

    internal unsafe static cn* CnConstruct(cn* i)
    {
        *(double*)i = 0.0;
        *(double*)((nint)i + 8) = 0.0;
        return i;
    }

    internal unsafe static void CnDestruct(cn* i)
    {
    }

    internal unsafe static cn* CnConstruct(cn* i, cn* t_)
    {
        *(double*)i = *(double*)t_;
        *(double*)((nint)i + 8) = *(double*)((nint)t_ + 8);
        return i;
    }

    internal unsafe static void CnSet(cn* i, double x_, double y_)
    {
        *(double*)i = x_;
        *(double*)((nint)i + 8) = y_;
    }

    /// <summary>
    /// Releasing the storage is left to DoubleVectorTidy.
    /// </summary>
    internal unsafe static void DoubleVectorDestruct(std.cr* i)
    {
        Module1.DoubleVectorTidy(i);
    }

    /// <summary>
    /// Same layout as the pointer vector, but each double is 8 bytes, so the distance is shifted by
    /// 3. For example, begin 2000 and end 2024 give 3.
    /// </summary>
    internal unsafe static uint DoubleVectorSize(std.cr* i)
    {
        return (uint)(checked((int)(unchecked((*(int*)((nint)i + 4) - *(int*)i) >> 3))));
    }

    /// <summary>
    /// Measures _Ptr up to its zero byte, as StringLength does, then passes the pointer and the
    /// length to tu and returns tu's result.
    /// </summary>
    internal unsafe static std.bu* StringAssign(std.bu* i, sbyte* _Ptr)
    {
        sbyte* ptr = _Ptr;
        uint num;
        if (*ptr == 0)
        {
            num = 0u;
        }
        else
        {
            do
            {
                ptr++;
            }
            while (*ptr != 0);
            num = (uint)(checked((int)unchecked(ptr - _Ptr)));
        }
        return Module1.tu(i, _Ptr, num);
    }

    /// <summary>
    /// The length lives at offset 16, the same field the constructors zero.
    /// </summary>
    internal unsafe static uint StringSize(std.bu* i)
    {
        return (uint)(*(int*)((nint)i + 16));
    }

    internal unsafe static std.dz* CharAllocatorConstruct(std.dz* i)
    {
        return i;
    }

    /// <summary>
    /// Zeroes the length and the offset-20 field. The allocator argument is not read.
    /// </summary>
    internal unsafe static std.ea* StringValConstruct(std.ea* i, std.dz* A_0)
    {
        *(int*)((nint)i + 16) = 0;
        *(int*)((nint)i + 20) = 0;
        return i;
    }

    internal unsafe static std.eb* StringValGetAllocator(std.ea* i, std.eb* p)
    {
        return p;
    }

    internal unsafe static std.eb* CharWrapAllocatorSelect(std.eb* i, std.eb* p)
    {
        return p;
    }

    internal unsafe static std.dv* PointIteratorConstruct(std.dv* i, Point3DClass** _Parg, std._Container_base0* _Pvector)
    {
        *(int*)i = (int)_Parg;
        return i;
    }

    internal unsafe static Point3DClass** PointConstIteratorDeref(std.dw* i)
    {
        return (Point3DClass**)(*(int*)i);
    }

    internal unsafe static std.dw* PointConstIteratorIncrement(std.dw* i)
    {
        *(int*)i = *(int*)i + 4;
        return i;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PointConstIteratorEquals(std.dw* i, std.dw* _Right)
    {
        return (*(int*)i == *(int*)_Right);
    }

    internal unsafe static std.ax* DoubleVectorBegin(std.cr* i, std.ax* p)
    {
        *(int*)p = *(int*)i;
        return p;
    }

    internal unsafe static std.ax* DoubleVectorEnd(std.cr* i, std.ax* p)
    {
        *(int*)p = *(int*)((nint)i + 4);
        return p;
    }

    internal unsafe static void DoubleVectorDestroyRange(std.cr* i, double* _First, double* _Last)
    {
    }

    /// <summary>
    /// A null first pointer means nothing is allocated, and the call does nothing. Otherwise it
    /// calls OrphanAll, frees the buffer, and zeroes the first, end and offset-8 pointers, so a
    /// second call takes the null branch.
    /// </summary>
    internal unsafe static void DoubleVectorTidy(std.cr* i)
    {
        if (*(int*)i != 0)
        {
            Module1.OrphanAll((std._Container_base0*)i);
            Module1.delete((void*)(*(int*)i));
            *(int*)i = 0;
            *(int*)((nint)i + 4) = 0;
            *(int*)((nint)i + 8) = 0;
        }
    }

    internal unsafe static std.en* DoubleAllocatorConstruct(std.en* i)
    {
        return i;
    }

    /// <summary>
    /// An empty double vector: all three pointers zero, which DoubleVectorTidy reads as nothing
    /// allocated.
    /// </summary>
    internal unsafe static std.eo* DoubleVectorValConstruct(std.eo* i, std.en* A_0)
    {
        *(int*)i = 0;
        *(int*)((nint)i + 4) = 0;
        *(int*)((nint)i + 8) = 0;
        return i;
    }

    internal unsafe static std.ep* DoubleVectorValGetAllocator(std.eo* i, std.ep* p)
    {
        return p;
    }

    internal unsafe static std.ep* DoubleWrapAllocatorSelect(std.ep* i, std.ep* p)
    {
        return p;
    }

    /// <summary>
    /// The sentry's success flag is a byte at offset 4; any nonzero value counts as true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool SentryIsOk(std.cf.sentry* i)
    {
        return *(sbyte*)((nint)i + 4) != 0;
    }

    /// <summary>
    /// True only when _Ptr points inside the current characters: at or after the start, and before
    /// start + length. The start is i itself while the offset-20 field is below 16; otherwise it is
    /// the pointer stored at offset 0. With length 5 starting at D, D+4 is inside and D+5 is not;
    /// null is never inside.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool StringInside(std.bu* i, sbyte* _Ptr)
    {
        return _Ptr != null && (_Ptr >= ((*(int*)((nint)i + 20) < 16u) ? ((sbyte*)i) : ((sbyte*)(*(int*)i)))) && (_Ptr < *(int*)((nint)i + 16) + ((*(int*)((nint)i + 20) < 16u) ? ((sbyte*)i) : ((sbyte*)(*(int*)i))));
    }

    internal unsafe static std.eb* CharWrapAllocatorConstruct(std.eb* i)
    {
        return i;
    }

    internal unsafe static std.eb* CharWrapAllocatorConstruct(std.eb* i, std.dz* _Right)
    {
        return i;
    }

    internal unsafe static void CharWrapAllocatorDeallocate(std.eb* i, sbyte* _Ptr, uint _Count)
    {
        Module1.delete((void*)_Ptr);
    }

    internal unsafe static std.dz* CharAllocatorConvert(std.dz* i, std.dz* _Al)
    {
        return i;
    }

    internal unsafe static std.ee* StringValBaseConstruct(std.ee* i)
    {
        *(int*)((nint)i + 16) = 0;
        *(int*)((nint)i + 20) = 0;
        return i;
    }

    internal unsafe static std.dw* PointConstIteratorConstruct(std.dw* i, Point3DClass** _Parg, std._Container_base0* _Pvector)
    {
        *(int*)i = (int)_Parg;
        return i;
    }

    internal unsafe static void PointConstIteratorCopy(std.dw* i, std.dw* A_0)
    {
    }

    internal unsafe static cn* CnConstruct(cn* i, double x_, double y_)
    {
        *(double*)i = x_;
        *(double*)((nint)i + 8) = y_;
        return i;
    }

    /// <summary>
    /// 536870911 is uint.MaxValue / 8 rounded down: the most doubles whose byte size still fits in
    /// a uint.
    /// </summary>
    internal unsafe static uint DoubleVectorMaxSize(std.cr* i)
    {
        return 536870911u;
    }

    internal unsafe static std.ep* DoubleWrapAllocatorConstruct(std.ep* i)
    {
        return i;
    }

    internal unsafe static std.ep* DoubleWrapAllocatorConstruct(std.ep* i, std.en* _Right)
    {
        return i;
    }

    /// <summary>
    /// A count of 0 returns null without allocating. Counts above 536870911 would overflow the byte
    /// size, so they go straight to ThrowBadAlloc, as does a null result from new. For example, 10
    /// doubles request 80 bytes.
    /// </summary>
    internal unsafe static double* DoubleWrapAllocatorAllocate(std.ep* i, uint _Count)
    {
        if (_Count == 0u)
        {
            return (double*)0;
        }
        if (_Count <= 536870911u)
        {
            void* ptr = Module1.@new(_Count << 3);
            if (ptr != null)
            {
                return (double*)ptr;
            }
        }
        Module1.ThrowBadAlloc();
        return (double*)0;
    }

    internal unsafe static void DoubleWrapAllocatorDeallocate(std.ep* i, double* _Ptr, uint _Count)
    {
        Module1.delete((void*)_Ptr);
    }

    internal unsafe static std.en* DoubleAllocatorConvert(std.en* i, std.en* _Al)
    {
        return i;
    }

    internal unsafe static std.ff* StdFfConstruct(std.ff* i)
    {
        *(int*)i = 0;
        *(int*)((nint)i + 4) = 0;
        *(int*)((nint)i + 8) = 0;
        return i;
    }

    internal unsafe static std.ax* DoubleIteratorConstruct(std.ax* i, double* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)i = (int)_Parg;
        return i;
    }

    /// <summary>
    /// The limit is uint.MaxValue - 1.
    /// </summary>
    internal unsafe static uint StringMaxSize(std.bu* i)
    {
        return 4294967294u;
    }

    internal unsafe static std.dz* CharAllocatorSelect(std.dz* i, std.dz* p)
    {
        return p;
    }

    internal unsafe static std.dz* CharAllocatorConstruct(std.dz* i, std.dz* A_0)
    {
        return i;
    }

    internal unsafe static void CharAllocatorDeallocate(std.dz* i, sbyte* _Ptr, uint __unnamed01)
    {
        Module1.delete((void*)_Ptr);
    }

    internal unsafe static std.eh* StdEhCopy(std.eh* i, std.eh* A_0)
    {
        return i;
    }

    internal unsafe static std.en* DoubleAllocatorSelect(std.en* i, std.en* p)
    {
        return p;
    }

    internal unsafe static std.en* DoubleAllocatorConstruct(std.en* i, std.en* A_0)
    {
        return i;
    }

    internal unsafe static void DoubleAllocatorDeallocate(std.en* i, double* _Ptr, uint __unnamed01)
    {
        Module1.delete((void*)_Ptr);
    }

    /// <summary>
    /// Same rule as DoubleWrapAllocatorAllocate: 0 gives null, counts up to 536870911 request 8
    /// bytes each, and anything else or a failed new goes to ThrowBadAlloc.
    /// </summary>
    internal unsafe static double* DoubleAllocatorAllocate(std.en* i, uint _Count)
    {
        if (_Count == 0u)
        {
            return (double*)0;
        }
        if (_Count <= 536870911u)
        {
            void* ptr = Module1.@new(_Count << 3);
            if (ptr != null)
            {
                return (double*)ptr;
            }
        }
        Module1.ThrowBadAlloc();
        return (double*)0;
    }

    internal unsafe static uint DoubleWrapAllocatorMaxSize(std.ep* i)
    {
        return 536870911u;
    }

    /// <summary>
    /// One byte per char, so every uint count passes the limit test. Only a count of 0, which
    /// returns null, and a null result from new take other paths.
    /// </summary>
    internal unsafe static sbyte* CharWrapAllocatorAllocate(std.eb* i, uint _Count)
    {
        if (_Count == 0u)
        {
            return (sbyte*)0;
        }
        if (_Count <= uint.MaxValue)
        {
            void* ptr = Module1.@new(_Count);
            if (ptr != null)
            {
                return (sbyte*)ptr;
            }
        }
        Module1.ThrowBadAlloc();
        return (sbyte*)0;
    }

    internal unsafe static uint CharWrapAllocatorMaxSize(std.eb* i)
    {
        return uint.MaxValue;
    }

    internal unsafe static uint DoubleAllocatorTraitsMaxSize(std.en* _Al)
    {
        return 536870911u;
    }

    /// <summary>
    /// Same paths as CharWrapAllocatorAllocate.
    /// </summary>
    internal unsafe static sbyte* CharAllocatorAllocate(std.dz* i, uint _Count)
    {
        if (_Count == 0u)
        {
            return (sbyte*)0;
        }
        if (_Count <= uint.MaxValue)
        {
            void* ptr = Module1.@new(_Count);
            if (ptr != null)
            {
                return (sbyte*)ptr;
            }
        }
        Module1.ThrowBadAlloc();
        return (sbyte*)0;
    }

    internal unsafe static uint CharAllocatorTraitsMaxSize(std.dz* _Al)
    {
        return uint.MaxValue;
    }

    internal unsafe static uint DoubleAllocatorMaxSize(std.en* i)
    {
        return 536870911u;
    }

    internal unsafe static uint CharAllocatorMaxSize(std.dz* i)
    {
        return uint.MaxValue;
    }

    /// <summary>
    /// Stores the pointer value held at p into the slot _Ptr; a null slot is skipped.
    /// CharAllocatorTraitsConstructPointer and CharAllocatorConstructPointer do the same.
    /// </summary>
    internal unsafe static void CharWrapAllocatorConstructPointer(std.eb* i, sbyte** _Ptr, sbyte** p)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)p;
        }
    }

    internal unsafe static void CharWrapAllocatorDestroyPointer(std.eb* i, sbyte** _Ptr)
    {
    }

    internal unsafe static sbyte* ForwardChar(sbyte* _Val)
    {
        return _Val;
    }

    internal unsafe static void DestroyDoubleRange(double* _First, double* _Last, std.ep* _Al)
    {
    }

    /// <summary>
    /// Same allocation rule as the double allocators. The second argument only selects this
    /// overload and is never read; AllocateChars follows the char rule the same way.
    /// </summary>
    internal unsafe static double* AllocateDoubles(uint _Count, double* __unnamed01)
    {
        if (_Count == 0u)
        {
            return (double*)0;
        }
        if (_Count <= 536870911u)
        {
            void* ptr = Module1.@new(_Count << 3);
            if (ptr != null)
            {
                return (double*)ptr;
            }
        }
        Module1.ThrowBadAlloc();
        return (double*)0;
    }

    internal unsafe static sbyte* AllocateChars(uint _Count, sbyte* __unnamed01)
    {
        if (_Count == 0u)
        {
            return (sbyte*)0;
        }
        if (_Count <= uint.MaxValue)
        {
            void* ptr = Module1.@new(_Count);
            if (ptr != null)
            {
                return (sbyte*)ptr;
            }
        }
        Module1.ThrowBadAlloc();
        return (sbyte*)0;
    }

    internal unsafe static std._Scalar_ptr_iterator_tag DoublePointerCategory(double* A_0, double* A_1)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    internal unsafe static sbyte** ForwardCharPointer(sbyte** _Arg)
    {
        return _Arg;
    }

    internal unsafe static void CharAllocatorTraitsConstructPointer(std.dz* _Al, sbyte** _Ptr, sbyte** p)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)p;
        }
    }

    internal unsafe static void CharAllocatorTraitsDestroyPointer(std.dz* _Al, sbyte** _Ptr)
    {
    }

    internal unsafe static void DestroyDoubleRange(double* _First, double* _Last, std.ep* _Al, std._Scalar_ptr_iterator_tag __unnamed03)
    {
    }

    internal unsafe static double* UncheckedDoublePointer(double* _Src)
    {
        return _Src;
    }

    /// <summary>
    /// Shifts the element distance left by 3 to get bytes, moves the doubles with memmove, and
    /// returns the destination advanced by that many bytes, one past the last copied. For example,
    /// 3 doubles move 24 bytes and return _Dest + 3.
    /// </summary>
    internal unsafe static double* UninitializedMoveDoubles(double* _First, double* _Last, double* _Dest, std.ep* _Al)
    {
        uint v = (uint)(checked((int)(unchecked(_Last - _First << 3))));
        return (double*)((nint)Module1.memmove((void*)_Dest, (void*)_First, v) + (int)v);
    }

    /// <summary>
    /// Writes _Src into the pointer slot at _Dest and returns _Dest.
    /// </summary>
    internal unsafe static double** RecheckDoublePointer(double** _Dest, double* _Src)
    {
        *(int*)_Dest = (int)_Src;
        return _Dest;
    }

    internal unsafe static void CharAllocatorConstructPointer(std.dz* i, sbyte** _Ptr, sbyte** p)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)p;
        }
    }

    internal unsafe static void CharAllocatorDestroyPointer(std.dz* i, sbyte** _Ptr)
    {
    }

    internal unsafe static double* DoubleIteratorUnchecked(std.ax* i)
    {
        return (double*)(*(int*)i);
    }

    internal unsafe static std._Scalar_ptr_iterator_tag DoublePointerCategoryForCopy(double* A_0, double* A_1)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Same computation as UninitializedMoveDoubles. The tag argument only selects this overload.
    /// </summary>
    internal unsafe static double* UninitializedMoveDoublesScalar(double* _First, double* _Last, double* _Dest, std.ep* __unnamed03, std._Scalar_ptr_iterator_tag __unnamed04)
    {
        uint num = (uint)(checked((int)(unchecked(_Last - _First << 3))));
        return (double*)((nint)Module1.memmove((void*)_Dest, (void*)_First, num) + (int)num);
    }

    internal unsafe static std._Ignore* IgnoreConstruct(std._Ignore* i)
    {
        return i;
    }

    internal unsafe static std.ik* StdIkCopy(std.ik* i, std.ik* A_0)
    {
        return i;
    }

    internal unsafe static PImage* PImageConstruct(PImage* i)
    {
        return i;
    }

    internal unsafe static void PImageDestruct(PImage* i)
    {
    }

    internal unsafe static PImage* PImageCopy(PImage* i, PImage* A_0)
    {
        return i;
    }

    /// <summary>
    /// Allocates a 4-byte holder and puts a GCHandle with no target in it. If new returns null, the
    /// holder pointer stays null. The constructed flag stays false only if an exception escapes
    /// before the holder is set, and then the finally block frees the allocation. The holder is
    /// stored at offset 0 of i, and a new ProcGenAPI becomes the handle's target through
    /// AutoGcRootReset.
    /// </summary>
    internal unsafe static ProcGenAPIWrapper* ProcGenAPIWrapperConstruct(ProcGenAPIWrapper* i)
    {
        ProcGenAPIWrapperPrivate* _Allocptr = (ProcGenAPIWrapperPrivate*)Module1.@new(4u);
        bool constructed = false;
        ProcGenAPIWrapperPrivate* _Ptr;
        try
        {
            if (_Allocptr != null)
            {
                *(int*)_Allocptr = (int)(IntPtr)GCHandle.Alloc(null);
                _Ptr = _Allocptr;
            }
            else
            {
                _Ptr = (ProcGenAPIWrapperPrivate*)0;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete((void*)_Allocptr);
            }
        }
        *(int*)i = (int)_Ptr;
        ProcGenAPI v = new ProcGenAPI();
        Module1.AutoGcRootReset((msclr.iq*)(*(int*)i), v);
        return i;
    }

    /// <summary>
    /// A null holder is skipped. Otherwise yc is called on the holder and then its memory is freed.
    /// </summary>
    internal unsafe static void ProcGenAPIWrapperDestruct(ProcGenAPIWrapper* i)
    {
        ProcGenAPIWrapperPrivate* ptr = (ProcGenAPIWrapperPrivate*)(*(int*)i);
        if (ptr != null)
        {
            Module1.yc((msclr.iq*)ptr);
            Module1.delete((void*)ptr);
        }
    }

    /// <summary>
    /// Treats the texture as a grid with n columns, where n is the uint at offset 4 of _handler.
    /// The column is _index mod n, and _u is scaled into one cell. For n 4, index 6 and u 0.5, the
    /// result is 2/4 + 0.5/4 = 0.625. An n of 0 makes the modulo throw DivideByZeroException.
    /// </summary>
    internal unsafe static double ProcGenAPIWrapperTextureU(ProcGenAPIWrapper* i, double _u, BuildingTemplateMetaTextureHandler* _handler, uint _index)
    {
        double num = (uint)(*(int*)((nint)_handler + 4));
        return (_index % (uint)(*(int*)((nint)_handler + 4))) / num + _u / num;
    }

    /// <summary>
    /// The row is (index - index mod n) / n, divided again by n to give that row's start, plus _v
    /// scaled by 1/n. For n 4, index 6 and v 0.5: (6 - 2)/4 = 1, then 1/4 = 0.25, plus 0.125 gives
    /// 0.375.
    /// </summary>
    internal unsafe static double ProcGenAPIWrapperTextureV(ProcGenAPIWrapper* i, double _v, BuildingTemplateMetaTextureHandler* _handler, uint _index)
    {
        double num = (uint)(*(int*)((nint)_handler + 4));
        return (((double)_index - (double)(_index % (uint)(*(int*)((nint)_handler + 4)))) / num) / num + _v / num;
    }

    /// <summary>
    /// Allocates a GCHandle with no target and stores it in the first 4 bytes of i.
    /// </summary>
    internal unsafe static ProcGenAPIWrapperPrivate* ProcGenAPIWrapperPrivateConstruct(ProcGenAPIWrapperPrivate* i)
    {
        *(int*)i = (int)(IntPtr)GCHandle.Alloc(null);
        return i;
    }

    /// <summary>
    /// Calls yc on the object, then frees its memory only if bit 0 of A_0 is set. The pointer is
    /// returned either way.
    /// </summary>
    internal unsafe static void* ProcGenAPIWrapperPrivateDeletingDestruct(ProcGenAPIWrapperPrivate* i, uint A_0)
    {
        Module1.yc((msclr.iq*)i);
        if ((A_0 & 1U) != 0u)
        {
            Module1.delete((void*)i);
        }
        return (void*)i;
    }

    internal unsafe static void ProcGenAPIWrapperPrivateDestruct(ProcGenAPIWrapperPrivate* i)
    {
        Module1.yc((msclr.iq*)i);
    }

    /// <summary>
    /// ClipperLib.IntPoint elements are 16 bytes, so the distance is shifted by 4. For example,
    /// begin 0x100 and end 0x130 give 48 &gt;&gt; 4 = 3.
    /// </summary>
    internal unsafe static uint IntPointVectorSize(std.il* i)
    {
        return (uint)(checked((int)(unchecked((*(int*)((nint)i + 4) - *(int*)i) >> 4))));
    }

    /// <summary>
    /// The address is the first pointer + _Pos * 16. _Pos is not checked against the size, so
    /// callers must keep it below IntPointVectorSize.
    /// </summary>
    internal unsafe static ClipperLib.IntPoint* IntPointVectorAt(std.il* i, uint _Pos)
    {
        return (ClipperLib.IntPoint*)((int)(_Pos * 16u) + *(int*)i);
    }

    /// <summary>
    /// Stores a new GCHandle to _ptr in the first 4 bytes. The handle keeps the object reachable
    /// until it is freed.
    /// </summary>
    internal unsafe static msclr.iq* GcRootConstruct(msclr.iq* i, ProcGenAPI _ptr)
    {
        *(int*)i = (int)(IntPtr)GCHandle.Alloc(_ptr);
        return i;
    }

    /// <summary>
    /// Assignment and GcRootAttach both go through AutoGcRootReset, so the previous target is
    /// disposed whenever it differs from the new one.
    /// </summary>
    internal unsafe static msclr.iq* GcRootAssign(msclr.iq* i, ProcGenAPI _right)
    {
        Module1.AutoGcRootReset(i, _right);
        return i;
    }

    internal unsafe static ProcGenAPI GcRootGet(msclr.iq* i)
    {
        return Module1.AutoGcRootGet((jf*)i);
    }

    /// <summary>
    /// Same release steps as DoubleVectorTidy: skip when the first pointer is null; otherwise call
    /// OrphanAll, free the buffer and zero all three pointers.
    /// </summary>
    internal unsafe static void IntPointVectorDestruct(std.il* i)
    {
        if (*(int*)i != 0)
        {
            Module1.OrphanAll((std._Container_base0*)i);
            Module1.delete((void*)(*(int*)i));
            *(int*)i = 0;
            *(int*)((nint)i + 4) = 0;
            *(int*)((nint)i + 8) = 0;
        }
    }

    internal unsafe static std.iu* IntPointVectorValGetAllocator(std.it* i, std.iu* p)
    {
        return p;
    }

    internal unsafe static msclr.iq* GcRootAttach(msclr.iq* i, ProcGenAPI _right)
    {
        Module1.AutoGcRootReset(i, _right);
        return i;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GcRootIsSet(msclr.iq* i)
    {
        // True when the handle's target is non-null.
        return (object)Module1.AutoGcRootGet((jf*)i) != null;
    }

    internal unsafe static jf* AutoGcRootConstruct(jf* i, ProcGenAPI t)
    {
        *(int*)i = (int)(IntPtr)GCHandle.Alloc(t);
        return i;
    }

    /// <summary>
    /// Frees the GCHandle, then zeroes the slot so the freed handle value is no longer kept in it.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void AutoGcRootDestruct(jf* i)
    {
        IntPtr handle = new IntPtr(*(int*)i);
        GCHandle gchandle = (GCHandle)handle;
        gchandle.Free();
        *(int*)i = 0;
    }

    /// <summary>
    /// Reads the handle from the first 4 bytes and casts its target to ProcGenAPI. A target of
    /// another type throws InvalidCastException.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static ProcGenAPI AutoGcRootGet(jf* i)
    {
        IntPtr handle = new IntPtr(*(int*)i);
        GCHandle gchandle = (GCHandle)handle;
        return (ProcGenAPI)gchandle.Target;
    }

    /// <summary>
    /// 268435455 is uint.MaxValue / 16: the most 16-byte IntPoints whose byte size fits in a uint.
    /// </summary>
    internal unsafe static uint IntPointVectorMaxSize(std.il* i)
    {
        return 268435455u;
    }

    internal unsafe static void IntPointVectorDestroyRange(std.il* i, ClipperLib.IntPoint* _First, ClipperLib.IntPoint* _Last)
    {
    }

    internal unsafe static std.iu* IntPointWrapAllocatorConstruct(std.iu* i)
    {
        return i;
    }

    internal unsafe static void IntPointWrapAllocatorDeallocate(std.iu* i, ClipperLib.IntPoint* _Ptr, uint _Count)
    {
        Module1.delete((void*)_Ptr);
    }

    /// <summary>
    /// Does nothing when the new object is already the target, so reassigning the same object never
    /// disposes it. Otherwise, a non-null current target that implements IDisposable is disposed
    /// before the handle is retargeted. A null _new_ptr clears the root.
    /// </summary>
    internal unsafe static void AutoGcRootReset(msclr.iq* i, ProcGenAPI _new_ptr)
    {
        if ((object)Module1.AutoGcRootGet((jf*)i) != (object)_new_ptr)
        {
            if ((object)Module1.AutoGcRootGet((jf*)i) != null)
            {
                object v = Module1.AutoGcRootGet((jf*)i);
                IDisposable id = v as IDisposable;
                if (id != null)
                {
                    id.Dispose();
                }
            }
            Module1.AutoGcRootSetTarget((jf*)i, _new_ptr);
        }
    }

    internal unsafe static std.jk* IntPointAllocatorConstruct(std.jk* i)
    {
        return i;
    }

    internal unsafe static void IntPointAllocatorDeallocate(std.jk* i, ClipperLib.IntPoint* _Ptr, uint __unnamed01)
    {
        Module1.delete((void*)_Ptr);
    }

    /// <summary>
    /// A count of 0 returns null without allocating. Counts up to 268435455 request count * 16
    /// bytes; for example, 4 points take 64 bytes. Larger counts, or a null result from new, go to
    /// ThrowBadAlloc.
    /// </summary>
    internal unsafe static ClipperLib.IntPoint* IntPointWrapAllocatorAllocate(std.iu* i, uint _Count)
    {
        if (_Count == 0u)
        {
            return (ClipperLib.IntPoint*)0;
        }
        if (_Count <= 268435455u)
        {
            void* ptr = Module1.@new(_Count * 16u);
            if (ptr != null)
            {
                return (ClipperLib.IntPoint*)ptr;
            }
        }
        Module1.ThrowBadAlloc();
        return (ClipperLib.IntPoint*)0;
    }

    internal unsafe static uint IntPointWrapAllocatorMaxSize(std.iu* i)
    {
        return 268435455u;
    }

    /// <summary>
    /// Retargets the existing handle rather than allocating a new one, so the handle value stored
    /// in i does not change.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static jf* AutoGcRootSetTarget(jf* i, ProcGenAPI t)
    {
        IntPtr handle = new IntPtr(*(int*)i);
        GCHandle gchandle = (GCHandle)handle;
        gchandle.Target = t;
        return i;
    }

    internal unsafe static std.ii* IntPointIteratorConstruct(std.ii* i, ClipperLib.IntPoint* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)i = (int)_Parg;
        return i;
    }

    /// <summary>
    /// Same rule as IntPointWrapAllocatorAllocate.
    /// </summary>
    internal unsafe static ClipperLib.IntPoint* IntPointAllocatorAllocate(std.jk* i, uint _Count)
    {
        if (_Count == 0u)
        {
            return (ClipperLib.IntPoint*)0;
        }
        if (_Count <= 268435455u)
        {
            void* ptr = Module1.@new(_Count * 16u);
            if (ptr != null)
            {
                return (ClipperLib.IntPoint*)ptr;
            }
        }
        Module1.ThrowBadAlloc();
        return (ClipperLib.IntPoint*)0;
    }

    internal unsafe static uint IntPointAllocatorTraitsMaxSize(std.jk* _Al)
    {
        return 268435455u;
    }

    internal unsafe static uint IntPointAllocatorMaxSize(std.jk* i)
    {
        return 268435455u;
    }

    internal unsafe static void DestroyIntPointRange(ClipperLib.IntPoint* _First, ClipperLib.IntPoint* _Last, std.iu* _Al)
    {
    }

    /// <summary>
    /// Same rule as IntPointWrapAllocatorAllocate. The second argument only selects the overload.
    /// </summary>
    internal unsafe static ClipperLib.IntPoint* AllocateIntPoints(uint _Count, ClipperLib.IntPoint* __unnamed01)
    {
        if (_Count == 0u)
        {
            return (ClipperLib.IntPoint*)0;
        }
        if (_Count <= 268435455u)
        {
            void* ptr = Module1.@new(_Count * 16u);
            if (ptr != null)
            {
                return (ClipperLib.IntPoint*)ptr;
            }
        }
        Module1.ThrowBadAlloc();
        return (ClipperLib.IntPoint*)0;
    }

    internal unsafe static ClipperLib.IntPoint* ForwardIntPoint(ClipperLib.IntPoint* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag IntPointPointerCategory(ClipperLib.IntPoint* A_0, ClipperLib.IntPoint* A_1)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static void DestroyIntPointRange(ClipperLib.IntPoint* _First, ClipperLib.IntPoint* _Last, std.iu* _Al, std._Nonscalar_ptr_iterator_tag __unnamed03)
    {
    }

    /// <summary>
    /// Begin and end copy offsets 0 and 4 of the vector into the iterator p.
    /// </summary>
    internal unsafe static std.ii* IntPointVectorBegin(std.il* i, std.ii* p)
    {
        *(int*)p = *(int*)i;
        return p;
    }

    internal unsafe static std.ii* IntPointVectorEnd(std.il* i, std.ii* p)
    {
        *(int*)p = *(int*)((nint)i + 4);
        return p;
    }

    /// <summary>
    /// All three pointers zero: an empty vector that IntPointVectorDestruct skips.
    /// </summary>
    internal unsafe static std.it* IntPointVectorValConstruct(std.it* i, std.jk* A_0)
    {
        *(int*)i = 0;
        *(int*)((nint)i + 4) = 0;
        *(int*)((nint)i + 8) = 0;
        return i;
    }

    internal unsafe static std.iu* IntPointWrapAllocatorSelect(std.iu* i, std.iu* p)
    {
        return p;
    }

    internal unsafe static std.iu* IntPointWrapAllocatorConstruct(std.iu* i, std.jk* _Right)
    {
        return i;
    }

    internal unsafe static std.jk* IntPointAllocatorConvert(std.jk* i, std.jk* _Al)
    {
        return i;
    }

    internal unsafe static std.jr* StdJrConstruct(std.jr* i)
    {
        *(int*)i = 0;
        *(int*)((nint)i + 4) = 0;
        *(int*)((nint)i + 8) = 0;
        return i;
    }

    internal unsafe static std.jk* IntPointAllocatorSelect(std.jk* i, std.jk* p)
    {
        return p;
    }

    internal unsafe static std.jk* IntPointAllocatorConstruct(std.jk* i, std.jk* A_0)
    {
        return i;
    }

    internal unsafe static void IntPointWrapAllocatorDestroy(std.iu* i, ClipperLib.IntPoint* _Ptr)
    {
    }

    internal unsafe static ClipperLib.IntPoint* UncheckedIntPointPointer(ClipperLib.IntPoint* _Src)
    {
        return _Src;
    }

    /// <summary>
    /// Writes _Src into the pointer slot at _Dest and returns _Dest.
    /// </summary>
    internal unsafe static ClipperLib.IntPoint** RecheckIntPointPointer(ClipperLib.IntPoint** _Dest, ClipperLib.IntPoint* _Src)
    {
        *(int*)_Dest = (int)_Src;
        return _Dest;
    }


    internal unsafe static void IntPointAllocatorTraitsDestroy(std.jk* _Al, ClipperLib.IntPoint* _Ptr)
    {
    }

    internal unsafe static void IntPointAllocatorDestroy(std.jk* i, ClipperLib.IntPoint* _Ptr)
    {
    }

    /// <summary>
    /// Passes a default non-scalar tag so the call binds to the aah overload that takes that tag,
    /// and returns its result.
    /// </summary>
    internal unsafe static ClipperLib.IntPoint* UninitializedMoveIntPoints(ClipperLib.IntPoint* _First, ClipperLib.IntPoint* _Last, ClipperLib.IntPoint* _Dest, std.iu* _Al)
    {
        std._Nonscalar_ptr_iterator_tag __formal = default(std._Nonscalar_ptr_iterator_tag);
        return aah(_First, _Last, _Dest, _Al, __formal);
    }

    internal unsafe static ClipperLib.IntPoint* IntPointIteratorUnchecked(std.ii* i)
    {
        return (ClipperLib.IntPoint*)(*(int*)i);
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag IntPointPointerCategoryForCopy(ClipperLib.IntPoint* A_0, ClipperLib.IntPoint* A_1)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// A __native_dllmain_reason of uint.MaxValue is read as being outside DllMain; any other value
    /// as inside it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInDllMain()
    {
        return Module1.__native_dllmain_reason != uint.MaxValue;
    }

    /// <summary>
    /// In the Windows DllMain convention, reason 1 is DLL_PROCESS_ATTACH and 0 is
    /// DLL_PROCESS_DETACH.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsProcessAttach()
    {
        return Module1.__native_dllmain_reason == 1u;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsProcessDetach()
    {
        return Module1.__native_dllmain_reason == 0u;
    }

    /// <summary>
    /// True outside DllMain, or for any reason other than process attach (1) and detach (0). For
    /// example, a reason of 2 counts as true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSafeForManagedCode()
    {
        return Module1.__native_dllmain_reason == uint.MaxValue || (Module1.__native_dllmain_reason != 1u && Module1.__native_dllmain_reason != 0u);
    }

    /// <summary>
    /// The message is fixed. Both exceptions are handed on, so the first failure is not hidden by
    /// the second.
    /// </summary>
    internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException)
    {
        throw new ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    internal static void ThrowModuleLoadException(string errorMessage)
    {
        throw new ModuleLoadException(errorMessage);
    }

    internal static void ThrowModuleLoadException(string errorMessage, Exception innerException)
    {
        throw new ModuleLoadException(errorMessage, innerException);
    }

    /// <summary>
    /// InitializeUninitializer registers DomainUnload through this.
    /// </summary>
    internal static void RegisterModuleUninitializer(EventHandler handler)
    {
        ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    /// <summary>
    /// Builds a Guid from the native GUID layout: a 4-byte first field, two 2-byte fields at
    /// offsets 4 and 6, and eight single bytes at offsets 8 to 15.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Guid FromGUID(_GUID* guid)
    {
        return new Guid((uint)(*(int*)guid), *(ushort*)((nint)guid + 4), *(ushort*)((nint)guid + 6), *(byte*)((nint)guid + 8), *(byte*)((nint)guid + 9), *(byte*)((nint)guid + 10), *(byte*)((nint)guid + 11), *(byte*)((nint)guid + 12), *(byte*)((nint)guid + 13), *(byte*)((nint)guid + 14), *(byte*)((nint)guid + 15));
    }

    /// <summary>
    /// Keeps a boxed int alive, then returns 0. The cookie is not read.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static int KeepAliveCallback(void* cookie)
    {
        GC.KeepAlive(0x7fffffff);
        return 0;
    }

    /// <summary>
    /// True when aat() holds and ok is false, or when aau() holds, om is false and the native
    /// startup state is still __uninitialized.
    /// </summary>
    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NeedsInitialization()
    {
        return (Module1.aat() && !Module1.ok || Module1.aau() && !Module1.om && Module1.__native_startup_state == __enative_startup_state.__uninitialized);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInitializedFlagSet()
    {
        return Module1.ol;
    }

    internal static void ResetDomainInitialized()
    {
        Module1.domainInitialized = 0;
    }

    internal static void ResetUnloadEntered()
    {
        Module1.unloadEntered = 0;
    }

    internal static void ResetInitializedFlag()
    {
        Module1.initializedFlag = false;
    }

    internal static void ResetInitializationState3()
    {
        Module1.initializationState3 = (Progress.State)0;
    }

    internal static void ResetInitializationState2()
    {
        Module1.initializationState2 = (Progress.State)0;
    }

    internal static void ResetInitializationState4()
    {
        Module1.initializationState4 = (Progress.State)0;
    }

    internal static void ResetInitializationState1()
    {
        Module1.initializationState1 = (Progress.State)0;
    }

    /// <summary>
    /// Sets the message that LanguageSupportInitialize throws if a later step fails, then calls
    /// aax.
    /// </summary>
    [SecurityCritical]
    internal unsafe static void InitializeDefaultAppDomain(LanguageSupport* i)
    {
        Module1.MarshalledStringAssign((jy*)i, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        Module1.aax();
    }

    /// <summary>
    /// Sets a message naming the unload-registration step before registering DomainUnload, so a
    /// failure during registration is reported with that message.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void InitializeUninitializer(LanguageSupport* i)
    {
        Module1.MarshalledStringAssign((jy*)i, "The C++ module failed to load during registration for the unload events.\n");
        Module1.RegisterModuleUninitializer(new EventHandler(Module1.DomainUnload));
    }

    /// <summary>
    /// DomainUnload and Cleanup both call this before deciding whether to call abo.
    /// </summary>
    [SecurityCritical]
    internal static void RunAppExitCallbacks()
    {
        Module1._app_exit_callback();
    }

    /// <summary>
    /// Calls _exit_callback, then clears ok. When ox is set, it also calls _cexit, returns the
    /// native startup state to __uninitialized and clears ox. om is cleared in every case, and 0 is
    /// returned.
    /// </summary>
    [SecurityCritical]
    internal unsafe static int RunExitCallbacks(void* cookie)
    {
        Module1._exit_callback();
        Module1.ok = false;
        if (Module1.ox)
        {
            Module1._cexit();
            Module1.__native_startup_state = __enative_startup_state.__uninitialized;
            Module1.ox = false;
        }
        Module1.om = false;
        return 0;
    }

    [PrePrepareMethod]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    internal static void DomainUnload(object source, EventArgs arguments)
    {
        // Runs only once the domain is marked initialized, and Interlocked.Exchange lets only the
        // first caller that finds unloadEntered at 0 continue. oo is decremented atomically and
        // the app exit callbacks run. abo is called only when this decrement reached 0.
        if (Module1.domainInitialized != 0 && Interlocked.Exchange(ref Module1.unloadEntered, 1) == 0)
        {
            bool flag = Interlocked.Decrement(ref Module1.oo) == 0;
            Module1.RunAppExitCallbacks();
            if (flag)
            {
                Module1.abo();
            }
        }
    }

    /// <summary>
    /// Undoes the oo increment made by LanguageSupportInitialize with the same steps as
    /// DomainUnload, without its once-only guard. A failure here is rethrown as a nested load
    /// exception carrying innerException. A non-Exception throw arrives as RuntimeWrappedException
    /// and is passed on as null.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void Cleanup(LanguageSupport* i, Exception innerException)
    {
        try
        {
            bool flag2 = Interlocked.Decrement(ref Module1.oo) == 0;
            Module1.RunAppExitCallbacks();
            if (flag2)
            {
                Module1.abo();
            }
        }
        catch (RuntimeWrappedException x)
        {
            object thrownObject = x.WrappedException ?? x;
            Module1.ThrowNestedModuleLoadException(innerException, null);
        }
        catch (Exception ex)
        {
            Module1.ThrowNestedModuleLoadException(innerException, ex);
        }
    }

    /// <summary>
    /// The module's initializer: its start-up runs on the first use of Module1.
    /// </summary>
    [SecuritySafeCritical]
    unsafe static Module1()
    {
        // The try/finally frees the message handle made by LanguageSupportConstruct even when
        // initialization throws.
        LanguageSupport languageSupport;
        Module1.LanguageSupportConstruct(&languageSupport);
        try
        {
            Module1.LanguageSupportInitialize(&languageSupport);
        }
        finally
        {
            Module1.LanguageSupportDestruct(&languageSupport);
        }
    }

    /// <summary>
    /// Only allocates the handle that holds the current failure message.
    /// </summary>
    [SecurityCritical]
    internal unsafe static LanguageSupport* LanguageSupportConstruct(LanguageSupport* i)
    {
        Module1.MarshalledStringConstruct((jy*)i);
        return i;
    }

    [SecurityCritical]
    internal unsafe static void LanguageSupportDestruct(LanguageSupport* i)
    {
        Module1.MarshalledStringDestruct((jy*)i);
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal unsafe static void LanguageSupportInitialize(LanguageSupport* i)
    {
        // flag records whether oo was incremented, so Cleanup runs only when there is an increment
        // to undo.
        bool flag = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            // Default message. Later steps can replace it through the same handle, and the catch
            // blocks throw whichever message is current at that point.
            Module1.MarshalledStringAssign((jy*)i, "The C++ module failed to load.\n");
            // The increment sits in the finally of an empty try inside a constrained region, so a
            // thread abort cannot land between the increment and setting flag.
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref Module1.oo);
                flag = true;
            }
            Module1.abl(i);
        }
        catch (RuntimeWrappedException x)
        {
            // On a non-Exception throw, Cleanup gets no inner exception, and the load exception is
            // thrown with a null inner exception.
            object thrownObject = x.WrappedException ?? x;
            if (flag)
            {
                Module1.Cleanup(i, null);
            }
            Module1.ThrowModuleLoadException(Module1.MarshalledStringGet((jy*)i), null);
        }
        catch (Exception ex)
        {
            // Cleanup runs first. If Cleanup itself fails, it throws a nested exception instead,
            // and the throw below is not reached.
            if (flag)
            {
                Module1.Cleanup(i, ex);
            }
            Module1.ThrowModuleLoadException(Module1.MarshalledStringGet((jy*)i), ex);
        }
    }

    /// <summary>
    /// Allocates a GCHandle with no target and keeps it in the first 4 bytes.
    /// MarshalledStringAssign retargets it, MarshalledStringGet reads it as a string, and
    /// MarshalledStringDestruct frees it and zeroes the slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static jy* MarshalledStringConstruct(jy* i)
    {
        *(int*)i = (int)(IntPtr)GCHandle.Alloc(null);
        return i;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void MarshalledStringDestruct(jy* i)
    {
        IntPtr handle = (IntPtr)(*(int*)i);
        GCHandle gchandle = (GCHandle)handle;
        gchandle.Free();
        *(int*)i = 0;
    }

    /// <summary>
    /// Retargets the existing handle, so a later MarshalledStringGet on the same slot returns t.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static jy* MarshalledStringAssign(jy* i, string t)
    {
        IntPtr handle = (IntPtr)(*(int*)i);
        GCHandle gchandle = (GCHandle)handle;
        gchandle.Target = t;
        return i;
    }

    [SecuritySafeCritical]
    internal unsafe static string MarshalledStringGet(jy* i)
    {
        IntPtr handle = (IntPtr)(*(int*)i);
        GCHandle gchandle = (GCHandle)handle;
        return (string)gchandle.Target;
    }

    /// <summary>
    /// Rebuilds the GCHandle from lockHandle and returns it boxed, or returns null when no handle
    /// is stored.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static ValueType GetLockHandle()
    {
        if (Module1.lockHandle != null)
        {
            IntPtr handle = new IntPtr(Module1.lockHandle);
            return (ValueType)GCHandle.FromIntPtr(handle);
        }
        return null;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void SetLockObject(object value)
    {
        Module1.lockHandle = null;
        Module1.acc(value);
    }

    /// <summary>
    /// Existence is decided by acd() returning non-null, not by lockHandle.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool LockExists()
    {
        return Module1.acd() != null;
    }

    /// <summary>
    /// The first reference creates a fresh lock object and restarts the count at 0, so it becomes 1
    /// after the increment.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void AddLockReference()
    {
        if (!Module1.LockExists())
        {
            Module1.SetLockObject(new object());
            Module1.lockRefCount = 0;
        }
        Module1.lockRefCount++;
    }

    /// <summary>
    /// When the count reaches 0 after the decrement, ace is called.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void ReleaseLockReference()
    {
        Module1.lockRefCount--;
        if (Module1.lockRefCount == 0)
        {
            Module1.ace();
        }
    }

    /// <summary>
    /// Both use Monitor on the object returned by acd(), so calls must be paired on the same
    /// thread. Monitor.Exit throws SynchronizationLockException if the thread does not hold it.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void EnterLock()
    {
        Monitor.Enter(Module1.acd());
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void ExitLock()
    {
        Monitor.Exit(Module1.acd());
    }

    /// <summary>
    /// Enters only when a lock object exists, and reports whether it did. Callers pair a true
    /// result with TryExitLock.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryEnterLock()
    {
        bool result = false;
        if (Module1.LockExists())
        {
            Module1.EnterLock();
            result = true;
        }
        return result;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryExitLock()
    {
        bool result = false;
        if (Module1.LockExists())
        {
            Module1.ExitLock();
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Adds a reference, creating the lock object if needed, then reports whether one exists.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AcquireLock()
    {
        Module1.AddLockReference();
        return Module1.LockExists();
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void ReleaseLock()
    {
        Module1.ReleaseLockReference();
    }

    /// <summary>
    /// Appends func to an exit list whose entries are 4 bytes each and whose ends are kept encoded.
    /// It returns -1 for a null func, when no lock object exists, or when memory runs out. It
    /// returns 0 once func is stored and both ends are re-encoded. After the lock is entered, the
    /// finally block releases it on every path, including the early return.
    /// </summary>
    [SecurityCritical]
    internal unsafe static int _atexit_helper(delegate*<void> func, uint* __pexit_list_size, delegate*<void>** __ponexitend_e, delegate*<void>** __ponexitbegin_e)
    {
        bool flag = true;
        int result;
        if (func == null)
        {
            result = -1;
        }
        else
        {
            // With no lock object, TryEnterLock returns false, the list is left untouched and -1
            // is returned.
            if (Module1.TryEnterLock() == flag)
            {
                try
                {
                    try
                    {
                        // Both ends are decoded before use. byte_count / 4 is the number of stored
                        // entries.
                        delegate*<void>* pBegin = (delegate*<void>*)Module1.DecodePointer(*__ponexitbegin_e);
                        delegate*<void>* pEnd = (delegate*<void>*)Module1.DecodePointer(*__ponexitend_e);
                        int byte_count = (int)((nint)pEnd - (nint)pBegin);
                        // The list is full when the entry count exceeds capacity minus 1. For
                        // example, capacity 32 with 128 bytes used gives 31 < 32, so the buffer
                        // grows.
                        if (*__pexit_list_size - 1u < (uint)byte_count >> 2)
                        {
                            try
                            {
                                // Grows the buffer by its current byte size, capped at 2048 bytes,
                                // and the capacity by itself, capped at 512 slots. For example,
                                // capacity 32 means 128 bytes, reallocated to 256, and the
                                // capacity becomes 64.
                                uint new_size = *__pexit_list_size << 2;
                                uint incr_val;
                                if (new_size < 2048u)
                                {
                                    incr_val = new_size;
                                }
                                else
                                {
                                    incr_val = 2048u;
                                }
                                IntPtr new_size2 = new IntPtr((int)(new_size + incr_val));
                                IntPtr ptr = new IntPtr(pBegin);
                                IntPtr intPtr = Marshal.ReAllocHGlobal(ptr, new_size2);
                                // ReAllocHGlobal may move the block, so both ends are rebuilt from
                                // the new address using the old byte offset.
                                pEnd = (delegate*<void>*)((nint)intPtr.ToPointer() + byte_count);
                                pBegin = (delegate*<void>*)intPtr.ToPointer();
                                uint num = *__pexit_list_size;
                                uint incr_val2;
                                if (num > 512u)
                                {
                                    incr_val2 = 512u;
                                }
                                else
                                {
                                    incr_val2 = num;
                                }
                                *__pexit_list_size = num + incr_val2;
                            }
                            catch (OutOfMemoryException)
                            {
                                // If the larger block cannot be obtained, it retries with only 16
                                // extra bytes (four slots) and raises the capacity by 4. If this
                                // also fails, the outer catch absorbs the OutOfMemoryException and
                                // -1 is returned.
                                IntPtr new_size3 = new IntPtr((int)((*__pexit_list_size << 2) + 16u));
                                IntPtr ptr2 = new IntPtr(pBegin);
                                IntPtr value = Marshal.ReAllocHGlobal(ptr2, new_size3);
                                IntPtr intPtr3 = value;
                                // pEnd is moved by the same distance the block moved.
                                pEnd = (delegate*<void>*)((nint)intPtr3.ToPointer() - (nint)pBegin + (nint)pEnd);
                                pBegin = (delegate*<void>*)intPtr3.ToPointer();
                                *__pexit_list_size = *__pexit_list_size + 4u;
                            }
                        }
                        *pEnd = func;
                        // Advances by one 4-byte slot. Both ends are then encoded and written
                        // back, so later readers decode the new values.
                        pEnd = (delegate*<void>*)((nint)pEnd + 4);
                        *__ponexitbegin_e = (delegate*<void>*)Module1.EncodePointer(pBegin);
                        *__ponexitend_e = (delegate*<void>*)Module1.EncodePointer(pEnd);
                        return 0;
                    }
                    catch (OutOfMemoryException)
                    {
                    }
                }
                finally
                {
                    Module1.TryExitLock();
                }
            }
            result = -1;
        }
        return result;
    }

    /// <summary>
    /// Allocates 128 bytes (32 slots of 4 bytes), stores the encoded start as both ends of an empty
    /// list, and returns 1. It returns 0 without allocating when AcquireLock reports no lock.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static int _initatexit_m()
    {
        bool flag = true;
        int result = 0;
        if (Module1.AcquireLock() == flag)
        {
            IntPtr ptr = Marshal.AllocHGlobal(128);
            Module1.pc = (delegate*<void>*)Module1.EncodePointer(ptr.ToPointer());
            Module1.pd = Module1.pc;
            Module1.pb = 32u;
            result = 1;
        }
        return result;
    }

    /// <summary>
    /// Same setup for the per-domain list, but it returns 1 even when the lock was not acquired and
    /// nothing was allocated.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static int _initatexit_app_domain()
    {
        bool flag = true;
        if (Module1.AcquireLock() == flag)
        {
            IntPtr ptr = Marshal.AllocHGlobal(128);
            Module1.__onexitbegin_app_domain = (delegate*<void>*)Module1.EncodePointer(ptr.ToPointer());
            Module1.__onexitend_app_domain = Module1.__onexitbegin_app_domain;
            Module1.__exit_list_size_app_domain = 32u;
        }
        return 1;
    }

    /// <summary>
    /// Handle of the module that defines b.ThisModule.
    /// </summary>
    [DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle()
    {
        return typeof(b.ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// Treats the pointer value as a metadata method token, resolves it in this module, and returns
    /// that method's entry point as a function pointer.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        return (delegate*<void*>)Module1.GetThisModuleHandle().ResolveMethodHandle((int)methodToken).GetFunctionPointer().ToPointer();
    }
}
