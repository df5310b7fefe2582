using System;
using Il2CppInterop.Runtime;
using MELRONIX.InternalBridge;
using MELRONIX.InternalBridge.GPUDriven;
using UnityEngine;
using Xunit;

namespace Tests;

/// <summary>The static bridges: each job through src/ on the stand-in host.</summary>
[Collection("stand-in scene")]
public class BridgeTests
{
    [Fact]
    public void GetPermanentControlIDGivesANewIdOnEachCall()
    {
        var first = GUIUtilityBridge.GetPermanentControlID();
        var second = GUIUtilityBridge.GetPermanentControlID();
        // Only growth is required, not a step of one, so ids may be skipped between calls.
        Assert.True(second > first);
    }

    [Fact]
    public void GetCountIsTheNumberOfLightProbesInTheScene()
    {
        // The count is read from the scene on each call: two positions give 2, and the empty array
        // set next gives 0. That empty array is also the state left for later tests.
        StandInEngine.LightProbePositions = new[] { new Vector3(1, 0, 0), new Vector3(2, 0, 0) };
        Assert.Equal(2, LightProbesBridge.GetCount());
        StandInEngine.LightProbePositions = Array.Empty<Vector3>();
        Assert.Equal(0, LightProbesBridge.GetCount());
    }

    [Fact]
    public void ANativeExceptionIsRaisedAsIl2CppException()
    {
        // The null renderer reaches the native call, and the native NullReferenceException comes
        // back wrapped, with its type name in the message.
        var e = Assert.Throws<Il2CppException>(() => RendererBridge.HasSmallMeshCulling(null));
        Assert.Contains("NullReferenceException", e.Message);
    }
}

[Collection("stand-in scene")]
public class RenderingBridgeTests
{
    [Fact]
    public void HasSmallMeshCullingReadsTheRenderersOwnSetting()
    {
        var mesh = new Mesh("quad");
        // Both renderers share one mesh, so the differing results can only come from each
        // renderer's own flag.
        var culled = new Renderer("a", mesh) { smallMeshCulling = true };
        var kept = new Renderer("b", mesh);
        Assert.True(culled.HasSmallMeshCulling());
        Assert.False(kept.HasSmallMeshCulling());
    }

    [Fact]
    public void GetAllocatorLabelIsTheAllocatorTheArrayWasCreatedWith()
    {
        var temp = new Unity.Collections.NativeArray<int>(new[] { 1, 2 }, Unity.Collections.Allocator.Temp);
        var persistent = new Unity.Collections.NativeArray<float>(new[] { 1f }, Unity.Collections.Allocator.Persistent);
        Assert.Equal(Unity.Collections.Allocator.Temp, CollectionsBridge.GetAllocatorLabel(ref temp));
        Assert.Equal(Unity.Collections.Allocator.Persistent, CollectionsBridge.GetAllocatorLabel(ref persistent));
    }

    [Fact]
    public void GetOcclusionBufferIsTheContextsBuffer()
    {
        // The pointer is only stored into the native box and compared, so any distinct value
        // works.
        var context = new UnityEngine.Rendering.BatchCullingContext((IntPtr)0x5000);
        Assert.Equal((IntPtr)0x5000, context.GetOcclusionBuffer());
    }

    [Fact]
    public void RegisterGivesOneIdPerEntityAndTheSameIdAgainForARegisteredOne()
    {
        var group = new UnityEngine.Rendering.BatchRendererGroup();
        var a = new Mesh("a").GetEntityId();
        var b = new Mesh("b").GetEntityId();
        var meshIds = new Unity.Collections.NativeArray<UnityEngine.Rendering.BatchMeshID>(new UnityEngine.Rendering.BatchMeshID[3], Unity.Collections.Allocator.Temp);
        // For entities a, b, a and three output slots, slot 0 and slot 2 must hold the same id,
        // and slot 1 must hold a different one.
        group.RegisterMeshes(new Unity.Collections.NativeArray<EntityId>(new[] { a, b, a }, Unity.Collections.Allocator.Temp), meshIds);
        var ids = meshIds.ToArray();
        Assert.NotEqual(ids[0], ids[1]);
        Assert.Equal(ids[0], ids[2]);

        var materialIds = new Unity.Collections.NativeArray<UnityEngine.Rendering.BatchMaterialID>(new UnityEngine.Rendering.BatchMaterialID[2], Unity.Collections.Allocator.Temp);
        // Registering one entity twice as a material also gives the same id in both slots.
        group.RegisterMaterials(new Unity.Collections.NativeArray<EntityId>(new[] { a, a }, Unity.Collections.Allocator.Temp), materialIds);
        Assert.Equal(materialIds[0], materialIds[1]);
    }

