/*
 * Paints a WinForms button entirely in OnPaint: a vertical gradient background, the image and text
 * placed by ImageAlign and TextAlign, and a border. The mouse and focus overrides only update two
 * flags and call Invalidate, and every repaint picks its colors from those flags plus Enabled and
 * Focused. Each color property setter also repaints at once. The static helpers Alinha and Formato
 * turn a ContentAlignment into the image's pixel position and into TextRenderer flags for the
 * text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Meus_Controles
{
    /// <summary>
    /// Botão de fundo em degradê (CorInicio → CorFim) quando Degrade; sem Degrade o fundo é CorPadrao.
    /// Sob o mouse o fundo é CorHover, ao clicar CorClique, e com o foco a borda é CorFocus.
    /// </summary>
    public class BotaoGrad2 : Button
    {
        private Color corInicio = Color.White;
        private Color corFim = Color.LightSteelBlue;
        private Color corPadrao = Color.White;
        private Color corHover = Color.LightBlue;
        private Color corClique = Color.LightYellow;
        private Color corFocus = Color.Orange;
        private bool degrade = true;
        /// <summary>
        /// Together with Enabled and Focused, these flags are the only state OnPaint reads; only
        /// the mouse overrides below set them.
        /// </summary>
        private bool sobMouse, pressionado;

        public BotaoGrad2()
        {
            // The whole face is repainted each time, so double buffering avoids flicker, and
            // ResizeRedraw repaints on every size change because the gradient depends on the
            // height.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public BotaoGrad2(IContainer container) : this()
        {
            // Adding the button to the container lets it be disposed together with its owner.
            if (container != null) container.Add(this);
        }

        public Color CorInicio { get { return corInicio; } set { corInicio = value; Invalidate(); } }
        public Color CorFim { get { return corFim; } set { corFim = value; Invalidate(); } }
        public Color CorPadrao { get { return corPadrao; } set { corPadrao = value; Invalidate(); } }
        public Color CorHover { get { return corHover; } set { corHover = value; Invalidate(); } }
        public Color CorClique { get { return corClique; } set { corClique = value; Invalidate(); } }
        public Color CorFocus { get { return corFocus; } set { corFocus = value; Invalidate(); } }

        [DefaultValue(true)]
        public bool Degrade { get { return degrade; } set { degrade = value; Invalidate(); } }

        protected override void OnMouseEnter(EventArgs e) { sobMouse = true; Invalidate(); base.OnMouseEnter(e); }
        /// <summary>
        /// Leaving also clears pressionado, so dragging out with the button held doesn't keep the
        /// click color.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e) { sobMouse = false; pressionado = false; Invalidate(); base.OnMouseLeave(e); }
        /// <summary>
        /// Only the left button shows the pressed color, but a MouseUp of any button clears it.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e) { if (e.Button == MouseButtons.Left) { pressionado = true; Invalidate(); } base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { pressionado = false; Invalidate(); base.OnMouseUp(e); }
        protected override void OnGotFocus(EventArgs e) { Invalidate(); base.OnGotFocus(e); }
        protected override void OnLostFocus(EventArgs e) { Invalidate(); base.OnLostFocus(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = ClientRectangle;
            // Painting is skipped for an empty client area, from which LinearGradientBrush cannot
            // be built.
            if (r.Width <= 0 || r.Height <= 0) return;
            // Priority is disabled, then pressed, then hover, then Degrade. The pressed, hover and
            // no-gradient cases give the same color at both ends, so the brush paints a flat fill.
            Color ini = !Enabled ? SystemColors.Control : pressionado ? corClique : sobMouse ? corHover : degrade ? corInicio : corPadrao;
            Color fim = !Enabled ? SystemColors.ControlDark : pressionado ? corClique : sobMouse ? corHover : degrade ? corFim : corPadrao;
            using (LinearGradientBrush b = new LinearGradientBrush(r, ini, fim, LinearGradientMode.Vertical))
                g.FillRectangle(b, r);

            // Content sits 4 px in from the sides and 2 px from the top and bottom. Example: a
            // 100x30 button gives an area of (4,2,92,26).
            Rectangle area = Rectangle.Inflate(r, -4, -2);
            if (Image != null)
            {
                Size s = Image.Size;
                Point p = Alinha(area, s, ImageAlign);
                // A disabled image is drawn greyed over the starting background color.
                if (Enabled) g.DrawImage(Image, new Rectangle(p, s));
                else ControlPaint.DrawImageDisabled(g, Image, p.X, p.Y, ini);
            }
            TextRenderer.DrawText(g, Text, Font, area, Enabled ? ForeColor : SystemColors.GrayText, Formato(TextAlign));

            // With focus, the border is 2 px wide in CorFocus; otherwise it is 1 px wide.
            // Subtracting 1 from the width and height keeps the right and bottom edges inside the
            // client area.
            using (Pen borda = new Pen(Focused ? corFocus : SystemColors.ControlDark, Focused ? 2 : 1))
                g.DrawRectangle(borda, r.X, r.Y, r.Width - 1, r.Height - 1);
        }

        /// <summary>
        /// x moves for the three center values or the three right values, and y moves for the
        /// middle row or the bottom row; otherwise both stay at the area's left and top edges.
        /// Example: MiddleCenter with area (4,2,92,26) and a 16x16 image gives x = 4 + (92-16)/2 =
        /// 42 and y = 2 + (26-16)/2 = 7.
        /// </summary>
        internal static Point Alinha(Rectangle area, Size s, ContentAlignment a)
        {
            int x = area.X, y = area.Y;
            if ((a & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0) x = area.X + (area.Width - s.Width) / 2;
            else if ((a & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0) x = area.Right - s.Width;
            if ((a & (ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight)) != 0) y = area.Y + (area.Height - s.Height) / 2;
            else if ((a & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0) y = area.Bottom - s.Height;
            return new Point(x, y);
        }

        /// <summary>
        /// The text always wraps and ends with an ellipsis when cut. Horizontal and vertical flags
        /// follow the same groupings as Alinha, and left and top are TextRenderer's defaults.
        /// </summary>
        internal static TextFormatFlags Formato(ContentAlignment a)
        {
            TextFormatFlags f = TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis;
            if ((a & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0) f |= TextFormatFlags.HorizontalCenter;
            else if ((a & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0) f |= TextFormatFlags.Right;
            if ((a & (ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight)) != 0) f |= TextFormatFlags.VerticalCenter;
            else if ((a & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0) f |= TextFormatFlags.Bottom;
            return f;
        }
    }
}
