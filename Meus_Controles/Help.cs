using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Meus_Controles
{
    /// <summary>
    /// Base dos campos "com ajuda": um controle de entrada e, à direita, a figura de ajuda pic_help
    /// (mostrada com pic_visible; o clique é tratado pela tela).
    /// </summary>
    public class controle_help : UserControl
    {
        public PictureBox pic_help;
        protected const int LarguraPic = 18;

        public controle_help()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            pic_help = new PictureBox();
            pic_help.Name = "pic_help";
            pic_help.Cursor = Cursors.Hand;
            pic_help.SizeMode = PictureBoxSizeMode.Zoom;
            pic_help.Visible = false;
            pic_help.TabStop = false;
            pic_help.BackColor = Color.Transparent;
            Controls.Add(pic_help);
        }

        protected Control Entrada { get; set; }

        public string nome_pic { get { return pic_help.Name; } set { pic_help.Name = value; } }
        public bool pic_visible { get { return pic_help.Visible; } set { pic_help.Visible = value; Arruma(); } }
        public string tag_pic { get { return pic_help.Tag as string; } set { pic_help.Tag = value; } }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            Arruma();
        }

        protected void Arruma()
        {
            if (Entrada == null) return;
            bool pic = pic_help.Visible;
            int largura = Math.Max(ClientSize.Width - (pic ? LarguraPic + 2 : 0), 1);
            Entrada.SetBounds(0, 0, largura, Entrada.Height, BoundsSpecified.Location | BoundsSpecified.Width);
            pic_help.SetBounds(ClientSize.Width - LarguraPic, 0, LarguraPic, Math.Min(LarguraPic, Math.Max(ClientSize.Height, 1)));
        }
    }

    /// <summary>Caixa de texto (TextBox_global textbox_help) com figura de ajuda.</summary>
    public class txt_help : controle_help
    {
        public TextBox_global textbox_help;

        public txt_help()
        {
            textbox_help = new TextBox_global();
            textbox_help.Name = "textbox_help";
            Controls.Add(textbox_help);
            Entrada = textbox_help;
            Height = textbox_help.Height;
        }

        public Color Cor_fonte_txt { get { return textbox_help.ForeColor; } set { textbox_help.ForeColor = value; } }
        public Font Fonte_textBox { get { return textbox_help.Font; } set { textbox_help.Font = value; Arruma(); } }
        public string nome_txt { get { return textbox_help.Name; } set { textbox_help.Name = value; } }
        public string tag_txt { get { return textbox_help.Tag as string; } set { textbox_help.Tag = value; } }
        public bool txt_enabled { get { return textbox_help.Enabled; } set { textbox_help.Enabled = value; } }
        public bool txt_visivel { get { return textbox_help.Visible; } set { textbox_help.Visible = value; } }
    }

    /// <summary>Caixa de valor (TextBox_Monetario textbox_help) com figura de ajuda.</summary>
    public class txt_help_monetario : controle_help
    {
        public TextBox_Monetario textbox_help;

        public txt_help_monetario()
        {
            textbox_help = new TextBox_Monetario();
            textbox_help.Name = "textbox_help";
            textbox_help.TextAlign = HorizontalAlignment.Right;
            Controls.Add(textbox_help);
            Entrada = textbox_help;
            Height = textbox_help.Height;
        }

        public Color Cor_fonte_txt { get { return textbox_help.ForeColor; } set { textbox_help.ForeColor = value; } }
        public Font Fonte_textBox { get { return textbox_help.Font; } set { textbox_help.Font = value; Arruma(); } }
        public string nome_txt { get { return textbox_help.Name; } set { textbox_help.Name = value; } }
        public string tag_txt { get { return textbox_help.Tag as string; } set { textbox_help.Tag = value; } }
        public bool txt_enabled { get { return textbox_help.Enabled; } set { textbox_help.Enabled = value; } }
        public bool txt_visivel { get { return textbox_help.Visible; } set { textbox_help.Visible = value; } }
    }

    /// <summary>Lista (comboBox_help) com figura de ajuda.</summary>
    public class combo_help : controle_help
    {
        public ComboBox comboBox_help;
        private Color cor_background = Color.White;

        public combo_help()
        {
            comboBox_help = new ComboBox();
            comboBox_help.Name = "comboBox_help";
            Controls.Add(comboBox_help);
            Entrada = comboBox_help;
            Height = comboBox_help.Height;
        }

        /// <summary>Fundo da lista (cor transparente deixa o fundo padrão da lista).</summary>
        public Color Cor_background
        {
            get { return cor_background; }
            set { cor_background = value; if (value.A == 255) comboBox_help.BackColor = value; }
        }

        public Color Cor_fonte_Combo { get { return comboBox_help.ForeColor; } set { comboBox_help.ForeColor = value; } }
        public FlatStyle Flat_style { get { return comboBox_help.FlatStyle; } set { comboBox_help.FlatStyle = value; } }
        public Font Fonte_textBox { get { return comboBox_help.Font; } set { comboBox_help.Font = value; Arruma(); } }
        public AutoCompleteMode auto_complete_mode_combo { get { return comboBox_help.AutoCompleteMode; } set { comboBox_help.AutoCompleteMode = value; } }
        public AutoCompleteSource auto_complete_source_combo { get { return comboBox_help.AutoCompleteSource; } set { comboBox_help.AutoCompleteSource = value; } }
        public bool combo_enabled { get { return comboBox_help.Enabled; } set { comboBox_help.Enabled = value; } }
        public string combo_tag { get { return comboBox_help.Tag as string; } set { comboBox_help.Tag = value; } }
        public bool combo_visivel { get { return comboBox_help.Visible; } set { comboBox_help.Visible = value; } }
        public ComboBoxStyle dropDown_style { get { return comboBox_help.DropDownStyle; } set { comboBox_help.DropDownStyle = value; } }
        public string nome_combo { get { return comboBox_help.Name; } set { comboBox_help.Name = value; } }
    }

    /// <summary>Caixa de marcar (checkbox_padrao ck_help) com figura de ajuda.</summary>
    public class checkBox_help : controle_help
    {
        public checkbox_padrao ck_help;

        public checkBox_help()
        {
            ck_help = new checkbox_padrao();
            ck_help.Name = "ck_help";
            ck_help.AutoSize = false;
            Controls.Add(ck_help);
            Entrada = ck_help;
            Height = ck_help.Height;
        }

        [DefaultValue(false)]
        public bool Checked { get { return ck_help.Checked; } set { ck_help.Checked = value; } }
        public Color Cor_Fonte_ { get { return ck_help.ForeColor; } set { ck_help.ForeColor = value; } }
        public Color Cor_background { get { return ck_help.BackColor; } set { ck_help.BackColor = value; } }
        public Color Cor_selecionado { get { return ck_help.Cor_selecionado; } set { ck_help.Cor_selecionado = value; } }
        public Font Fonte_textBox { get { return ck_help.Font; } set { ck_help.Font = value; } }
        public string Texto_checkBox { get { return ck_help.Text; } set { ck_help.Text = value; } }
        public bool checkBox_enabled { get { return ck_help.Enabled; } set { ck_help.Enabled = value; } }
        public string checkBox_tag { get { return ck_help.Tag as string; } set { ck_help.Tag = value; } }
        public bool checkBox_visivel { get { return ck_help.Visible; } set { ck_help.Visible = value; } }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (ck_help != null) ck_help.Height = ClientSize.Height;
        }
    }

    /// <summary>
    /// Botão (botao) dentro de uma borda arredondada: Cor_borda / cor_borda_mouse_hover na borda,
    /// Cor_fundo e cor_fonte no botão, cor_click e cor_fonte_click enquanto pressionado.
    /// </summary>
    public class botao_bordas : UserControl
    {
        public Button botao;
        private int arredondamento = 5;
        private int largura = 1;
        private Color corBorda = Color.DimGray;
        private Color corHover = Color.LightBlue;
        private Color corFundo = Color.SteelBlue;
        private Color corClique = Color.LightSkyBlue;
        private Color corFonte = Color.White;
        private Color corFonteClique = Color.Navy;
        private bool sobMouse;

        public botao_bordas()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            botao = new Button();
            botao.Name = "botao";
            botao.FlatStyle = FlatStyle.Flat;
            botao.FlatAppearance.BorderSize = 0;
            botao.BackColor = corFundo;
            botao.ForeColor = corFonte;
            botao.UseVisualStyleBackColor = false;
            botao.MouseEnter += (s, e) => { sobMouse = true; Invalidate(); };
            botao.MouseLeave += (s, e) => { sobMouse = false; Solta(); Invalidate(); };
            botao.MouseDown += (s, e) => { botao.BackColor = corClique; botao.ForeColor = corFonteClique; };
            botao.MouseUp += (s, e) => Solta();
            Controls.Add(botao);
        }

        private void Solta()
        {
            botao.BackColor = corFundo;
            botao.ForeColor = corFonte;
        }

        public int Arredondamento_borda { get { return arredondamento; } set { arredondamento = value; Arruma(); } }
        public int largura_borda { get { return largura; } set { largura = value; Arruma(); } }
        public Color Cor_borda { get { return corBorda; } set { corBorda = value; Invalidate(); } }
        public Color cor_borda_mouse_hover { get { return corHover; } set { corHover = value; Invalidate(); } }
        public Color Cor_fundo { get { return corFundo; } set { corFundo = value; botao.BackColor = value; } }
        public Color cor_click { get { return corClique; } set { corClique = value; } }
        public Color cor_fonte { get { return corFonte; } set { corFonte = value; botao.ForeColor = value; } }
        public Color cor_fonte_click { get { return corFonteClique; } set { corFonteClique = value; } }
        public Font Fonte_botao { get { return botao.Font; } set { botao.Font = value; } }
        public string Texto_botao { get { return botao.Text; } set { botao.Text = value; } }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            Arruma();
        }

        private void Arruma()
        {
            int m = largura + arredondamento / 3;
            botao.SetBounds(m, m, Math.Max(Width - 2 * m, 1), Math.Max(Height - 2 * m, 1));
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            RectangleF r = new RectangleF(largura / 2f, largura / 2f, Width - largura - 1, Height - largura - 1);
            using (System.Drawing.Drawing2D.GraphicsPath p = DesenhoControles.Arredondado(r, arredondamento))
            {
                using (SolidBrush b = new SolidBrush(corFundo)) g.FillPath(b, p);
                if (largura > 0)
                    using (Pen pen = new Pen(sobMouse ? corHover : corBorda, largura)) g.DrawPath(pen, p);
            }
            base.OnPaint(e);
        }
    }
}
