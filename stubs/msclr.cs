// Stand-in for msclr, the C++/CLI support library: the handles that keep managed objects for native
// code, each a GCHandle in 4 bytes, and auto_gcroot's destructor.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace msclr
{
    /// <summary>auto_gcroot of ProcGenAPI.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
    internal struct iq { }
}

/// <summary>gcroot of ProcGenAPI.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
internal struct jf { }

/// <summary>gcroot of string.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
internal struct jy { }

internal partial class Module1
{
    /// <summary>
    /// auto_gcroot's destructor: disposes the held object when it is IDisposable, then frees the handle.
    /// </summary>
    internal unsafe static void yc(msclr.iq* i)
    {
        IDisposable id = Module1.AutoGcRootGet((jf*)i) as IDisposable;
        if (id != null)
        {
            id.Dispose();
        }
        Module1.AutoGcRootDestruct((jf*)i);
    }
}
