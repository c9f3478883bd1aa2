// Stand-in for Microsoft's C++/CLI start-up code (the CRT's managed module start-up): the types and the
// Module1 members that the module's start-up, exit lists, lock and unload code call.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace b
{
    /// <summary>Names this module, for GetThisModuleHandle.</summary>
    internal class ThisModule { }
}

/// <summary>Holds the message of the start-up stage that runs, a jy.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
internal struct LanguageSupport { }

internal class Progress
{
    internal enum State
    {
        NotStarted,
        Started,
        Finished
    }
}

internal enum __enative_startup_state
{
    __uninitialized,
    __initializing,
    __initialized
}

internal class ModuleLoadException : Exception
{
    internal ModuleLoadException(string message) : base(message)
    {
    }

    internal ModuleLoadException(string message, Exception innerException) : base(message, innerException)
    {
    }
}

/// <summary>A load failure, and the failure of the clean-up after it.</summary>
internal class ModuleLoadExceptionHandlerException : ModuleLoadException
{
    internal ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException) : base(message, innerException)
    {
        NestedException = nestedException;
    }

    internal Exception NestedException { get; }
}

internal static class ModuleUninitializer
{
    internal static class _ModuleUninitializer
    {
        /// <summary>
        /// Calls handler when the app domain unloads or the process exits; Mono raises only ProcessExit
        /// for the main domain.
        /// </summary>
        internal static void AddHandler(EventHandler handler)
        {
            AppDomain.CurrentDomain.DomainUnload += handler;
            AppDomain.CurrentDomain.ProcessExit += handler;
        }
    }
}

[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
internal struct _GUID { }

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
internal struct _EXCEPTION_POINTERS { }

[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
internal struct _s__ThrowInfo { }

internal partial class Module1
{
    /// <summary>Set while per-process start-up has run: the process exit list is made.</summary>
    [FixedAddressValueType]
    internal static bool ok;
    /// <summary>Set while native start-up has run.</summary>
    [FixedAddressValueType]
    internal static bool om;
    /// <summary>Set once the default domain's start-up has finished.</summary>
    [FixedAddressValueType]
    internal static bool ol;
    /// <summary>Set while _cexit is owed: native start-up ran and RunExitCallbacks has not yet undone it.</summary>
    [FixedAddressValueType]
    internal static bool ox;
    /// <summary>The count of live initializations of the module.</summary>
    [FixedAddressValueType]
    internal static int oo;
    [FixedAddressValueType]
    internal static __enative_startup_state __native_startup_state;
    /// <summary>uint.MaxValue: nothing here runs inside DllMain.</summary>
    [FixedAddressValueType]
    internal static uint __native_dllmain_reason = uint.MaxValue;
    /// <summary>The process exit list: its size, and its begin and end, encoded.</summary>
    [FixedAddressValueType]
    internal static uint pb;
    [FixedAddressValueType]
    internal unsafe static void* pc;
    [FixedAddressValueType]
    internal unsafe static void* pd;

    /// <summary>
    /// Runs the start-up stages, each under its own state: the default domain's start-up when it is
    /// needed, the app-domain exit list, then the registration for unload.
    /// </summary>
    internal unsafe static void abl(LanguageSupport* i)
    {
        Module1.initializationState1 = Progress.State.Started;
        if (Module1.NeedsInitialization())
        {
            Module1.InitializeDefaultAppDomain(i);
        }
        Module1.initializationState1 = Progress.State.Finished;
        Module1.initializationState2 = Progress.State.Started;
        Module1._initatexit_app_domain();
        Module1.initializationState2 = Progress.State.Finished;
        Module1.initializedFlag = true;
        Module1.initializationState3 = Progress.State.Started;
        Module1.InitializeUninitializer(i);
        Module1.initializationState3 = Progress.State.Finished;
        Module1.initializationState4 = Progress.State.Started;
        Module1.domainInitialized = 1;
        Module1.initializationState4 = Progress.State.Finished;
    }

    /// <summary>
    /// The default domain's start-up: native start-up, then the process exit list.
    /// </summary>
    internal static void aax()
    {
        if (Module1.aau() && Module1.__native_startup_state == __enative_startup_state.__uninitialized)
        {
            // The module has no native initializers of its own to run while initializing.
            Module1.__native_startup_state = __enative_startup_state.__initializing;
            Module1.__native_startup_state = __enative_startup_state.__initialized;
            Module1.om = true;
            Module1.ox = true;
        }
        if (Module1.aat() && !Module1.ok)
        {
            Module1._initatexit_m();
            Module1.ok = true;
        }
        Module1.ol = true;
    }

    /// <summary>The module has per-process start-up work: its process exit list.</summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool aat()
    {
        return true;
    }

    /// <summary>The module has native start-up work: its exit lists are native.</summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool aau()
    {
        return true;
    }

    /// <summary>
    /// The last domain's clean-up: the process exit callbacks, when per-process or native start-up ran.
    /// </summary>
    internal unsafe static void abo()
    {
        if (Module1.ok || Module1.om)
        {
            Module1.RunExitCallbacks(null);
        }
    }

    internal unsafe static void _exit_callback()
    {
        Module1.RunExitList(ref Module1.pc, ref Module1.pd, ref Module1.pb);
    }

    internal unsafe static void _app_exit_callback()
    {
        Module1.RunExitList(ref Module1.__onexitbegin_app_domain, ref Module1.__onexitend_app_domain, ref Module1.__exit_list_size_app_domain);
    }

    /// <summary>
    /// Calls the entries of an exit list from the last to the first, 4 bytes apart as _atexit_helper
    /// writes them, then frees and clears the list, so that a second run does nothing, and releases the
    /// lock reference that its making took.
    /// </summary>
    internal unsafe static void RunExitList(ref void* onexitbegin, ref void* onexitend, ref uint exitListSize)
    {
        if (onexitbegin == null)
        {
            return;
        }
        void* pBegin = Module1.DecodePointer(onexitbegin);
        void* pEnd = Module1.DecodePointer(onexitend);
        while ((nint)pEnd > (nint)pBegin)
        {
            pEnd = (void*)((nint)pEnd - 4);
            delegate*<void> func = (delegate*<void>)(*(int*)pEnd);
            func();
        }
        Marshal.FreeHGlobal(new IntPtr(pBegin));
        onexitbegin = null;
        onexitend = null;
        exitListSize = 0u;
        Module1.ReleaseLock();
    }

    /// <summary>Keeps value in a new GCHandle, whose pointer goes into lockHandle.</summary>
    internal unsafe static void acc(object value)
    {
        Module1.lockHandle = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();
    }

    /// <summary>The lock object, or null when there is none.</summary>
    internal static object acd()
    {
        ValueType handle = Module1.GetLockHandle();
        return handle != null ? ((GCHandle)handle).Target : null;
    }

    /// <summary>Frees the lock's handle and clears lockHandle.</summary>
    internal unsafe static void ace()
    {
        ValueType handle = Module1.GetLockHandle();
        if (handle != null)
        {
            ((GCHandle)handle).Free();
            Module1.lockHandle = null;
        }
    }
}