    [Fact]
    public void RegisterRejectsAnOutputArrayOfAnotherLength()
    {
        var group = new UnityEngine.Rendering.BatchRendererGroup();
        var meshIds = new Unity.Collections.NativeArray<UnityEngine.Rendering.BatchMeshID>(new UnityEngine.Rendering.BatchMeshID[1], Unity.Collections.Allocator.Temp);
        var entities = new Unity.Collections.NativeArray<EntityId>(new[] { new Mesh("a").GetEntityId(), new Mesh("b").GetEntityId() }, Unity.Collections.Allocator.Temp);
        // Two entities but only one output slot: the native side rejects the length mismatch, and
        // the error surfaces as Il2CppException.
        Assert.Throws<Il2CppException>(() => group.RegisterMeshes(entities, meshIds));
    }
}

[Collection("stand-in scene")]
public class NativeObjectTests
{
    [Fact]
    public void TheAttributesAreNativeObjectsOfTheirClassWithTheirConstructorRun()
    {
        var embedded = new Il2CppMicrosoft.CodeAnalysis.EmbeddedAttribute();
        var unmanaged = new Il2CppSystem.Runtime.CompilerServices.IsUnmanagedAttribute();
        // Constructing an attribute allocates a native object of the matching class and runs its
        // constructor, which StandInBridge.Constructed records by pointer.
        Assert.Equal("EmbeddedAttribute", Il2CppInterop.Runtime.Injection.NativeDomain.ClassOf(embedded.Pointer).Name);
        Assert.Equal("IsUnmanagedAttribute", Il2CppInterop.Runtime.Injection.NativeDomain.ClassOf(unmanaged.Pointer).Name);
        Assert.Contains(embedded.Pointer, MELRONIX.StandInBridge.Constructed);
        Assert.Contains(unmanaged.Pointer, MELRONIX.StandInBridge.Constructed);
    }

    [Fact]
    public void MonoScriptDataFieldsReadAndWriteThroughTheirOffsets()
    {
        Assert.Contains(new UnitySourceGeneratedAssemblyMonoScriptTypes_v1().Pointer, MELRONIX.StandInBridge.Constructed);
        var data = UnitySourceGeneratedAssemblyMonoScriptTypes_v1.Get();
        // TypesData holds UTF-8 type names separated by newlines, so the line count must equal
        // TotalTypes; FilePathsData is checked against TotalFiles the same way.
        var types = System.Text.Encoding.UTF8.GetString(ToArray(data.TypesData)).Split('\n');
        Assert.Contains("MELRONIX.InternalBridge.LightProbesBridge", types);
        Assert.Equal(types.Length, data.TotalTypes);
        Assert.Equal(data.TotalFiles, System.Text.Encoding.UTF8.GetString(ToArray(data.FilePathsData)).Split('\n').Length);
        Assert.False(data.IsEditorOnly);

        // Each setter writes through the field's offset, so the getters below must see the new
        // values, including a null TypesData.
        data.TotalTypes = 7;
        data.IsEditorOnly = true;
        data.TypesData = null;
        Assert.Equal(7, data.TotalTypes);
        Assert.True(data.IsEditorOnly);
        Assert.Null(data.TypesData);
    }

    [Fact]
    public void ANullWrapperThrowsBeforeAnyNativeCall()
    {
        Unity.Collections.NativeArray<int> missing = null;
        // The NativeArray here is a class, so a null reference fails in managed code before any
        // native call.
        Assert.Throws<NullReferenceException>(() => CollectionsBridge.GetAllocatorLabel(ref missing));
    }

    /// <summary>
    /// Copies element by element through the indexer, because Encoding needs a managed byte array.
    /// </summary>
    private static byte[] ToArray(Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<byte> array)
    {
        var bytes = new byte[array.Length];
        for (var i = 0; i < bytes.Length; i++) bytes[i] = array[i];
        return bytes;
    }
}
