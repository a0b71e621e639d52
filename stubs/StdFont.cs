// Stand-in for the OLE standard font (StdFont), a COM class that can't be created on a machine
// without COM: a plain object that keeps the font's properties, so that the control's Font
// members can be set and read back.
namespace Stubs {
    public class StdFont : stdole.IFontDisp {
        public string Name { get; set; }
        public decimal Size { get; set; }
        public bool Bold { get; set; }
        public bool Italic { get; set; }
        public bool Underline { get; set; }
        public bool Strikethrough { get; set; }
        public short Weight { get; set; }
        public short Charset { get; set; }
    }
}
