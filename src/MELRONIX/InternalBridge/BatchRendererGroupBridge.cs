/*
 * Extension methods that forward calls to static native methods. Each one packs its arguments into
 * a stack-allocated array of pointers and calls il2cpp_runtime_invoke through a static
 * method-handle field with a zero instance pointer, then rethrows any native exception.
 * GetOcclusionBuffer reads a pointer result out of the boxed return value. The two Register
 * methods pass a renderer group and two arrays and return nothing.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using System;
using System.Runtime.InteropServices;
using UnityEngine.Rendering;

namespace MELRONIX.InternalBridge;

public static class BatchRendererGroupBridge
{
    private static readonly nint NativeMethodInfoPtr_OcclusionTestAABB_Public_Static_Boolean_IntPtr_Bounds_0;
    private static readonly nint NativeMethodInfoPtr_GetOcclusionBuffer_Public_Static_IntPtr_byref_BatchCullingContext_0;
    private static readonly nint NativeMethodInfoPtr_RegisterMeshes_Public_Static_Void_BatchRendererGroup_NativeArray_1_EntityId_NativeArray_1_BatchMeshID_0;
    private static readonly nint NativeMethodInfoPtr_RegisterMaterials_Public_Static_Void_BatchRendererGroup_NativeArray_1_EntityId_NativeArray_1_BatchMaterialID_0;
    private static readonly nint NativeMethodInfoPtr_RegisterMesh_Public_Static_BatchMeshID_BatchRendererGroup_EntityId_0;
    private static readonly nint NativeMethodInfoPtr_RegisterMaterial_Public_Static_BatchMaterialID_BatchRendererGroup_EntityId_0;
    private static readonly nint NativeMethodInfoPtr_CreateCustomBatchCullingContext_Public_Static_BatchCullingContext_NativeArray_1_Plane_NativeArray_1_CullingSplit_LODParameters_Matrix4x4_BatchCullingViewType_BatchCullingProjectionType_BatchCullingFlags_UInt64_UInt32_UInt64_Int32_Int32_0;

    static BatchRendererGroupBridge()
    {
        var classPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Unity.InternalAPIEngineBridge.006.dll", "MELRONIX.InternalBridge", "BatchRendererGroupBridge");
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(classPtr);
        NativeMethodInfoPtr_OcclusionTestAABB_Public_Static_Boolean_IntPtr_Bounds_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(classPtr, 100663301);
        NativeMethodInfoPtr_GetOcclusionBuffer_Public_Static_IntPtr_byref_BatchCullingContext_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(classPtr, 100663302);
        NativeMethodInfoPtr_RegisterMeshes_Public_Static_Void_BatchRendererGroup_NativeArray_1_EntityId_NativeArray_1_BatchMeshID_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(classPtr, 100663303);
        NativeMethodInfoPtr_RegisterMaterials_Public_Static_Void_BatchRendererGroup_NativeArray_1_EntityId_NativeArray_1_BatchMaterialID_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(classPtr, 100663304);
        NativeMethodInfoPtr_RegisterMesh_Public_Static_BatchMeshID_BatchRendererGroup_EntityId_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(classPtr, 100663305);
        NativeMethodInfoPtr_RegisterMaterial_Public_Static_BatchMaterialID_BatchRendererGroup_EntityId_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(classPtr, 100663306);
        NativeMethodInfoPtr_CreateCustomBatchCullingContext_Public_Static_BatchCullingContext_NativeArray_1_Plane_NativeArray_1_CullingSplit_LODParameters_Matrix4x4_BatchCullingViewType_BatchCullingProjectionType_BatchCullingFlags_UInt64_UInt32_UInt64_Int32_Int32_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(classPtr, 100663307);
    }

    /// <summary>
    /// The context's unboxed data address goes into the only argument slot. The native result arrives boxed, so it is
    /// unboxed and its first pointer-sized value is returned as the buffer address.
    /// </summary>
    [CallerCount(0)]
    public static unsafe IntPtr GetOcclusionBuffer([In] this ref BatchCullingContext context)
    {
        IntPtr exception;
        var args = stackalloc void*[1];
        args[0] = (void*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(context));
        var result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetOcclusionBuffer_Public_Static_IntPtr_byref_BatchCullingContext_0, IntPtr.Zero, args, out exception);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
        return *(IntPtr*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(result);
    }

    /// <summary>
    /// Slot 0 takes the renderer group pointer, which is zero if the group is null; slots 1 and 2
    /// take the unboxed data addresses of the two arrays.
    /// </summary>
    [CallerCount(0)]
    public static unsafe void RegisterMeshes(this BatchRendererGroup batchRendererGroup, Unity.Collections.NativeArray<UnityEngine.EntityId> meshIds, Unity.Collections.NativeArray<BatchMeshID> batchMeshIds)
    {
        IntPtr exception;
        var args = stackalloc void*[3];
        args[0] = (void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(batchRendererGroup);
        args[1] = (void*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(meshIds));
        args[2] = (void*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(batchMeshIds));
        // The native method returns void, so only the exception out pointer is checked.
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_RegisterMeshes_Public_Static_Void_BatchRendererGroup_NativeArray_1_EntityId_NativeArray_1_BatchMeshID_0, IntPtr.Zero, args, out exception);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Mirrors RegisterMeshes for materials, with the same three-slot layout and the same order:
    /// renderer group, then source IDs, then batch IDs, matching the native method's parameter
    /// order.
    /// </summary>
    [CallerCount(0)]
    public static unsafe void RegisterMaterials(this BatchRendererGroup batchRendererGroup, Unity.Collections.NativeArray<UnityEngine.EntityId> materialIds, Unity.Collections.NativeArray<BatchMaterialID> batchMaterialIds)
    {
        IntPtr exception;
        var args = stackalloc void*[3];
        args[0] = (void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(batchRendererGroup);
        args[1] = (void*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(materialIds));
        args[2] = (void*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(batchMaterialIds));
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_RegisterMaterials_Public_Static_Void_BatchRendererGroup_NativeArray_1_EntityId_NativeArray_1_BatchMaterialID_0, IntPtr.Zero, args, out exception);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
    }
}
