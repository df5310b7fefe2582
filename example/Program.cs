// The host's part only: it sets up the stand-in scene, then calls the library's public jobs and
// prints what comes back.
using System;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using MELRONIX;
using MELRONIX.InternalBridge;
using MELRONIX.InternalBridge.GPUDriven;
using Unity.Collections;
using UnityEngine;
using UnityEngine.Rendering;

// C# evaluates the three arguments left to right, so the ids print in call order. The bridge asks
// StandInEngine.GetPermanentControlID again on each call, so the list shows whether consecutive
// calls give distinct ids.
Console.WriteLine("GUIUtilityBridge.GetPermanentControlID: " + string.Join(", ", GUIUtilityBridge.GetPermanentControlID(), GUIUtilityBridge.GetPermanentControlID(), GUIUtilityBridge.GetPermanentControlID()));

// The bridge reads StandInEngine.LightProbePositions.Length on every call and keeps no count. This
// scene gives 3, and once the array is swapped for a one-position array the next call gives 1.
StandInEngine.LightProbePositions = new[] { new Vector3(0, 1, 0), new Vector3(4, 1, 0), new Vector3(8, 1, 0) };
Console.WriteLine("LightProbesBridge.GetCount, first scene: " + LightProbesBridge.GetCount());
StandInEngine.LightProbePositions = new[] { new Vector3(0, 2, 5) };
Console.WriteLine("LightProbesBridge.GetCount, second scene: " + LightProbesBridge.GetCount());

var rock = new Mesh("Rock");
var stone = new Material("Stone");
// Both renderers share one mesh and one material and differ only in smallMeshCulling.
// HasSmallMeshCulling goes through the bridge, which reads the renderer's native
// m_SmallMeshCulling field and throws NullReferenceException for a null renderer.
var near = new Renderer("Near rock", rock, stone) { smallMeshCulling = true };
var far = new Renderer("Far rock", rock, stone) { smallMeshCulling = false };
Console.WriteLine($"HasSmallMeshCulling: {near.name} {near.HasSmallMeshCulling()}, {far.name} {far.HasSmallMeshCulling()}");

// The arrays go by ref, and the bridge reads m_AllocatorLabel from the array value itself. The
// result therefore depends only on the Allocator each array was created with, not on its element
// type or contents.
var temp = new NativeArray<int>(new[] { 1, 2, 3 }, Allocator.Temp);
var persistent = new NativeArray<float>(new[] { 0.5f }, Allocator.Persistent);
Console.WriteLine($"GetAllocatorLabel: {CollectionsBridge.GetAllocatorLabel(ref temp)}, {CollectionsBridge.GetAllocatorLabel(ref persistent)}");

// The bridge only returns the context's occlusionBuffer field and never reads through it. The
// recognisable address shows whether the field arrives unchanged, and :x prints it in hex.
var context = new BatchCullingContext((IntPtr)0x7f001000);
Console.WriteLine($"GetOcclusionBuffer: 0x{context.GetOcclusionBuffer():x}");

var group = new BatchRendererGroup();
var grass = new Mesh("Grass");
// Rock is listed twice to show what a repeated entity gets. The bridge writes one id per entity
// into the slot with the same index, and throws ArgumentException unless the output array has
// exactly as many slots as there are entities, hence the three default ids.
var entities = new NativeArray<EntityId>(new[] { rock.GetEntityId(), grass.GetEntityId(), rock.GetEntityId() }, Allocator.Temp);
var meshIds = new NativeArray<BatchMeshID>(new BatchMeshID[3], Allocator.Temp);
group.RegisterMeshes(entities, meshIds);
Console.WriteLine($"RegisterMeshes {string.Join(", ", entities.ToArray())}: {string.Join(", ", meshIds.ToArray())}");
var materials = new NativeArray<EntityId>(new[] { stone.GetEntityId(), new Material("Moss").GetEntityId() }, Allocator.Temp);
var materialIds = new NativeArray<BatchMaterialID>(new BatchMaterialID[2], Allocator.Temp);
// This is the same bridge path with the mesh flag off, so these entities are registered as
// materials. Moss exists only for this call.
group.RegisterMaterials(materials, materialIds);
Console.WriteLine($"RegisterMaterials {string.Join(", ", materials.ToArray())}: {string.Join(", ", materialIds.ToArray())}");

