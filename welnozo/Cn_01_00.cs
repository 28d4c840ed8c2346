using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Npgsql;
using Mestre.classes;

namespace welnozo
{
    /// <summary>
    /// Cláusulas contratuais (tabela clausuras_contratuais), aberto pelo botão Cláusulas do Cn_02_00: lista as cláusulas,
    /// deixa incluir, alterar e excluir, e grava tudo de uma vez.
    /// </summary>
    public class Cn_01_00 : Form
    {
        private comandos_sql sql_ = new comandos_sql();
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private DataTable dtClausulas;

        private DataGridView gridClausulas;
        private Button btnExcluir;
        private Button btnGravar;

        public Cn_01_00()
        {
            InitializeComponent();
            Carregar();
        }

        private void InitializeComponent()
        {
            this.gridClausulas = new DataGridView();
            this.btnExcluir = new Button();
            this.btnGravar = new Button();
            Panel rodape = new Panel();
            ((System.ComponentModel.ISupportInitialize)(this.gridClausulas)).BeginInit();
            this.SuspendLayout();

            this.gridClausulas.Dock = DockStyle.Fill;
            this.gridClausulas.AutoGenerateColumns = false;
            this.gridClausulas.AllowUserToAddRows = true;
            this.gridClausulas.Columns.Add(Coluna("nome_documento", "Documento", 180));
            this.gridClausulas.Columns.Add(Coluna("tipo_documento", "Tipo", 100));
            this.gridClausulas.Columns.Add(Coluna("descricao", "Descrição", 420));
            DataGridViewCheckBoxColumn logotipo = new DataGridViewCheckBoxColumn();
            logotipo.DataPropertyName = "logotipo";
            logotipo.HeaderText = "Logotipo";
            logotipo.Width = 70;
            this.gridClausulas.Columns.Add(logotipo);

            rodape.Dock = DockStyle.Bottom;
            rodape.Height = 40;
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.Location = new Point(8, 8);
            this.btnExcluir.Size = new Size(90, 26);
            this.btnExcluir.Click += new EventHandler(this.btnExcluir_Click);
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Location = new Point(104, 8);
            this.btnGravar.Size = new Size(90, 26);
            this.btnGravar.Click += new EventHandler(this.btnGravar_Click);
            rodape.Controls.Add(this.btnExcluir);
            rodape.Controls.Add(this.btnGravar);

            this.ClientSize = new Size(820, 420);
            this.Controls.Add(this.gridClausulas);
            this.Controls.Add(rodape);
            this.Name = "Cn_01_00";
            this.Text = "CLÁUSULAS CONTRATUAIS";
            this.StartPosition = FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.gridClausulas)).EndInit();
            this.ResumeLayout(false);
        }

        private static DataGridViewTextBoxColumn Coluna(string campo, string titulo, int largura)
        {
            DataGridViewTextBoxColumn coluna = new DataGridViewTextBoxColumn();
            coluna.DataPropertyName = campo;
            coluna.HeaderText = titulo;
            coluna.Width = largura;
            return coluna;
        }

        private void Carregar()
        {
            dtClausulas = sql_.RetornaDataSet("SELECT * FROM clausuras_contratuais ORDER BY record_id").Tables[0];
            gridClausulas.DataSource = dtClausulas;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (gridClausulas.CurrentRow != null && !gridClausulas.CurrentRow.IsNewRow)
                gridClausulas.Rows.Remove(gridClausulas.CurrentRow);
        }

        /// <summary>Grava as linhas novas, alteradas e excluídas numa só transação e relê a lista.</summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            gridClausulas.EndEdit();
            BindingContext[dtClausulas].EndCurrentEdit();
            List<string> comandos = new List<string>();
            foreach (DataRow linha in dtClausulas.Rows)
            {
                if (linha.RowState == DataRowState.Deleted)
                {
                    comandos.Add(comandos_sql.ComParametros("DELETE FROM clausuras_contratuais WHERE record_id = @id",
                        new NpgsqlParameter("@id", linha["record_id", DataRowVersion.Original])));
                }
                else if (linha.RowState == DataRowState.Added || linha.RowState == DataRowState.Modified)
                {
                    List<NpgsqlParameter> valores = new List<NpgsqlParameter>
                    {
                        new NpgsqlParameter("@nome", linha["nome_documento"]),
                        new NpgsqlParameter("@tipo", linha["tipo_documento"]),
                        new NpgsqlParameter("@descricao", linha["descricao"]),
                        new NpgsqlParameter("@logotipo", linha["logotipo"] == DBNull.Value ? false : linha["logotipo"])
                    };
                    string sql;
                    if (linha.RowState == DataRowState.Added)
                    {
                        sql = "INSERT INTO clausuras_contratuais (empresa_id, nome_documento, tipo_documento, descricao, logotipo) VALUES (@empresa, @nome, @tipo, @descricao, @logotipo)";
                        valores.Add(new NpgsqlParameter("@empresa", Empresa));
                    }
                    else
                    {
                        sql = "UPDATE clausuras_contratuais SET nome_documento = @nome, tipo_documento = @tipo, descricao = @descricao, logotipo = @logotipo WHERE record_id = @id";
                        valores.Add(new NpgsqlParameter("@id", linha["record_id"]));
                    }
                    comandos.Add(comandos_sql.ComParametros(sql, valores.ToArray()));
                }
            }
            if (comandos.Count > 0)
                sql_.RetornaUpdate(comandos);
            Carregar();
            MessageBox.Show("Cláusulas gravadas!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}
