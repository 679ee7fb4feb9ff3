using System;
using System.Drawing;
using System.Drawing.Drawing2D;

/// <summary>
/// Stands in for the native GradientFill call that GradientFill.Fill makes. Under Mono the handle
/// from Graphics.GetHdc opens again with Graphics.FromHdc, so each rectangle is painted with a
/// LinearGradientBrush.
/// </summary>
public sealed class Win32Helper {

  public struct TRIVERTEX {
    public int x;
    public int y;
    public Color color;

    public TRIVERTEX(int x, int y, Color color)
    {
      this.x = x;
      this.y = y;
      this.color = color;
    }
  }

  public struct GRADIENT_RECT {
    public uint UpperLeft;
    public uint LowerRight;

    public GRADIENT_RECT(uint upperLeft, uint lowerRight)
    {
      this.UpperLeft = upperLeft;
      this.LowerRight = lowerRight;
    }
  }

  /// <summary>
  /// Mode 0 runs the colours from left to right, mode 1 from top to bottom.
  /// </summary>
  public static bool GradientFill(IntPtr hdc, TRIVERTEX[] pVertex, uint dwNumVertex, GRADIENT_RECT[] pMesh, uint dwNumMesh, uint dwMode)
  {
    Graphics gr = Graphics.FromHdc(hdc);
    for (int i = 0; i < dwNumMesh; i++)
    {
      TRIVERTEX v0 = pVertex[pMesh[i].UpperLeft];
      TRIVERTEX v1 = pVertex[pMesh[i].LowerRight];
      Rectangle rc = Rectangle.FromLTRB(v0.x, v0.y, v1.x, v1.y);
      // An empty rectangle paints nothing; the brush cannot be made for it.
      if (rc.Width <= 0 || rc.Height <= 0)
        continue;
      LinearGradientBrush brush = new LinearGradientBrush(rc, v0.color, v1.color,
                                    dwMode == 0 ? LinearGradientMode.Horizontal : LinearGradientMode.Vertical);
      gr.FillRectangle(brush, rc);
      brush.Dispose();
    }
    gr.Dispose();
    return true;
  }
}
