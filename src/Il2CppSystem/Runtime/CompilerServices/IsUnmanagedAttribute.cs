/*
 * Gives managed code a handle on a native attribute class. The static constructor resolves and
 * initializes the class and caches the constructor handle that the parameterless constructor
 * needs. The pointer constructor only wraps an existing native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Il2CppSystem.Runtime.CompilerServices;

public sealed class IsUnmanagedAttribute : Attribute
{
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
    static IsUnmanagedAttribute()
    {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<IsUnmanagedAttribute>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Unity.InternalAPIEngineBridge.006.dll", "System.Runtime.CompilerServices", "IsUnmanagedAttribute");
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<IsUnmanagedAttribute>.NativeClassPtr);
        NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<IsUnmanagedAttribute>.NativeClassPtr, 100663298);
    }

    /// <summary>
    /// The chained call allocates an uninitialized native instance and binds this wrapper to it;
    /// only after that can the native constructor be invoked with this as the instance, and a
    /// nonzero out pointer means it threw.
    /// </summary>
    [CallerCount(0)]
    public unsafe IsUnmanagedAttribute() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<IsUnmanagedAttribute>.NativeClassPtr))
    {
        nint ptr2;
        var ptr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out ptr2);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(ptr2);
    }
    public IsUnmanagedAttribute(nint pointer) : base(pointer)
    {
    }
}
