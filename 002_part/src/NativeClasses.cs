using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// The module's native C++ classes, as the CLR sees them: opaque value types of their x86 size, whose
// fields Module1 reaches through pointers and offsets.

/// <summary>A 4-byte header, then the x, y and z floats at offsets 4, 8 and 12.</summary>
[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
internal struct Point3DClass { }

/// <summary>Two 32-bit values at offsets 0 and 4.</summary>
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
internal struct p2Duint { }

/// <summary>Two 32-bit values at offsets 0 and 4.</summary>
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
internal struct cm { }

/// <summary>Two doubles at offsets 0 and 8.</summary>
[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
internal struct p2Dd { }

/// <summary>Two doubles at offsets 0 and 8.</summary>
[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
internal struct cn { }

/// <summary>Minimum x, y, z floats at 0, 4, 8; maximum at 12, 16, 20; the empty flag byte at 24.</summary>
[StructLayout(LayoutKind.Sequential, Size = 28), NativeCppClass]
internal struct AABBox { }

/// <summary>Three 4-byte array pointers at 28, 32 and 36; the element count at 40 and the item count at 44.</summary>
[StructLayout(LayoutKind.Sequential, Size = 48), NativeCppClass]
internal struct GraphicsObject { }

[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
internal struct PImage { }

/// <summary>A pointer to its private block.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
internal struct ProcGenAPIWrapper { }

/// <summary>The GCHandle of its ProcGenAPI.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
internal struct ProcGenAPIWrapperPrivate { }

/// <summary>The number of tiles per row of the texture atlas, a uint at offset 4.</summary>
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
internal struct BuildingTemplateMetaTextureHandler { }
