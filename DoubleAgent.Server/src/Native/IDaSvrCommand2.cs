#pragma warning disable 108, 114, 109

namespace DoubleAgent.Server.Native
{
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4288)]
    [System.Runtime.InteropServices.GuidAttribute("1147E52C-A208-11DE-ABF2-002421116FB2")]
    public interface IDaSvrCommand2 : IDaSvrCommand
    {
        /// <summary>
        /// This redeclared block mirrors IDaSvrCommand member for member. Any change to a base
        /// method's signature or position must be repeated here too, or calls through
        /// IDaSvrCommand2 will land in the wrong vtable slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        new void SetCaption([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Caption);

        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        new void GetCaption([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.OutAttribute()] out string Caption);

        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        new void SetVoice([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Voice);

        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        new void GetVoice([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.OutAttribute()] out string Voice);

        /// <summary>
        /// This stays int, as in the base, so the old method and the bool Enabled property below
        /// exchange differently sized values with the native object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        new void SetEnabled([System.Runtime.InteropServices.InAttribute()] int Enabled);

        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        new void GetEnabled([System.Runtime.InteropServices.OutAttribute()] out int Enabled);

        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        new void SetVisible([System.Runtime.InteropServices.InAttribute()] int Visible);

        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        new void GetVisible([System.Runtime.InteropServices.OutAttribute()] out int Visible);

        /// <summary>
        /// The signature must match the base exactly: the int threshold and the input-only flag are
        /// part of the slot's calling shape.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        new void SetConfidenceThreshold([System.Runtime.InteropServices.InAttribute()] int Threshold);

        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        new void GetConfidenceThreshold([System.Runtime.InteropServices.OutAttribute()] out int Threshold);

        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        new void SetConfidenceText([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string TipText);

        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        new void GetConfidenceText([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.OutAttribute()] out string TipText);

        /// <summary>
        /// This is the method counterpart of the read-only CommandID property declared further
        /// down.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        new void GetID([System.Runtime.InteropServices.OutAttribute()] out int CommandID);

        /// <summary>
        /// The DebuggerHidden attribute and the numeric TypeLibFunc value are copied from the base
        /// so the redeclaration describes the same method.
        /// </summary>
        [System.Diagnostics.DebuggerHiddenAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1089)]
        new void SetHelpContextID([System.Runtime.InteropServices.InAttribute()] int ContextID);

        [System.Diagnostics.DebuggerHiddenAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1089)]
        new void GetHelpContextID([System.Runtime.InteropServices.OutAttribute()] out int ContextID);

        /// <summary>
        /// The last pair of base methods ends here. Every member after this point is new to
        /// IDaSvrCommand2.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        new void SetVoiceCaption([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string VoiceCaption);

        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        new void GetVoiceCaption([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.OutAttribute()] out string VoiceCaption);

        /// <summary>
        /// Caption is the first member beyond the base interface. Its getter and then its setter
        /// take the two slots directly after GetVoiceCaption, in that order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        string Caption
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(52)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            // The setter shares the getter's DispId, and its BSTR value is input-only, matching
            // SetCaption's parameter marshaling.
            [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(52)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// COM interop marshals a bool in an interface method as VARIANT_BOOL by default. So this
        /// property passes a 16-bit true/false value, while SetEnabled/GetEnabled pass a 32-bit
        /// int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        bool Enabled
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(20)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(20)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Visible follows the same bool/VARIANT_BOOL convention as Enabled, which differs from the
        /// int used by SetVisible and GetVisible.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        bool Visible
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(20)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(20)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// CommandID is get-only, like GetID, so no slot exists for assigning it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        int CommandID
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(20)]
            get;
        }

        /// <summary>
        /// VoiceCaption is the property form of SetVoiceCaption and GetVoiceCaption, with its
        /// strings marshaled as BSTRs in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        string VoiceCaption
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610809352)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(20)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(1610809352)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(20)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// VoiceGrammar has no Set/Get method in the base interface. It is reachable only through
        /// IDaSvrCommand2, so code bound to IDaSvrCommand cannot read or write it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809353)]
        string VoiceGrammar
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610809353)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(20)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(1610809353)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(20)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The threshold is a plain int with no bound stated in the declaration, the same as
        /// SetConfidenceThreshold.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        int ConfidenceThreshold
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(20)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(20)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// ConfidenceText is the last declared member, so its setter owns the final vtable slot.
        /// New members belong after it so existing slots keep their positions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        string ConfidenceText
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(20)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(20)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
    }
}
