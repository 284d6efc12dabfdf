// Stand-in for the Small Basic library, which no registry serves: only what src/ calls.
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
  public struct Primitive
  {
    double N;

    public static implicit operator Primitive(double d) => new Primitive { N = d };

    public static implicit operator double(Primitive p) => p.N;

    public static bool ConvertToBoolean(bool b) => b;
  }

  public static class GraphicsWindow
  {
    public static double Height, Width, PenWidth;
    public static string BackgroundColor, PenColor, FontItalic, FontBold;
    internal static Bitmap B;
    static Graphics G;

    /// <summary>
    /// Draws off-screen, sized at first draw, shown only at EndProgram; Small Basic draws live to
    /// its window.
    /// </summary>
    static Graphics Canvas() => G ?? (G = Graphics.FromImage(B = new Bitmap((int)Width, (int)Height)));

    public static void DrawLine(double x1, double y1, double x2, double y2) =>
      Canvas().DrawLine(new Pen(Color.FromName(PenColor), (float)PenWidth), (float)x1, (float)y1, (float)x2, (float)y2);

    public static void SetPixel(double x, double y, string color) =>
      Canvas().FillRectangle(new SolidBrush(Color.FromName(color)), (float)x, (float)y, 1, 1);

    /// <summary>
    /// Fixed font and brush; Small Basic uses FontName, FontSize, BrushColor.
    /// </summary>
    public static void DrawBoundText(double x, double y, double width, string text) =>
      Canvas().DrawString(text, new Font("Sans", 12, (FontItalic == "True" ? FontStyle.Italic : 0) | (FontBold == "True" ? FontStyle.Bold : 0)), Brushes.SlateBlue, new RectangleF((float)x, (float)y, (float)width, (float)Height));
  }

  public static class TextWindow
  {
    public static void PauseIfVisible()
    {
    }
  }
}

namespace Microsoft.SmallBasic.Library.Internal
{
  public static class SmallBasicApplication
  {
    public static void BeginProgram() => Application.EnableVisualStyles();

    public static void EndProgram() =>
      Application.Run(new Form { ClientSize = new Size((int)GraphicsWindow.Width, (int)GraphicsWindow.Height), BackColor = Color.FromName(GraphicsWindow.BackgroundColor), BackgroundImage = GraphicsWindow.B });
  }
}
