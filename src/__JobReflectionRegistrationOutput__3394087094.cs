/*
 * Wraps two native helper classes of the ProjectM.CastleDyeSystem.dll assembly. The first one only
 * binds its class pointer. The second one resolves two static void methods by metadata token in
 * its static constructor. Each of its public methods calls its handle through
 * il2cpp_runtime_invoke with no instance and no arguments. Any exception reported by the native
 * call is then raised again on the managed side. The handles are set before first use, because the
 * runtime runs a static constructor before any static method of its class.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

/// <summary>
/// Only the class pointer is bound; the type has no members beyond its pointer constructor.
/// </summary>
public class __UnmanagedPostProcessorOutput__3394087094 : Il2CppSystem.Object
{
    static __UnmanagedPostProcessorOutput__3394087094() {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<__UnmanagedPostProcessorOutput__3394087094>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("ProjectM.CastleDyeSystem.dll", "", "__UnmanagedPostProcessorOutput__3394087094");
    }
    public __UnmanagedPostProcessorOutput__3394087094(System.IntPtr pointer) : base(pointer) {
    }
}

public class __JobReflectionRegistrationOutput__3394087094 : Il2CppSystem.Object
{
    /// <summary>
    /// Handle for CreateJobReflectionData, set by token in the static constructor.
    /// </summary>
    private static readonly System.IntPtr NativeMethodInfoPtr_CreateJobReflectionData_Public_Static_Void_0;
    
    private static readonly System.IntPtr NativeMethodInfoPtr_EarlyInit_Public_Static_Void_0;
    
    [Il2CppInterop.Common.Attributes.CallerCount(1)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 2152891, RefRangeEnd = 2152892, XrefRangeStart = 2152875, XrefRangeEnd = 2152891, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public static unsafe void CreateJobReflectionData() {
        // exc starts at zero and is set by the native call only when the invoked method throws.
        System.IntPtr exc = default(IntPtr);
        // The instance argument is zero because the method is static, and the argument array is
        // null because it takes no parameters. It returns void, so the result is not kept.
        IL2CPP.il2cpp_runtime_invoke(__JobReflectionRegistrationOutput__3394087094.NativeMethodInfoPtr_CreateJobReflectionData_Public_Static_Void_0, IntPtr.Zero, null, ref exc);
        // A nonzero exc becomes a managed exception here; a zero value lets the method return
        // normally.
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    
    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2152892, XrefRangeEnd = 2152905, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public static unsafe void EarlyInit() {
        // Same pattern as CreateJobReflectionData: a static call with no arguments and a void
        // result.
        System.IntPtr exc = default(IntPtr);
        IL2CPP.il2cpp_runtime_invoke(__JobReflectionRegistrationOutput__3394087094.NativeMethodInfoPtr_EarlyInit_Public_Static_Void_0, IntPtr.Zero, null, ref exc);
        // Checked right after the call, so a native failure surfaces before EarlyInit returns.
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    static __JobReflectionRegistrationOutput__3394087094() {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<__JobReflectionRegistrationOutput__3394087094>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("ProjectM.CastleDyeSystem.dll", "", "__JobReflectionRegistrationOutput__3394087094");
        // Both tokens are resolved against the class pointer stored on the line above, so that
        // line must run first.
        __JobReflectionRegistrationOutput__3394087094.NativeMethodInfoPtr_CreateJobReflectionData_Public_Static_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<__JobReflectionRegistrationOutput__3394087094>.NativeClassPtr, 100663335);
        __JobReflectionRegistrationOutput__3394087094.NativeMethodInfoPtr_EarlyInit_Public_Static_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<__JobReflectionRegistrationOutput__3394087094>.NativeClassPtr, 100663336);
    }
    public __JobReflectionRegistrationOutput__3394087094(System.IntPtr pointer) : base(pointer) {
    }
}
