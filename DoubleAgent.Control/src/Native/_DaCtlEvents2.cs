/*
 * Lists the callbacks the control makes, as a COM interface that .NET code implements. ComImport
 * with this Guid binds it to the existing interface rather than defining a new one.
 * InterfaceIsIDispatch makes the calls arrive through IDispatch. Every method returns void and
 * takes only [In] parameters, so a sink hands nothing back.
 */
namespace DoubleAgent.Control.Native
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The events interface that the control calls back on every sink advised on its connection
    /// point. Its IID is the one EventProvider.Init asks the container for.
    /// </summary>
    [ComImport]
    [Guid("1147E582-A208-11DE-ABF2-002421116FB2")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DaCtlEvents2
    {
        /// <summary>
        /// BStr marshalling turns the control's character ID into a .NET string. The same holds for
        /// every CharacterID, Name and CharGUID below.
        /// </summary>
        void ActivateInput([In, MarshalAs(UnmanagedType.BStr)] string CharacterID);

        void DeactivateInput([In, MarshalAs(UnmanagedType.BStr)] string CharacterID);

        /// <summary>
        /// The four mouse callbacks share one shape: the character ID, a short Keys value, then X
        /// and Y as ints.
        /// </summary>
        void Click([In, MarshalAs(UnmanagedType.BStr)] string CharacterID, [In] short Keys, [In] int X, [In] int Y);

        void DblClick([In, MarshalAs(UnmanagedType.BStr)] string CharacterID, [In] short Keys, [In] int X, [In] int Y);

        void DragStart([In, MarshalAs(UnmanagedType.BStr)] string CharacterID, [In] short Keys, [In] int X, [In] int Y);

        void DragComplete([In, MarshalAs(UnmanagedType.BStr)] string CharacterID, [In] short Keys, [In] int X, [In] int Y);

        /// <summary>
        /// VisibilityCauseType here, and MoveCauseType later, travel as their underlying integer
        /// and arrive cast to the enum.
        /// </summary>
        void Show([In, MarshalAs(UnmanagedType.BStr)] string CharacterID, [In] VisibilityCauseType Cause);

        void Hide([In, MarshalAs(UnmanagedType.BStr)] string CharacterID, [In] VisibilityCauseType Cause);

        /// <summary>
        /// Interface marshalling gives the handler the control's request object as an IRequest
        /// reference.
        /// </summary>
        void RequestStart([In, MarshalAs(UnmanagedType.Interface)] IRequest Request);

        void RequestComplete([In, MarshalAs(UnmanagedType.Interface)] IRequest Request);

        void Restart();

        void Shutdown();

        void Bookmark([In] int BookmarkID);

        /// <summary>
        /// UserInput arrives as an IDispatch pointer typed only as object, so a handler must cast
        /// it or use late binding to read it.
        /// </summary>
        void Command([In, MarshalAs(UnmanagedType.IDispatch)] object UserInput);

        void IdleStart([In, MarshalAs(UnmanagedType.BStr)] string CharacterID);

        void IdleComplete([In, MarshalAs(UnmanagedType.BStr)] string CharacterID);

        void Move([In, MarshalAs(UnmanagedType.BStr)] string CharacterID, [In] int X, [In] int Y, [In] MoveCauseType Cause);

        void Size([In, MarshalAs(UnmanagedType.BStr)] string CharacterID, [In] int Width, [In] int Height);

        void BalloonShow([In, MarshalAs(UnmanagedType.BStr)] string CharacterID);

        void BalloonHide([In, MarshalAs(UnmanagedType.BStr)] string CharacterID);

        void HelpComplete([In, MarshalAs(UnmanagedType.BStr)] string CharacterID, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In] int Cause);

        void ListenStart([In, MarshalAs(UnmanagedType.BStr)] string CharacterID);

        void ListenComplete([In, MarshalAs(UnmanagedType.BStr)] string CharacterID, [In] int Cause);

        void DefaultCharacterChange([In, MarshalAs(UnmanagedType.BStr)] string CharGUID);

        void AgentPropertyChange();

        void ActiveClientChange([In, MarshalAs(UnmanagedType.BStr)] string CharacterID, [In] int Status);

        void SpeechStart([In, MarshalAs(UnmanagedType.BStr)] string CharacterID, [In, MarshalAs(UnmanagedType.Interface)] IFormattedText FormattedText);

        /// <summary>
        /// Stopped has no MarshalAs, and on a dispatch interface a bool travels as a VARIANT_BOOL
        /// by default.
        /// </summary>
        void SpeechEnd([In, MarshalAs(UnmanagedType.BStr)] string CharacterID, [In, MarshalAs(UnmanagedType.Interface)] IFormattedText FormattedText, [In] bool Stopped);

        /// <summary>
        /// WordIndex is a plain int that comes alongside a FormattedText, as in SpeechStart and
        /// SpeechEnd.
        /// </summary>
        void SpeechWord([In, MarshalAs(UnmanagedType.BStr)] string CharacterID, [In, MarshalAs(UnmanagedType.Interface)] IFormattedText FormattedText, [In] int WordIndex);
    }
}
