/*
 * Exposes a Renderer extension that asks the native runtime whether small-mesh culling is on: it
 * invokes a native static method through a cached method-info pointer and turns the boxed result
 * into a managed bool.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

namespace MELRONIX.InternalBridge.GPUDriven;

public static class RendererBridge
{
    private static readonly nint NativeMethodInfoPtr_SetAllowGPUDrivenRendering_Public_Static_Void_Renderer_Boolean_0;
    private static readonly nint NativeMethodInfoPtr_HasSmallMeshCulling_Public_Static_Boolean_Renderer_0;
    private static readonly nint NativeMethodInfoPtr_SetSmallMeshCulling_Public_Static_Void_Renderer_Boolean_0;

    static RendererBridge()
    {
        var classPtr = IL2CPP.GetIl2CppClass("Unity.InternalAPIEngineBridge.006.dll", "MELRONIX.InternalBridge.GPUDriven", "RendererBridge");
        IL2CPP.il2cpp_runtime_class_init(classPtr);
        NativeMethodInfoPtr_SetAllowGPUDrivenRendering_Public_Static_Void_Renderer_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663407);
        NativeMethodInfoPtr_HasSmallMeshCulling_Public_Static_Boolean_Renderer_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663408);
        NativeMethodInfoPtr_SetSmallMeshCulling_Public_Static_Void_Renderer_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663409);
    }

    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0,
        MetadataInitFlagRva = 0)]
    [CallerCount(0)]
    public static unsafe bool HasSmallMeshCulling(this global::UnityEngine.Renderer renderer)
    {
        // The native invoke takes an array of argument pointers, so one stack slot holds the
        // renderer's native object pointer for the single parameter.
        IntPtr* intPtr = stackalloc IntPtr[1];
        *intPtr = IL2CPP.Il2CppObjectBaseToPtr(renderer);
        // Instance is 0 because the target is static; a native exception is returned through ptr
        // rather than thrown.
        IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_HasSmallMeshCulling_Public_Static_Boolean_Renderer_0,
            IntPtr.Zero, (void**)intPtr, out var ptr);
        Il2CppException.RaiseExceptionIfNecessary(ptr);
        // The result comes back boxed; its first unboxed byte is the bool, and any nonzero byte
        // reads as true.
        return *(byte*)IL2CPP.il2cpp_object_unbox(intPtr2) != 0;
    }
}
