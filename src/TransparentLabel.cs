using System;
using System.Drawing;
using System.Windows.Forms;

namespace Miteza;
/// <summary>
/// Control that draws its own wrapped text and never paints a background, so the parent shows
/// through around and between the glyphs.
/// </summary>
public class TransparentLabel : Control
{
    // Fields
    private bool bPaintOnce = false;
    private ContentAlignment m_TextAlign = ContentAlignment.TopLeft;

    // Methods
    protected override void OnPaintBackground(PaintEventArgs e)
    {
    }

    // Properties
    public ContentAlignment TextAlign
    {
        get
        {
            return this.m_TextAlign;
        }
        set
        {
            this.m_TextAlign = value;
            this.Invalidate();
        }
    }

    public override string Text
    {
        get
        {
            return base.Text;
        }
        set
        {
            base.Text = value;
            this.Invalidate();
        }
    }
    // Ende Text

    protected override void OnPaint(PaintEventArgs e)
    {
        // Paints in two passes. The first pass hides the label and has the parent repaint the
        // area, so the old text is wiped off the parent's pixels. Showing it again triggers the
        // second pass, which draws the text. Without this step, changed text would be drawn over
        // the previous text.
        if (!this.bPaintOnce)
        {
            this.bPaintOnce = true;
            this.Visible = false;
            this.Parent.Invalidate(this.Bounds);
            this.Parent.Update();
            this.Visible = true;
        }
        else
        {
            this.bPaintOnce = false;
            Graphics pEvt = e.Graphics;
            Font Font = this.Font;
            SolidBrush brush = new SolidBrush(this.ForeColor);
            Graphics graphics = base.CreateGraphics();
            SizeF tf = new SizeF();
            // -1: no break character seen yet.
            short startIndex = -1;
            short num2 = 0;
            short y = 0;
            // Lines of at most this many characters are never measured. Longer lines are measured
            // on every character until they reach the client width.
            short num4 = 10;
            bool flag = false;
            for (short i = 0; i < this.Text.Length; i = (short)(i + 1))
            {
                bool flag2 = true;
                short length = Convert.ToInt16((int)((i - num2) + 1));
                if (length > num4)
                {
                    string str = this.Text.Substring((int)num2, (int)length);
                    tf = graphics.MeasureString(str, this.Font);
                    if (tf.Width < ((float)base.ClientSize.Width))
                    {
                        flag2 = false;
                    }
                }
                else
                {
                    flag2 = false;
                }
                // The last space or hyphen seen is where the line breaks. If no break character
                // turned up since the line started, the line breaks before the character that no
                // longer fits.
                if (((this.Text[(int)i] == ' ') || (this.Text[(int)i] == '-')))
                {
                    startIndex = i;
                    if (this.Text[(int)i] == '-')
                    {
                        flag = true;
                    }
                }
                if (flag2 || (i == (this.Text.Length - 1)))
                {
                    string s;
                    if (i == (this.Text.Length - 1))
                    {
                        // On the last character the break moves past the end, so the rest of the
                        // text goes out as the final line.
                        // The hyphen rule below adds nothing past the end.
                        startIndex = Convert.ToInt16((int)(i + 1));
                        flag = false;
                    }
                    // A word wider than the line is cut before character i, which starts the next
                    // line: as after a hyphen, no character is left out.
                    if (startIndex < num2)
                    {
                        startIndex = Convert.ToInt16((int)(i - 1));
                        flag = true;
                    }
                    // A hyphen stays on the line it ends. A space is left out, because the next
                    // line starts one character after the break either way.
                    if (flag && flag2)
                    {
                        s = this.Text.Substring((int)num2, (startIndex - num2) + 1);
                    }
                    else
                    {
                        s = this.Text.Substring((int)num2, startIndex - num2);
                    }
                    num2 = Convert.ToInt16((int)(startIndex + 1));
                    flag = false;
                    tf = graphics.MeasureString(s, this.Font);
                    switch (this.TextAlign)
                    {
                        case ContentAlignment.TopRight:
                            pEvt.DrawString(s, Font, brush, (float)(base.Width - ((int)tf.Width)), (float)y);
                            break;
                        case ContentAlignment.TopCenter:
                            // Example: with a width of 200 and a line 80 wide, the centred line
                            // starts at x = 60.
                            pEvt.DrawString(s, Font, brush, (float)((base.Width - ((int)tf.Width)) / 2), (float)y);
                            break;
                        case ContentAlignment.TopLeft:
                        default:
                            pEvt.DrawString(s, Font, brush, 0f, (float)y);
                            break;
                    }
                    // Line heights add up as short values, so very long texts could overflow the y
                    // position.
                    y = (short)(y + Convert.ToInt16(tf.Height));
                }
            }
            graphics.Dispose();
            pEvt.Dispose();
        }
    }
}
