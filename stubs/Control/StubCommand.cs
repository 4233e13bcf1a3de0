// Stand-in: plays one command of the control's commands; its values are plainly stored.
namespace DoubleAgent.Control.Stubs
{
    public sealed class StubCommand : ICommand
    {
        public StubCommand(string name)
        {
            Name = name;
        }

        public string Name { get; }
        public string Caption { get; set; }
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public string VoiceCaption { get; set; }
        public string VoiceGrammar { get; set; }
        public int ConfidenceThreshold { get; set; }
        public string ConfidenceText { get; set; }
        public int Confidence { get; set; }
        public int HelpContextID { get; set; }
        public string Voice { get; set; }
    }
}
