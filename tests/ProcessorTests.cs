using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime;
using MELRONIX.InternalBridge.GPUDriven;
using UnityEngine;
using Xunit;
using Span = Il2CppSystem.ReadOnlySpan<UnityEngine.EntityId>;

namespace Tests;

[Collection("stand-in scene")]
public class ProcessorTests
{
    [Fact]
    public void TheProcessorDispatchesTheDataOfExactlyTheGivenIdsUntilDisposed()
    {
        var rock = new Mesh("rock");
        var stone = new Material("stone");
        var moss = new Material("moss");
        var a = new Renderer("a", rock, stone, moss);
        var b = new Renderer("b", rock, moss);
        var c = new Renderer("c", rock, stone);
        var lod = new LODGroup("lod", 3, 4.5f, LODFadeMode.CrossFade);
        var processor = new UnityGPUDrivenProcessor();
        processor.m_GPUDrivenProcessor.enableMaterialFilters = true;
        Assert.True(processor.IsValid());
        Assert.True(processor.enableMaterialFilters);
        Assert.False(processor.enablePartialRendering);

        var received = new List<string>();
        // The id -1 matches no renderer, so it is expected in invalidRendererGroupID rather than
        // in rendererGroupID.
        processor.EnableGPUDrivenRenderingAndDispatchRendererData(new Span(new[] { a.GetEntityId(), b.GetEntityId(), new EntityId(-1) }),
            (Action<UnityGPUDrivenRendererGroupData, Il2CppSystem.Collections.Generic.IList<Mesh>, Il2CppSystem.Collections.Generic.IList<Material>>)((data, meshes, materials) =>
            {
                received.Add(string.Join(",", data.rendererGroupID.ToArray()) + "|" + string.Join(",", data.invalidRendererGroupID.ToArray()));
                received.Add(string.Join(",", data.materialIndex.ToArray()) + "|" + string.Join(",", data.materialsCount.ToArray()));
                received.Add(meshes.Count + meshes[0].name + "|" + materials[0].name + materials[1].name);
            }));
        // Tracing the expected values: a has stone and moss, and b has moss. The materials list is
        // therefore stone, moss, materialIndex is 0,1,1 and materialsCount is 2,1. Their shared
        // rock gives a single mesh.
        Assert.Equal(new[] { $"{a.GetEntityId()},{b.GetEntityId()}|-1", "0,1,1|2,1", "1rock|stonemoss" }, received);
        Assert.True(a.isGPUDriven && b.isGPUDriven && !c.isGPUDriven);
        Assert.NotNull(processor.m_Callback);

        processor.DisableGPUDrivenRendering(new Span(new[] { a.GetEntityId() }));
        Assert.True(!a.isGPUDriven && b.isGPUDriven);

        UnityGPUDrivenLODGroupData lodData = null;
        processor.DispatchLODGroupData(new Span(new[] { lod.GetEntityId() }), (Action<UnityGPUDrivenLODGroupData>)(data => lodData = data));
        Assert.Equal(new[] { lod.GetEntityId() }, lodData.lodGroupID.ToArray());
        Assert.Equal(new[] { 3 }, lodData.lodCount.ToArray());
        Assert.Equal(new[] { 4.5f }, lodData.worldSpaceSize.ToArray());

        processor.Dispose();
        Assert.False(processor.IsValid());
        // After Dispose, the native processor is gone, so a further call raises Il2CppException.
        Assert.Throws<Il2CppException>(() => processor.DisableGPUDrivenRendering(new Span(new[] { b.GetEntityId() })));
    }

    [Fact]
    public void AnExceptionInTheManagedCallbackReachesTheCaller()
    {
        var processor = new UnityGPUDrivenProcessor();
        // The callback throws whatever data arrives, and its message must survive the trip through
        // native code.
        var e = Assert.Throws<Il2CppException>(() => processor.DispatchLODGroupData(new Span(new[] { new EntityId(-5) }),
            (Action<UnityGPUDrivenLODGroupData>)(data => throw new InvalidOperationException("callback failed"))));
        Assert.Contains("callback failed", e.Message);
    }
}
