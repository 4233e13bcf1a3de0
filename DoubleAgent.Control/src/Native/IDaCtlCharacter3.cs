/*
 * Declares the dual COM interface a character object exposes for private voices. NewPrivateVoice
 * returns an ITTSPrivate object, and UsePrivateVoice passes such an object back to the character.
 * The runtime wrapper forwards both calls to the native vtable slots in their declared order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DoubleAgent.Control.Native
{
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    [Guid("1147E585-A208-11DE-ABF2-002421116FB2")]
    [ComImport]
    public interface IDaCtlCharacter3
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(100)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITTSPrivate NewPrivateVoice();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(101)]
        void UsePrivateVoice([In] [MarshalAs(UnmanagedType.Interface)] ITTSPrivate PrivateVoice);
    }
}
