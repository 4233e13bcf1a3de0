/*
 * Presents one command entry as bindable properties, each read or write delegated to the ICommand
 * instance passed to the constructor. The wrapper holds no state beyond that reference, so values
 * reflect the wrapped object at the moment of each call. Caption carries the default-bind flag.
 * Confidence, HelpContextID and Voice are public, yet hidden from debuggers and type-library
 * browsers.
 */
namespace DoubleAgent.Control
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [DebuggerNonUserCode]
    public class Command
    {
        // Fields
        private ICommand mInterface;

        // Methods
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Command([In] ICommand Interface) {
            // Kept without a null check, so a null argument surfaces as NullReferenceException on
            // first use.
            this.mInterface = Interface;
        }

        // Properties
        [Bindable(true)]
        public string Caption {
            // TypeLibFunc 52 combines FBindable, FDisplayBind and FDefaultBind, singling out
            // Caption as the property that best represents a command.
            [TypeLibFunc(52)]
            get {
                return this.mInterface.Caption;
            }
            [TypeLibFunc(52)]
            [param: In]
            set {
                this.mInterface.Caption = value;
            }
        }

        /// <summary>
        /// Name has only a getter, so it cannot be changed through this wrapper.
        /// </summary>
        [Bindable(true)]
        public string Name {
            [TypeLibFunc(20)]
            get {
                return this.mInterface.Name;
            }
        }

        [Bindable(true)]
        public bool Visible {
            [TypeLibFunc(20)]
            get {
                return this.mInterface.Visible;
            }
            [TypeLibFunc(20)]
            [param: In]
            set {
                this.mInterface.Visible = value;
            }
        }

        [Bindable(true)]
        public bool Enabled {
            [TypeLibFunc(20)]
            get {
                return this.mInterface.Enabled;
            }
            [TypeLibFunc(20)]
            [param: In]
            set {
                this.mInterface.Enabled = value;
            }
        }

        /// <summary>
        /// Voice-related strings pass through unchanged, including null or empty values.
        /// </summary>
        [Bindable(true)]
        public string VoiceCaption {
            [TypeLibFunc(20)]
            get {
                return this.mInterface.VoiceCaption;
            }
            [TypeLibFunc(20)]
            [param: In]
            set {
                this.mInterface.VoiceCaption = value;
            }
        }

        [Bindable(true)]
        public string VoiceGrammar {
            [TypeLibFunc(20)]
            get {
                return this.mInterface.VoiceGrammar;
            }
            [TypeLibFunc(20)]
            [param: In]
            set {
                this.mInterface.VoiceGrammar = value;
            }
        }

        /// <summary>
        /// The threshold is forwarded without range checks, so the wrapped object decides which
        /// values are meaningful.
        /// </summary>
        [Bindable(true)]
        public int ConfidenceThreshold {
            [TypeLibFunc(20)]
            get {
                return this.mInterface.ConfidenceThreshold;
            }
            [TypeLibFunc(20)]
            [param: In]
            set {
                this.mInterface.ConfidenceThreshold = value;
            }
        }

        [Bindable(true)]
        public string ConfidenceText {
            [TypeLibFunc(20)]
            get {
                return this.mInterface.ConfidenceText;
            }
            [TypeLibFunc(20)]
            [param: In]
            set {
                this.mInterface.ConfidenceText = value;
            }
        }

        /// <summary>
        /// TypeLibFunc 1088 combines FHidden and FNonBrowsable. Together with the debugger
        /// attributes, this keeps the property out of browsers while leaving it callable from code.
        /// </summary>
        [DebuggerHidden, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Confidence {
            [TypeLibFunc(1088), DebuggerHidden]
            get {
                return this.mInterface.Confidence;
            }
            [TypeLibFunc(1088), DebuggerHidden]
            [param: In]
            set {
                this.mInterface.Confidence = value;
            }
        }

        [DebuggerHidden, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int HelpContextID {
            [TypeLibFunc(1088), DebuggerHidden]
            get {
                return this.mInterface.HelpContextID;
            }
            [TypeLibFunc(1088), DebuggerHidden]
            [param: In]
            set {
                this.mInterface.HelpContextID = value;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerHidden]
        public string Voice {
            [TypeLibFunc(1088), DebuggerHidden]
            get {
                return this.mInterface.Voice;
            }
            [DebuggerHidden, TypeLibFunc(1088)]
            [param: In]
            set {
                this.mInterface.Voice = value;
            }
        }

        /// <summary>
        /// Hands out the wrapped reference itself, not a copy, so callers and this wrapper act on
        /// one object.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public ICommand Interface {
            [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), EditorBrowsable(EditorBrowsableState.Never)]
            get {
                return this.mInterface;
            }
        }
    }
}
