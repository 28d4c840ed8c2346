using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Meus_Controles
{
    /// <summary>
    /// O que a base faz por toda tela: o título recebe o código do programa
    /// (ex.: "Oc_02_00 - PEDIDO DE COMPRAS") e Esc fecha a tela (fora de grids e de listas abertas).
    /// </summary>
    public class Form_base : Form
    {
        public Form_base()
        {
            this.KeyPreview = true;
        }

        /// <summary>Código do programa da tela (nome da classe); vazio para as próprias bases.</summary>
        protected string CodigoPrograma
        {
            get
            {
                Type t = GetType();
                return t.Assembly == typeof(Form_base).Assembly && t.Namespace == typeof(Form_base).Namespace ? "" : t.Name;
            }
        }

        /// <summary>Texto do título da tela (sem o código); as bases com faixa usam o texto da faixa quando Text está vazio.</summary>
        protected virtual string TituloTela()
        {
            return Text;
        }

        protected override void OnLoad(EventArgs e)
        {
            string codigo = CodigoPrograma;
            string titulo = TituloTela() ?? "";
            if (codigo.Length > 0 && titulo != codigo && !titulo.StartsWith(codigo + " ", StringComparison.Ordinal))
                Text = titulo.Length == 0 ? codigo : codigo + " - " + titulo;
            LigacoesMono.Ajusta(this);
            base.OnLoad(e);
        }

        /// <summary>
        /// Close() de uma tela que um diálogo modal desabilitou (a tela que se fecha de dentro do diálogo que abriu: Ge_76_00
        /// e Ns_01_00 pelo Pa_08_00): o .NET a fecha; o WM_CLOSE do Mono é ignorado enquanto ela está desabilitada ou outro
        /// diálogo modal é a janela ativa. A tela se fecha logo que esse diálogo (o último aberto) se fecha.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            Form modal = null;
            if (m.Msg == 0x10 && (!Enabled || (ActiveForm != null && ActiveForm != this && ActiveForm.Modal)))
                foreach (Form f in Application.OpenForms)
                    if (f != this && f.Modal && f.Visible) modal = f;
            if (modal != null)
            {
                modal.FormClosed -= FechaDepoisDoDialogo;
                modal.FormClosed += FechaDepoisDoDialogo;
                return;
            }
            base.WndProc(ref m);
        }

        private void FechaDepoisDoDialogo(object sender, FormClosedEventArgs e)
        {
            ((Form)sender).FormClosed -= FechaDepoisDoDialogo;
            if (!IsDisposed && IsHandleCreated)
                BeginInvoke((Action)Close);
        }

        private bool redimensionando;

        /// <summary>
        /// Uma tela cujo Resize dá o próprio tamanho (Pa_15_00, OS_01_00): no .NET o novo Resize logo vê o mesmo
        /// tamanho e para; no Mono o gerenciador de janelas (filha maximizada, tamanho da janela principal) muda o
        /// tamanho de novo e o laço estoura a pilha. O Resize que nasce dentro de outro só refaz o layout.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            if (redimensionando)
            {
                PerformLayout();
                return;
            }
            redimensionando = true;
            try { base.OnResize(e); }
            finally { redimensionando = false; }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || e.KeyCode != Keys.Escape || e.Modifiers != Keys.None) return;
            Control ativo = ActiveControl;
            while (ativo is ContainerControl && ((ContainerControl)ativo).ActiveControl != null)
                ativo = ((ContainerControl)ativo).ActiveControl;
            for (Control c = ativo; c != null; c = c.Parent)
                if (c is DataGridView) return;
            if (ativo is ComboBox && ((ComboBox)ativo).DroppedDown) return;
            e.Handled = true;
            if (!IsDisposed) Close();
        }

        internal static PainelGradiente Faixa(string nome, int altura)
        {
            PainelGradiente p = new PainelGradiente();
            p.CorInicio = Color.White;
            p.CorFim = Color.DodgerBlue;
            p.Dock = DockStyle.Top;
            p.Location = new Point(0, 0);
            p.Name = nome;
            p.Size = new Size(600, altura);
            p.TabIndex = 0;
            return p;
        }

        internal static Label Titulo(string nome, int y)
        {
            Label l = new Label();
            l.BackColor = Color.Transparent;
            l.Font = new Font("Verdana", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            l.ForeColor = Color.Navy;
            l.Location = new Point(10, y);
            l.Name = nome;
            l.Size = new Size(300, 18);
            l.TabIndex = 0;
            return l;
        }
    }

    /// <summary>Tela simples: faixa de título panel1 com label_titulo.</summary>
    public class Form_pai : Form_base
    {
        public PainelGradiente panel1;
        public Label label_titulo;

        public Form_pai()
        {
            this.panel1 = Faixa("panel1", 45);
            this.label_titulo = Titulo("label_titulo", 12);
            this.label_titulo.AutoSize = true;
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.panel1.Controls.Add(this.label_titulo);
            this.Controls.Add(this.panel1);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        protected override string TituloTela()
        {
            return string.IsNullOrEmpty(Text) ? label_titulo.Text : Text;
        }
    }

    /// <summary>
    /// Tela com a faixa de título painelGradiente_Controles: label_Controles (nome da tela),
    /// checkBox_controles (liga as dicas) e pictureBox_helpControles (ajuda); fundo em degradê de
    /// BackColor para Color2.
    /// </summary>
    public class Form_pai2 : Form_base
    {
        public PainelGradiente painelGradiente_Controles;
        public Label label_Controles;
        public CheckBox checkBox_controles;
        public PictureBox pictureBox_helpControles;
        private Color color2 = Color.Empty;

        public Form_pai2()
        {
            this.painelGradiente_Controles = Faixa("painelGradiente_Controles", 38);
            this.label_Controles = Titulo("label_Controles", 10);
            this.checkBox_controles = new CheckBox();
            this.pictureBox_helpControles = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.painelGradiente_Controles.SuspendLayout();
            this.SuspendLayout();

            this.checkBox_controles.BackColor = Color.Transparent;
            this.checkBox_controles.Location = new Point(320, 10);
            this.checkBox_controles.Name = "checkBox_controles";
            this.checkBox_controles.Size = new Size(15, 14);
            this.checkBox_controles.TabIndex = 1;
            this.checkBox_controles.TabStop = false;

            this.pictureBox_helpControles.BackColor = Color.Transparent;
            this.pictureBox_helpControles.Cursor = Cursors.Hand;
            this.pictureBox_helpControles.Location = new Point(340, 5);
            this.pictureBox_helpControles.Name = "pictureBox_helpControles";
            this.pictureBox_helpControles.Size = new Size(28, 28);
            this.pictureBox_helpControles.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox_helpControles.TabStop = false;

            this.painelGradiente_Controles.Controls.Add(this.label_Controles);
            this.painelGradiente_Controles.Controls.Add(this.checkBox_controles);
            this.painelGradiente_Controles.Controls.Add(this.pictureBox_helpControles);
            this.Controls.Add(this.painelGradiente_Controles);
            this.painelGradiente_Controles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>Cor de baixo do fundo em degradê (vazia ou igual a BackColor: fundo liso).</summary>
        public Color Color2
        {
            get { return color2; }
            set { color2 = value; Invalidate(); }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (color2.IsEmpty || color2 == BackColor || ClientRectangle.Width <= 0 || ClientRectangle.Height <= 0)
                base.OnPaintBackground(e);
            else
                using (LinearGradientBrush b = new LinearGradientBrush(ClientRectangle, BackColor, color2, LinearGradientMode.Vertical))
                    e.Graphics.FillRectangle(b, ClientRectangle);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (!color2.IsEmpty && color2 != BackColor) Invalidate();
        }

        protected override string TituloTela()
        {
            return string.IsNullOrEmpty(Text) ? label_Controles.Text : Text;
        }
    }

    /// <summary>Tela com faixa de título panel1 (label_Controles) e a figura de informação pic_info, onde a tela mostra avisos.</summary>
    public class Form_pai3 : Form_base
    {
        public PainelGradiente panel1;
        public Label label_Controles;
        public PictureBox pic_info;

        public Form_pai3()
        {
            this.panel1 = Faixa("panel1", 45);
            this.label_Controles = Titulo("label_Controles", 12);
            this.pic_info = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();

            this.pic_info.BackColor = Color.Transparent;
            this.pic_info.Cursor = Cursors.Hand;
            this.pic_info.Location = new Point(560, 51);
            this.pic_info.Name = "pic_info";
            this.pic_info.Size = new Size(16, 16);
            this.pic_info.SizeMode = PictureBoxSizeMode.Zoom;
            this.pic_info.TabStop = false;

            this.panel1.Controls.Add(this.label_Controles);
            this.Controls.Add(this.pic_info);
            this.Controls.Add(this.panel1);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.ResumeLayout(false);
        }

        protected override string TituloTela()
        {
            return string.IsNullOrEmpty(Text) ? label_Controles.Text : Text;
        }
    }
}
