// Drives the library as the game and a mod would, against the stand-ins of stubs/.
using System;
using NativeRuntime;
using ProjectM.CastleBuilding;
using ProjectM.Sequencer;
using Unity.Entities;
using UnityEngine;

// As the engine's world does: create each dye system and run its lifecycle.
(string Name, Action<SystemBase> Run)[] lifecycle =
{
	("OnCreateForCompiler", system => system.OnCreateForCompiler()),
	("OnCreate", system => system.OnCreate()),
	("OnUpdate", system => system.OnUpdate()),
	("OnDestroy", system => system.OnDestroy()),
};
// Both systems go through the same loop, so the output names each type and the native object its
// proxy wraps before any lifecycle call.
SystemBase[] systems = { new DyeableCastleObjectSystem_DOTS(), new DyeableCastleObjectSystem_Hybrid() };
foreach (SystemBase system in systems)
{
	Console.WriteLine($"{system.GetType().Name} created at 0x{system.Pointer:x}");
	// The entries run in array order, OnCreateForCompiler first and OnDestroy last, and each
	// system finishes all four before the next system starts.
	foreach ((string name, Action<SystemBase> run) in lifecycle)
	{
		run(system);
		Console.WriteLine($"  {name} ran");
	}
}

// As a mod does: work with the DOTS system's state.
DyeableCastleObjectSystem_DOTS dots = (DyeableCastleObjectSystem_DOTS)systems[0];
MaterialPool pool = new MaterialPool();
dots._MaterialPool = pool;
Console.WriteLine($"_MaterialPool set to 0x{pool.Pointer:x}, read back 0x{dots._MaterialPool.Pointer:x}");

Material original = new Material();
Material pattern = new Material();
// Every key shares the same two material wrappers and leaves Pattern2 and Pattern3 unset, so first
// and second are distinct objects with equal fields, and udim differs from them only in IsUdim.
DyeableCastleObjectSystem_DOTS.MaterialKey NewKey(bool isUdim) => new DyeableCastleObjectSystem_DOTS.MaterialKey { OriginalMaterial = original, Pattern1 = pattern, IsUdim = isUdim };
var first = NewKey(false);
var second = NewKey(false);
var udim = NewKey(true);
Console.WriteLine($"like keys: Equals {first.Equals(second)}, hashes {first.GetHashCode()} and {second.GetHashCode()}");
Console.WriteLine($"key differing in IsUdim: Equals {first.Equals(udim)}, hash {udim.GetHashCode()}");

DyeableCastleObjectSystem_DOTS.MASTER_LIT_SHADER_NAME_REF = "Example/MasterLit";
Console.WriteLine($"MASTER_LIT_SHADER_NAME_REF set to \"Example/MasterLit\", read back \"{DyeableCastleObjectSystem_DOTS.MASTER_LIT_SHADER_NAME_REF}\"");

Console.WriteLine("native calls:");
// GameAssembly.Calls holds, in the order they ran, the native method bodies reached by everything
// above, each with the object it ran on.
foreach (NativeCall call in GameAssembly.Calls)
{
	Console.WriteLine($"  {call.Class}.{call.Method} on 0x{call.This:x}");
}
