namespace DoubleAgent.Server.Native
{
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// Provides access to the installed text-to-speech (TTS) engines of the speech server. This interface inherits from IDispatch and IEnumerable.
[ComImport]
[Guid("1147E51A-A208-11DE-ABF2-002421116FB2")]
[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
public interface IDaSvrTTSEngines : IEnumerable
{

    /// Retrieves information about a given TTS engine on the computer.
    [DispId(0)]
    ITTSEngine this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)][return: MarshalAs(UnmanagedType.Interface)] get; }

    /// Gets the number of text-to-speech (TTS) engines that are installed on the computer.
    [DispId(-8)]
    int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(-8), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind | TypeLibFuncFlags.FDefaultBind)] get; }

    /// Returns an enumerator object that can be used to iterate over the collection of TTS engines that are installed on the computer.
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(-4)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    new IEnumerator GetEnumerator();
}


}
