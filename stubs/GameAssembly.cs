// Stand-in for the game's native assembly ProjectM.CastleDyeSystem.dll and for the native classes of
// the engine and game types in EngineTypes.cs: the game and its engine are a host program, not
// rebuilt. It declares every class, nested type, field and method token that src/ looks up, with the
// layouts that the proxies give. Method bodies do no game work: each records its call in Calls. The
// MaterialKey bodies are the plain equality of a key. The assembly names of the engine and game types
// are this stand-in's own.
using System;
using System.Collections.Generic;
using System.Linq;
using ProjectM;
using Unity.Entities;

namespace NativeRuntime
{
	/// <summary>A call that reached a native method body.</summary>
	public record NativeCall(string Class, string Method, IntPtr This);

	public static unsafe class GameAssembly
	{
		private const string Name = "ProjectM.CastleDyeSystem.dll";

		/// <summary>Every native call that ran, in order.</summary>
		public static readonly List<NativeCall> Calls = new List<NativeCall>();

		private const int Reference = -1;

		/// <summary>A method: its name, parameter count and virtual flag, and any work beside recording.</summary>
		private record Method(string Name, int Parameters = 0, bool IsVirtual = false, NativeBody Body = null);

		internal static void Load()
		{
			NativeClass obj = Native.ObjectClass;
			NativeClass valueType = Native.ValueTypeClass;
			NativeClass systemBase = Native.DeclareClass("Unity.Entities.dll", "Unity.Entities", "SystemBase", obj);
			Native.DeclareClass("Unity.Entities.Graphics.dll", "Unity.Rendering", "EntitiesGraphicsSystem", systemBase);
			Native.DeclareClass("mscorlib.dll", "System.Collections.Generic", "Dictionary`2", obj);
			Native.DeclareClass("UnityEngine.CoreModule.dll", "UnityEngine", "Material", obj);
			Native.DeclareClass("ProjectM.dll", "ProjectM", "GameDataSystem", systemBase);
			// The registry's size is this stand-in's own.
			NativeClass registry = Native.DeclareClass("ProjectM.dll", "ProjectM", "ManagedDataRegistry", valueType, 16);
			Native.DeclareClass("ProjectM.dll", "ProjectM.Sequencer", "MaterialPool", obj);
			Native.DeclareClass("ProjectM.dll", "ProjectM.Hybrid", "HybridModelSystem", systemBase);

			NativeClass details = Native.DeclareClass(Name, "", "<PrivateImplementationDetails>", obj);
			details.DeclareField("6C9E899661B53794CC1D0D4861EC80A8C91FBA0FF24F55BFE81ADFA76BFDC266", 387, isStatic: true);
			details.DeclareField("75DE02B224C7971842EE7143B72BA7DEF711043080C5094F3274DF4416FBF2E2", 145, isStatic: true);
			details.DeclareNested("__StaticArrayInitTypeSize=145", valueType);
			details.DeclareNested("__StaticArrayInitTypeSize=387", valueType);
			Native.DeclareClass(Name, "", "__UnmanagedPostProcessorOutput__3394087094", obj);
			Methods(Native.DeclareClass(Name, "", "__JobReflectionRegistrationOutput__3394087094", obj), 100663335, new Method("CreateJobReflectionData"), new Method("EarlyInit"));
			Methods(Native.DeclareClass(Name, "ProjectM.CastleBuilding", "DyeableUtility", obj), 100663334, new Method("DyeObject_DOTS", 9));

			NativeClass dots = DyeSystem("DyeableCastleObjectSystem_DOTS", 100663299, systemBase, 144, "__query_839636305_0", "UpdateCastleDyesAndPatterns_DOTS_Execute", 3,
				"_GameDataSystem", "_EntitiesGraphicsSystem", "_EntityToMaterialMap", "_MeshEntityToMaterialKey", "_UniqueMaterials", "_MaterialPool");
			dots.DeclareField("MASTER_LIT_SHADER_NAME_REF", IntPtr.Size, isReference: true, isStatic: true);
			dots.DeclareField("DYEABLE_MASTER_LIT_SHADER_NAME_REF", IntPtr.Size, isReference: true, isStatic: true);
			MaterialKey(dots, 100663306);
			NativeClass dotsJob = Fields(dots.DeclareNested("UpdateCastleDyesAndPatterns_DOTS_Job", valueType),
				("__this", Reference), ("managedDataRegistry", registry.ValueSize), ("prefabLookup", sizeof(PrefabLookupMap)), ("entitiesToUpdateMatFor", 16),
				("__entityTypeHandle", sizeof(EntityTypeHandle)), ("__dyedCastleObjectTypeHandle", 40), ("__setupFlagBufferTypeHandle", 32),
				("__colorSetupFlagBufferTypeHandle", 32), ("__colorSetupFlagOffsetBufferTypeHandle", 32));
			JobMethods(dotsJob, 100663310, 5);
			TypeHandle(dots, 100663313, "__ProjectM_CastleBuilding_DyeMeshDataBuffer_RO_BufferTypeHandle",
				"__ProjectM_CastleBuilding_DyeInstructionsBuffer_RO_BufferTypeHandle", "__ProjectM_CastleBuilding_ActiveDyeInstructionRangeBuffer_RO_BufferTypeHandle");

			NativeClass hybrid = DyeSystem("DyeableCastleObjectSystem_Hybrid", 100663314, systemBase, 48, "__query_839636542_0", "UpdateCastleDyesAndPatterns_Hybrid_Execute", 0,
				"_HybridModelSystem", "_RenderIDToRendererMap", "_RenderIDToHybridRendererCompMap", "_RenderIDToMaterialMap", "_RenderIDToMaterialKey", "_UniqueMaterials", "_MaterialPool");
			hybrid.DeclareField("_MasterLitShaderNameRef", IntPtr.Size, isReference: true, isStatic: true);
			hybrid.DeclareField("BaseColorProp", sizeof(int), isStatic: true);
			NativeClass rendererId = Fields(hybrid.DeclareNested("RendererInstanceId", valueType), ("Value", sizeof(int)));
			Methods(rendererId, 100663322, new Method(".ctor", 1), new Method("Equals", 1, true), new Method("Equals", 1, true), new Method("GetHashCode", 0, true));
			MaterialKey(hybrid, 100663326);
			NativeClass hybridJob = Fields(hybrid.DeclareNested("UpdateCastleDyesAndPatterns_Hybrid_Job", valueType),
				("__this", Reference), ("entityToGameObjectMap", Reference), ("renderersToUpdateMatFor", 16),
				("__entityTypeHandle", sizeof(EntityTypeHandle)), ("__dyedCastleObjectTypeHandle", 40));
			JobMethods(hybridJob, 100663330, 0);
			TypeHandle(hybrid, 100663333);
		}

