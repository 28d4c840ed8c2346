using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Mestre.classes;

namespace nota
{
    /// <summary>
    /// Plano de pagamento de uma nota: lista as formas de pagamento (tabelasitens 25); para a forma
    /// escolhida o financeiro (Fi_26_00, chamado com o nome desta tela) monta as parcelas e devolve
    /// em dtFinanceiro, dsPagamentos (valor, conta) e conta_financeira. "Confirmar" entrega as
    /// parcelas ao dtFinanceiro da tela que abriu. Cada tela de nota tem a sua (Ns_04_10, Nt_02_20,
    /// Fa_10_12, Cp_01_20, Cp_04_10), que diz o total, o cliente e para onde vão as parcelas.
    /// </summary>
    public abstract class Plano_Pagamento : Form
    {
        private comandos_sql sql_ = new comandos_sql();
        protected string Chamado;

        /// <summary>Uma linha por forma de pagamento: tipo, descricao, valor, saldo, lanca, auxiliar, nome_conta.</summary>
        public DataTable dsPagamentos = new DataTable();
        /// <summary>Parcelas (caixa_movimento) montadas pelo financeiro.</summary>
        public DataTable dtFinanceiro = new DataTable();
        public int conta_financeira = 0;

        private DataGridView gridFormas;
        private DataGridView gridParcelas;
        private Label lblTotal;
        private Label lblRestante;
        private Button btnDefinir;
        private Button btnConfirmar;

        protected Plano_Pagamento(string formulario, string nome)
        {
            Chamado = formulario;

            dsPagamentos.Columns.Add("tipo", typeof(int));
            dsPagamentos.Columns.Add("descricao", typeof(string));
            dsPagamentos.Columns.Add("valor", typeof(double));
            dsPagamentos.Columns.Add("saldo", typeof(double));
            dsPagamentos.Columns.Add("lanca", typeof(bool));
            dsPagamentos.Columns.Add("auxiliar", typeof(string));
            dsPagamentos.Columns.Add("nome_conta", typeof(string));

            gridFormas = new DataGridView();
            gridParcelas = new DataGridView();
            lblTotal = new Label();
            lblRestante = new Label();
            btnDefinir = new Button();
            btnConfirmar = new Button();
            SuspendLayout();

            gridFormas.Dock = DockStyle.Top;
            gridFormas.Height = 180;
            gridFormas.ReadOnly = true;
            gridFormas.AllowUserToAddRows = false;
            gridFormas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridFormas.MultiSelect = false;
            gridFormas.DataSource = dsPagamentos;
            gridFormas.CellDoubleClick += delegate (object s, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) btnDefinir_Click(s, e); };
            gridParcelas.Dock = DockStyle.Fill;
            gridParcelas.ReadOnly = true;
            gridParcelas.AllowUserToAddRows = false;
            gridParcelas.DataSource = dtFinanceiro;
            lblTotal.AutoSize = true;
            lblRestante.AutoSize = true;
            btnDefinir.Text = "Definir forma";
            btnDefinir.AutoSize = true;
            btnDefinir.Click += new EventHandler(btnDefinir_Click);
            btnConfirmar.Text = "Confirmar";
            btnConfirmar.AutoSize = true;
            btnConfirmar.Click += new EventHandler(btnConfirmar_Click);

            FlowLayoutPanel rodape = new FlowLayoutPanel();
            rodape.Dock = DockStyle.Bottom;
            rodape.Height = 34;
            rodape.Controls.AddRange(new Control[] { lblTotal, lblRestante, btnDefinir, btnConfirmar });

            ClientSize = new Size(640, 440);
            Controls.Add(gridParcelas);
            Controls.Add(gridFormas);
            Controls.Add(rodape);
            Name = nome;
            Text = "PLANO DE PAGAMENTO";
            StartPosition = FormStartPosition.CenterScreen;
            Load += new EventHandler(Plano_Pagamento_Load);
            ResumeLayout(false);
        }

        private void Plano_Pagamento_Load(object sender, EventArgs e)
        {
            DataTable formas = sql_.RetornaDataSet("SELECT item, descricao FROM tabelasitens WHERE tabela_id = 25 ORDER BY item").Tables[0];
            foreach (DataRow f in formas.Rows)
                dsPagamentos.Rows.Add(Convert.ToInt32(f["item"]), f["descricao"].ToString().Trim(), 0d, 0d, false, string.Empty, string.Empty);

            DataTable origem = FinanceiroDoChamador();
            if (origem != null) dtFinanceiro.Merge(origem, true, MissingSchemaAction.Add);
            AtualizaTotais();
        }

        /// <summary>Total da nota na tela que abriu.</summary>
        protected abstract double TotalDoChamador();

        /// <summary>Parcelas da tela que abriu (recebem as daqui no Confirmar).</summary>
        protected abstract DataTable FinanceiroDoChamador();

        /// <summary>Cliente (diversos) e nome da nota, para o financeiro.</summary>
        protected abstract void ClienteDoChamador(out int cliente, out string nome);

        /// <summary>Refaz a grade das parcelas e os totais (o financeiro chama depois de devolver).</summary>
        public void calcula_grid()
        {
            gridParcelas.DataSource = null;
            gridParcelas.DataSource = dtFinanceiro;
            AtualizaTotais();
        }

        private double TotalParcelas()
        {
            double soma = 0;
            if (dtFinanceiro.Columns.Contains("valor"))
                foreach (DataRow r in dtFinanceiro.Rows)
                    if (r.RowState != DataRowState.Deleted && r["valor"] != DBNull.Value) soma += Convert.ToDouble(r["valor"]);
            return Math.Round(soma, 2);
        }

        private void AtualizaTotais()
        {
            double total = TotalDoChamador();
            lblTotal.Text = "Total: " + total.ToString("n2");
            lblRestante.Text = "Restante: " + Math.Round(total - TotalParcelas(), 2).ToString("n2");
        }

        /// <summary>Abre o financeiro para a forma escolhida, com o valor que falta.</summary>
        private void btnDefinir_Click(object sender, EventArgs e)
        {
            if (gridFormas.CurrentRow == null) return;
            int tipo = Convert.ToInt32(((DataRowView)gridFormas.CurrentRow.DataBoundItem)["tipo"]);
            double restante = Math.Round(TotalDoChamador() - TotalParcelas(), 2);
            if (restante <= 0)
            {
                MessageBox.Show("O total da nota já está distribuído!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            int idCaixa = -1;
            if (tipo == 1)
            {
                padrao.Pa_08_00 caixa = new padrao.Pa_08_00(this.Name);
                idCaixa = caixa.verifica_caixa();
                if (idCaixa == 0) return;
            }

            int cliente;
            string nome;
            ClienteDoChamador(out cliente, out nome);

            financeiro.Fi_26_00 forma = new financeiro.Fi_26_00(0, cliente, nome, restante, dtFinanceiro, idCaixa, this.Name, tipo, true, 1);
            forma.ShowDialog();
            forma.Close();
            calcula_grid();
        }

        /// <summary>Entrega as parcelas à tela que abriu e fecha.</summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (Math.Round(TotalDoChamador() - TotalParcelas(), 2) != 0)
            {
                MessageBox.Show("As parcelas não fecham com o total da nota!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataTable destino = FinanceiroDoChamador();
            if (destino != null)
            {
                destino.Rows.Clear();
                destino.Merge(dtFinanceiro, true, MissingSchemaAction.Add);
            }
            Close();
        }
    }
}