var embedded = new Il2CppMicrosoft.CodeAnalysis.EmbeddedAttribute();
var isUnmanaged = new Il2CppSystem.Runtime.CompilerServices.IsUnmanagedAttribute();
// Each constructor reaches a native body that adds the object to StandInBridge.Constructed.
// ClassOf reads the class pointer from the first word of the object header, so each line shows
// which native class was allocated and whether its constructor ran.
foreach (var attribute in new Il2CppSystem.Object[] { embedded, isUnmanaged })
    Console.WriteLine($"new {NativeDomain.ClassOf(attribute.Pointer).Name}: native object 0x{attribute.Pointer:x}, constructor run: {StandInBridge.Constructed.Contains(attribute.Pointer)}");

// The bridge builds this value afresh on each Get, with one entry per top-level class of the
// bridge assembly, in registration order. Each entry holds the full name and a path made from the
// namespace parts plus the name, so MELRONIX.InternalBridge.GUIUtilityBridge gives
// MELRONIX/InternalBridge/GUIUtilityBridge.cs. TotalTypes counts names and TotalFiles counts
// distinct paths. IsEditorOnly is never set, so it reads False from the zeroed allocation.
var scripts = UnitySourceGeneratedAssemblyMonoScriptTypes_v1.Get();
Console.WriteLine($"MonoScriptData: TotalTypes {scripts.TotalTypes}, TotalFiles {scripts.TotalFiles}, IsEditorOnly {scripts.IsEditorOnly}");
Console.WriteLine($"  FilePathsData: {Text(scripts.FilePathsData)}");
Console.WriteLine($"  TypesData: {Text(scripts.TypesData)}");
// Both fields are read back right after being written, so the next line shows whether the setters
// store where the getters read.
scripts.TotalTypes = 42;
scripts.IsEditorOnly = true;
Console.WriteLine($"  written back: TotalTypes {scripts.TotalTypes}, IsEditorOnly {scripts.IsEditorOnly}");
// Get allocates the data value without running a constructor. Constructing this class runs its
// native constructor, which records the object in Constructed.
Console.WriteLine($"new UnitySourceGeneratedAssemblyMonoScriptTypes_v1: constructor run: {StandInBridge.Constructed.Contains(new UnitySourceGeneratedAssemblyMonoScriptTypes_v1().Pointer)}");

static string Text(Il2CppStructArray<byte> bytes)
{
    // Each byte is copied from the native array into a managed array so that Encoding can decode
    // it. The bridge joined its lines with newlines, and these become commas so each list fits on
    // one console line.
    var text = new byte[bytes.Length];
    for (var i = 0; i < text.Length; i++) text[i] = bytes[i];
    return System.Text.Encoding.UTF8.GetString(text).Replace("\n", ", ");
}

var door = new Mesh("Door");
// The implicit conversion copies the whole engine value byte for byte into the field of a new
// bridge object. The NativeArrays inside are copied as values, so the copy and the original point
// at the same buffers.
UnityTypeDispatchData dispatch = new TypeDispatchData(new UnityEngine.Object[] { door, stone },
    new NativeArray<EntityId>(new[] { door.GetEntityId(), stone.GetEntityId() }, Allocator.Temp),
    new NativeArray<EntityId>(new[] { new EntityId(900) }, Allocator.Temp));
Console.WriteLine($"UnityTypeDispatchData: changed {dispatch.changed[0].name}, {dispatch.changed[1].name}; changedID {string.Join(", ", dispatch.changedID.ToArray())}; destroyedID {string.Join(", ", dispatch.destroyedID.ToArray())}");
// Converting to TypeDispatchData boxes a copy of the held value, and converting back copies that
// into yet another bridge object. roundTrip is therefore a separate object whose arrays refer to
// the same buffers.
UnityTypeDispatchData roundTrip = (TypeDispatchData)dispatch;
Console.WriteLine($"  converted back and again: changedID {string.Join(", ", roundTrip.changedID.ToArray())}; m_TypeDispatchData destroyedID {string.Join(", ", ((UnityTypeDispatchData)dispatch.m_TypeDispatchData).destroyedID.ToArray())}");
// Dispose hands Free the address of each of the two arrays inside dispatch's own held value.
// Whether IsCreated then reads False depends on Free clearing those array values in place.
dispatch.Dispose();
Console.WriteLine($"  after Dispose: changedID created {dispatch.changedID.IsCreated}, destroyedID created {dispatch.destroyedID.IsCreated}");

