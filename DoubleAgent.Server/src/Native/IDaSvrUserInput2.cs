namespace DoubleAgent.Server.Native
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// Provides methods and properties for accessing the speech recognized results. This interface inherits from IDispatch and IDaSvrUserInput.
[ComImport]
[Guid("1147E52A-A208-11DE-ABF2-002421116FB2")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
public interface IDaSvrUserInput2 : IDaSvrUserInput
{

    /// Gets the number of speech recognized results entries for the client.
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743808)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    new void GetCount(out int Count);

    /// Gets the command identification number of a statement recognized in a speech input recognition entry.
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [DispId(1610743809)]
    new void GetItemID([In] int ItemIndex, out int CommandID);

    /// Gets the confidence value (as a percentage) for the speech recognition of the statement associated with the command.
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [DispId(1610743810)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void GetItemConfidence([In] int ItemIndex, out int Confidence);

    /// Gets the text string corresponding to the statement or script in the speech input recognition entry.
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [DispId(1610743811)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void GetItemText([In] int ItemIndex, [MarshalAs(UnmanagedType.BStr)] out string Text);

    /// Gets all of the recognition entries in the speech input (SR) collection.
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743812)]
    new void GetAllItemData([MarshalAs(UnmanagedType.Struct)] out object ItemCommandIDs, [MarshalAs(UnmanagedType.Struct)] out object ItemConfidences, [MarshalAs(UnmanagedType.Struct)] out object ItemTexts);

    /// <summary>
    /// The DispIds in the 1610809344 range start a second block after the inherited members, which
    /// end at 1610743812. The two ranges must not overlap.
    /// </summary>
    [DispId(1610809344)]
    int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind | TypeLibFuncFlags.FDefaultBind)] get; }

    /// <summary>
    /// IndexerName exposes this indexer to COM as ItemCommandID, and it returns the same value as
    /// GetItemID for the same index.
    /// </summary>
    [IndexerName("ItemCommandID")]
    [DispId(1610809345)]
    int this[[In] int ItemIndex] { [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)] get; }

    /// <summary>
    /// SpecialName with a get_ prefix declares a parameterized property getter that C# cannot
    /// express as a property. It returns the confidence directly instead of through an out
    /// parameter.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [DispId(1610809346)]
    int get_ItemConfidence([In] int ItemIndex);

    /// <summary>
    /// The returned BSTR is copied into a managed string, so the caller never frees native memory
    /// for it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [DispId(1610809347)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string get_ItemText([In] int ItemIndex);
}


}
