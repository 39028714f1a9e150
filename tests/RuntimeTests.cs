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
		Assert.Equal(15, proxies.Length);
		foreach (Type proxy in proxies)
		{
			RuntimeHelpers.RunClassConstructor(proxy.TypeHandle);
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
		int calls = GameAssembly.Calls.Count;

		__JobReflectionRegistrationOutput__3394087094.EarlyInit();
		__JobReflectionRegistrationOutput__3394087094.CreateJobReflectionData();

		Assert.Equal(new[] { "EarlyInit", "CreateJobReflectionData" }.Select(method => new NativeCall("__JobReflectionRegistrationOutput__3394087094", method, IntPtr.Zero)), GameAssembly.Calls.Skip(calls));
	}
}