// Each conversion copies the value bytes into a new box, so the bridge entry and the engine entry
// are independent. engineFilter shows the new maxQueueValue and keyword only because it is
// converted after those writes.
UnityGPUDrivenMaterialFilterEntry filter = new GPUDrivenMaterialFilterEntry
{
    op = GPUDrivenBitOpType.And, minQueueValue = 2000, maxQueueValue = 2449, keyTag = new ShaderTagId { id = 12 }, valueTag = new ShaderTagId { id = 13 }, flags = 6, keyword = "_ALPHATEST_ON",
};
Console.WriteLine($"UnityGPUDrivenMaterialFilterEntry: op {filter.op}, queue {filter.minQueueValue}-{filter.maxQueueValue}, keyTag {filter.keyTag.id}, valueTag {filter.valueTag.id}, flags {filter.flags}, keyword {filter.keyword}");
filter.maxQueueValue = 3000;
filter.keyword = "_EMISSION";
GPUDrivenMaterialFilterEntry engineFilter = filter;
Console.WriteLine($"  written and converted back: maxQueueValue {engineFilter.maxQueueValue}, keyword {engineFilter.keyword}");

// lodOffset is left unset, so it holds the default NativeArray and reports Length 0. The holder
// copies the arrays as values, the unset one included.
UnityGPUDrivenLODGroupData lodData = new GPUDrivenLODGroupData
{
    lodGroupID = new NativeArray<EntityId>(new[] { new EntityId(501), new EntityId(502) }, Allocator.Temp),
    lodCount = new NativeArray<int>(new[] { 3, 2 }, Allocator.Temp),
    worldSpaceSize = new NativeArray<float>(new[] { 4.5f, 12f }, Allocator.Temp),
    fadeMode = new NativeArray<LODFadeMode>(new[] { LODFadeMode.CrossFade, LODFadeMode.None }, Allocator.Temp),
};
Console.WriteLine($"UnityGPUDrivenLODGroupData: lodGroupID {string.Join(", ", lodData.lodGroupID.ToArray())}; lodCount {string.Join(", ", lodData.lodCount.ToArray())}; worldSpaceSize {string.Join(", ", lodData.worldSpaceSize.ToArray())}; fadeMode {string.Join(", ", lodData.fadeMode.ToArray())}; lodOffset (not set) {lodData.lodOffset.Length}");
Console.WriteLine($"  converted back: lodCount {string.Join(", ", ((GPUDrivenLODGroupData)lodData).lodCount.ToArray())}; m_LODGroupData lodGroupID {string.Join(", ", lodData.m_LODGroupData.lodGroupID.ToArray())}");

// meshID holds the rock mesh once while meshIndex has one entry per renderer, so these arrays need
// not be the same length.
UnityGPUDrivenRendererGroupData rendererData = new GPUDrivenRendererGroupData
{
    rendererGroupID = new NativeArray<EntityId>(new[] { near.GetEntityId(), far.GetEntityId() }, Allocator.Temp),
    meshID = new NativeArray<EntityId>(new[] { rock.GetEntityId() }, Allocator.Temp),
    meshIndex = new NativeArray<int>(new[] { 0, 0 }, Allocator.Temp),
    materialsCount = new NativeArray<short>(new short[] { 1, 1 }, Allocator.Temp),
};
Console.WriteLine($"UnityGPUDrivenRendererGroupData: rendererGroupID {string.Join(", ", rendererData.rendererGroupID.ToArray())}; meshID {string.Join(", ", rendererData.meshID.ToArray())}; meshIndex {string.Join(", ", rendererData.meshIndex.ToArray())}; materialsCount {string.Join(", ", rendererData.materialsCount.ToArray())}");
Console.WriteLine($"  converted back: rendererGroupID {string.Join(", ", ((GPUDrivenRendererGroupData)rendererData).rendererGroupID.ToArray())}; m_RendererGroupData meshID {string.Join(", ", rendererData.m_RendererGroupData.meshID.ToArray())}");

