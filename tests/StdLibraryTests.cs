/*
 * Calls the module's std::string, vector, IntPoint and error_code helpers directly on raw native
 * blocks and checks them by reading the x86 layouts by offset. A string keeps its data inline when
 * capacity is below 16, and otherwise behind the pointer at 0, with size at 16 and capacity at 20.
 * A vector holds begin, end and capacity-end at 0, 4 and 8. Several checks expect a freed block to
 * be the very next one that new or an allocator hands out.
 */
using System.Runtime.InteropServices;
using Xunit;

public unsafe class StdLibraryTests
{
    static sbyte* Chars(string text)
    {
        return (sbyte*)Marshal.StringToHGlobalAnsi(text).ToPointer();
    }

    /// <summary>
    /// Capacity below 16 means the characters sit in the inline buffer; otherwise the first 4 bytes
    /// point to the heap block, the same choice tw and tu make.
    /// </summary>
    static sbyte* Data(std.bu* s)
    {
        return *(uint*)((nint)s + 20) < 16u ? (sbyte*)s : (sbyte*)(*(int*)s);
    }

    /// <summary>
    /// Also asserts the terminating zero at index size, which every helper writes.
    /// </summary>
    static string Text(std.bu* s)
    {
        uint size = Module1.StringSize(s);
        Assert.Equal(0, Data(s)[size]);
        return new string(Data(s), 0, (int)size);
    }

    /// <summary>
    /// 24 bytes is the size of bu.
    /// </summary>
    static std.bu* NewString(string text)
    {
        return Module1.StringConstruct((std.bu*)Module1.@new(24u), Chars(text));
    }

    [Fact]
    public void ShortAndLongStringsAreBuiltAssignedFromThemselvesAndDestroyed()
    {
        // Three characters plus the zero fit the 16-byte inline buffer, so the data pointer is the
        // string itself.
        std.bu* shortString = NewString("abc");
        Assert.Equal((nint)shortString, (nint)Data(shortString));
        Assert.Equal("abc", Text(shortString));

        // 34 characters exceed the inline capacity of 15, so the data moves to a heap block.
        std.bu* longString = NewString("a string longer than sixteen bytes");
        Assert.NotEqual((nint)longString, (nint)Data(longString));
        Assert.Equal(34u, Module1.StringSize(longString));
        // The last character at 33 counts as inside; 34, where the terminator sits, does not.
        Assert.True(Module1.StringInside(longString, Data(longString) + 33));
        Assert.False(Module1.StringInside(longString, Data(longString) + 34));

        std.bu* copy = Module1.StringConstruct((std.bu*)Module1.@new(24u), longString);
        Assert.Equal("a string longer than sixteen bytes", Text(copy));
        Assert.NotEqual((nint)Data(longString), (nint)Data(copy));

        // The pointer lies inside the string, so tu goes through the substring overload with
        // offset 2 and count 32 and moves the text to the front in place.
        Module1.StringAssign(longString, Data(longString) + 2);
        Assert.Equal("string longer than sixteen bytes", Text(longString));
        Module1.StringAssign(shortString, Data(shortString) + 1);
        Assert.Equal("bc", Text(shortString));
        // 34 characters exceed capacity 15, so tu allocates capacity 34 | 15 = 47, a 48-byte
        // block, before copying.
        Module1.StringAssign(shortString, Data(copy));
        Assert.Equal("a string longer than sixteen bytes", Text(shortString));

        // The destructor returns the string to the inline form (capacity 15, size 0), and the
        // freed heap block is expected back from the next 33-byte new.
        sbyte* block = Data(longString);
        Module1.StringDestruct(longString);
        Assert.Equal(15, *(int*)((nint)longString + 20));
        Assert.Equal("", Text(longString));
        Assert.Equal((nint)block, (nint)Module1.@new(33u));
    }

    [Fact]
    public void ASubstringAssignmentTakesAtMostTheCountFromThePosition()
    {
        std.bu* right = NewString("procedural building");
        std.bu* s = NewString("x");

        // The text is 19 characters, so the count of 100 from offset 11 is cut to 19 − 11 = 8,
        // which gives "building".
        Module1.tu(s, right, 11u, 100u);
        Assert.Equal("building", Text(s));
        // Source and target are the same string, so the six characters from offset 4 move to the
        // front in place.
        Module1.tu(right, right, 4u, 6u);
        Assert.Equal("edural", Text(right));
        // Offset 8 equals the size of "building", which is allowed because only an offset above
        // size throws; the count is cut to 0.
        Module1.tu(s, s, 8u, 1u);
        Assert.Equal("", Text(s));
    }

