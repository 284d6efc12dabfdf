/*
 * Draws eleven green horizontal lines of growing thickness on a 500 by 500 purple window, then a
 * diagonal row of coloured pixels and two text labels.
 */
using Microsoft.SmallBasic.Library;

internal sealed class _SmallBasicProgram
{
  private static Primitive i;

  internal static void _Main()
  {
    Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
    GraphicsWindow.Height = 500.0;
    GraphicsWindow.Width = 500.0;
    GraphicsWindow.BackgroundColor = "Purple";
    GraphicsWindow.PenColor = "Green";
    GraphicsWindow.FontItalic = "True";
    i = 1.0;
    // Runs eleven times: i goes from 1 to 11, so the lines sit at y = 10 through 110 and each is i
    // pixels thick.
    while (Primitive.ConvertToBoolean(i <= 11.0))
    {
      GraphicsWindow.PenWidth = i;
      GraphicsWindow.DrawLine(50.0, i * 10.0, 400.0, i * 10.0);
      i += 1.0;
    }

    GraphicsWindow.SetPixel(20.0, 20.0, "Black");
    GraphicsWindow.SetPixel(30.0, 30.0, "Red");
    GraphicsWindow.SetPixel(40.0, 40.0, "White");
    GraphicsWindow.SetPixel(50.0, 50.0, "Blue");
    GraphicsWindow.SetPixel(60.0, 60.0, "Pink");
    GraphicsWindow.SetPixel(70.0, 70.0, "Yellow");
    GraphicsWindow.DrawBoundText(1.0, 100.0, 70.0, "Blue!");
    // Italic stays on until it is turned off here, so "Blue!" is italic and "END" is bold but not
    // italic.
    GraphicsWindow.FontItalic = "False";
    GraphicsWindow.FontBold = "True";
    GraphicsWindow.DrawBoundText(50.0, 135.0, 100.0, "END");
    TextWindow.PauseIfVisible();
    Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
  }
}
