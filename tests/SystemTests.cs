/*
 * Exercises the Dots and Hybrid dyeable castle system proxies against the native runtime.
 * Lifecycle tests call each override and match the process-wide GameAssembly.Calls log, filtered
 * by the object's pointer, against the expected native methods in order. Field tests set every
 * proxy field and static, then read it back, checking that reference fields wrap the same native
 * pointer and value fields keep their values. Further tests cover MaterialKey equality, native
 * exceptions arriving as Il2CppException, the job's boxed registry being a copy, null reference
 * fields, and proxies over IntPtr.Zero that must throw before any native call is logged.
 */
using System;
using System.Linq;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppSystem.Collections.Generic;
using NativeRuntime;
using ProjectM;
using ProjectM.CastleBuilding;
using ProjectM.Hybrid;
using ProjectM.Sequencer;
using Unity.Entities;
using Unity.Rendering;
using UnityEngine;
using UnityEngine.Rendering;
using Xunit;
using Dots = ProjectM.CastleBuilding.DyeableCastleObjectSystem_DOTS;
using Hybrid = ProjectM.CastleBuilding.DyeableCastleObjectSystem_Hybrid;

// The stand-ins' native state and call list are process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public unsafe class SystemTests
{
	/// <summary>The size of the game's ManagedDataRegistry in the game-assembly stand-in.</summary>
	private const int RegistrySize = 16;

	[Fact]
	public void DotsLifecycle_ReachesEachNativeMethodOnItsObject()
	{
		AssertLifecycle(new Dots(), "ProjectM.CastleBuilding.DyeableCastleObjectSystem_DOTS");
	}

	[Fact]
	public void HybridLifecycle_ReachesEachNativeMethodOnItsObject()
	{
		AssertLifecycle(new Hybrid(), "ProjectM.CastleBuilding.DyeableCastleObjectSystem_Hybrid");
	}

	[Fact]
	public void DotsFieldsAndStatics_ReadBackWhatWasSet()
	{
		Dots system = new Dots();
		GameDataSystem gameData = new GameDataSystem();
		EntitiesGraphicsSystem graphics = new EntitiesGraphicsSystem();
		Dictionary<Entity, BatchMaterialID> entityToMaterial = new Dictionary<Entity, BatchMaterialID>();
		Dictionary<Entity, Dots.MaterialKey> meshToKey = new Dictionary<Entity, Dots.MaterialKey>();
		Dictionary<Dots.MaterialKey, BatchMaterialID> unique = new Dictionary<Dots.MaterialKey, BatchMaterialID>();
		MaterialPool pool = new MaterialPool();
		// Each handle part gets its own number, 11 and 12, so a getter that swapped or dropped one
		// fails the equality check on the whole handle.
		Dots.TypeHandle handle = new Dots.TypeHandle { __Unity_Entities_Entity_TypeHandle = new EntityTypeHandle { Value = 11 }, __ProjectM_CastleBuilding_ActiveDyeInstructionRangeBuffer_RO_BufferTypeHandle = 12 };
		system._GameDataSystem = gameData;
		system._EntitiesGraphicsSystem = graphics;
		system._EntityToMaterialMap = entityToMaterial;
		system._MeshEntityToMaterialKey = meshToKey;
		system._UniqueMaterials = unique;
		system._MaterialPool = pool;
		system.__TypeHandle = handle;
		system.__query_839636305_0 = new EntityQuery { Value = 13 };
		// These statics belong to the native class for the whole process, so later tests see these
		// values too.
		Dots.MASTER_LIT_SHADER_NAME_REF = "master lit";
		Dots.DYEABLE_MASTER_LIT_SHADER_NAME_REF = "dyeable master lit";

		// AssertWraps compares type and native pointer, so it passes whether a getter returns the
		// same wrapper or a fresh one over the same object.
		AssertWraps(gameData, system._GameDataSystem);
		AssertWraps(graphics, system._EntitiesGraphicsSystem);
		AssertWraps(entityToMaterial, system._EntityToMaterialMap);
		AssertWraps(meshToKey, system._MeshEntityToMaterialKey);
		AssertWraps(unique, system._UniqueMaterials);
		AssertWraps(pool, system._MaterialPool);
		Assert.Equal(handle, system.__TypeHandle);
		Assert.Equal(13, system.__query_839636305_0.Value);
		Assert.Equal("master lit", Dots.MASTER_LIT_SHADER_NAME_REF);
		Assert.Equal("dyeable master lit", Dots.DYEABLE_MASTER_LIT_SHADER_NAME_REF);
	}

	[Fact]
	public void HybridFieldsAndStatics_ReadBackWhatWasSet()
	{
		Hybrid system = new Hybrid();
		HybridModelSystem models = new HybridModelSystem();
		Dictionary<Hybrid.RendererInstanceId, Renderer> renderers = new Dictionary<Hybrid.RendererInstanceId, Renderer>();
		Dictionary<Hybrid.RendererInstanceId, HybridModelRendererComponent> components = new Dictionary<Hybrid.RendererInstanceId, HybridModelRendererComponent>();
		Dictionary<Hybrid.RendererInstanceId, Material> materials = new Dictionary<Hybrid.RendererInstanceId, Material>();
		Dictionary<Hybrid.RendererInstanceId, Hybrid.MaterialKey> keys = new Dictionary<Hybrid.RendererInstanceId, Hybrid.MaterialKey>();
		Dictionary<Hybrid.MaterialKey, Material> unique = new Dictionary<Hybrid.MaterialKey, Material>();
		MaterialPool pool = new MaterialPool();
		// Values 21 to 24 keep Hybrid's numbers apart from the 11 to 13 used in the Dots test.
		Hybrid.TypeHandle handle = new Hybrid.TypeHandle { __Unity_Entities_Entity_TypeHandle = new EntityTypeHandle { Value = 21 }, __ProjectM_CastleBuilding_DyeableCastleObject_RW_ComponentTypeHandle = 22 };
		system._HybridModelSystem = models;
		system._RenderIDToRendererMap = renderers;
		system._RenderIDToHybridRendererCompMap = components;
		system._RenderIDToMaterialMap = materials;
		system._RenderIDToMaterialKey = keys;
		system._UniqueMaterials = unique;
		system._MaterialPool = pool;
		system.__TypeHandle = handle;
		system.__query_839636542_0 = new EntityQuery { Value = 23 };
		Hybrid._MasterLitShaderNameRef = "hybrid master lit";
		int baseColor = 24;
		// BaseColorProp is written straight into its native static field by name, from the address
		// of a local int, so the final assertion tests only the getter.
		IL2CPP.il2cpp_field_static_set_value(IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Hybrid>.NativeClassPtr, "BaseColorProp"), &baseColor);

		AssertWraps(models, system._HybridModelSystem);
		AssertWraps(renderers, system._RenderIDToRendererMap);
		AssertWraps(components, system._RenderIDToHybridRendererCompMap);
		AssertWraps(materials, system._RenderIDToMaterialMap);
		AssertWraps(keys, system._RenderIDToMaterialKey);
		AssertWraps(unique, system._UniqueMaterials);
		AssertWraps(pool, system._MaterialPool);
		Assert.Equal(handle, system.__TypeHandle);
		Assert.Equal(23, system.__query_839636542_0.Value);
		Assert.Equal("hybrid master lit", Hybrid._MasterLitShaderNameRef);
		Assert.Equal(24, Hybrid.BaseColorProp);
	}

	[Fact]
	public void DotsMaterialKeys_AreEqualOnlyOverTheSameMaterialsAndIsUdim()
	{
		AssertKeyEquality((original, pattern1, pattern2, pattern3, isUdim) => new Dots.MaterialKey { OriginalMaterial = original, Pattern1 = pattern1, Pattern2 = pattern2, Pattern3 = pattern3, IsUdim = isUdim }, (key, other) => key.Equals(other));
	}

	[Fact]
	public void HybridMaterialKeys_AreEqualOnlyOverTheSameMaterialsAndIsUdim()
	{
		AssertKeyEquality((original, pattern1, pattern2, pattern3, isUdim) => new Hybrid.MaterialKey { OriginalMaterial = original, Pattern1 = pattern1, Pattern2 = pattern2, Pattern3 = pattern3, IsUdim = isUdim }, (key, other) => key.Equals(other));
	}

	[Fact]
	public void MaterialKeyEqualsNull_SurfacesTheNativeNullReferenceException()
	{
		const string message = "System.NullReferenceException: Object reference not set to an instance of an object.";
		// The casts pick the typed Equals overload rather than the Il2CppSystem.Object one; the
		// NullReferenceException for the null argument reaches the caller as Il2CppException,
		// whose message is the type name, a colon and the text.
		Assert.Equal(message, Assert.Throws<Il2CppException>(() => new Dots.MaterialKey().Equals((Dots.MaterialKey)null)).Message);
		Assert.Equal(message, Assert.Throws<Il2CppException>(() => new Hybrid.MaterialKey().Equals((Hybrid.MaterialKey)null)).Message);
	}

	[Fact]
	public void LifecycleOverrideThatThrows_SurfacesAsIl2CppException()
	{
		// Wrapping an object of the derived native class makes OnUpdate dispatch to its throwing
		// override, and the InvalidOperationException thrown in the lambda is expected back as
		// Il2CppException with the same type-colon-message text.
		Assert.Equal("System.InvalidOperationException: dots update failed", Assert.Throws<Il2CppException>(() => new Dots(ObjectWithFailingUpdate<Dots>("dots update failed")).OnUpdate()).Message);
		Assert.Equal("System.InvalidOperationException: hybrid update failed", Assert.Throws<Il2CppException>(() => new Hybrid(ObjectWithFailingUpdate<Hybrid>("hybrid update failed")).OnUpdate()).Message);
	}

	[Fact]
	public void DotsJobBox_ReadsBackWhatWasSet()
	{
		Dots system = new Dots();
		Dots.UpdateCastleDyesAndPatterns_DOTS_Job job = new Dots.UpdateCastleDyesAndPatterns_DOTS_Job();
		job.__this = system;
		job.prefabLookup = new PrefabLookupMap { Value = 31 };
		job.__entityTypeHandle = new EntityTypeHandle { Value = 32 };
		// The registry bytes run 3, 6, up to 48, none of them zero, so an unwritten or truncated
		// box shows up in the comparison.
		byte[] registry = Enumerable.Range(1, RegistrySize).Select(i => (byte)(i * 3)).ToArray();
		// The bytes go directly to the field's native address inside the job, without going
		// through the proxy.
		registry.CopyTo(new Span<byte>((void*)RegistryField(job), RegistrySize));

		AssertWraps(system, job.__this);
		Assert.Equal(31, job.prefabLookup.Value);
		Assert.Equal(32, job.__entityTypeHandle.Value);
		// Reading managedDataRegistry yields a boxed object; the pointer check shows the box is a
		// separate object from the job, and unboxing it must give back all 16 bytes.
		ManagedDataRegistry box = job.managedDataRegistry;
		Assert.NotEqual(job.Pointer, box.Pointer);
		Assert.Equal(registry, new Span<byte>((void*)IL2CPP.il2cpp_object_unbox(box.Pointer), RegistrySize).ToArray());
	}

	[Fact]
	public void DotsJobRegistryBox_IsACopyThatLeavesTheJobUnchanged()
	{
		Dots.UpdateCastleDyesAndPatterns_DOTS_Job job = new Dots.UpdateCastleDyesAndPatterns_DOTS_Job();
		// A fresh job's registry field reads as all zero, so filling the box with 0xFF and finding
		// the field still zero shows the getter hands out a copy.
		new Span<byte>((void*)IL2CPP.il2cpp_object_unbox(job.managedDataRegistry.Pointer), RegistrySize).Fill(0xFF);

		Assert.True(new Span<byte>((void*)RegistryField(job), RegistrySize).ToArray().All(b => b == 0));
	}

	[Fact]
	public void HybridJobBox_ReadsBackWhatWasSet()
	{
		Hybrid system = new Hybrid();
		Dictionary<Entity, GameObject> gameObjects = new Dictionary<Entity, GameObject>();
		Hybrid.UpdateCastleDyesAndPatterns_Hybrid_Job job = new Hybrid.UpdateCastleDyesAndPatterns_Hybrid_Job();
		job.__this = system;
		job.entityToGameObjectMap = gameObjects;
		job.__entityTypeHandle = new EntityTypeHandle { Value = 41 };

		AssertWraps(system, job.__this);
		AssertWraps(gameObjects, job.entityToGameObjectMap);
		Assert.Equal(41, job.__entityTypeHandle.Value);
	}

	[Fact]
	public void ReferenceFields_ReadNullWhenUnsetOrSetToNull()
	{
		Dots dots = new Dots();
		Hybrid hybrid = new Hybrid();
		// Unset reference fields read as null, and assigning null after a real object must clear
		// the field instead of leaving the old pointer.
		Assert.Null(dots._MaterialPool);
		Assert.Null(hybrid._MaterialPool);
		dots._MaterialPool = new MaterialPool();
		hybrid._MaterialPool = new MaterialPool();
		dots._MaterialPool = null;
		hybrid._MaterialPool = null;
		Assert.Null(dots._MaterialPool);
		Assert.Null(hybrid._MaterialPool);
	}

	[Fact]
	public void ProxiesOverZero_ThrowBeforeAnyNativeCall()
	{
		Dots dots = new Dots(IntPtr.Zero);
		Hybrid hybrid = new Hybrid(IntPtr.Zero);
		// The pool is created before the count is taken so that its own construction can't change
		// the comparison.
		MaterialPool pool = new MaterialPool();
		int calls = GameAssembly.Calls.Count;

		Assert.Throws<NullReferenceException>(() => dots.OnCreate());
		Assert.Throws<NullReferenceException>(() => dots._MaterialPool);
		Assert.Throws<NullReferenceException>(() => dots._MaterialPool = pool);
		Assert.Throws<NullReferenceException>(() => hybrid.OnUpdate());
		Assert.Throws<NullReferenceException>(() => hybrid._MaterialPool);
		Assert.Throws<NullReferenceException>(() => hybrid._MaterialPool = pool);
		// An unchanged count shows that each null check fires before anything reaches the native
		// side.
		Assert.Equal(calls, GameAssembly.Calls.Count);
	}

	/// <summary>
	/// Drives the four lifecycle overrides in order and expects the log to show the constructor
	/// call from new, then those four, all with the proxy's pointer as receiver; filtering by
	/// pointer keeps out calls on other objects and from earlier tests.
	/// </summary>
	private static void AssertLifecycle(SystemBase system, string nativeClass)
	{
		system.OnCreateForCompiler();
		system.OnCreate();
		system.OnUpdate();
		system.OnDestroy();

		string[] methods = { ".ctor", "OnCreateForCompiler", "OnCreate", "OnUpdate", "OnDestroy" };
		Assert.Equal(methods.Select(method => new NativeCall(nativeClass, method, system.Pointer)), GameAssembly.Calls.Where(call => call.This == system.Pointer));
	}

	private static void AssertKeyEquality<TKey>(Func<Material, Material, Material, Material, bool, TKey> newKey, Func<TKey, TKey, bool> equals)
		where TKey : Il2CppSystem.Object
	{
		// Five distinct materials: other replaces Pattern2 in one key and udim flips only IsUdim,
		// so each unequal case differs in exactly one field; differences in OriginalMaterial,
		// Pattern1 or Pattern3 aren't exercised.
		Material original = new Material(), pattern1 = new Material(), pattern2 = new Material(), pattern3 = new Material(), other = new Material();
		TKey key = newKey(original, pattern1, pattern2, pattern3, false);
		TKey same = newKey(original, pattern1, pattern2, pattern3, false);
		TKey otherPattern = newKey(original, pattern1, other, pattern3, false);
		TKey udim = newKey(original, pattern1, pattern2, pattern3, true);

		Assert.True(equals(key, same));
		// Both the typed equals delegate and the Il2CppSystem.Object Equals overload are checked,
		// along with equal hash codes for equal keys.
		Assert.True(key.Equals((Il2CppSystem.Object)same));
		Assert.Equal(key.GetHashCode(), same.GetHashCode());
		Assert.False(equals(key, otherPattern));
		Assert.False(key.Equals((Il2CppSystem.Object)otherPattern));
		Assert.False(equals(key, udim));
		Assert.False(key.Equals((Il2CppSystem.Object)udim));
	}

	/// <summary>A native object of a class derived from T's native class, whose OnUpdate override throws.</summary>
	private static IntPtr ObjectWithFailingUpdate<T>(string message)
	{
		// The class is declared under Tests.dll with T's native class as its parent and is named
		// after T, so Dots and Hybrid each get their own failing class.
		NativeClass derived = Native.DeclareClass("Tests.dll", "", "Failing" + typeof(T).Name, Native.Entry<NativeClass>(Il2CppClassPointerStore<T>.NativeClassPtr));
		derived.DeclareMethod(1, "OnUpdate", 0, true, (self, args) => throw new InvalidOperationException(message));
		return Native.New(derived);
	}

	private static void AssertWraps(Il2CppObjectBase expected, Il2CppObjectBase actual)
	{
		// IsType needs the exact runtime type, so a getter returning a base or different wrapper
		// type fails even over the right pointer.
		Assert.IsType(expected.GetType(), actual);
		Assert.Equal(expected.Pointer, actual.Pointer);
	}

	private static IntPtr RegistryField(Dots.UpdateCastleDyesAndPatterns_DOTS_Job job)
	{
		IntPtr field = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Dots.UpdateCastleDyesAndPatterns_DOTS_Job>.NativeClassPtr, "managedDataRegistry");
		// Adds the field's native offset to the job's pointer, giving the address where the
		// registry bytes sit inside the job object.
		return job.Pointer + (int)IL2CPP.il2cpp_field_get_offset(field);
	}
}
