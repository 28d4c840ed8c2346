// Stand-in for the combtree.ComboTree control (a combo box whose drop-down is a tree), a component that
// no registry here serves. A read-only text box with a drop-down button; the button opens the tree
// (Arvore), and picking a node puts its key (the node's Name) in chave and shows it in the text box
// (CaixaTexto) as Tipo says.
namespace combtree
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    public class ComboTree : Control
    {
        /// <summary>What the text box shows for the picked node.</summary>
        public enum TipoCaminho
        {
            /// <summary>The texts of the nodes from the root down to it.</summary>
            Caminho,
            /// <summary>The keys (Names) of the nodes from the root down to it.</summary>
            Caminho_id,
            /// <summary>The node's own text.</summary>
            Auxiliar
        }

        private readonly TextBox caixaTexto = new TextBox();
        private readonly Button botao = new Button();
        private readonly TreeView arvore = new TreeView();
        private readonly ToolStripDropDown suspenso = new ToolStripDropDown();
        private Color corLetra = Color.Black;
        private Color corSelecionadaEnter = Color.White;
        private Color corSelecionadaSair = Color.White;

        public ComboTree()
        {
            caixaTexto.ReadOnly = true;
            caixaTexto.Dock = DockStyle.Fill;
            caixaTexto.BackColor = corSelecionadaSair;
            caixaTexto.Click += delegate { Abrir(); };
            caixaTexto.KeyDown += CaixaTexto_KeyDown;

            botao.Text = "▼";
            botao.Dock = DockStyle.Right;
            botao.Width = 22;
            botao.FlatStyle = FlatStyle.Flat;
            botao.TabStop = false;
            botao.Click += delegate { Abrir(); };

            arvore.BorderStyle = BorderStyle.None;
            arvore.HideSelection = false;
            arvore.NodeMouseClick += (s, e) => { if (e.Node.Bounds.Contains(e.Location)) Escolher(e.Node); };
            arvore.KeyDown += Arvore_KeyDown;

            ToolStripControlHost hospedeiro = new ToolStripControlHost(arvore);
            hospedeiro.Margin = Padding.Empty;
            hospedeiro.Padding = Padding.Empty;
            hospedeiro.AutoSize = false;
            suspenso.Padding = Padding.Empty;
            suspenso.Items.Add(hospedeiro);

            Controls.Add(caixaTexto);
            Controls.Add(botao);
            Size = new Size(200, 21);
        }

        /// <summary>The tree the caller fills with its nodes.</summary>
        public TreeView Arvore { get { return arvore; } }

        /// <summary>The text box showing the picked node.</summary>
        public TextBox CaixaTexto { get { return caixaTexto; } }

        /// <summary>The key (Name) of the picked node; empty when none is picked.</summary>
        public string chave { get; set; } = "";

        public TipoCaminho Tipo { get; set; }

        /// <summary>The colour of the text shown.</summary>
        public Color CorLetra
        {
            get { return corLetra; }
            set
            {
                corLetra = value;
                caixaTexto.ForeColor = value;
            }
        }

        /// <summary>The text box's colour while the control has the focus.</summary>
        public Color CorSelecionadaEnter
        {
            get { return corSelecionadaEnter; }
            set { corSelecionadaEnter = value; }
        }

        /// <summary>The text box's colour when the control does not have the focus.</summary>
        public Color CorSelecionadaSair
        {
            get { return corSelecionadaSair; }
            set
            {
                corSelecionadaSair = value;
                if (!ContainsFocus) caixaTexto.BackColor = value;
            }
        }

        /// <summary>Empties the tree and the choice.</summary>
        public void Limpar()
        {
            arvore.Nodes.Clear();
            caixaTexto.Text = "";
            chave = "";
        }

        protected override void OnEnter(EventArgs e)
        {
            caixaTexto.BackColor = corSelecionadaEnter;
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            caixaTexto.BackColor = corSelecionadaSair;
            base.OnLeave(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            botao.Enabled = Enabled;
            base.OnEnabledChanged(e);
        }

        private void Abrir()
        {
            if (!Enabled) return;
            Size tamanho = new Size(Math.Max(Width, 150), 220);
            suspenso.Items[0].Size = tamanho;
            arvore.Size = tamanho;
            suspenso.Show(this, new Point(0, Height));
            arvore.Focus();
        }

        private void Escolher(TreeNode no)
        {
            if (no == null) return;
            arvore.SelectedNode = no;
            chave = no.Name;
            caixaTexto.Text = Texto(no);
            suspenso.Close();
            caixaTexto.Focus();
        }

        private string Texto(TreeNode no)
        {
            if (Tipo == TipoCaminho.Auxiliar) return no.Text.Trim();
            List<string> partes = new List<string>();
            for (TreeNode n = no; n != null; n = n.Parent)
                partes.Insert(0, Tipo == TipoCaminho.Caminho_id ? n.Name : n.Text.Trim());
            return string.Join(" \\ ", partes.ToArray());
        }

        private void CaixaTexto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.F4)
            {
                Abrir();
                e.Handled = true;
            }
        }

        private void Arvore_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Escolher(arvore.SelectedNode);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                suspenso.Close();
                e.Handled = true;
            }
        }
    }
}
