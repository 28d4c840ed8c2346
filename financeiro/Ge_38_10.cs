/*
 * Edits one node of the plano table for the configured company. Three actions are offered:
 * renaming the node, inserting a child group under it, or deleting it when it has no children.
 * After each database change, Atualiza asks the open Ge_38_00 to rebuild its tree, and the form
 * closes. Each action then re-reads the table through that rebuild and keeps no state beyond
 * RecordId.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;

namespace financeiro
{
    /// <summary>
    /// A node of the chart of accounts (plano) chosen on Ge_38_00: rename it, add a group under it, or
    /// remove it when it has nothing under it. The tree of Ge_38_00 is rebuilt after each change.
    /// </summary>
    public class Ge_38_10 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Parsed from the tree Tag. Non-numeric text leaves it at 0, and then every action stops
        /// at its guard.
        /// </summary>
        private int RecordId;
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private comandos_sql sql_ = new comandos_sql();
        private Meus_Controles.TextBox_global txtDescricao;
        private Meus_Controles.TextBox_global txtNovoGrupo;
        private Meus_Controles.BotaoGrad2 btnSalvar;
        private Meus_Controles.BotaoGrad2 btnIncluir;
        private Meus_Controles.BotaoGrad2 btnExcluir;

        /// <param name="record_id">plano.record_id of the node (its Tag on the tree)</param>
        /// <param name="descricao">its description</param>
        public Ge_38_10(string record_id, string descricao)
        {
            InitializeComponent();
            int.TryParse(record_id, out RecordId);
            txtDescricao.Text = descricao;
        }

        /// <summary>
        /// Does nothing when no Ge_38_00 is registered.
        /// </summary>
        private void Atualiza()
        {
            if (Ge_38_00.form_ge38_00 != null) Ge_38_00.form_ge38_00.monta_treeview();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // An empty description is ignored silently, and the form stays open.
            if (RecordId <= 0 || txtDescricao.Text.Trim().Length == 0) return;
            // The stored description is trimmed and upper-cased.
            sql_.RetornaUpdate(comandos_sql.ComParametros(
                "UPDATE plano SET descricao = @descricao WHERE record_id = @id AND empresa_id = @empresa",
                new NpgsqlParameter("descricao", txtDescricao.Text.Trim().ToUpper()), new NpgsqlParameter("id", RecordId), new NpgsqlParameter("empresa", Empresa)));
            Atualiza();
            Close();
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            // Shows the same message whether the new description is empty or RecordId is invalid.
            if (RecordId <= 0 || txtNovoGrupo.Text.Trim().Length == 0)
            {
                MessageBox.Show("Informe a descrição do novo grupo!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The child's filho is this node's record_id, and its sequencia is one past the
            // highest among its siblings. Siblings numbered 1, 2 and 4 give 5. A node with no
            // children gives its first child 1 through COALESCE.
            sql_.RetornaUpdate(comandos_sql.ComParametros(
                "INSERT INTO plano (descricao, filho, sequencia, grupo, empresa_id) " +
                "SELECT @descricao, @pai, COALESCE(MAX(sequencia), 0) + 1, 0, @empresa FROM plano WHERE empresa_id = @empresa AND filho = @pai",
                new NpgsqlParameter("descricao", txtNovoGrupo.Text.Trim().ToUpper()), new NpgsqlParameter("pai", RecordId), new NpgsqlParameter("empresa", Empresa)));
            Atualiza();
            Close();
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (RecordId <= 0) return;
            // Counts the rows whose filho is this node, which are its direct children.
            long filhos = sql_.RetornaScalar(comandos_sql.ComParametros(
                "SELECT COUNT(*) FROM plano WHERE empresa_id = @empresa AND filho = @id",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("id", RecordId)));
            // A node with children is refused before the confirmation question is asked.
            if (filhos > 0)
            {
                MessageBox.Show("Este grupo possui itens abaixo dele e não pode ser excluído!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (DialogResult.Yes != MessageBox.Show("Excluir " + txtDescricao.Text + "?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) return;
            sql_.RetornaUpdate(comandos_sql.ComParametros(
                "DELETE FROM plano WHERE record_id = @id AND empresa_id = @empresa",
                new NpgsqlParameter("id", RecordId), new NpgsqlParameter("empresa", Empresa)));
            Atualiza();
            Close();
        }

        private void InitializeComponent()
        {
            this.txtDescricao = new Meus_Controles.TextBox_global();
            this.txtNovoGrupo = new Meus_Controles.TextBox_global();
            this.btnSalvar = new Meus_Controles.BotaoGrad2();
            this.btnIncluir = new Meus_Controles.BotaoGrad2();
            this.btnExcluir = new Meus_Controles.BotaoGrad2();
            this.SuspendLayout();
            this.Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(12, 48), Text = "Descrição" });
            this.txtDescricao.Location = new System.Drawing.Point(12, 66);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(300, 20);
            this.btnSalvar.Location = new System.Drawing.Point(320, 62);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(90, 27);
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Click += new EventHandler(this.btnSalvar_Click);
            this.Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(12, 98), Text = "Novo grupo abaixo deste" });
            this.txtNovoGrupo.Location = new System.Drawing.Point(12, 116);
            this.txtNovoGrupo.Name = "txtNovoGrupo";
            this.txtNovoGrupo.Size = new System.Drawing.Size(300, 20);
            this.btnIncluir.Location = new System.Drawing.Point(320, 112);
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Size = new System.Drawing.Size(90, 27);
            this.btnIncluir.Text = "Incluir";
            this.btnIncluir.Click += new EventHandler(this.btnIncluir_Click);
            this.btnExcluir.Location = new System.Drawing.Point(320, 150);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(90, 27);
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.Click += new EventHandler(this.btnExcluir_Click);
            this.ClientSize = new System.Drawing.Size(424, 190);
            this.Controls.Add(this.txtDescricao);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.txtNovoGrupo);
            this.Controls.Add(this.btnIncluir);
            this.Controls.Add(this.btnExcluir);
            this.Name = "Ge_38_10";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "GRUPO DO PLANO DE CONTAS";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
