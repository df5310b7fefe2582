/*
 * Checks that the stub engine values (TypeDispatchData, the material filter entry, and the LOD
 * group and renderer group data) survive conversion to the src/ Unity* wrappers and back. A value
 * built with an object initializer is converted implicitly, read through the wrapper's getters,
 * and read again after converting back or through the wrapper's m_ field.
 */
using System;
using MELRONIX.InternalBridge;
using MELRONIX.InternalBridge.GPUDriven;
using Unity.Collections;
using UnityEngine;
using UnityEngine.Rendering;
using Xunit;

namespace Tests;

/// <summary>The wrappers of the engine's values: what the conversions hand back is what the caller put in.</summary>
[Collection("stand-in scene")]
public class ValueTests
{
    /// <summary>
    /// Wraps plain ints as EntityIds in a Temp array, for example Ids(70, 71) gives two entries.
    /// </summary>
    private static NativeArray<EntityId> Ids(params int[] ids) => new(Array.ConvertAll(ids, id => new EntityId(id)), Allocator.Temp);

    [Fact]
    public void TypeDispatchDataGivesTheChangedAndDestroyedObjectsAndDisposeFreesThem()
    {
        var mesh = new Mesh("changed");
        // One changed mesh with its own id, plus two destroyed ids, 70 and 71, that match no
        // object.
        UnityTypeDispatchData data = new TypeDispatchData(new UnityEngine.Object[] { mesh }, Ids(mesh.GetEntityId().Value), Ids(70, 71));
        Assert.Equal("changed", data.changed[0].name);
        Assert.Equal(new[] { mesh.GetEntityId() }, data.changedID.ToArray());
        // The round trip to TypeDispatchData and back must keep the destroyed ids.
        Assert.Equal(new[] { new EntityId(70), new EntityId(71) }, ((UnityTypeDispatchData)(TypeDispatchData)data).destroyedID.ToArray());
        Assert.Equal(new[] { new EntityId(70), new EntityId(71) }, ((UnityTypeDispatchData)data.m_TypeDispatchData).destroyedID.ToArray());

        // Dispose frees both id arrays, so IsCreated turns false on each.
        data.Dispose();
        Assert.False(data.changedID.IsCreated);
        Assert.False(data.destroyedID.IsCreated);
    }

    [Fact]
    public void MaterialFilterEntryFieldsAreTheConvertedEntrysAndWritesReadBack()
    {
        // Each stub setter writes the native field named after its property, and the keyword is
        // stored as a native string.
        UnityGPUDrivenMaterialFilterEntry entry = new GPUDrivenMaterialFilterEntry
        {
            op = GPUDrivenBitOpType.Or, minQueueValue = 2000, maxQueueValue = 2450, keyTag = new ShaderTagId { id = 3 },
            valueTag = new ShaderTagId { id = 4 }, flags = 5, keyword = "_ALPHATEST_ON",
        };
        Assert.Equal((GPUDrivenBitOpType.Or, 2000, 2450, 3, 4, 5, "_ALPHATEST_ON"),
            (entry.op, entry.minQueueValue, entry.maxQueueValue, entry.keyTag.id, entry.valueTag.id, entry.flags, entry.keyword));

        // Writes through the wrapper must show after converting back, while the untouched
        // minQueueValue stays 2000.
        entry.maxQueueValue = 3000;
        entry.keyword = "_EMISSION";
        GPUDrivenMaterialFilterEntry back = entry;
        Assert.Equal((3000, "_EMISSION", 2000), (back.maxQueueValue, back.keyword, back.minQueueValue));
    }

    [Fact]
    public void LODGroupDataGettersGiveTheArraysOfTheConvertedData()
    {
        // Only five of the twelve arrays are set, and they need not share a length:
        // lodFadeTransitionWidth has one entry where the others have two.
        UnityGPUDrivenLODGroupData data = new GPUDrivenLODGroupData
        {
            lodGroupID = Ids(11, 12), lodCount = new NativeArray<int>(new[] { 3, 2 }, Allocator.Temp),
            fadeMode = new NativeArray<LODFadeMode>(new[] { LODFadeMode.CrossFade, LODFadeMode.None }, Allocator.Temp),
            lastLODIsBillboard = new NativeArray<bool>(new[] { false, true }, Allocator.Temp),
            lodFadeTransitionWidth = new NativeArray<float>(new[] { 0.5f }, Allocator.Temp),
        };
        Assert.Equal(new[] { new EntityId(11), new EntityId(12) }, data.lodGroupID.ToArray());
        Assert.Equal(new[] { 3, 2 }, data.lodCount.ToArray());
        Assert.Equal(new[] { LODFadeMode.CrossFade, LODFadeMode.None }, data.fadeMode.ToArray());
        Assert.Equal(new[] { false, true }, data.lastLODIsBillboard.ToArray());
        Assert.Equal(new[] { 0.5f }, data.lodFadeTransitionWidth.ToArray());
        // renderersCount was never set, so it reads back empty.
        Assert.Empty(data.renderersCount.ToArray());
        Assert.Equal(new[] { 3, 2 }, ((GPUDrivenLODGroupData)data).lodCount.ToArray());
        Assert.Equal(new[] { 3, 2 }, data.m_LODGroupData.lodCount.ToArray());
    }

    [Fact]
    public void RendererGroupDataGettersGiveTheArraysOfTheConvertedData()
    {
        UnityGPUDrivenRendererGroupData data = new GPUDrivenRendererGroupData
        {
            rendererGroupID = Ids(21, 22), meshID = Ids(31), materialsCount = new NativeArray<short>(new short[] { 2, 1 }, Allocator.Temp),
            renderingLayerMask = new NativeArray<uint>(new[] { 1u, 8u }, Allocator.Temp), materialFilterFlags = new NativeArray<int>(new[] { 7 }, Allocator.Temp),
        };
        Assert.Equal(new[] { new EntityId(21), new EntityId(22) }, data.rendererGroupID.ToArray());
        Assert.Equal(new[] { new EntityId(31) }, data.meshID.ToArray());
        Assert.Equal(new short[] { 2, 1 }, data.materialsCount.ToArray());
        Assert.Equal(new[] { 1u, 8u }, data.renderingLayerMask.ToArray());
        Assert.Equal(new[] { 7 }, data.materialFilterFlags.ToArray());
        // materialID was never set, so it reads back empty.
        Assert.Empty(data.materialID.ToArray());
        // Converting back and reading m_RendererGroupData must both reach the same native arrays.
        Assert.Equal(new[] { 7 }, ((GPUDrivenRendererGroupData)data).materialFilterFlags.ToArray());
        Assert.Equal(new[] { new EntityId(31) }, data.m_RendererGroupData.meshID.ToArray());
    }
}
