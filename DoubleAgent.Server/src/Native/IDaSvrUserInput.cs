namespace DoubleAgent.Server.Native
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// Provides methods and properties for accessing the speech input (SR) recognized results. This interface inherits from IDispatch.
[ComImport]
[Guid("1147E508-A208-11DE-ABF2-002421116FB2")]
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
public interface IDaSvrUserInput
{

    /// Gets the number of speech input recognition entries for the client.
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743808)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    void GetCount(out int Count);

    /// Gets the command identification number of a statement recognized in a speech input recognition entry.
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743809)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    void GetItemID([In] int ItemIndex, out int CommandID);

    /// Gets the confidence value (as a percentage) for the speech recognition of the statement associated with the command.
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743810)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    void GetItemConfidence([In] int ItemIndex, out int Confidence);

    /// Gets the text string corresponding to the statement or script in the speech input recognition entry.
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743811)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    void GetItemText([In] int ItemIndex, [MarshalAs(UnmanagedType.BStr)] out string Text);

    /// Gets all of the recognition entries in the speech input (SR) collection.
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743812)]
    void GetAllItemData([MarshalAs(UnmanagedType.Struct)] out object ItemCommandIDs, [MarshalAs(UnmanagedType.Struct)] out object ItemConfidences, [MarshalAs(UnmanagedType.Struct)] out object ItemTexts);
}


}
