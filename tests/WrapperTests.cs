/*
 * Tests Module1's native wrappers through raw pointers. Each test builds objects with Module1.@new
 * or on the stack, calls Module1 functions on them, and checks results by reading fields at fixed
 * byte offsets. Some tests expect the next @new of the same size to return a just-freed block, and
 * use that to check that a destructor released its memory. The wrapper tests reach the held engine
 * through a root pointer stored in the wrapper's first four bytes.
 */
using System;
using System.Collections.Generic;
using Xunit;

// Module1 keeps native pointers in 32-bit ints and the stand-in heap lies below 2 GiB, so the tests
// take every native object that is stored in another from Module1.@new. The tests share that heap.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public unsafe class WrapperTests
{
    /// <summary>
    /// Subclass that records a call to Dispose, so the tests can see when the root disposes an
    /// engine it stops holding.
    /// </summary>
    class DisposableProcGenAPI : ProcGenAPI, IDisposable
    {
        public bool disposed;

        public void Dispose()
        {
            disposed = true;
        }
    }

    /// <summary>
    /// Copies count consecutive values starting at first. It does no bounds check, so count must
    /// stay within the object being read.
    /// </summary>
    static T[] Read<T>(void* first, int count) where T : unmanaged
    {
        T[] values = new T[count];
        for (int n = 0; n < count; n++)
        {
            values[n] = ((T*)first)[n];
        }
        return values;
    }

    [Fact]
    public void TheWrapperHoldsAProcGenAPIThatGenerates()
    {
        ProcGenAPIWrapper wrapper;
        Module1.ProcGenAPIWrapperConstruct(&wrapper);
        // The wrapper stores the root pointer as a 32-bit int in its first four bytes, and this
        // line widens it back to a pointer.
        msclr.iq* root = (msclr.iq*)(*(int*)&wrapper);
        Assert.True(Module1.GcRootIsSet(root));

        ProcGenAPI api = Module1.GcRootGet(root);
        api.LoadAndCompile("scripts/ArchitectureObject.cs");
        // The expected sixth vertex, (2, 2, 3, 1), matches the third footprint point in x and y,
        // and its third value equals the 3.0 argument.
        List<Tuple<double, double, double, int>> vertices = api.Generate(new List<Tuple<double, double>>
        {
            Tuple.Create(0.0, 0.0), Tuple.Create(2.0, 0.0), Tuple.Create(2.0, 2.0)
        }, 3.0, 1, 1.0, 0.0);
        Assert.Equal(7, vertices.Count);
        Assert.Equal(Tuple.Create(2.0, 2.0, 3.0, 1), vertices[5]);

        ProcGenAPI other = new ProcGenAPI();
        // Assign and Attach both replace the held engine, as each following Get shows.
        Module1.GcRootAssign(root, other);
        Assert.Same(other, Module1.GcRootGet(root));
        Module1.GcRootAttach(root, api);
        Assert.Same(api, Module1.GcRootGet(root));

        Module1.ProcGenAPIWrapperDestruct(&wrapper);
        // Getting the root's address back from the next 4-byte @new shows that Destruct freed the
        // root's block.
        Assert.Equal((nint)root, (nint)Module1.@new(4u));
    }

    [Fact]
    public void ReplacingOrDestroyingDisposesTheHeldEngine()
    {
        ProcGenAPIWrapper wrapper;
        Module1.ProcGenAPIWrapperConstruct(&wrapper);
        msclr.iq* root = (msclr.iq*)(*(int*)&wrapper);
        DisposableProcGenAPI first = new DisposableProcGenAPI();
        DisposableProcGenAPI second = new DisposableProcGenAPI();

        Module1.GcRootAssign(root, first);
        // Assigning the engine the root already holds must not dispose it.
        Module1.GcRootAssign(root, first);
        Assert.False(first.disposed);
        Module1.GcRootAssign(root, second);
        Assert.True(first.disposed);

        // Destroying the wrapper disposes the engine it still holds.
        Module1.ProcGenAPIWrapperDestruct(&wrapper);
        Assert.True(second.disposed);
    }

    [Fact]
    public void TextureCoordinatesMapIntoTheAtlasTile()
    {
        // Offset 4 of the 8-byte handler holds an integer divisor. The zero test below gets
        // DivideByZeroException, which only integer division raises.
        BuildingTemplateMetaTextureHandler* handler = (BuildingTemplateMetaTextureHandler*)Module1.@new(8u);
        *(uint*)((nint)handler + 4) = 4u;

        Assert.Equal(0.625, Module1.ProcGenAPIWrapperTextureU(null, 0.5, handler, 6u), 12);
        Assert.Equal(0.375, Module1.ProcGenAPIWrapperTextureV(null, 0.5, handler, 6u), 12);
    }

    [Fact]
    public void AZeroTileCountThrows()
    {
        BuildingTemplateMetaTextureHandler* handler = (BuildingTemplateMetaTextureHandler*)Module1.@new(8u);
        *(uint*)((nint)handler + 4) = 0u;

        Assert.Throws<DivideByZeroException>(() => Module1.ProcGenAPIWrapperTextureU(null, 0.5, handler, 1u));
        Assert.Throws<DivideByZeroException>(() => Module1.ProcGenAPIWrapperTextureV(null, 0.5, handler, 1u));
    }

    [Fact]
    public void Point3DOperations()
    {
        Point3DClass* p = (Point3DClass*)Module1.@new(16u);
        Point3DClass* q = (Point3DClass*)Module1.@new(16u);
        Module1.Point3DSet(p, 1f, 2f, 3f);
        Module1.Point3DSet(q, 4.0, 5.0, 6.0);

        // Dot product: 1·4 + 2·5 + 3·6 = 32.
        Assert.Equal(32f, Module1.Point3DDot(p, q));
        Assert.Equal(new[] { 1f, 2f, 3f }, new[] { *Module1.Point3DX(p), *Module1.Point3DY(p), *Module1.Point3DZ(p) });
        Assert.Equal(3f, Module1.Point3DIndex(p, 2u));
        *Module1.Point3DIndexRef(p, 1u) = 7f;
        Module1.Point3DX(p, 4f);
        Module1.Point3DZ(p, 6f);
        // After those setters p is (4, 7, 6) and q is (4, 5, 6), so the two differ only in y until
        // y is set to 5.
        Assert.True(Module1.Point3DNotEquals(p, q));
        Module1.Point3DY(p, 5f);
        Assert.True(Module1.Point3DEquals(p, q));

        float five = 5f;
        // With a float pointer as the second argument, the comparison is against one scalar: (4,
        // 5, 6) differs from 5, and (5, 5, 5) equals it.
        Assert.True(Module1.Point3DNotEquals(p, &five));
        Module1.Point3DSet(q, 5f, 5f, 5f);
        Assert.True(Module1.Point3DEquals(q, &five));

        Module1.Point3DAssign(p, q);
        Assert.True(Module1.Point3DEquals(p, q));
        // The deleting destructor returns the object's address and frees it, so the next 16-byte
        // @new reuses p.
        Assert.Equal((nint)p, (nint)Module1.Point3DDeletingDestruct(p, 1u));
        Assert.Equal((nint)p, (nint)Module1.@new(16u));
    }

    [Fact]
    public void TheFirstPointSetsBothCornersAndLaterPointsGrowTheBox()
    {
        // The 28-byte layout is min x, y, z, then max x, y, z as floats, then a flag byte at
        // offset 24 that is 1 while the box is empty.
        AABBox* box = Module1.AABBoxConstruct((AABBox*)Module1.@new(28u));
        float* point = stackalloc float[] { 1f, 5f, -2f };
        Module1.AABBoxAdd(box, point);
        Assert.Equal(0, *(sbyte*)((nint)box + 24));
        Assert.Equal(new[] { 1f, 5f, -2f, 1f, 5f, -2f }, Read<float>(box, 6));

        Module1.AABBoxAdd(box, 3f, 4f, 0f);
        // Adding (3, 4, 0) lowers min y to 4 and raises max x to 3 and max z to 0.
        Assert.Equal(new[] { 1f, 4f, -2f, 3f, 5f, 0f }, Read<float>(box, 6));

        Module1.AABBoxReset(box);
        Assert.Equal(1, *(sbyte*)((nint)box + 24));
        // Reset sets the flag again, so this point replaces both corners instead of growing the
        // earlier box.
        Module1.AABBoxAdd(box, 9f, 9f, 9f);
        Assert.Equal(new[] { 9f, 9f, 9f, 9f, 9f, 9f }, Read<float>(box, 6));
    }

    [Fact]
    public void TwoDimensionalPoints()
    {
        p2Dd* d = Module1.P2DdConstruct((p2Dd*)Module1.@new(16u));
        Assert.Equal(0.0, Module1.P2DdLength(d));
        *(double*)d = 3.0;
        *(double*)((nint)d + 8) = 4.0;
        // The copy keeps (3, 4), and its length is sqrt(9 + 16) = 5.
        Assert.Equal(5.0, Module1.P2DdLength(Module1.P2DdConstruct((p2Dd*)Module1.@new(16u), d)));

        p2Duint* u = Module1.P2DuintConstruct((p2Duint*)Module1.@new(8u));
        Assert.Equal(0L, *(long*)u);
        *(int*)u = 7;
        Assert.Equal(7, *(int*)Module1.P2DuintConstruct((p2Duint*)Module1.@new(8u), u));

        cm* m = Module1.CmConstruct((cm*)Module1.@new(8u));
        Assert.Equal(0L, *(long*)m);
        *(int*)((nint)m + 4) = 9;
        // The copy constructor carries the int at offset 4 across.
        Assert.Equal(9, *(int*)((nint)Module1.CmConstruct((cm*)Module1.@new(8u), m) + 4));

        cn* n = Module1.CnConstruct((cn*)Module1.@new(16u));
        Assert.Equal(new[] { 0.0, 0.0 }, Read<double>(n, 2));
        Module1.CnSet(n, 1.5, 2.5);
        Assert.Equal(new[] { 1.5, 2.5 }, Read<double>(Module1.CnConstruct((cn*)Module1.@new(16u), n), 2));
        Assert.Equal(new[] { 6.0, 8.0 }, Read<double>(Module1.CnConstruct((cn*)Module1.@new(16u), 6.0, 8.0), 2));
    }

    [Fact]
    public void GraphicsObjectAllocateSizesThreeArraysOfThreeElementsAnItem()
    {
        GraphicsObject* graphics = (GraphicsObject*)Module1.@new(48u);
        Module1.GraphicsObjectAllocate(graphics, 100u);

        // Allocate(100) stores 3 × 100 = 300 at offset 40 and the item count at offset 44.
        Assert.Equal(300, *(int*)((nint)graphics + 40));
        Assert.Equal(100, *(int*)((nint)graphics + 44));
        int[] arrays = { *(int*)((nint)graphics + 28), *(int*)((nint)graphics + 32), *(int*)((nint)graphics + 36) };
        foreach (int array in arrays)
        {
            Assert.NotEqual(0, array);
            ((float*)array)[299] = 1f;
        }
        Assert.Equal(3, new HashSet<int>(arrays).Count);
    }
}
