/*
 * Wraps a native attribute class so managed code can create it. The static constructor finds the
 * native class in its bridge assembly, initializes it and caches its constructor handle. The
 * parameterless constructor then allocates a native object and runs that constructor on it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Il2CppMicrosoft.CodeAnalysis;

public sealed class EmbeddedAttribute : Il2CppSystem.Attribute
{
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
    static EmbeddedAttribute()
    {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<EmbeddedAttribute>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Unity.InternalAPIEngineBridge.006.dll", "Microsoft.CodeAnalysis", "EmbeddedAttribute");
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<EmbeddedAttribute>.NativeClassPtr);
        NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EmbeddedAttribute>.NativeClassPtr, 100663297);
    }

    /// <summary>
    /// The chained constructor allocates the native object first, then the native constructor runs
    /// on it; a native exception comes back through the out pointer and is rethrown as a managed
    /// exception.
    /// </summary>
    [CallerCount(0)]
    public unsafe EmbeddedAttribute() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<EmbeddedAttribute>.NativeClassPtr))
    {
        IntPtr ptr2;
        var ptr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out ptr2);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(ptr2);
    }
    public EmbeddedAttribute(IntPtr pointer) : base(pointer)
    {
    }
}
