// Stands in for Il2CppInterop's array views: a native array is a header, a bounds word, its length, then its elements.
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Runtime.InteropTypes.Arrays;

/// <summary>
/// Allocates new arrays in the emulated domain rather than through the game's runtime as
/// Il2CppInterop does, and reads and writes elements at fixed offsets, with the stride taken from
/// the element class of the array's own class.
/// </summary>
public abstract unsafe class Il2CppArrayBase<T> : Il2CppObjectBase
{
    private const int LengthOffset = NativeClass.HeaderSize + 8;
    private const int FirstElementOffset = NativeClass.HeaderSize + 16;

    protected Il2CppArrayBase(IntPtr pointer) : base(pointer)
    {
    }

    public int Length => (int)*(long*)(Pointer + LengthOffset);

    public T this[int index]
    {
        get => Read(ElementAddress(index));
        set => Write(ElementAddress(index), value);
    }

    protected abstract T Read(IntPtr address);

    protected abstract void Write(IntPtr address, T value);

    private IntPtr ElementAddress(int index)
    {
        if ((uint)index >= (uint)Length)
            throw new IndexOutOfRangeException();
        return Pointer + FirstElementOffset + index * NativeClass.Of(Pointer).ElementClass.ElementSize;
    }

    protected static IntPtr AllocateArray(IntPtr elementClass, long length)
    {
        var element = NativeClass.From(elementClass) ?? throw new ArgumentException($"No native class for {typeof(T)}.");
        var array = NativeClass.Allocate(element.ArrayClass, FirstElementOffset + (int)length * element.ElementSize);
        *(long*)(array + LengthOffset) = length;
        return array;
    }
}

public unsafe class Il2CppStructArray<T> : Il2CppArrayBase<T> where T : unmanaged
{
    public Il2CppStructArray(IntPtr pointer) : base(pointer)
    {
    }

    public Il2CppStructArray(long size) : base(AllocateArray(Il2CppClassPointerStore<T>.NativeClassPtr, size))
    {
    }

    protected override T Read(IntPtr address) => *(T*)address;

    protected override void Write(IntPtr address, T value) => *(T*)address = value;
}

public unsafe class Il2CppReferenceArray<T> : Il2CppArrayBase<T> where T : Il2CppObjectBase
{
    public Il2CppReferenceArray(IntPtr pointer) : base(pointer)
    {
    }

    public Il2CppReferenceArray(long size) : base(AllocateArray(Il2CppClassPointerStore<T>.NativeClassPtr, size))
    {
    }

    public Il2CppReferenceArray(T[] array) : this((long)array.Length)
    {
        for (var i = 0; i < array.Length; i++)
            this[i] = array[i];
    }

    protected override T Read(IntPtr address) => Il2CppObjectPool.Get<T>(*(IntPtr*)address);

    protected override void Write(IntPtr address, T value) => *(IntPtr*)address = IL2CPP.Il2CppObjectBaseToPtr(value);
}
