// Stand-in: plays the server's property sheet; its visible state, position, size and page are
// kept.
namespace DoubleAgent.Server.Native
{
    internal sealed class StubPropertySheet : IDaSvrPropertySheet2
    {
        public bool Visible { get; set; }
        public short Left { get; set; }
        public short Top { get; set; }
        public short Width { get; } = 420;
        public short Height { get; } = 360;
        public string Page { get; set; }

        public void GetVisible(out int Visible) { Visible = this.Visible ? 1 : 0; }
        public void SetVisible(int Visible) { this.Visible = Visible != 0; }
        public void GetPosition(out int Left, out int Top) { Left = this.Left; Top = this.Top; }
        public void SetPosition(int Left, int Top) { this.Left = (short)Left; this.Top = (short)Top; }
        public void GetSize(out int Width, out int Height) { Width = this.Width; Height = this.Height; }
        public void GetPage(out string Page) { Page = this.Page; }
        public void SetPage(string Page) { this.Page = Page; }
    }
}
