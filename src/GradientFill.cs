using System;
using System.Drawing;

/// <summary>
/// Performs various gradient filling operation
/// </summary>
public sealed class GradientFill {

  /// <summary>
  /// Specifies the direction of the gradient
  /// </summary>
  public enum FillDirection {
    LeftToRight,
    TopToBottom
  }
  /// <summary>
  /// Fills the current device context with gradient color
  /// </summary>
  public static bool Fill(Graphics gr, Rectangle rc, Color startColor, Color endColor, FillDirection fillDir)
  {
    // Vertex 0 at the top-left corner carries startColor, and vertex 1 at the bottom-right corner
    // carries endColor. The GRADIENT_RECT below spans these two.
    Win32Helper.TRIVERTEX[] tva = new Win32Helper.TRIVERTEX[2];
    tva[0] = new Win32Helper.TRIVERTEX(rc.X, rc.Y, startColor);
    tva[1] = new Win32Helper.TRIVERTEX(rc.Right, rc.Bottom, endColor);

    Win32Helper.GRADIENT_RECT[] gra = new Win32Helper.GRADIENT_RECT[] {
            new Win32Helper.GRADIENT_RECT(0, 1)     // defines a rectangle spanned by the 2 vertices (0 and 1) above
        };
    IntPtr hdc = gr.GetHdc();
    // The enum values 0 and 1 are passed straight through as the Win32 horizontal and vertical
    // rectangle gradient modes.
    bool ret = Win32Helper.GradientFill(hdc, tva, (uint)tva.Length, gra, (uint)gra.Length, (uint)fillDir);
    gr.ReleaseHdc(hdc);

    return ret;
  }
}
