/*
 * Exposes, as a dual imported COM interface, a group of read-write and read-only properties. These
 * are a search path with a read-only default, boolean switches, a read-only default file path and
 * file name, and FilePaths as a string array. The runtime callable wrapper forwards each get and
 * set to the native object. Because the interface is dual and imported, each accessor binds to a
 * vtable slot in declared order, so reordering members would call the wrong native entry.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DoubleAgent.Control.Native
{
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    [Guid("1147E557-A208-11DE-ABF2-002421116FB2")]
    [ComImport]
    public interface IDaCtlCharacterFiles
    {
        /// <summary>
        /// The SAFEARRAY of BSTR from the native side is marshaled into a managed string array.
        /// TypeLibFunc 52 is FBindable, FDisplayBind and FDefaultBind together, while the other
        /// properties use 20, which leaves out FDefaultBind.
        /// </summary>
        [DispId(1610743808)]
        string[] FilePaths
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(52)]
            [DispId(1610743808)]
            [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)]
            get;
        }

        /// <summary>
        /// Both accessors carry the same DispId as the property, so late-bound IDispatch callers
        /// and vtable callers reach the same native member. The value crosses the boundary as a
        /// BSTR.
        /// </summary>
        [DispId(1610743809)]
        string SearchPath
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743809)]
            [TypeLibFunc(20)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(20)]
            [DispId(1610743809)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// There is no setter, so this value can only be read from managed code.
        /// </summary>
        [DispId(1610743810)]
        string DefaultSearchPath
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743810)]
            [TypeLibFunc(20)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// With no MarshalAs attribute, bool uses the default COM marshaling as VARIANT_BOOL, and
        /// the same holds for every boolean switch below.
        /// </summary>
        [DispId(1610743811)]
        bool DoubleAgentFiles
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(20)]
            [DispId(1610743811)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743811)]
            [param: In]
            [TypeLibFunc(20)]
            set;
        }

        /// <summary>
        /// The DISPIDs of these properties rise by one per property in declared order, from
        /// FilePaths through NonCompliantCharacters.
        /// </summary>
        [DispId(1610743812)]
        bool MsAgentFiles
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743812)]
            [TypeLibFunc(20)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743812)]
            [param: In]
            [TypeLibFunc(20)]
            set;
        }

        [DispId(1610743813)]
        bool MsOfficeFiles
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743813)]
            [TypeLibFunc(20)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743813)]
            [TypeLibFunc(20)]
            [param: In]
            set;
        }

        [DispId(1610743814)]
        bool SpeakingCharacters
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(20)]
            [DispId(1610743814)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743814)]
            [param: In]
            [TypeLibFunc(20)]
            set;
        }

        [DispId(1610743815)]
        bool NonSpeakingCharacters
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743815)]
            [TypeLibFunc(20)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743815)]
            [TypeLibFunc(20)]
            [param: In]
            set;
        }

        [DispId(1610743816)]
        bool VerifyVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743816)]
            [TypeLibFunc(20)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743816)]
            [TypeLibFunc(20)]
            [param: In]
            set;
        }

        /// <summary>
        /// DefaultFilePath is read-only and returned as a BSTR, as is DefaultFileName below.
        /// </summary>
        [DispId(1610743817)]
        string DefaultFilePath
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743817)]
            [TypeLibFunc(20)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610743818)]
        string DefaultFileName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743818)]
            [TypeLibFunc(20)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610743819)]
        bool CompliantCharacters
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743819)]
            [TypeLibFunc(20)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743819)]
            [TypeLibFunc(20)]
            [param: In]
            set;
        }

        /// <summary>
        /// NonCompliantCharacters is the last declared member, so its getter and setter occupy the
        /// final vtable slots of the interface.
        /// </summary>
        [DispId(1610743820)]
        bool NonCompliantCharacters
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743820)]
            [TypeLibFunc(20)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743820)]
            [TypeLibFunc(20)]
            [param: In]
            set;
        }
    }
}
