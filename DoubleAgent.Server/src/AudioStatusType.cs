namespace DoubleAgent.Server {
	/// <summary>
	/// The state of the audio device, as IDaSvrSettings.AudioStatus gives it.
	/// </summary>
	public enum AudioStatusType
	{
	}
}
