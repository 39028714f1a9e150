/*
 * Checks the proxy assembly against the native runtime: each proxy must resolve its native class
 * and its private static IntPtr handles, the job-reflection bootstrap must reach its two native
 * static methods in order, and two fixed-size static data blocks must read back byte for byte.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using NativeRuntime;
using ProjectM.CastleBuilding;
using Xunit;

public unsafe class RuntimeTests
{
	[Fact]
	public void EveryProxy_BindsItsNativeClassFieldsAndMethods()
	{
		Type[] proxies = typeof(DyeableUtility).Assembly.GetTypes().Where(type => !type.IsDefined(typeof(CompilerGeneratedAttribute))).ToArray();
		// Only types the compiler didn't generate are counted, so adding or removing a proxy type
		// means changing 15.
		Assert.Equal(15, proxies.Length);
		foreach (Type proxy in proxies)
		{
			// The static constructor runs first so the handle fields below are read after it has
			// had the chance to fill them.
			RuntimeHelpers.RunClassConstructor(proxy.TypeHandle);
			// NativeClassPtr is read by reflection because the proxy type is known only at run
			// time.
			Assert.True((IntPtr)typeof(Il2CppClassPointerStore<>).MakeGenericType(proxy).GetField("NativeClassPtr").GetValue(null) != IntPtr.Zero, proxy.FullName);
			foreach (FieldInfo handle in proxy.GetFields(BindingFlags.Static | BindingFlags.NonPublic).Where(field => field.FieldType == typeof(IntPtr)))
			{
				Assert.True((IntPtr)handle.GetValue(null) != IntPtr.Zero, proxy.FullName + "." + handle.Name);
			}
		}
	}

	[Fact]
	public void JobReflectionBootstrap_ReachesItsNativeStaticMethods()
	{
		// Taking the count first lets the comparison skip calls logged by earlier tests; static
		// calls are expected with IntPtr.Zero as their receiver.
		int calls = GameAssembly.Calls.Count;

		__JobReflectionRegistrationOutput__3394087094.EarlyInit();
		__JobReflectionRegistrationOutput__3394087094.CreateJobReflectionData();

		Assert.Equal(new[] { "EarlyInit", "CreateJobReflectionData" }.Select(method => new NativeCall("__JobReflectionRegistrationOutput__3394087094", method, IntPtr.Zero)), GameAssembly.Calls.Skip(calls));
	}

	[Fact]
	public void StaticDataBlocks_ReadAsWholeBlocks()
	{
		Assert.Equal(145, sizeof(_PrivateImplementationDetails_.ValueTypeNPrivateSealed0));
		Assert.Equal(387, sizeof(_PrivateImplementationDetails_.ValueTypeNPrivateSealed1));
		IntPtr details = IL2CPP.GetIl2CppClass("ProjectM.CastleDyeSystem.dll", "", "<PrivateImplementationDetails>");
		// The different steps keep the two blocks distinct, and neither is all zero; Block(145, 5)
		// starts 1, 6, 11 and wraps, so i = 51 gives 256, stored as 0.
		byte[] block145 = Block(145, 5);
		byte[] block387 = Block(387, 11);
		fixed (byte* bytes145 = block145, bytes387 = block387)
		{
			IL2CPP.il2cpp_field_static_set_value(IL2CPP.GetIl2CppField(details, "75DE02B224C7971842EE7143B72BA7DEF711043080C5094F3274DF4416FBF2E2"), bytes145);
			IL2CPP.il2cpp_field_static_set_value(IL2CPP.GetIl2CppField(details, "6C9E899661B53794CC1D0D4861EC80A8C91FBA0FF24F55BFE81ADFA76BFDC266"), bytes387);
		}

		_PrivateImplementationDetails_.ValueTypeNPrivateSealed0 data145 = _PrivateImplementationDetails_.InitData145;
		_PrivateImplementationDetails_.ValueTypeNPrivateSealed1 data387 = _PrivateImplementationDetails_.InitData387;

		Assert.Equal(block145, new ReadOnlySpan<byte>(&data145, 145).ToArray());
		Assert.Equal(block387, new ReadOnlySpan<byte>(&data387, 387).ToArray());
	}

	private static byte[] Block(int size, int step)
	{
		return Enumerable.Range(0, size).Select(i => (byte)(i * step + 1)).ToArray();
	}
}
