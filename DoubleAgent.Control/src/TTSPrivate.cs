/*
 * Wraps an ITTSPrivate reference so a caller can both read a text-to-speech voice's reported
 * attributes and stage initialization values for it. Read-only members such as DisplayName and
 * Gender match those of the TTSEngine wrapper. The Init-prefixed properties and the get_/set_ Init
 * methods read and write initialization data keyed by attribute name, value path or file id. Every
 * call is forwarded as is, so any required order between InitFromRegistry and the setters is up to
 * the wrapped object.
 */
namespace DoubleAgent.Control
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [DebuggerNonUserCode]
    public class TTSPrivate
    {
        // Fields
        private ITTSPrivate mInterface;

        // Methods
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TTSPrivate([In] ITTSPrivate Interface) {
            // Stored without a null check, and every member dereferences it, so a null argument
            // fails on first use.
            this.mInterface = Interface;
        }

        /// <summary>
        /// The bool result comes straight from the wrapped object. A false return is not turned
        /// into an exception, so callers must check it.
        /// </summary>
        public virtual bool InitFromRegistry([In] string RegistryPath, [In] string VoiceId) {
            return this.mInterface.InitFromRegistry(RegistryPath, VoiceId);
        }

        public virtual void GetVersion(out short MajorVersion, out short MinorVersion) {
            this.mInterface.GetVersion(out MajorVersion, out MinorVersion);
        }

        /// <summary>
        /// The get_/set_ methods marked SpecialName act as accessors for keyed values. Each takes a
        /// key string and forwards it unchanged, so a missing, null or duplicate key is handled by
        /// the wrapped object alone.
        /// </summary>
        [SpecialName, TypeLibFunc(20)]
        public string get_InitAttribute([In] string AttributeName) {
            return this.mInterface.get_InitAttribute(AttributeName);
        }

        [TypeLibFunc(20), SpecialName]
        public string get_InitFilePath([In] string FileId) {
            return this.mInterface.get_InitFilePath(FileId);
        }

        [SpecialName, TypeLibFunc(20)]
        public string get_InitString([In] string ValuePath) {
            return this.mInterface.get_InitString(ValuePath);
        }

        /// <summary>
        /// Setters take the key first and the value second, matching the argument order of the
        /// wrapped object's set_ methods.
        /// </summary>
        [SpecialName, TypeLibFunc(20)]
        public void set_InitAttribute([In] string AttributeName, [In] string AttributeValue) {
            this.mInterface.set_InitAttribute(AttributeName, AttributeValue);
        }

        [SpecialName, TypeLibFunc(20)]
        public void set_InitString([In] string ValuePath, [In] string StringValue) {
            this.mInterface.set_InitString(ValuePath, StringValue);
        }

        [TypeLibFunc(20), SpecialName]
        public void set_InitFilePath([In] string FileId, [In] string FilePath) {
            this.mInterface.set_InitFilePath(FileId, FilePath);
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
        /// Casts to Native.IDaCtlTTSPrivate and throws InvalidCastException if the wrapped object
        /// lacks that interface. Calling with no argument passes true.
        /// </summary>
        [IndexerName("LanguageName"), Bindable(true)]
        public string this[[In] bool EnglishName=true] {
            [TypeLibFunc(20)]
            get {
                return ((Native.IDaCtlTTSPrivate) this.mInterface)[EnglishName];
            }
        }

        /// <summary>
        /// Unlike DisplayName, the Init-prefixed properties are writable. Nothing here links a
        /// write to InitDisplayName with what DisplayName later returns.
        /// </summary>
        [Bindable(true)]
        public string InitDisplayName {
            [TypeLibFunc(20)]
            get {
                return this.mInterface.InitDisplayName;
            }
            [TypeLibFunc(20)]
            [param: In]
            set {
                this.mInterface.InitDisplayName = value;
            }
        }

        [Bindable(true)]
        public SpeechGenderType InitGender {
            [TypeLibFunc(20)]
            get {
                return this.mInterface.InitGender;
            }
            [TypeLibFunc(20)]
            [param: In]
            set {
                this.mInterface.InitGender = value;
            }
        }

        /// <summary>
        /// The language identifier is an int, passed without validation in either direction.
        /// </summary>
        [Bindable(true)]
        public int InitLanguageID {
            [TypeLibFunc(20)]
            get {
                return this.mInterface.InitLanguageID;
            }
            [TypeLibFunc(20)]
            [param: In]
            set {
                this.mInterface.InitLanguageID = value;
            }
        }

        [Bindable(true)]
        public string InitManufacturer {
            [TypeLibFunc(20)]
            get {
                return this.mInterface.InitManufacturer;
            }
            [TypeLibFunc(20)]
            [param: In]
            set {
                this.mInterface.InitManufacturer = value;
            }
        }

        [Bindable(true)]
        public string InitVersion {
            [TypeLibFunc(20)]
            get {
                return this.mInterface.InitVersion;
            }
            [TypeLibFunc(20)]
            [param: In]
            set {
                this.mInterface.InitVersion = value;
            }
        }

        [Bindable(true)]
        public string Manufacturer {
            [TypeLibFunc(20)]
            get {
                return this.mInterface.Manufacturer;
            }
        }

        [Bindable(true)]
        public string TTSModeID {
            [TypeLibFunc(52)]
            get {
                return this.mInterface.TTSModeID;
            }
        }

        /// <summary>
        /// Returns the wrapped reference itself, so work done through it and through this wrapper
        /// reaches one object.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public ITTSPrivate Interface {
            [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), EditorBrowsable(EditorBrowsableState.Never)]
            get {
                return this.mInterface;
            }
        }
    }
}
