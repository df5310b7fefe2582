/*
 * Wraps the native delegate type that the GPU-driven processor calls with one LOD group data. The
 * static constructor resolves the class and its Invoke by token; a managed delegate becomes a
 * native one through the implicit conversion, and Invoke calls the native delegate.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;

namespace MELRONIX.InternalBridge.GPUDriven;

public sealed class UnityGPUDrivenLODGroupDataCallback : Il2CppSystem.MulticastDelegate
{
    private static readonly nint NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_UnityGPUDrivenLODGroupData_0;

    static UnityGPUDrivenLODGroupDataCallback()
    {
        Il2CppClassPointerStore<UnityGPUDrivenLODGroupDataCallback>.NativeClassPtr = IL2CPP.GetIl2CppClass("Unity.InternalAPIEngineBridge.006.dll", "MELRONIX.InternalBridge.GPUDriven", "UnityGPUDrivenLODGroupDataCallback");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<UnityGPUDrivenLODGroupDataCallback>.NativeClassPtr);
        NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_UnityGPUDrivenLODGroupData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenLODGroupDataCallback>.NativeClassPtr, 100663425);
    }

    public UnityGPUDrivenLODGroupDataCallback(nint pointer) : base(pointer)
    {
    }

    /// <summary>The LOD group data is a value type, so its unboxed data is the one argument.</summary>
    [CallerCount(0)]
    public unsafe void Invoke(UnityGPUDrivenLODGroupData lodGroupData)
    {
        IntPtr* args = stackalloc IntPtr[1];
        args[0] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(lodGroupData));
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_UnityGPUDrivenLODGroupData_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out var exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    public static implicit operator UnityGPUDrivenLODGroupDataCallback(Action<UnityGPUDrivenLODGroupData> callback) =>
        DelegateSupport.ConvertDelegate<UnityGPUDrivenLODGroupDataCallback>(callback);
}