		/// <summary>
		/// A dye system: its reference fields, its TypeHandle and query, and its methods from OnCreate
		/// to the constructor, in token order.
		/// </summary>
		private static NativeClass DyeSystem(string name, int firstToken, NativeClass systemBase, int typeHandleSize, string query, string execute, int executeParameters, params string[] references)
		{
			NativeClass system = Native.DeclareClass(Name, "ProjectM.CastleBuilding", name, systemBase);
			Fields(system, references.Select(field => (field, Reference)).ToArray());
			Fields(system, ("__TypeHandle", typeHandleSize), (query, sizeof(EntityQuery)));
			Methods(system, firstToken, new Method("OnCreate", 0, true), new Method("OnDestroy", 0, true), new Method("OnUpdate", 0, true),
				new Method(execute, executeParameters), new Method("__AssignQueries", 1), new Method("OnCreateForCompiler", 0, true), new Method(".ctor"));
			return system;
		}

		/// <summary>
		/// A system's TypeHandle: the entity handle, the read-write component handle, then one 32-byte
		/// slot for each read-only buffer handle.
		/// </summary>
		private static void TypeHandle(NativeClass system, int token, params string[] buffers)
		{
			NativeClass typeHandle = Fields(system.DeclareNested("TypeHandle", Native.ValueTypeClass),
				("__Unity_Entities_Entity_TypeHandle", sizeof(EntityTypeHandle)), ("__ProjectM_CastleBuilding_DyeableCastleObject_RW_ComponentTypeHandle", 40));
			Fields(typeHandle, buffers.Select(buffer => (buffer, 32)).ToArray());
			Methods(typeHandle, token, new Method("__AssignHandles", 1));
		}

		private static void JobMethods(NativeClass job, int firstToken, int lambdaParameters)
		{
			Methods(job, firstToken, new Method("OriginalLambdaBody", lambdaParameters), new Method("Execute", 4), new Method("Unity.Entities.IJobChunk.Execute", 4, true));
		}

		/// <summary>
		/// A key over a base material, three pattern materials and IsUdim. Equals(MaterialKey) reads
		/// the other key's fields without a null check; Equals(Object) is false for null or an object
		/// of another class; GetHashCode hashes the five fields.
		/// </summary>
		private static void MaterialKey(NativeClass system, int firstToken)
		{
			NativeClass key = system.DeclareNested("MaterialKey", Native.ObjectClass);
			NativeField[] materials = new[] { "OriginalMaterial", "Pattern1", "Pattern2", "Pattern3" }.Select(name => key.DeclareField(name, IntPtr.Size, isReference: true)).ToArray();
			NativeField isUdim = key.DeclareField("IsUdim", sizeof(bool));
			bool Same(IntPtr self, IntPtr other) => materials.All(f => Native.Read<IntPtr>(self, f) == Native.Read<IntPtr>(other, f)) && Native.Read<bool>(self, isUdim) == Native.Read<bool>(other, isUdim);
			Methods(key, firstToken,
				new Method("Equals", 1, true, (self, args) => Same(self, args[0])),
				new Method("Equals", 1, true, (self, args) => args[0] != IntPtr.Zero && Native.ClassOf(args[0]) == key && Same(self, args[0])),
				new Method("GetHashCode", 0, true, (self, args) => HashCode.Combine(Native.Read<IntPtr>(self, materials[0]), Native.Read<IntPtr>(self, materials[1]),
					Native.Read<IntPtr>(self, materials[2]), Native.Read<IntPtr>(self, materials[3]), Native.Read<bool>(self, isUdim))),
				new Method(".ctor"));
		}

		/// <summary>Instance fields, each with its size in bytes, or Reference for an object pointer.</summary>
		private static NativeClass Fields(NativeClass klass, params (string Name, int Size)[] fields)
		{
			foreach ((string name, int size) in fields)
			{
				klass.DeclareField(name, size == Reference ? IntPtr.Size : size, isReference: size == Reference);
			}
			return klass;
		}

		/// <summary>Methods with consecutive tokens from the first. Each body records its call first.</summary>
		private static void Methods(NativeClass klass, int firstToken, params Method[] methods)
		{
			foreach (Method method in methods)
			{
				klass.DeclareMethod(firstToken++, method.Name, method.Parameters, method.IsVirtual, (self, args) =>
				{
					Calls.Add(new NativeCall(klass.FullName, method.Name, self));
					return method.Body?.Invoke(self, args);
				});
			}
		}
	}
}
