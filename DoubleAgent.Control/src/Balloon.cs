/*
 * Exposes a balloon's settings as data-bindable properties, and each getter and setter forwards
 * directly to the IBalloon instance given to the constructor. No value is stored or checked here:
 * every read goes to the wrapped object and every write is passed on unchanged. Range rules and
 * side effects therefore belong entirely to the wrapped object. A set of private
 * underscore-prefixed getters mirrors some public properties under hidden, restricted type-library
 * flags. The Interface property hands back the raw wrapped object.
 */
namespace DoubleAgent.Control
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [DebuggerNonUserCode]
    public class Balloon
    {
        // Fields
        private IBalloon mInterface;

        // Methods
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Balloon([In] IBalloon Interface) {
            // Stores the reference without a null check, so a null argument only fails later, with
            // NullReferenceException on the first property access.
            this.mInterface = Interface;
        }

        // Properties
        [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerHidden]
        private int _BackColor {
            // TypeLibFunc 1089 sets FRestricted, FHidden and FNonBrowsable. Being private, the
            // property is reachable only from inside this class or through reflection. It returns
            // int, whereas the public BackColor returns uint.
            [DebuggerHidden, TypeLibFunc(1089)]
            get {
                return this.mInterface._BackColor;
            }
        }

        /// <summary>
        /// Follows the same pattern as _BackColor: a private int view of the wrapped _BorderColor,
        /// while the public BorderColor is uint.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerHidden]
        private int _BorderColor {
            [DebuggerHidden, TypeLibFunc(1089)]
            get {
                return this.mInterface._BorderColor;
            }
        }

        /// <summary>
        /// A private int mirror of CharsPerLine under the hidden, restricted flags. The four
        /// private font getters that follow repeat this pattern for bold, italic, strikethru and
        /// underline.
        /// </summary>
        [DebuggerHidden, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _CharsPerLine {
            [TypeLibFunc(1089), DebuggerHidden]
            get {
                return this.mInterface._CharsPerLine;
            }
        }

        [DebuggerHidden, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _FontBold {
            [TypeLibFunc(1089), DebuggerHidden]
            get {
                return this.mInterface._FontBold;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerHidden]
        private bool _FontItalic {
            [DebuggerHidden, TypeLibFunc(1089)]
            get {
                return this.mInterface._FontItalic;
            }
        }

        [DebuggerHidden, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _FontStrikethru {
            [TypeLibFunc(1089), DebuggerHidden]
            get {
                return this.mInterface._FontStrikethru;
            }
        }

        [DebuggerHidden, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _FontUnderline {
            [DebuggerHidden, TypeLibFunc(1089)]
            get {
                return this.mInterface._FontUnderline;
            }
        }

        /// <summary>
        /// The last private mirror reads the wrapped _NumberOfLines rather than the public
        /// NumberOfLines.
        /// </summary>
        [DebuggerHidden, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _NumberOfLines {
            [TypeLibFunc(1089), DebuggerHidden]
            get {
                return this.mInterface._NumberOfLines;
            }
        }

        /// <summary>
        /// Bindable(true) and TypeLibFunc 20 (FBindable with FDisplayBind) mark this property and
        /// the following public properties as data-bindable. Writes pass straight through to the
        /// wrapped object.
        /// </summary>
        [Bindable(true)]
        public bool AutoHide {
            [TypeLibFunc(20)]
            get {
                return this.mInterface.AutoHide;
            }
            [TypeLibFunc(20)]
            [param: In]
            set {
                this.mInterface.AutoHide = value;
            }
        }

        [Bindable(true)]
        public bool AutoPace {
            [TypeLibFunc(20)]
            get {
                return this.mInterface.AutoPace;
            }
            [TypeLibFunc(20)]
            [param: In]
            set {
                this.mInterface.AutoPace = value;
            }
        }

        /// <summary>
        /// Colors are carried as uint and passed through untouched, so the wrapped object decides
        /// how the bits are interpreted.
        /// </summary>
        [Bindable(true)]
        public uint BackColor {
            [TypeLibFunc(20)]
            get {
                return this.mInterface.BackColor;
            }
            [TypeLibFunc(20)]
            [param: In]
            set {
                this.mInterface.BackColor = value;
            }
        }

        [Bindable(true)]
        public uint BorderColor {
            [TypeLibFunc(20)]
            get {
                return this.mInterface.BorderColor;
            }
            [TypeLibFunc(20)]
            [param: In]
            set {
                this.mInterface.BorderColor = value;
            }
        }

        /// <summary>
        /// There is no range check here. A zero, negative or oversized count reaches the wrapped
        /// object as given, and that object's response decides the outcome.
        /// </summary>
        [Bindable(true)]
        public int CharsPerLine {
            [TypeLibFunc(20)]
            get {
                return this.mInterface.CharsPerLine;
            }
            [TypeLibFunc(20)]
            [param: In]
            set {
                this.mInterface.CharsPerLine = value;
            }
        }

        /// <summary>
        /// Read-only in this wrapper: there is no setter, so the balloon cannot be enabled or
        /// disabled through this class.
        /// </summary>
        [Bindable(true)]
        public bool Enabled {
            [TypeLibFunc(20)]
            get {
                return this.mInterface.Enabled;
            }
        }

        /// <summary>
        /// A null or empty font name is forwarded as is, and any validation belongs to the wrapped
        /// object.
        /// </summary>
        [Bindable(true)]
        public string FontName {
            [TypeLibFunc(20)]
            get {
                return this.mInterface.FontName;
            }
            [TypeLibFunc(20)]
            [param: In]
            set {
                this.mInterface.FontName = value;
            }
        }

        [Bindable(true)]
        public bool FontBold {
            [TypeLibFunc(20)]
            get {
                return this.mInterface.FontBold;
            }
            [TypeLibFunc(20)]
            [param: In]
            set {
                this.mInterface.FontBold = value;
            }
        }

        /// <summary>
        /// The character set is a short, so values outside -32768 to 32767 cannot be expressed
        /// through this property.
        /// </summary>
        [Bindable(true)]
        public short FontCharSet {
            [TypeLibFunc(20)]
            get {
                return this.mInterface.FontCharSet;
            }
            [TypeLibFunc(20)]
            [param: In]
            set {
                this.mInterface.FontCharSet = value;
            }
        }

        [Bindable(true)]
        public bool FontItalic {
            [TypeLibFunc(20)]
            get {
                return this.mInterface.FontItalic;
            }
            [TypeLibFunc(20)]
            [param: In]
            set {
                this.mInterface.FontItalic = value;
            }
        }

        [Bindable(true)]
        public bool FontStrikethru {
            [TypeLibFunc(20)]
            get {
                return this.mInterface.FontStrikethru;
            }
            [TypeLibFunc(20)]
            [param: In]
            set {
                this.mInterface.FontStrikethru = value;
            }
        }

        [Bindable(true)]
        public bool FontUnderline {
            [TypeLibFunc(20)]
            get {
                return this.mInterface.FontUnderline;
            }
            [TypeLibFunc(20)]
            [param: In]
            set {
                this.mInterface.FontUnderline = value;
            }
        }

        [Bindable(true)]
        public int FontSize {
            [TypeLibFunc(20)]
            get {
                return this.mInterface.FontSize;
            }
            [TypeLibFunc(20)]
            [param: In]
            set {
                this.mInterface.FontSize = value;
            }
        }

        /// <summary>
        /// Public, but hidden from the debugger and, through TypeLibFunc 1088 (FHidden with
        /// FNonBrowsable), from type-library browsers. It has no setter and is int, unlike the uint
        /// TextColor.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerHidden]
        public int ForeColor {
            [DebuggerHidden, TypeLibFunc(1088)]
            get {
                return this.mInterface.ForeColor;
            }
        }

        /// <summary>
        /// Paired with CharsPerLine. Both are plain pass-throughs, with no check that the wrapped
        /// object accepted the value.
        /// </summary>
        [Bindable(true)]
        public int NumberOfLines {
            [TypeLibFunc(20)]
            get {
                return this.mInterface.NumberOfLines;
            }
            [TypeLibFunc(20)]
            [param: In]
            set {
                this.mInterface.NumberOfLines = value;
            }
        }

        [Bindable(true)]
        public bool NoAppend {
            [TypeLibFunc(20)]
            get {
                return this.mInterface.NoAppend;
            }
            [TypeLibFunc(20)]
            [param: In]
            set {
                this.mInterface.NoAppend = value;
            }
        }

        [Bindable(true)]
        public bool ShowPartialLines {
            [TypeLibFunc(20)]
            get {
                return this.mInterface.ShowPartialLines;
            }
            [TypeLibFunc(20)]
            [param: In]
            set {
                this.mInterface.ShowPartialLines = value;
            }
        }

        [Bindable(true)]
        public bool SizeToText {
            [TypeLibFunc(20)]
            get {
                return this.mInterface.SizeToText;
            }
            [TypeLibFunc(20)]
            [param: In]
            set {
                this.mInterface.SizeToText = value;
            }
        }

        [Bindable(true)]
        public int Style {
            [TypeLibFunc(20)]
            get {
                return this.mInterface.Style;
            }
            [TypeLibFunc(20)]
            [param: In]
            set {
                this.mInterface.Style = value;
            }
        }

        [Bindable(true)]
        public uint TextColor {
            [TypeLibFunc(20)]
            get {
                return this.mInterface.TextColor;
            }
            [TypeLibFunc(20)]
            [param: In]
            set {
                this.mInterface.TextColor = value;
            }
        }

        /// <summary>
        /// TypeLibFunc 52 adds FDefaultBind to the FBindable and FDisplayBind flags used elsewhere.
        /// This marks Visible as the property that best represents the balloon for binding.
        /// </summary>
        [Bindable(true)]
        public bool Visible {
            [TypeLibFunc(52)]
            get {
                return this.mInterface.Visible;
            }
            [TypeLibFunc(52)]
            [param: In]
            set {
                this.mInterface.Visible = value;
            }
        }

        /// <summary>
        /// Returns the very instance passed to the constructor, so calls made on it act on the same
        /// object this wrapper forwards to.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public IBalloon Interface {
            [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), EditorBrowsable(EditorBrowsableState.Never)]
            get {
                return this.mInterface;
            }
        }
    }
}
