// Stands in for the Infragistics printing and report libraries: the graphics types of the report
// engine (Infragistics.Documents.Reports.Graphics) that the client's print and export code uses.
using System.Collections.Generic;

namespace Infragistics.Documents.Reports.Graphics
{
    [System.Flags]
    public enum FontStyle
    {
        Regular = 0,
        Bold = 1
    }

    public class Font
    {
        public Font(string name, float size, FontStyle style)
        {
            Name = name;
            Size = size;
            Style = style;
        }

        public string Name { get; private set; }
        public float Size { get; private set; }
        public FontStyle Style { get; private set; }

        public bool Bold { get { return (Style & FontStyle.Bold) != 0; } }
    }

    public struct Color
    {
        public Color(byte r, byte g, byte b)
            : this()
        {
            R = r;
            G = g;
            B = b;
        }

        public byte R { get; private set; }
        public byte G { get; private set; }
        public byte B { get; private set; }

        internal System.Drawing.Color ToDrawing()
        {
            return System.Drawing.Color.FromArgb(R, G, B);
        }
    }

    public static class Colors
    {
        public static readonly Color Black = new Color(0, 0, 0);
    }

    public class Brush
    {
        public Brush(Color color)
        {
            Color = color;
        }

        public Color Color { get; private set; }
    }

    public static class Brushes
    {
        public static readonly Brush Black = new Brush(Colors.Black);
    }

    public class Pen
    {
        public Pen(Color color, float width)
        {
            Color = color;
            Width = width;
        }

        public Color Color { get; private set; }
        public float Width { get; private set; }
    }

    /// <summary>
    /// Wraps the System.Drawing graphics a page is drawn on.
    /// </summary>
    public class Graphics
    {
        private readonly Stack<System.Drawing.Drawing2D.GraphicsState> states = new Stack<System.Drawing.Drawing2D.GraphicsState>();

        public Graphics(System.Drawing.Graphics graphics)
        {
            Target = graphics;
        }

        internal System.Drawing.Graphics Target { get; private set; }

        public void SaveState()
        {
            states.Push(Target.Save());
        }

        public void RestoreState()
        {
            Target.Restore(states.Pop());
        }
    }
}
