/*
 * The screen stores the title's record id in its constructor. When it is shown, it runs two
 * parameterized queries, both filtered by that id and by the company read from settings. The first
 * query fills the header label and the second fills the read-only grid. When the screen closes, it
 * looks up the open titles screen by name and makes it visible again.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;

namespace financeiro
{
    /// <summary>
    /// Payment history of a title (baixas do título): the title and the entries (corrente) written
    /// against it by the settlements, with what is still open. Closing shows the titles screen again
    /// (Fi_01_00 hides itself while this is open).
    /// </summary>
    public class Fi_01_10 : Meus_Controles.Form_pai2
    {
        private long Titulo;
        /// <summary>
        /// This is read once, when the form is created, so a later change to the company setting
        /// does not affect a screen that is already open.
        /// </summary>
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private Label lblTitulo;
        private Meus_Controles.Grid3 gridBaixas;

        public Fi_01_10(long record_id_titulo)
        {
            InitializeComponent();
            Titulo = record_id_titulo;
        }

        private void Fi_01_10_Shown(object sender, EventArgs e)
        {
            comandos_sql sql = new comandos_sql();
            DataTable titulo = sql.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT titulo, parcela, parcelas, nome, vencimento, valor, saldo FROM titulos WHERE record_id = @titulo AND empresa_id = @empresa",
                new NpgsqlParameter("titulo", Titulo), new NpgsqlParameter("empresa", Empresa))).Tables[0];
            // When no title matches this id and company, the label keeps its designer text and
            // only the grid is filled.
            if (titulo.Rows.Count > 0)
            {
                DataRow t = titulo.Rows[0];
                lblTitulo.Text = "Título " + t["titulo"] + " (" + t["parcela"] + "/" + t["parcelas"] + ")  " + t["nome"] +
                                 "   Vencimento: " + Convert.ToDateTime(t["vencimento"]).ToShortDateString() +
                                 "   Valor: " + Convert.ToDouble(t["valor"]).ToString("n2") +
                                 "   Saldo: " + Convert.ToDouble(t["saldo"] == DBNull.Value ? 0 : t["saldo"]).ToString("n2");
            }
            gridBaixas.DataSource = sql.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT c.data, c.lancamento, c.historico, c.complemento, c.nome_conta, c.valor FROM corrente c " +
                "WHERE c.titulo = @titulo AND c.empresa_id = @empresa AND c.uso = 1 ORDER BY c.data, c.numero",
                new NpgsqlParameter("titulo", Titulo), new NpgsqlParameter("empresa", Empresa))).Tables[0];
        }

        private void Fi_01_10_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This matches open forms by Name; when the titles screen is no longer open, nothing
            // happens.
            Form titulos = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == "Fi_01_00");
            if (titulos != null) titulos.Visible = true;
        }

        private void InitializeComponent()
        {
            this.lblTitulo = new Label();
            this.gridBaixas = new Meus_Controles.Grid3();
            ((System.ComponentModel.ISupportInitialize)(this.gridBaixas)).BeginInit();
            this.SuspendLayout();
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Location = new System.Drawing.Point(12, 48);
            this.lblTitulo.Name = "lblTitulo";
            this.gridBaixas.AllowUserToAddRows = false;
            this.gridBaixas.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridBaixas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridBaixas.Location = new System.Drawing.Point(12, 72);
            this.gridBaixas.Name = "gridBaixas";
            this.gridBaixas.ReadOnly = true;
            this.gridBaixas.Size = new System.Drawing.Size(760, 300);
            this.ClientSize = new System.Drawing.Size(784, 385);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.gridBaixas);
            this.Name = "Fi_01_10";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "BAIXAS DO TÍTULO";
            this.Shown += new EventHandler(this.Fi_01_10_Shown);
            this.FormClosed += new FormClosedEventHandler(this.Fi_01_10_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.gridBaixas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
