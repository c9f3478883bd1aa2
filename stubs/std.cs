// Stand-in for the C++ standard library's classes that the module uses (Microsoft's x86 layouts): opaque
// value types of their native size, reached through pointers and offsets by Module1.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std
{
    /// <summary>std::string: 16-byte inline buffer or heap pointer at 0, size at 16, capacity at 20.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    internal struct bu { }

    /// <summary>The string's value parts, with bu's layout.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    internal struct ea { }

    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    internal struct ee { }

    /// <summary>Vectors of Point3DClass*, double and IntPoint: begin, end and capacity-end at 0, 4 and 8.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass]
    internal struct cl { }

    [StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass]
    internal struct cr { }

    [StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass]
    internal struct il { }

    /// <summary>The vectors' value parts.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass]
    internal struct eo { }

    [StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass]
    internal struct it { }

    [StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass]
    internal struct ff { }

    [StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass]
    internal struct jr { }

    /// <summary>Iterators: one element pointer.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
    internal struct dv { }

    [StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
    internal struct dw { }

    [StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
    internal struct ax { }

    [StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
    internal struct ii { }

    /// <summary>Allocators, which hold nothing.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
    internal struct dz { }

    [StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
    internal struct eb { }

    [StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
    internal struct en { }

    [StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
    internal struct ep { }

    [StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
    internal struct jk { }

    [StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
    internal struct iu { }

    [StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
    internal struct _Container_base0 { }

    [StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
    internal struct _Iterator_base0 { }

    [StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
    internal struct _Scalar_ptr_iterator_tag { }

    [StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
    internal struct _Nonscalar_ptr_iterator_tag { }

    [StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
    internal struct _Ignore { }

    [StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
    internal struct bt { }

    [StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
    internal struct eh { }

    [StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
    internal struct ik { }

    [StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
    internal struct _Container_base12 { }

    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    internal struct _Iterator_base12 { }

    [StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass]
    internal struct exception { }

    [StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass]
    internal struct runtime_error { }

    [StructLayout(LayoutKind.Sequential, Size = 20), NativeCppClass]
    internal struct _System_error { }

    [StructLayout(LayoutKind.Sequential, Size = 20), NativeCppClass]
    internal struct system_error { }

    /// <summary>exception_ptr, error_code and error_condition: a value at 0, a category pointer at 4.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    internal struct exception_ptr { }

    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    internal struct error_code { }

    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    internal struct error_condition { }

    [StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
    internal struct error_category { }

    /// <summary>Streams and locales, used only behind pointers.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
    internal struct ios_base
    {
        [StructLayout(LayoutKind.Sequential, Size = 20), NativeCppClass]
        internal struct failure { }
    }

    [StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
    internal struct dh { }

    [StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
    internal struct cf
    {
        /// <summary>The stream, then the ok flag at 4.</summary>
        [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
        internal struct sentry { }
    }

    [StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
    internal struct cz { }

    [StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
    internal struct locale
    {
        [StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
        internal struct id { }
    }
}
