/*
 * Stand-in for the native assembly "Unity.InternalAPIEngineBridge.006.dll" (not served here): its
 * classes, registered by the names, field names and metadata tokens that src/ resolves, with each
 * method a small managed implementation that works on its input and the stand-in engine.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Unity.Collections;
using UnityEngine;
using E = UnityEngine.StandInEngine;

namespace MELRONIX
{
    public static unsafe class StandInBridge
    {
        public const string Assembly = "Unity.InternalAPIEngineBridge.006.dll";
        private const string Bridge = "MELRONIX.InternalBridge", GPUDriven = "MELRONIX.InternalBridge.GPUDriven", MA = "MA.InternalBridge.GPUDriven";

        /// <summary>The native objects whose native constructor has run.</summary>
        public static readonly HashSet<IntPtr> Constructed = new();

        static StandInBridge() => RuntimeHelpers.RunClassConstructor(typeof(NativeDomain).TypeHandle);

        private static readonly NativeBody Construct = (self, _) => { Constructed.Add(self); return IntPtr.Zero; };

        private static IntPtr NotNull(IntPtr obj) => obj != IntPtr.Zero ? obj : throw new NullReferenceException("Object reference not set to an instance of an object.");

        /// <summary>The elements of a native array value that a method received unboxed.</summary>
        private static Span<T> Elements<T>(IntPtr data) where T : unmanaged =>
            new((void*)E.NativeArray.In<IntPtr>(data, "m_Buffer"), E.NativeArray.In<int>(data, "m_Length"));

        /// <summary>Writes the group's id of each given entity into the output array, slot for slot.</summary>
        private static IntPtr RegisterAll(IntPtr* args, bool mesh)
        {
            var group = NotNull(args[0]);
            Span<EntityId> entities = Elements<EntityId>(args[1]);
            Span<uint> ids = Elements<uint>(args[2]);
            if (ids.Length != entities.Length) throw new ArgumentException($"{entities.Length} entities need as many output ids, not {ids.Length}.");
            for (var i = 0; i < entities.Length; i++) ids[i] = E.RegisterInGroup(group, entities[i].Value, mesh);
            return IntPtr.Zero;
        }

        /// <summary>
        /// The script data of this assembly's own types: each type's source file path and its full
        /// name, one a line, as bytes; the counts are those of that list.
        /// </summary>
        private static IntPtr MonoScriptData(NativeClass data)
        {
            var types = NativeDomain.ClassesOf(Assembly);
            var names = types.Select(t => t.Namespace.Length == 0 ? t.Name : t.Namespace + "." + t.Name).ToList();
            var paths = types.Select(t => string.Join("/", t.Namespace.Split('.', StringSplitOptions.RemoveEmptyEntries).Append(t.Name)) + ".cs").ToList();
            var obj = NativeDomain.New(data);
            data.At<IntPtr>(obj, "FilePathsData") = Bytes(paths);
            data.At<IntPtr>(obj, "TypesData") = Bytes(names);
            data.At<int>(obj, "TotalTypes") = names.Count;
            data.At<int>(obj, "TotalFiles") = paths.Distinct().Count();
            return obj;
        }

        private static IntPtr Bytes(IEnumerable<string> lines) =>
            new Il2CppStructArray<byte>(Encoding.UTF8.GetBytes(string.Join("\n", lines))).Pointer;

        /// <summary>
        /// A bridge value that holds one engine value in its field. Its two conversions copy the
        /// engine value in and out; each of its getters boxes one NativeArray of the held value.
        /// </summary>
        private static NativeClass Holder(string ns, string name, string field, NativeClass engine, int conversions, int getters, string[] arrays)
        {
            var holder = NativeDomain.Define(Assembly, ns, name, true).Field(field, engine.ValueSize);
            var at = holder.Fields[field].Offset - NativeDomain.Header;
            holder.Method(conversions, (_, args) =>
            {
                var obj = NativeDomain.New(holder);
                Buffer.MemoryCopy((void*)args[0], (void*)holder.Address(obj, field), engine.ValueSize, engine.ValueSize);
                return obj;
            }).Method(conversions + 1, (_, args) => NativeDomain.Box(engine, args[0] + at));
            foreach (var (array, i) in arrays.Select((array, i) => (array, i)))
                holder.Method(getters + i, (data, _) => NativeDomain.Box(E.NativeArray, engine.Address(data + at - NativeDomain.Header, array)));
            return holder;
        }

        /// <summary>
        /// UnityGPUDrivenProcessor over the engine's GPUDrivenProcessor, and the two delegate types
        /// that it calls back with the data the engine dispatches.
        /// </summary>
        private static void RegisterProcessor(NativeClass lodData, NativeClass rendererData)
        {
            var lodCallback = NativeDomain.Define(Assembly, GPUDriven, "UnityGPUDrivenLODGroupDataCallback", parent: NativeDomain.MulticastDelegate)
                .Method(100663425, NativeDomain.InvokeDelegate);
            var rendererCallback = NativeDomain.Define(Assembly, GPUDriven, "UnityGPURendererDataCallback", parent: NativeDomain.MulticastDelegate)
                .Method(100663429, NativeDomain.InvokeDelegate);
            var processor = NativeDomain.Define(Assembly, MA, "UnityGPUDrivenProcessor").Field("m_GPUDrivenProcessor", 8).Field("m_Callback", 8);
            IntPtr Engine(IntPtr self) => processor.At<IntPtr>(self, "m_GPUDrivenProcessor");
            bool Valid(IntPtr self) => Engine(self) != IntPtr.Zero && E.Processor.At<IntPtr>(Engine(self), "m_Ptr") != IntPtr.Zero;
            IntPtr Live(IntPtr self) => Valid(self) ? Engine(self) : throw new ObjectDisposedException("GPUDrivenProcessor");
            EntityId[] Ids(IntPtr span) => Il2CppSystem.ReadOnlySpan<EntityId>.Read(span);
            var display = processor.Nested("<>c__DisplayClass12_0").Field("callback", 8);
            display.Method(100663445, (_, _) => IntPtr.Zero).Method(100663446, (self, args) =>
            {
                var data = NativeDomain.Call(NativeDomain.MethodPointer(lodData, 100663410), IntPtr.Zero, args[0] + NativeDomain.Header);
                return NativeDomain.Call(NativeDomain.MethodPointer(lodCallback, 100663425), NotNull(display.At<IntPtr>(self, "callback")), data + NativeDomain.Header);
            });
            processor
                .Method(100663434, (self, _) => NativeDomain.Box("Boolean", E.Processor.At<bool>(Live(self), "enablePartialRendering"))).Method(100663435)
                .Method(100663436, (self, _) => NativeDomain.Box("Boolean", E.Processor.At<bool>(Live(self), "enableMaterialFilters"))).Method(100663437)
                .Method(100663438, (self, _) => NativeDomain.Box("Boolean", Valid(self)))
                .Method(100663439, (self, _) => E.Processor.At<IntPtr>(Live(self), "m_Ptr") = IntPtr.Zero)
                .Method(100663440, (self, args) =>
                {
                    Live(self);
                    processor.At<IntPtr>(self, "m_Callback") = args[1];
                    var data = E.DispatchRendererData(Ids(args[0]), out var meshes, out var materials);
                    return NativeDomain.Call(NativeDomain.MethodPointer(processor, 100663443), self, data, meshes, materials);
                })
                .Method(100663441, (self, args) => { Live(self); E.DisableGPUDriven(Ids(args[0])); return IntPtr.Zero; })
                .Method(100663442, (self, args) =>
                {
                    Live(self);
                    var closure = NativeDomain.New(display);
                    display.At<IntPtr>(closure, "callback") = args[1];
                    return NativeDomain.Call(NativeDomain.MethodPointer(display, 100663446), closure, E.DispatchLODGroupData(Ids(args[0])));
                })
                .Method(100663443, (self, args) =>
                {
                    var data = NativeDomain.Call(NativeDomain.MethodPointer(rendererData, 100663447), IntPtr.Zero, args[0] + NativeDomain.Header);
                    return NativeDomain.Call(NativeDomain.MethodPointer(rendererCallback, 100663429), NotNull(processor.At<IntPtr>(self, "m_Callback")), data + NativeDomain.Header, args[1], args[2]);
                })
                .Method(100663444, (self, _) =>
                {
                    var engine = NativeDomain.New(E.Processor);
                    E.Processor.At<IntPtr>(engine, "m_Ptr") = engine;
                    return processor.At<IntPtr>(self, "m_GPUDrivenProcessor") = engine;
                });
        }

        internal static void Register()
        {
            NativeDomain.Define(Assembly, "Microsoft.CodeAnalysis", "EmbeddedAttribute").Method(100663297, Construct);
            NativeDomain.Define(Assembly, "System.Runtime.CompilerServices", "IsUnmanagedAttribute").Method(100663298, Construct);
            var scriptTypes = NativeDomain.Define(Assembly, "", "UnitySourceGeneratedAssemblyMonoScriptTypes_v1");
            var scriptData = scriptTypes.Nested("MonoScriptData", true)
                .Field("FilePathsData", 8).Field("TypesData", 8).Field("TotalTypes", 4).Field("TotalFiles", 4).Field("IsEditorOnly", 1);
            scriptTypes.Method(100663299, (_, _) => MonoScriptData(scriptData)).Method(100663300, Construct);
            NativeDomain.Define(Assembly, Bridge, "GUIUtilityBridge")
                .Method(100663315, (_, _) => NativeDomain.Box("Int32", E.GetPermanentControlID()));
            NativeDomain.Define(Assembly, Bridge, "LightProbesBridge")
                .Method(100663316, (_, _) => NativeDomain.Box("Int32", E.LightProbePositions.Length));
            var dispatch = Holder(Bridge, "UnityTypeDispatchData", "m_TypeDispatchData", E.TypeDispatchData, 100663321, 100663319, new[] { "changedID", "destroyedID" });
            var held = dispatch.Fields["m_TypeDispatchData"].Offset - NativeDomain.Header * 2;
            dispatch.Method(100663318, (data, _) => E.TypeDispatchData.At<IntPtr>(data + held, "changed"))
                .Method(100663323, (data, _) =>
                {
                    NativeArray<int>.Free(E.TypeDispatchData.Address(data + held, "changedID"));
                    NativeArray<int>.Free(E.TypeDispatchData.Address(data + held, "destroyedID"));
                    return IntPtr.Zero;
                }).Method(100663324);
            var filterEntry = E.FilterEntryFields(NativeDomain.Define(Assembly, GPUDriven, "UnityGPUDrivenMaterialFilterEntry", true));
            filterEntry.Method(100663432, (_, args) => NativeDomain.Box(E.MaterialFilterEntry, args[0]))
                .Method(100663433, (_, args) => NativeDomain.Box(filterEntry, args[0]));
            var lodData = Holder(GPUDriven, "UnityGPUDrivenLODGroupData", "m_LODGroupData", E.LODGroupData, 100663410, 100663412, E.LODGroupDataArrays);
            var rendererData = Holder(MA, "UnityGPUDrivenRendererGroupData", "m_RendererGroupData", E.RendererGroupData, 100663447, 100663449, E.RendererGroupDataArrays);
            RegisterProcessor(lodData, rendererData);
            NativeDomain.Define(Assembly, GPUDriven, "RendererBridge").Method(100663407)
                .Method(100663408, (_, args) => NativeDomain.Box("Boolean", E.Renderer.At<bool>(NotNull(args[0]), "m_SmallMeshCulling")))
                .Method(100663409);
            NativeDomain.Define(Assembly, Bridge, "CollectionsBridge")
                .Method(100663308, (_, args) => NativeDomain.Box("Int32", E.NativeArray.In<int>(args[0], "m_AllocatorLabel")));
            NativeDomain.Define(Assembly, Bridge, "BatchRendererGroupBridge").Method(100663301)
                .Method(100663302, (_, args) => NativeDomain.Box("IntPtr", E.BatchCullingContext.In<IntPtr>(args[0], "occlusionBuffer")))
                .Method(100663303, (_, args) => RegisterAll(args, mesh: true))
                .Method(100663304, (_, args) => RegisterAll(args, mesh: false))
                .Method(100663305).Method(100663306).Method(100663307);
        }
    }
}
