/*
 * Declares the original COM command interface, which reads and writes one command entry through
 * paired Set/Get methods. These cover a caption, voice text, enabled and visible flags held as
 * ints, a confidence threshold and its tip text, a help context id and a voice caption, plus a
 * read-only command id. Each Get method hands back its value through an out parameter while the
 * COM HRESULT stays hidden. A failing HRESULT reaches managed callers as a COMException. Because
 * the interface is imported, declaration order defines the vtable slots, and IDaSvrCommand2
 * repeats these members in exactly this order.
 */
#pragma warning disable 108, 114, 109

namespace DoubleAgent.Server.Native
{
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1147E506-A208-11DE-ABF2-002421116FB2")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4304)]
    public interface IDaSvrCommand
    {
        /// <summary>
        /// Strings pass to the native side as BSTRs marked input-only, so the native object
        /// receives a copy, not the managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void SetCaption([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Caption);

        /// <summary>
        /// The result comes back through an out BSTR that the marshaler turns into a managed
        /// string. If the native call fails, the exception means no value was produced.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void GetCaption([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.OutAttribute()] out string Caption);

        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void SetVoice([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Voice);

        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void GetVoice([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.OutAttribute()] out string Voice);

        /// <summary>
        /// Enabled is a raw 32-bit int here, unlike the bool property in IDaSvrCommand2. Any
        /// integer value is handed to the native side unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void SetEnabled([System.Runtime.InteropServices.InAttribute()] int Enabled);

        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void GetEnabled([System.Runtime.InteropServices.OutAttribute()] out int Enabled);

        /// <summary>
        /// Visible uses the same int convention as Enabled, and this binding applies no conversion
        /// or validation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void SetVisible([System.Runtime.InteropServices.InAttribute()] int Visible);

        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void GetVisible([System.Runtime.InteropServices.OutAttribute()] out int Visible);

        /// <summary>
        /// The threshold is passed as a bare int. No range is enforced in this declaration, so any
        /// check happens only on the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void SetConfidenceThreshold([System.Runtime.InteropServices.InAttribute()] int Threshold);

        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void GetConfidenceThreshold([System.Runtime.InteropServices.OutAttribute()] out int Threshold);

        /// <summary>
        /// The tip text that goes with the confidence threshold is carried as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void SetConfidenceText([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string TipText);

        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void GetConfidenceText([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.OutAttribute()] out string TipText);

        /// <summary>
        /// Only a Get method is declared for the id, so callers can read it but never assign it
        /// through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void GetID([System.Runtime.InteropServices.OutAttribute()] out int CommandID);

        /// <summary>
        /// The two help context methods differ from their neighbours: they carry DebuggerHidden and
        /// a numeric TypeLibFunc value instead of the named FHidden flag. Their DispIds also jump
        /// to a new range after GetID.
        /// </summary>
        [System.Diagnostics.DebuggerHiddenAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1089)]
        void SetHelpContextID([System.Runtime.InteropServices.InAttribute()] int ContextID);

        [System.Diagnostics.DebuggerHiddenAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1089)]
        void GetHelpContextID([System.Runtime.InteropServices.OutAttribute()] out int ContextID);

        /// <summary>
        /// The voice caption pair is declared last, so it occupies the final slots that
        /// IDaSvrCommand2 must reproduce before adding its own properties.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void SetVoiceCaption([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string VoiceCaption);

        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void GetVoiceCaption([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.OutAttribute()] out string VoiceCaption);
    }
}
