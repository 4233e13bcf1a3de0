/*
 * Creates a COM server object in the parameterless constructor and exposes its character loading,
 * engine lookup, settings and event surface to managed code. Methods and properties forward to the
 * single stored IServer. Properties and methods that return objects wrap each interface pointer
 * from COM in a new managed wrapper, so two reads never yield the same wrapper instance. Events
 * subscribe and unsubscribe directly on the COM interface, so the wrapper holds no handler list.
 * The two FindCharacter methods reach extra members by casting the stored interface to IDaServer2.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using DoubleAgent.Server;
using DoubleAgent.Server.Native;

namespace DoubleAgent.Server {
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[DebuggerNonUserCode()]
	public class Server
	{
		/// <summary>
		/// Assigned only in the constructor; every member of the class reads it and none replaces
		/// it.
		/// </summary>
		private IServer mInterface;

		/// <summary>
		/// CharacterID comes back as an int, the same kind of ID that Unload, GetCharacter,
		/// GetCharacterEx and the Character indexer take; RequestID is passed through unchanged.
		/// </summary>
		public virtual void Load([In] object Provider, out int CharacterID, out int RequestID)
		{
			mInterface.Load(Provider, out CharacterID, out RequestID);
		}

		public virtual void Unload([In] int CharacterID)
		{
			mInterface.Unload(CharacterID);
		}

		/// <summary>
		/// The cookie returned here is an int, matching the parameter of Unregister, so a caller
		/// keeps it to undo this registration later.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual void Register([In] object NotifySink, out int Cookie)
		{
			mInterface.Register(NotifySink, out Cookie);
		}

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual void Unregister([In] int Cookie)
		{
			mInterface.Unregister(Cookie);
		}

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual void GetCharacter([In] int CharacterID, out object Character)
		{
			mInterface.GetCharacter(CharacterID, out Character);
		}

		/// <summary>
		/// Private, so this interface member is not part of the wrapper's public surface.
		/// </summary>
		[TypeLibFunc(1089), DebuggerHidden()]
		private void GetSuspended(out int Suspended)
		{
			mInterface.GetSuspended(out Suspended);
		}

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual void GetCharacterEx([In] int CharacterID, out IDaSvrCharacter Character)
		{
			mInterface.GetCharacterEx(CharacterID, out Character);
		}

		public virtual void GetVersion(out short MajorVersion, out short MinorVersion)
		{
			mInterface.GetVersion(out MajorVersion, out MinorVersion);
		}

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual void ShowDefaultCharacterProperties([In] short X, [In] short Y, [In] int UseDefaultPosition)
		{
			mInterface.ShowDefaultCharacterProperties(X, Y, UseDefaultPosition);
		}
		
		/// <summary>
		/// IndexerName publishes this indexer as Character; each read makes a COM call and builds a
		/// new Character wrapper around the returned interface.
		/// </summary>
		[IndexerName("Character")]
		public Character this[[In] int CharacterID]
		{
			get
			{
				return new Character(mInterface[CharacterID]);
			}
		}

		/// <summary>
		/// Each read costs a COM call and a new wrapper allocation, so a caller that uses the
		/// collection repeatedly can hold on to one instance.
		/// </summary>
		public CharacterFiles CharacterFiles
		{
			get
			{
				return new CharacterFiles(mInterface.CharacterFiles);
			}
		}
		
		/// <summary>
		/// Bindable(false) is set on the managed property while its accessors carry the FBindable
		/// type library flag.
		/// </summary>
		[Bindable(false)]
		public int CharacterStyle
		{
			[TypeLibFunc(TypeLibFuncFlags.FBindable)]
			get
			{
				return mInterface.CharacterStyle;
			}

			[TypeLibFunc(TypeLibFuncFlags.FBindable)]
			[param: In()]
			set
			{
				mInterface.CharacterStyle = value;
			}
		}
		
		public TTSEngines TTSEngines
		{
			get
			{
				return new TTSEngines(mInterface.TTSEngines);
			}
		}

		/// <summary>
		/// The engine list comes back from COM and is wrapped in a new TTSEngines.
		/// </summary>
		public virtual TTSEngines FindTTSEngines([In] int LanguageID, [In] short Gender)
		{
			return new TTSEngines(mInterface.FindTTSEngines(LanguageID, Gender));
		}

		public virtual TTSEngine GetCharacterTTSEngine([In] object Provider)
		{
			return new TTSEngine(mInterface.GetCharacterTTSEngine(Provider));
		}

		/// <summary>
		/// The direct cast throws InvalidCastException when the server object does not implement
		/// IDaServer2, unlike the as cast in the constructor. Optional with
		/// DefaultParameterValue(0) lets callers omit LanguageID, in which case 0 is passed.
		/// </summary>
		public virtual TTSEngines FindCharacterTTSEngines([In] object Provider, [In, Optional, DefaultParameterValue(0)] int LanguageID)
		{
			return new TTSEngines(((IDaServer2)mInterface).FindCharacterTTSEngines(Provider, LanguageID));
		}

		public SREngines SREngines
		{
			get
			{
				return new SREngines(mInterface.SREngines);
			}
		}

		public virtual SREngines FindSREngines([In] int LanguageID)
		{
			return new SREngines(mInterface.FindSREngines(LanguageID));
		}

		public virtual SREngine GetCharacterSREngine([In] object Provider)
		{
			return new SREngine(mInterface.GetCharacterSREngine(Provider));
		}

		/// <summary>
		/// Uses the same IDaServer2 cast and default LanguageID of 0 as FindCharacterTTSEngines, so
		/// it throws the same way if that interface is absent.
		/// </summary>
		public virtual SREngines FindCharacterSREngines([In] object Provider, [Optional(), DefaultParameterValue(0), In()] int LanguageID)
		{
			return new SREngines(((IDaServer2)mInterface).FindCharacterSREngines(Provider, LanguageID));
		}
		
		public PropertySheet PropertySheet
		{
			get
			{
				return new PropertySheet(mInterface.PropertySheet);
			}
		}

		public CommandsWindow CommandsWindow
		{
			get
			{
				return new CommandsWindow(mInterface.CommandsWindow);
			}
		}

		public Settings Settings
		{
			get
			{
				return new Settings(mInterface.Settings);
			}
		}

		/// <summary>
		/// Handlers are attached to and removed from the COM interface's own event, so the handler
		/// list lives there and not in this wrapper.
		/// </summary>
		public virtual event CommandEventHandler Command
		{
			add
			{
				mInterface.Command += value;
			}
			remove
			{
				mInterface.Command -= value;
			}
		}

		public virtual event ActivateInputStateEventHandler ActivateInputState
		{
			add
			{
				mInterface.ActivateInputState += value;
			}
			remove
			{
				mInterface.ActivateInputState -= value;
			}
		}

		public virtual event VisibleStateEventHandler VisibleState
		{
			add
			{
				mInterface.VisibleState += value;
			}
			remove
			{
				mInterface.VisibleState -= value;
			}
		}

		public virtual event ClickEventHandler Click
		{
			add
			{
				mInterface.Click += value;
			}
			remove
			{
				mInterface.Click -= value;
			}
		}

		public virtual event DblClickEventHandler DblClick
		{
			add
			{
				mInterface.DblClick += value;
			}
			remove
			{
				mInterface.DblClick -= value;
			}
		}

		public virtual event DragStartEventHandler DragStart
		{
			add
			{
				mInterface.DragStart += value;
			}
			remove
			{
				mInterface.DragStart -= value;
			}
		}

		public virtual event DragCompleteEventHandler DragComplete
		{
			add
			{
				mInterface.DragComplete += value;
			}
			remove
			{
				mInterface.DragComplete -= value;
			}
		}

		public virtual event RequestStartEventHandler RequestStart
		{
			add
			{
				mInterface.RequestStart += value;
			}
			remove
			{
				mInterface.RequestStart -= value;
			}
		}

		public virtual event RequestCompleteEventHandler RequestComplete
		{
			add
			{
				mInterface.RequestComplete += value;
			}
			remove
			{
				mInterface.RequestComplete -= value;
			}
		}

		public virtual event BookMarkEventHandler BookMark
		{
			add
			{
				mInterface.BookMark += value;
			}
			remove
			{
				mInterface.BookMark -= value;
			}
		}

		public virtual event IdleEventHandler Idle
		{
			add
			{
				mInterface.Idle += value;
			}
			remove
			{
				mInterface.Idle -= value;
			}
		}

		public virtual event MoveEventHandler Move
		{
			add
			{
				mInterface.Move += value;
			}
			remove
			{
				mInterface.Move -= value;
			}
		}

		public virtual event SizeEventHandler Size
		{
			add
			{
				mInterface.Size += value;
			}
			remove
			{
				mInterface.Size -= value;
			}
		}

		public virtual event BalloonVisibleStateEventHandler BalloonVisibleState
		{
			add
			{
				mInterface.BalloonVisibleState += value;
			}
			remove
			{
				mInterface.BalloonVisibleState -= value;
			}
		}

		public virtual event HelpCompleteEventHandler HelpComplete
		{
			add
			{
				mInterface.HelpComplete += value;
			}
			remove
			{
				mInterface.HelpComplete -= value;
			}
		}

		public virtual event ListeningStateEventHandler ListeningState
		{
			add
			{
				mInterface.ListeningState += value;
			}
			remove
			{
				mInterface.ListeningState -= value;
			}
		}

		public virtual event DefaultCharacterChangeEventHandler DefaultCharacterChange
		{
			add
			{
				mInterface.DefaultCharacterChange += value;
			}
			remove
			{
				mInterface.DefaultCharacterChange -= value;
			}
		}

		public virtual event AgentPropertyChangeEventHandler AgentPropertyChange
		{
			add
			{
				mInterface.AgentPropertyChange += value;
			}
			remove
			{
				mInterface.AgentPropertyChange -= value;
			}
		}

		public virtual event ActiveClientChangeEventHandler ActiveClientChange
		{
			add
			{
				mInterface.ActiveClientChange += value;
			}
			remove
			{
				mInterface.ActiveClientChange -= value;
			}
		}

		public virtual event SpeechStartEventHandler SpeechStart
		{
			add
			{
				mInterface.SpeechStart += value;
			}
			remove
			{
				mInterface.SpeechStart -= value;
			}
		}

		public virtual event SpeechEndEventHandler SpeechEnd
		{
			add
			{
				mInterface.SpeechEnd += value;
			}
			remove
			{
				mInterface.SpeechEnd -= value;
			}
		}

		public virtual event SpeechWordEventHandler SpeechWord
		{
			add
			{
				mInterface.SpeechWord += value;
			}
			remove
			{
				mInterface.SpeechWord -= value;
			}
		}

		/// <summary>
		/// The as cast yields null instead of throwing if the created object does not implement
		/// IServer; mInterface is then null and later member calls throw NullReferenceException.
		/// </summary>
		public Server()
			: base()
		{
			mInterface = new ServerCoClass() as IServer;
		}

		/// <summary>
		/// Reference to the COM interface
		/// </summary>
		
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public IServer Interface
		{
			// Returns the same stored object every time, letting callers reach interface members
			// that the wrapper does not expose.
			[EditorBrowsable(EditorBrowsableState.Never), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
			get
			{
				return mInterface;
			}
		}
	}
}
