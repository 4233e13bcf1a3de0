/*
 * Describes a speech-recognition engine through read-only properties, forwarding each one to the
 * ISREngine reference given to the constructor. Two members, the LanguageName indexer and
 * get_LanguageNames, first cast that reference to Native.IDaCtlSREngine. They therefore require
 * the wrapped object to implement that interface as well.
 */
namespace DoubleAgent.Control
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [DebuggerNonUserCode]
    public class SREngine
    {
        // Fields
        private ISREngine mInterface;

        // Methods
        [EditorBrowsable(EditorBrowsableState.Never)]
        public SREngine([In] ISREngine Interface) {
            this.mInterface = Interface;
        }

        /// <summary>
        /// Both version parts come straight from the wrapped object through out parameters, and
        /// nothing is cached.
        /// </summary>
        public virtual void GetVersion(out short MajorVersion, out short MinorVersion) {
            this.mInterface.GetVersion(out MajorVersion, out MinorVersion);
        }

        /// <summary>
        /// The cast throws InvalidCastException if the wrapped object lacks Native.IDaCtlSREngine.
        /// EnglishNames defaults to true, so a call with no argument passes true.
        /// </summary>
        [TypeLibFunc(20), SpecialName]
        public string[] get_LanguageNames([In] bool EnglishNames=true) {
            return ((Native.IDaCtlSREngine) this.mInterface).get_LanguageNames(EnglishNames);
        }

        // Properties
        [Bindable(true)]
        public int LanguageID {
            [TypeLibFunc(20)]
            get {
                return this.mInterface.LanguageID;
            }
        }

        [Bindable(true)]
        public int[] LanguageIDs {
            [TypeLibFunc(20)]
            get {
                return this.mInterface.LanguageIDs;
            }
        }

        /// <summary>
        /// IndexerName makes the compiled indexer appear as a property named LanguageName. The same
        /// cast rule as for get_LanguageNames applies, and omitting the argument passes true.
        /// </summary>
        [IndexerName("LanguageName"), Bindable(true)]
        public string this[[In] bool EnglishName=true] {
            [TypeLibFunc(20)]
            get {
                return ((Native.IDaCtlSREngine) this.mInterface)[EnglishName];
            }
        }

        [Bindable(true)]
        public string DisplayName {
            [TypeLibFunc(20)]
            get {
                return this.mInterface.DisplayName;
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
        public string SRModeID {
            [TypeLibFunc(52)]
            get {
                return this.mInterface.SRModeID;
            }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public ISREngine Interface {
            [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), EditorBrowsable(EditorBrowsableState.Never)]
            get {
                return this.mInterface;
            }
        }
    }
}
