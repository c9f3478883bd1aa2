// Stand-in for the Clipper polygon library's C++ IntPoint, which the module's IntPoint vectors hold:
// two 64-bit coordinates, X at 0 and Y at 8. No package registry serves that library.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ClipperLib
{
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct IntPoint { }
}
