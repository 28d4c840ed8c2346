using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Meus_Controles
{
    /// <summary>
    /// Botão que afunda (desloca texto e imagem 1 pixel) enquanto pressionado; AdjustImageLocation
    /// desloca a imagem da posição dada por ImageAlign; PressedButton diz se está afundado.
    /// </summary>
    public class Button_2 : Button
    {
        private Point ajusteImagem = Point.Empty;
        private bool pressed;

        public Point AdjustImageLocation
        {
            get { return ajusteImagem; }
            set { ajusteImagem = value; Invalidate(); }
        }

        [DefaultValue(false)]
        public bool PressedButton
        {
            get { return pressed; }
            set { pressed = value; Invalidate(); }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) PressedButton = true;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            PressedButton = false;
            base.OnMouseUp(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            PressedButton = false;
            base.OnMouseLeave(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = ClientRectangle;
            using (SolidBrush fundo = new SolidBrush(BackColor))
                g.FillRectangle(fundo, r);
            int d = pressed ? 1 : 0;
            Rectangle area = Rectangle.Inflate(r, -4, -3);
            area.Offset(d, d);
            if (Image != null)
            {
                Point p = BotaoGrad2.Alinha(area, Image.Size, ImageAlign);
                p.Offset(ajusteImagem.X, ajusteImagem.Y);
                if (Enabled) g.DrawImage(Image, new Rectangle(p, Image.Size));
                else ControlPaint.DrawImageDisabled(g, Image, p.X, p.Y, BackColor);
            }
            TextRenderer.DrawText(g, Text, Font, area, Enabled ? ForeColor : SystemColors.GrayText, BotaoGrad2.Formato(TextAlign));
            ControlPaint.DrawBorder3D(g, r, pressed ? Border3DStyle.SunkenOuter : Border3DStyle.RaisedInner);
            if (Focused && ShowFocusCues)
                ControlPaint.DrawFocusRectangle(g, Rectangle.Inflate(r, -3, -3));
        }
    }
}
