/*
 * Exposes two static data fields of a native helper class as fixed-size value types. The static
 * constructor resolves the class pointer and then two field handles by name. Each property getter
 * has il2cpp_field_static_get_value copy the field's bytes into a local struct and returns that
 * struct by value. The nested structs have explicit sizes of 145 and 387 bytes, so each local
 * struct has room for the bytes of the field it receives. Their own static constructors find the
 * nested native types through the outer class pointer, so that pointer has to be set before they
 * run.
 */
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

[ObfuscatedName("<PrivateImplementationDetails>")]
public sealed class _PrivateImplementationDetails_ : Il2CppSystem.Object
{
    /// <summary>
    /// Native field handle read by InitData387, resolved from the field's own name.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_6C9E899661B53794CC1D0D4861EC80A8C91FBA0FF24F55BFE81ADFA76BFDC266;

    /// <summary>
    /// Native field handle read by InitData145.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_75DE02B224C7971842EE7143B72BA7DEF711043080C5094F3274DF4416FBF2E2;

    static _PrivateImplementationDetails_()
    {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("ProjectM.CastleDyeSystem.dll", "", "<PrivateImplementationDetails>");
        // Field lookups use the class pointer stored on the line above, so that assignment must
        // come first.
        NativeFieldInfoPtr_6C9E899661B53794CC1D0D4861EC80A8C91FBA0FF24F55BFE81ADFA76BFDC266 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "6C9E899661B53794CC1D0D4861EC80A8C91FBA0FF24F55BFE81ADFA76BFDC266");
        NativeFieldInfoPtr_75DE02B224C7971842EE7143B72BA7DEF711043080C5094F3274DF4416FBF2E2 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "75DE02B224C7971842EE7143B72BA7DEF711043080C5094F3274DF4416FBF2E2");
    }

    public _PrivateImplementationDetails_(IntPtr pointer) : base(pointer)
    {
    }

    public static unsafe ValueTypeNPrivateSealed1 InitData387
    {
        get
        {
            ValueTypeNPrivateSealed1 result;
            // The native call writes the field's bytes through the address of result; returning
            // result gives the caller a copy, so changing it does not touch the native field.
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_6C9E899661B53794CC1D0D4861EC80A8C91FBA0FF24F55BFE81ADFA76BFDC266, &result);
            return result;
        }
    }

    public static unsafe ValueTypeNPrivateSealed0 InitData145
    {
        get
        {
            ValueTypeNPrivateSealed0 result;
            // Same pattern as InitData387, but copying into the 145-byte struct.
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_75DE02B224C7971842EE7143B72BA7DEF711043080C5094F3274DF4416FBF2E2, &result);
            return result;
        }
    }

    /// <summary>
    /// Explicit layout with a fixed size and no fields makes this an opaque 145-byte block, so
    /// copying it moves exactly that many bytes.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 145)]
    [ObfuscatedName("<PrivateImplementationDetails>/__StaticArrayInitTypeSize=145")]
    public struct ValueTypeNPrivateSealed0
    {
        static ValueTypeNPrivateSealed0()
        {
            // The nested type is found under the outer class pointer, so this depends on that
            // pointer already being in the store.
            Il2CppInterop.Runtime.Il2CppClassPointerStore<ValueTypeNPrivateSealed0>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(Il2CppInterop.Runtime.Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "__StaticArrayInitTypeSize=145");
        }
    }

    [StructLayout(LayoutKind.Explicit, Size = 387)]
    [ObfuscatedName("<PrivateImplementationDetails>/__StaticArrayInitTypeSize=387")]
    public struct ValueTypeNPrivateSealed1
    {
        static ValueTypeNPrivateSealed1()
        {
            Il2CppInterop.Runtime.Il2CppClassPointerStore<ValueTypeNPrivateSealed1>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(Il2CppInterop.Runtime.Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "__StaticArrayInitTypeSize=387");
        }
    }
}
