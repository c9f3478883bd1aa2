// Stand-in for the C++ standard library code that the module calls and does not hold: std::string's
// tidy and assign, and the uninitialized move of IntPoints. Layouts as in std.cs.
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Puts the string back in the inline form. When _Built is true and it owns a heap block, its first
    /// _Newsize characters move inline and the block is freed. Then capacity 15, size _Newsize and a zero.
    /// </summary>
    internal unsafe static void tw(std.bu* i, [MarshalAs(UnmanagedType.U1)] bool _Built, uint _Newsize)
    {
        if (_Built && (uint)(*(int*)((nint)i + 20)) >= 16u)
        {
            sbyte* ptr = (sbyte*)(*(int*)i);
            Module1.CharCopy((sbyte*)i, ptr, _Newsize);
            Module1.delete((void*)ptr);
        }
        *(int*)((nint)i + 20) = 15;
        *(int*)((nint)i + 16) = (int)_Newsize;
        *(sbyte*)((nint)i + (nint)_Newsize) = 0;
    }

    /// <summary>
    /// The string becomes the _Count characters at _Ptr. Characters of its own are taken through the
    /// substring overload. A count above its capacity moves it to a new heap block first.
    /// </summary>
    internal unsafe static std.bu* tu(std.bu* i, sbyte* _Ptr, uint _Count)
    {
        if (Module1.StringInside(i, _Ptr))
        {
            sbyte* own = ((uint)(*(int*)((nint)i + 20)) < 16u) ? ((sbyte*)i) : ((sbyte*)(*(int*)i));
            return Module1.tu(i, i, (uint)(_Ptr - own), _Count);
        }
        if (_Count > Module1.StringMaxSize(i))
        {
            Module1.ThrowLengthError((sbyte*)Marshal.StringToHGlobalAnsi("string too long").ToPointer());
        }
        if (_Count > (uint)(*(int*)((nint)i + 20)))
        {
            uint capacity = _Count | 15u;
            sbyte* block = Module1.AllocateChars(capacity + 1u, null);
            Module1.tw(i, true, 0u);
            *(int*)i = (int)block;
            *(int*)((nint)i + 20) = (int)capacity;
        }
        sbyte* data = ((uint)(*(int*)((nint)i + 20)) < 16u) ? ((sbyte*)i) : ((sbyte*)(*(int*)i));
        Module1.CharCopy(data, _Ptr, _Count);
        *(int*)((nint)i + 16) = (int)_Count;
        *(sbyte*)((nint)data + (nint)_Count) = 0;
        return i;
    }

    /// <summary>
    /// The string becomes at most _Count characters of _Right from _Roff. When the string is _Right, that
    /// substring moves to the front in place.
    /// </summary>
    internal unsafe static std.bu* tu(std.bu* i, std.bu* _Right, uint _Roff, uint _Count)
    {
        uint size = Module1.StringSize(_Right);
        if (_Roff > size)
        {
            Module1.ThrowOutOfRange((sbyte*)Marshal.StringToHGlobalAnsi("invalid string position").ToPointer());
        }
        if (_Count > size - _Roff)
        {
            _Count = size - _Roff;
        }
        sbyte* right = ((uint)(*(int*)((nint)_Right + 20)) < 16u) ? ((sbyte*)_Right) : ((sbyte*)(*(int*)_Right));
        if (i != _Right)
        {
            return Module1.tu(i, (sbyte*)((nint)right + (nint)_Roff), _Count);
        }
        Module1.CharCopy(right, (sbyte*)((nint)right + (nint)_Roff), _Count);
        *(int*)((nint)i + 16) = (int)_Count;
        *(sbyte*)((nint)right + (nint)_Count) = 0;
        return i;
    }

    /// <summary>
    /// Moves the IntPoints of [_First, _Last) to _Dest in order and returns the end of what it wrote.
    /// </summary>
    internal unsafe static ClipperLib.IntPoint* aah(ClipperLib.IntPoint* _First, ClipperLib.IntPoint* _Last, ClipperLib.IntPoint* _Dest, std.iu* _Al, std._Nonscalar_ptr_iterator_tag __unnamed04)
    {
        for (; _First != _Last; _First++, _Dest++)
        {
            *(long*)_Dest = *(long*)_First;
            *(long*)((nint)_Dest + 8) = *(long*)((nint)_First + 8);
        }
        return _Dest;
    }
}
