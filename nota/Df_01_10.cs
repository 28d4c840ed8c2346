/*
 * Edits the folder for incoming NF-e XML, stored as empresa_parametro item 45 for the configured
 * company. On load, the saved value fills the text box, and the folder button or typing changes
 * it. Gravar updates the row, inserts one when none exists, and then closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Npgsql;
using Mestre.classes;

namespace nota
{
    /// <summary>
    /// Configuração das NF-e de entrada: a pasta de onde o Df_01_00 lê os XML (parâmetro 45 da
    /// empresa, campo_string).
    /// </summary>
    public class Df_01_10 : Form
    {
        private comandos_sql sql_ = new comandos_sql();
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

        private TextBox txtPasta;
        private Button btnPasta;
        private Button btnGravar;

        public Df_01_10()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txtPasta = new TextBox();
            this.btnPasta = new Button();
            this.btnGravar = new Button();
            this.SuspendLayout();

            Label rotulo = new Label();
            rotulo.Text = "Pasta das notas de entrada (XML)";
            rotulo.AutoSize = true;
            rotulo.Location = new Point(12, 12);
            this.txtPasta.Location = new Point(12, 32);
            this.txtPasta.Size = new Size(420, 20);
            this.btnPasta.Location = new Point(438, 30);
            this.btnPasta.Size = new Size(30, 23);
            this.btnPasta.Text = "...";
            this.btnPasta.Click += new EventHandler(this.btnPasta_Click);
            this.btnGravar.Location = new Point(388, 64);
            this.btnGravar.Size = new Size(80, 26);
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new EventHandler(this.btnGravar_Click);

            this.ClientSize = new Size(480, 100);
            this.Controls.Add(rotulo);
            this.Controls.Add(this.txtPasta);
            this.Controls.Add(this.btnPasta);
            this.Controls.Add(this.btnGravar);
            this.Name = "Df_01_10";
            this.Text = "CONFIGURAÇÕES - NOTAS DE ENTRADA";
            this.Load += new EventHandler(this.Df_01_10_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void Df_01_10_Load(object sender, EventArgs e)
        {
            DataTable dt = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT campo_string FROM empresa_parametro WHERE empresa_id = @empresa AND item = 45",
                new NpgsqlParameter("@empresa", Empresa))).Tables[0];
            // With no stored row, the box stays empty.
            if (dt.Rows.Count > 0) txtPasta.Text = dt.Rows[0]["campo_string"].ToString().Trim();
        }

        private void btnPasta_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                // The dialog opens at the current text; cancelling leaves the text unchanged.
                dlg.SelectedPath = txtPasta.Text;
                if (dlg.ShowDialog() == DialogResult.OK) txtPasta.Text = dlg.SelectedPath;
            }
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            string pasta = txtPasta.Text.Trim();
            // Blank or whitespace-only input is rejected before the database is touched.
            if (pasta == string.Empty)
            {
                MessageBox.Show("Informe a pasta das notas de entrada!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            long alterados = sql_.RetornaUpdate(comandos_sql.ComParametros(
                "UPDATE empresa_parametro SET campo_string = @pasta WHERE empresa_id = @empresa AND item = 45",
                new NpgsqlParameter("@pasta", pasta),
                new NpgsqlParameter("@empresa", Empresa)));
            // Zero updated rows means the company has no item 45 yet, so an insert creates it with
            // fixed values for the other columns; later saves then take the update path instead of
            // adding rows.
            if (alterados == 0)
                sql_.RetornaUpdate(comandos_sql.ComParametros(
                    "INSERT INTO empresa_parametro(empresa_id, item, campo_valor, campo_string, status, usuario, grupo, tabela) VALUES (@empresa, 45, 0, @pasta, true, 4, 0, 1)",
                    new NpgsqlParameter("@empresa", Empresa),
                    new NpgsqlParameter("@pasta", pasta)));
            // The confirmation is shown whether or not the insert ran.
            MessageBox.Show("Configuração gravada!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.Close();
        }
    }
}