    [Fact]
    public void ADoubleVectorCountsItsElementsAndTidiesOnce()
    {
        std.cr* vector = (std.cr*)Module1.DoubleVectorValConstruct((std.eo*)Module1.@new(12u), null);
        Assert.Equal(0u, Module1.DoubleVectorSize(vector));
        // The three pointers are set by hand: four doubles of room with three in use, so the size
        // is (end − begin) / 8 = 3.
        double* first = Module1.DoubleAllocatorAllocate(null, 4u);
        *(int*)vector = (int)first;
        *(int*)((nint)vector + 4) = (int)(first + 3);
        *(int*)((nint)vector + 8) = (int)(first + 4);
        std.ax* end = Module1.DoubleVectorEnd(vector, (std.ax*)Module1.@new(4u));

        Assert.Equal(3u, Module1.DoubleVectorSize(vector));
        Assert.Equal((nint)(first + 3), (nint)Module1.DoubleIteratorUnchecked(end));

        // Tidy frees the block and zeroes all three pointers, so the destructor that follows has
        // nothing to free, and the next four-double allocation gets first back.
        Module1.DoubleVectorTidy(vector);
        Assert.Equal(new[] { 0, 0, 0 }, new[] { *(int*)vector, *(int*)((nint)vector + 4), *(int*)((nint)vector + 8) });
        Module1.DoubleVectorDestruct(vector);
        Assert.Equal((nint)first, (nint)Module1.DoubleAllocatorAllocate(null, 4u));
    }

    [Fact]
    public void IntPointsAreMovedInOrder()
    {
        ClipperLib.IntPoint* source = Module1.AllocateIntPoints(3u, null);
        // Point n gets X = n + 1 and Y = −(n + 1)·10¹⁰, which is beyond 32 bits, so the test fails
        // unless both 8-byte halves are moved.
        for (int n = 0; n < 3; n++)
        {
            ((long*)source)[2 * n] = n + 1;
            ((long*)source)[2 * n + 1] = -(n + 1) * 10000000000L;
        }
        ClipperLib.IntPoint* dest = Module1.IntPointAllocatorAllocate(null, 3u);

        ClipperLib.IntPoint* end = Module1.UninitializedMoveIntPoints(source, source + 3, dest, null);

        Assert.Equal((nint)(dest + 3), (nint)end);
        std.il* vector = (std.il*)Module1.IntPointVectorValConstruct((std.it*)Module1.@new(12u), null);
        *(int*)vector = (int)dest;
        *(int*)((nint)vector + 4) = (int)end;
        *(int*)((nint)vector + 8) = (int)end;
        Assert.Equal(3u, Module1.IntPointVectorSize(vector));
        long* second = (long*)Module1.IntPointVectorAt(vector, 1u);
        Assert.Equal(new[] { 2L, -20000000000L }, new[] { second[0], second[1] });
        // Each IntPoint is 16 bytes, so offset 32 is the third point's X, which must be 3.
        Assert.Equal(3L, *(long*)((nint)dest + 32));
        Module1.IntPointVectorDestruct(vector);
        Assert.Equal(0, *(int*)vector);
    }

    [Fact]
    public void ErrorCodesAndConditionsCompareByValueAndCategory()
    {
        // The two 4-byte blocks act as distinct categories, which the helpers compare by address.
        std.error_category* generic = (std.error_category*)Module1.@new(4u);
        std.error_category* system = (std.error_category*)Module1.@new(4u);
        std.error_condition* condition = Module1.ErrorConditionConstruct((std.error_condition*)Module1.@new(8u), 2, generic);
        std.error_condition* byDefault = Module1.ErrorCategoryDefaultCondition(generic, (std.error_condition*)Module1.@new(8u), 2);
        std.error_condition* otherCategory = Module1.ErrorConditionConstruct((std.error_condition*)Module1.@new(8u), 2, system);

        Assert.True(Module1.ErrorConditionEquals(condition, byDefault));
        Assert.False(Module1.ErrorConditionEquals(condition, otherCategory));
        Assert.Equal(2, Module1.ErrorConditionValue(byDefault));
        Assert.Equal((nint)generic, (nint)Module1.ErrorConditionCategory(byDefault));

        std.error_code* code = (std.error_code*)Module1.@new(8u);
        *(int*)code = 5;
        *(int*)((nint)code + 4) = (int)system;
        Assert.Equal(5, Module1.ErrorCodeValue(code));
        Assert.True(Module1.ErrorCategoryEquals(Module1.ErrorCodeCategory(code), system));
        Assert.False(Module1.ErrorCategoryEquals(system, generic));
        // Equivalence holds only when the code's category is the one asked and its value equals
        // the given value: system with 5, but not generic, and not 4.
        Assert.True(Module1.ErrorCategoryEquivalent(system, code, 5));
        Assert.False(Module1.ErrorCategoryEquivalent(generic, code, 5));
        Assert.False(Module1.ErrorCategoryEquivalent(system, code, 4));
    }
}
