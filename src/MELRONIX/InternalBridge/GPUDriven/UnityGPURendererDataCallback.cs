/*
 * Wraps the native delegate type that the GPU-driven processor calls with the renderer group data
 * it dispatches, together with the meshes and materials that data indexes. The static constructor
 * resolves the class and its Invoke by token; a managed delegate becomes a native one through the
 * implicit conversion, and Invoke calls the native delegate.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppSystem.Collections.Generic;
using UnityEngine;

namespace MELRONIX.InternalBridge.GPUDriven;

public sealed class UnityGPURendererDataCallback : Il2CppSystem.MulticastDelegate
{
    private static readonly nint NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_UnityGPUDrivenRendererGroupData_IList_1_Mesh_IList_1_Material_0;

    static UnityGPURendererDataCallback()
    {
        Il2CppClassPointerStore<UnityGPURendererDataCallback>.NativeClassPtr = IL2CPP.GetIl2CppClass("Unity.InternalAPIEngineBridge.006.dll", "MELRONIX.InternalBridge.GPUDriven", "UnityGPURendererDataCallback");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<UnityGPURendererDataCallback>.NativeClassPtr);
        NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_UnityGPUDrivenRendererGroupData_IList_1_Mesh_IList_1_Material_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPURendererDataCallback>.NativeClassPtr, 100663429);
    }

    public UnityGPURendererDataCallback(nint pointer) : base(pointer)
    {
    }

    /// <summary>
    /// The group data is a value type, so its unboxed data goes into the first slot; the two lists
    /// go as object pointers and may be null.
    /// </summary>
    [CallerCount(0)]
    public unsafe void Invoke(UnityGPUDrivenRendererGroupData rendererData, IList<Mesh> meshes, IList<Material> materials)
    {
        IntPtr* args = stackalloc IntPtr[3];
        args[0] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(rendererData));
        args[1] = IL2CPP.Il2CppObjectBaseToPtr(meshes);
        args[2] = IL2CPP.Il2CppObjectBaseToPtr(materials);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_UnityGPUDrivenRendererGroupData_IList_1_Mesh_IList_1_Material_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out var exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    public static implicit operator UnityGPURendererDataCallback(Action<UnityGPUDrivenRendererGroupData, IList<Mesh>, IList<Material>> callback) =>
        DelegateSupport.ConvertDelegate<UnityGPURendererDataCallback>(callback);
}