// The constructor makes a new engine processor whose m_Ptr points at itself and stores it in
// m_GPUDrivenProcessor. IsValid is True while both are non-zero. The next line sets the engine
// object's flag directly, and the getter reads it back through the processor.
// enableMaterialFilters stays False from the zeroed allocation.
var processor = new UnityGPUDrivenProcessor();
processor.m_GPUDrivenProcessor.enablePartialRendering = true;
Console.WriteLine($"UnityGPUDrivenProcessor: IsValid {processor.IsValid()}, enablePartialRendering {processor.enablePartialRendering}, enableMaterialFilters {processor.enableMaterialFilters}");
var wall = new Renderer("Wall", new Mesh("Brick wall"), new Material("Brick"), stone);
// The call throws ObjectDisposedException once the processor is disposed. Otherwise it stores the
// callback in m_Callback, has the engine dispatch data for the given ids, and runs the callback
// before returning. The cast gives the lambda a delegate type, which the implicit conversion to
// the native callback needs.
processor.EnableGPUDrivenRenderingAndDispatchRendererData(new Il2CppSystem.ReadOnlySpan<EntityId>(new[] { near.GetEntityId(), wall.GetEntityId() }),
    (Action<UnityGPUDrivenRendererGroupData, Il2CppSystem.Collections.Generic.IList<Mesh>, Il2CppSystem.Collections.Generic.IList<Material>>)((data, meshes, materialList) =>
    {
        // Every array is printed so its indices can be matched against the mesh and material lists
        // printed after it. The wall brings two materials and near one, so materialsCount and
        // materialIndex show how each renderer's materials are laid out.
        Console.WriteLine($"  renderer data callback: rendererGroupID {string.Join(", ", data.rendererGroupID.ToArray())}; meshIndex {string.Join(", ", data.meshIndex.ToArray())}; materialsOffset {string.Join(", ", data.materialsOffset.ToArray())}; materialsCount {string.Join(", ", data.materialsCount.ToArray())}; materialIndex {string.Join(", ", data.materialIndex.ToArray())}");
        for (var i = 0; i < meshes.Count; i++) Console.WriteLine($"    mesh {i}: {meshes[i].name} ({meshes[i].GetEntityId()})");
        for (var i = 0; i < materialList.Count; i++) Console.WriteLine($"    material {i}: {materialList[i].name} ({materialList[i].GetEntityId()})");
    }));
// far was never handed to the processor, so its flag is the baseline for the other two.
Console.WriteLine($"  GPU driven: {near.name} {near.isGPUDriven}, {wall.name} {wall.isGPUDriven}, {far.name} {far.isGPUDriven}");

var tree = new LODGroup("Tree", 3, 6f, LODFadeMode.CrossFade);
var bush = new LODGroup("Bush", 2, 1.5f, LODFadeMode.None);
// Each call puts the callback into a new closure object, converts the engine LOD data to the
// bridge type and invokes the callback on it, all before the call returns.
processor.DispatchLODGroupData(new Il2CppSystem.ReadOnlySpan<EntityId>(new[] { tree.GetEntityId(), bush.GetEntityId() }),
    (Action<UnityGPUDrivenLODGroupData>)(data => Console.WriteLine($"  LOD data callback: lodGroupID {string.Join(", ", data.lodGroupID.ToArray())}; lodCount {string.Join(", ", data.lodCount.ToArray())}; lodOffset {string.Join(", ", data.lodOffset.ToArray())}; fadeMode {string.Join(", ", data.fadeMode.ToArray())}; worldSpaceSize {string.Join(", ", data.worldSpaceSize.ToArray())}")));

// The same two ids go to the engine's disable step, so the next line can be compared with the
// GPU-driven line above.
processor.DisableGPUDrivenRendering(new Il2CppSystem.ReadOnlySpan<EntityId>(new[] { near.GetEntityId(), wall.GetEntityId() }));
Console.WriteLine($"  after DisableGPUDrivenRendering: {near.name} {near.isGPUDriven}, {wall.name} {wall.isGPUDriven}");
// Dispose only zeroes the engine processor's m_Ptr. IsValid checks this without throwing and now
// gives False, while the members that check for a live processor would throw
// ObjectDisposedException.
processor.Dispose();
Console.WriteLine($"  after Dispose: IsValid {processor.IsValid()}");
