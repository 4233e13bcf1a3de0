/*
 * Wraps an IAnimationNames instance so that callers can enumerate animation names with foreach.
 * Enumeration is handed straight to the wrapped object.
 */
namespace DoubleAgent.Control
{
    using System.Collections;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 0x210 combines the FRestricted and FHidden type-library flags.
    /// </summary>
    [TypeLibType(0x210)]
    [DebuggerNonUserCode]
    public class AnimationNames : IEnumerable
    {
        // Fields
        private IAnimationNames mInterface;

        // Methods
        [EditorBrowsable(EditorBrowsableState.Never)]
        public AnimationNames([In] IAnimationNames Interface) {
            this.mInterface = Interface;
        }

        /// <summary>
        /// Returns the wrapped object's own enumerator, so it decides the iteration order and
        /// contents. The constructor does no null check, so a null wrapped reference throws
        /// NullReferenceException here.
        /// </summary>
        public virtual IEnumerator GetEnumerator() {
            return this.mInterface.GetEnumerator();
        }

        // Properties
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public IAnimationNames Interface {
            [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), EditorBrowsable(EditorBrowsableState.Never)]
            get {
                return this.mInterface;
            }
        }
    }
}
