using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Meus_Controles
{
    /// <summary>Abas planas: as orelhas são desenhadas sem relevo sobre o fundo myBackColor; a aba selecionada fica branca.</summary>
    public class FlatTabControl : TabControl
    {
        private Color corFundo = SystemColors.Control;

        public FlatTabControl()
        {
            DrawMode = TabDrawMode.OwnerDrawFixed;
        }

        /// <summary>
        /// SelectedTab dado a uma aba que a tela tirou do controle (Nt_06_00 sem configuração tira a aba da nota, e CarregarNF
        /// a seleciona ao gravar): o Mono avisa Selected com a aba -1 e o tratador da tela, que pinta TabPages[e.TabPageIndex],
        /// falha ("ControlCollection does not have that many controls"). Sem aba selecionada não há o que avisar.
        /// </summary>
        protected override void OnSelected(TabControlEventArgs e)
        {
            if (e.TabPageIndex < 0) return;
            base.OnSelected(e);
        }

        public Color myBackColor
        {
            get { return corFundo; }
            set { corFundo = value; Invalidate(); }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= TabPages.Count) return;
            bool sel = e.Index == SelectedIndex;
            Rectangle r = e.Bounds;
            using (SolidBrush b = new SolidBrush(sel ? Color.White : corFundo))
                e.Graphics.FillRectangle(b, r);
            TabPage pg = TabPages[e.Index];
            TextRenderer.DrawText(e.Graphics, pg.Text, Font, r, sel ? Color.Navy : ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            base.OnDrawItem(e);
        }
    }

    /// <summary>Abas com orelhas em degradê de PageCor_Inicial para PageCor_Final (cores vazias: desenho padrão).</summary>
    public class TabControlGradient : TabControl
    {
        private Color inicial = Color.Empty;
        private Color final = Color.Empty;

        public TabControlGradient()
        {
            DrawMode = TabDrawMode.OwnerDrawFixed;
        }

        public Color PageCor_Inicial { get { return inicial; } set { inicial = value; Invalidate(); } }
        public Color PageCor_Final { get { return final; } set { final = value; Invalidate(); } }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= TabPages.Count) return;
            Rectangle r = e.Bounds;
            bool sel = e.Index == SelectedIndex;
            Color a = inicial.IsEmpty ? SystemColors.ControlLightLight : inicial;
            Color b = final.IsEmpty ? (sel ? SystemColors.ControlLightLight : SystemColors.Control) : final;
            DesenhoControles.Degrade(e.Graphics, r, a, b, LinearGradientMode.Vertical);
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, r, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            base.OnDrawItem(e);
        }
    }
}
