/*
 * Reports the identity and attributes of a text-to-speech engine as read-only properties, each
 * delegated to the ITTSEngine reference held from construction. Only the LanguageName indexer does
 * more: it casts that reference to Native.IDaCtlTTSEngine. That cast fails with
 * InvalidCastException if the wrapped object lacks the interface.
 */
namespace DoubleAgent.Control
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [DebuggerNonUserCode]
    public class TTSEngine
    {
        // Fields
        private ITTSEngine mInterface;

        // Methods
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TTSEngine([In] ITTSEngine Interface) {
            this.mInterface = Interface;
        }

        /// <summary>
        /// Fills both out parameters from the wrapped object, adding no checks or caching.
        /// </summary>
        public virtual void GetVersion(out short MajorVersion, out short MinorVersion) {
            this.mInterface.GetVersion(out MajorVersion, out MinorVersion);
        }

        // Properties
        [Bindable(true)]
        public string DisplayName {
            [TypeLibFunc(20)]
            get {
                return this.mInterface.DisplayName;
            }
        }

        [Bindable(true)]
        public SpeechGenderType Gender {
            [TypeLibFunc(20)]
            get {
                return this.mInterface.Gender;
            }
        }

        [Bindable(true)]
        public int LanguageID {
            [TypeLibFunc(20)]
            get {
                return this.mInterface.LanguageID;
            }
        }

        /// <summary>
        /// Omitting the argument passes true for EnglishName. IndexerName exposes the indexer under
        /// the property name LanguageName.
        /// </summary>
        [IndexerName("LanguageName"), Bindable(true)]
        public string this[[In] bool EnglishName=true] {
            [TypeLibFunc(20)]
            get {
                return ((Native.IDaCtlTTSEngine) this.mInterface)[EnglishName];
            }
        }

        [Bindable(true)]
        public string Manufacturer {
            [TypeLibFunc(20)]
            get {
                return this.mInterface.Manufacturer;
            }
        }

        /// <summary>
        /// TypeLibFunc 52 adds FDefaultBind, making the mode identifier the property that best
        /// represents the engine.
        /// </summary>
        [Bindable(true)]
        public string TTSModeID {
            [TypeLibFunc(52)]
            get {
                return this.mInterface.TTSModeID;
            }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public ITTSEngine Interface {
            [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), EditorBrowsable(EditorBrowsableState.Never)]
            get {
                return this.mInterface;
            }
        }
    }
}
