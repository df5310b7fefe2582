/*
 * Stand-in for Unity.Collections (part of the Unity engine, not rebuilt here): a NativeArray is a
 * boxed native value holding an unmanaged buffer, its length and the Allocator it was created with.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime.Injection;
using UnityEngine;

namespace Unity.Collections
{
    public enum Allocator
    {
        Invalid = 0,
        None = 1,
        Temp = 2,
        TempJob = 3,
        Persistent = 4,
    }

    public sealed unsafe class NativeArray<T> : Il2CppSystem.ValueType where T : new()
    {
        public NativeArray(IntPtr pointer) : base(pointer) { }

        public NativeArray(T[] array, Allocator allocator) : base(NativeDomain.New(StandInEngine.NativeArray))
        {
            Buffer = Marshal.AllocHGlobal(Math.Max(1, array.Length * Unsafe.SizeOf<T>()));
            StandInEngine.NativeArray.At<int>(Pointer, "m_Length") = array.Length;
            StandInEngine.NativeArray.At<Allocator>(Pointer, "m_AllocatorLabel") = allocator;
            for (var i = 0; i < array.Length; i++) this[i] = array[i];
        }

        private ref IntPtr Buffer => ref StandInEngine.NativeArray.At<IntPtr>(Pointer, "m_Buffer");

        public bool IsCreated => Buffer != IntPtr.Zero;

        public int Length => StandInEngine.NativeArray.At<int>(Pointer, "m_Length");

        public T this[int index]
        {
            get => Unsafe.Read<T>((void*)Element(index));
            set => Unsafe.Write((void*)Element(index), value);
        }

        private IntPtr Element(int index) =>
            IsCreated && (uint)index < (uint)Length ? Buffer + index * Unsafe.SizeOf<T>() : throw new IndexOutOfRangeException();

        public T[] ToArray()
        {
            var items = new T[IsCreated ? Length : 0];
            for (var i = 0; i < items.Length; i++) items[i] = this[i];
            return items;
        }

        /// <summary>Frees the buffer of a native array value at the given address.</summary>
        internal static void Free(IntPtr data)
        {
            ref var buffer = ref StandInEngine.NativeArray.In<IntPtr>(data, "m_Buffer");
            if (buffer != IntPtr.Zero) Marshal.FreeHGlobal(buffer);
            buffer = IntPtr.Zero;
            StandInEngine.NativeArray.In<int>(data, "m_Length") = 0;
        }

        /// <summary>Copies this array's value (not its elements) into a field of another native value.</summary>
        internal void CopyTo(IntPtr field) => System.Buffer.MemoryCopy((void*)(Pointer + NativeDomain.Header), (void*)field, 16, 16);
    }
}
