/*
 * Declares the characters collection as two dual COM interfaces. IDaCtlCharacters gives lookup by
 * string character ID, enumeration, Load and Unload, and IDaCtlCharacters2 adds Count and lookup
 * by int position. Load returns an IRequest and takes an optional provider passed as a VARIANT. An
 * imported COM interface does not inherit its base's vtable slots, so IDaCtlCharacters2 redeclares
 * every base member with new, in the same order, before adding its own.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DoubleAgent.Control.Native
{
    /// <summary>
    /// FHidden on the type keeps this interface out of type library browsers, while it stays usable
    /// from code.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    [Guid("1147E53C-A208-11DE-ABF2-002421116FB2")]
    [ComImport]
    public interface IDaCtlCharacters : IEnumerable
    {
        /// <summary>
        /// DispId 0 is DISPID_VALUE, which makes this indexer the default member so late-bound
        /// clients can index the collection directly by character ID.
        /// </summary>
        [DispId(0)]
        ICharacter this[[In] [MarshalAs(UnmanagedType.BStr)] string CharacterID]
        {
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// FHidden hides this member. It returns the same character as the default indexer.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICharacter Character([In] [MarshalAs(UnmanagedType.BStr)] string CharacterID);

        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the native IEnumVARIANT as an
        /// IEnumerator so foreach works, and new replaces IEnumerable.GetEnumerator to attach that
        /// marshaling.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Unload([In] [MarshalAs(UnmanagedType.BStr)] string CharacterID);

        /// <summary>
        /// Provider is marshaled as a VARIANT because of UnmanagedType.Struct on an object, and
        /// Optional lets callers omit it.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRequest Load([In] [MarshalAs(UnmanagedType.BStr)] string CharacterID, 
            [Optional][In] [MarshalAs(UnmanagedType.Struct)] object Provider);
    }

    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    [Guid("1147E559-A208-11DE-ABF2-002421116FB2")]
    [ComImport]
    public interface IDaCtlCharacters2 : IDaCtlCharacters
    {
        /// <summary>
        /// This indexer must match the base declaration exactly and stay first, because the
        /// redeclared members fill the same leading vtable slots as in IDaCtlCharacters.
        /// </summary>
        [DispId(0)]
        new ICharacter this[[In] [MarshalAs(UnmanagedType.BStr)] string CharacterID]
        {
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new ICharacter Character([In] [MarshalAs(UnmanagedType.BStr)] string CharacterID);

        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        new void Unload([In] [MarshalAs(UnmanagedType.BStr)] string CharacterID);

        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IRequest Load([In] [MarshalAs(UnmanagedType.BStr)] string CharacterID,
            [Optional][In] [MarshalAs(UnmanagedType.Struct)] object Provider);

        /// <summary>
        /// Count and get_Index are the only members added by this interface, and they sit after all
        /// the redeclared base members.
        /// </summary>
        [DispId(4)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [TypeLibFunc(52)]
            get;
        }

        /// <summary>
        /// SpecialName with a get_ prefix shapes this as an accessor-style method that takes an int
        /// position, unlike the string-keyed indexer.
        /// </summary>
        [DispId(5)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICharacter get_Index([In] int Index);
    }
}
