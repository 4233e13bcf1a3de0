/*
 * Declares the managed COM binding for a server object that describes where character files are
 * found. It exposes a read-only list of file paths, a search path that can be read and written
 * plus its default, an integer filter, and a default file path and file name. The interface is
 * imported by GUID, so every call goes straight to the native object that implements it. The
 * runtime marshals strings as BSTRs and the path list as a SAFEARRAY of BSTRs. Member order fixes
 * the vtable slots, so members must not be reordered or inserted in front of existing ones.
 */
#pragma warning disable 108, 114, 109

namespace DoubleAgent.Server.Native
{
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4288)]
    [System.Runtime.InteropServices.GuidAttribute("1147E523-A208-11DE-ABF2-002421116FB2")]
    public interface IDaSvrCharacterFiles
    {
        /// <summary>
        /// The SAFEARRAY of BSTR is turned into a new managed string[] on every read, so changing
        /// the returned array does not affect the native list. No setter is declared, so callers
        /// can only read it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        string[] FilePaths
        {
            // The getter carries the same DispId as its property, which lets late-bound callers
            // reach it by that single id.
            [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(52)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_BSTR)]
            get;
        }

        /// <summary>
        /// SearchPath is the only writable string here, and DefaultSearchPath sits beside it as a
        /// read-only value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        string SearchPath
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(20)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            // The setter shares the getter's DispId, as a COM property put/get pair does. The
            // value crosses as an input-only BSTR.
            [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(20)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// This is read-only: no setter is declared, so DefaultSearchPath cannot be assigned
        /// through this binding.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        string DefaultSearchPath
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(20)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Filter is a plain int passed without conversion. What its values mean is decided by the
        /// native implementation, not by this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        int Filter
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            get;

            // Both accessors carry the named FBindable flag rather than the numeric flag values
            // used on the string properties.
            [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// This getter-only property returns a BSTR that is copied into a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        string DefaultFilePath
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(20)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// This is the last declared member and therefore owns the final vtable slot of the
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        string DefaultFileName
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(20)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
    }
}
