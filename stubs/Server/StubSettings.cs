// Stand-in: plays the server-wide settings with plain values. There is no font object here, so
// BalloonFont is null.
namespace DoubleAgent.Server.Native
{
    using stdole;

    internal sealed class StubSettings : IDaSvrSettings
    {
        public bool SoundEffectsEnabled { get; } = true;
        public bool BalloonEnabled { get; } = true;
        public StdFont BalloonFont { get; }
        public bool TTSEnabled { get; } = true;
        public short TTSSpeed { get; } = 150;
        public bool SREnabled { get; } = true;
        public string SRHotKey { get; } = "Scroll Lock";
        public short SRHotKeyTime { get; } = 2;
        public bool SRListeningTip { get; } = true;
        public bool SRListeningPrompt { get; } = true;
        public AudioStatusType AudioStatus { get; }
    }
}
