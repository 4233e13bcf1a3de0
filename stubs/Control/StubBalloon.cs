// Stand-in: plays the control's balloon object; its values are plainly stored.
namespace DoubleAgent.Control.Stubs
{
    public sealed class StubBalloon : IBalloon
    {
        public StubBalloon(bool enabled)
        {
            Enabled = enabled;
        }

        public bool Enabled { get; }
        /// <summary>
        /// Setting Visible only stores the flag here; no balloon is drawn or hidden on screen.
        /// </summary>
        public bool Visible { get; set; }
        public string FontName { get; set; }
        public int FontSize { get; set; }
        public short FontCharSet { get; set; }
        public bool FontBold { get; set; }
        public bool FontItalic { get; set; }
        public bool FontStrikethru { get; set; }
        public bool FontUnderline { get; set; }
        public int Style { get; set; }
        public int NumberOfLines { get; set; }
        public int CharsPerLine { get; set; }
        public uint TextColor { get; set; }
        public uint BackColor { get; set; }
        public uint BorderColor { get; set; }
        public bool SizeToText { get; set; }
        public bool AutoHide { get; set; }
        public bool AutoPace { get; set; }
        public bool NoAppend { get; set; }
        public bool ShowPartialLines { get; set; }

        // The hidden read-only twins and ForeColor, the older name of TextColor.
        public int ForeColor { get { return (int)TextColor; } }
        public int _BackColor { get { return (int)BackColor; } }
        public int _BorderColor { get { return (int)BorderColor; } }
        public int _NumberOfLines { get { return NumberOfLines; } }
        public int _CharsPerLine { get { return CharsPerLine; } }
        public bool _FontBold { get { return FontBold; } }
        public bool _FontItalic { get { return FontItalic; } }
        public bool _FontStrikethru { get { return FontStrikethru; } }
        public bool _FontUnderline { get { return FontUnderline; } }
    }
}
