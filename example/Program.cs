// The host's part only: it sets up the stand-in scene, then calls the library's public jobs and
// prints what comes back.
using System;
using MELRONIX.InternalBridge;
using MELRONIX.InternalBridge.GPUDriven;
using Unity.Collections;
using UnityEngine;
using UnityEngine.Rendering;

Console.WriteLine("GUIUtilityBridge.GetPermanentControlID: " + string.Join(", ", GUIUtilityBridge.GetPermanentControlID(), GUIUtilityBridge.GetPermanentControlID(), GUIUtilityBridge.GetPermanentControlID()));

StandInEngine.LightProbePositions = new[] { new Vector3(0, 1, 0), new Vector3(4, 1, 0), new Vector3(8, 1, 0) };
Console.WriteLine("LightProbesBridge.GetCount, first scene: " + LightProbesBridge.GetCount());
StandInEngine.LightProbePositions = new[] { new Vector3(0, 2, 5) };
Console.WriteLine("LightProbesBridge.GetCount, second scene: " + LightProbesBridge.GetCount());

var rock = new Mesh("Rock");
var stone = new Material("Stone");
var near = new Renderer("Near rock", rock, stone) { smallMeshCulling = true };
var far = new Renderer("Far rock", rock, stone) { smallMeshCulling = false };
Console.WriteLine($"HasSmallMeshCulling: {near.name} {near.HasSmallMeshCulling()}, {far.name} {far.HasSmallMeshCulling()}");

var temp = new NativeArray<int>(new[] { 1, 2, 3 }, Allocator.Temp);
var persistent = new NativeArray<float>(new[] { 0.5f }, Allocator.Persistent);
Console.WriteLine($"GetAllocatorLabel: {CollectionsBridge.GetAllocatorLabel(ref temp)}, {CollectionsBridge.GetAllocatorLabel(ref persistent)}");

var context = new BatchCullingContext((IntPtr)0x7f001000);
Console.WriteLine($"GetOcclusionBuffer: 0x{context.GetOcclusionBuffer():x}");

var group = new BatchRendererGroup();
var grass = new Mesh("Grass");
var entities = new NativeArray<EntityId>(new[] { rock.GetEntityId(), grass.GetEntityId(), rock.GetEntityId() }, Allocator.Temp);
var meshIds = new NativeArray<BatchMeshID>(new BatchMeshID[3], Allocator.Temp);
group.RegisterMeshes(entities, meshIds);
Console.WriteLine($"RegisterMeshes {string.Join(", ", entities.ToArray())}: {string.Join(", ", meshIds.ToArray())}");
var materials = new NativeArray<EntityId>(new[] { stone.GetEntityId(), new Material("Moss").GetEntityId() }, Allocator.Temp);
var materialIds = new NativeArray<BatchMaterialID>(new BatchMaterialID[2], Allocator.Temp);
group.RegisterMaterials(materials, materialIds);
Console.WriteLine($"RegisterMaterials {string.Join(", ", materials.ToArray())}: {string.Join(", ", materialIds.ToArray())}");
