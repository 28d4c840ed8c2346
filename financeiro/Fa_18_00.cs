/*
 * A lookup window that is opened with the name of the calling screen. On Shown it loads the
 * company's sellers into bsVendedores, which feeds the grid. Typing narrows that BindingSource
 * with a name filter. Choosing a row copies one column of the current seller into a field of
 * another open form, located through Destinos and Application.OpenForms, and then closes.
 * filtro_externo must be set before the form is shown for the preselection to happen.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;

namespace financeiro
{
    /// <summary>
    /// Seller search (pesquisa de vendedores): the company's sellers (empresa_clientes tipo 4), filtered
    /// by name as it is typed. Double click or Enter writes the chosen seller in the calling screen's
    /// seller field (its number, or its CNPJ/CPF for the PDV) and closes; the caller then validates it.
    /// </summary>
    public class Fa_18_00 : Meus_Controles.Form_pai2
    {
        /// <summary>Calling screen → (its form name, its seller field, the column written there).</summary>
        private static readonly Dictionary<string, Tuple<string, string, string>> Destinos = new Dictionary<string, Tuple<string, string, string>>
        {
            { "Ge_18_00", Tuple.Create("Ge_18_00", "txtVendedorNumero", "numero") },
            { "Ge_23_00", Tuple.Create("Ge_23_23", "txtNumeroVendedor", "numero") },
            { "Fa_21_00", Tuple.Create("Fa_21_00", "txtVendedorNumero", "numero") },
            { "Fn_19_00", Tuple.Create("Fn_19_00", "txt_cnpj_vendedor", "cgc_cic") },
            { "Nt_06_00", Tuple.Create("Nt_06_00", "txtNumeroVendedor", "numero") },
            { "Pa_10_00", Tuple.Create("Pa_10_00", "txtVendedor", "numero") },
            { "Ge_25_00", Tuple.Create("Ge_25_00", "txtNumeroVendedorP", "numero") },
        };

        /// <summary>
        /// Key into Destinos; a null or unmapped value means nothing is preselected and nothing is
        /// written when a seller is chosen.
        /// </summary>
        private string Chamando;
        /// <summary>When set, the seller already in the caller's field is the one selected on opening.</summary>
        public bool filtro_externo = false;
        /// <summary>
        /// Company whose sellers are listed.
        /// </summary>
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private DataTable Vendedores = new DataTable();
        private BindingSource bsVendedores;
        private Meus_Controles.TextBox_global txtNome;
        private Meus_Controles.Grid3 gridVendedores;
        private System.ComponentModel.IContainer components = null;

        public Fa_18_00(string chamando)
        {
            InitializeComponent();
            Chamando = chamando;
        }

        /// <summary>
        /// Returns null when the caller is unmapped, its form isn't open or the field isn't found.
        /// The form looked up can differ from the key, as Ge_23_00 writes into Ge_23_23.
        /// </summary>
        private Control CampoDestino()
        {
            Tuple<string, string, string> destino;
            if (Chamando == null || !Destinos.TryGetValue(Chamando, out destino)) return null;
            // Takes the first open form with that Name.
            Form tela = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == destino.Item1);
            // The search is recursive, so the field may sit inside panels or tabs.
            return tela == null ? null : tela.Controls.Find(destino.Item2, true).FirstOrDefault();
        }

        private void Fa_18_00_Shown(object sender, EventArgs e)
        {
            comandos_sql sql = new comandos_sql();
            // Sellers are empresa_clientes rows with tipo_cadastro 4, joined to diversos for name
            // and CNPJ/CPF, ordered by name.
            Vendedores = sql.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT ec.numero, d.nome, d.cgc_cic, ec.comissao_vendedor FROM diversos d, empresa_clientes ec " +
                "WHERE ec.empresa_id = @empresa AND ec.tipo_cadastro = 4 AND d.record_id = ec.cliente_id ORDER BY d.nome",
                new NpgsqlParameter("empresa", Empresa))).Tables[0];
            bsVendedores.DataSource = Vendedores;
            if (filtro_externo)
            {
                Control campo = CampoDestino();
                Tuple<string, string, string> destino;
                if (campo != null && Destinos.TryGetValue(Chamando, out destino) && campo.Text.Trim().Length > 0)
                {
                    // Searches the column the caller uses (numero or cgc_cic) for the text already
                    // in its field. A result of -1 leaves the first row current.
                    int posicao = bsVendedores.Find(destino.Item3, campo.Text.Trim());
                    if (posicao >= 0) bsVendedores.Position = posicao;
                }
            }
            txtNome.Focus();
        }

        private void txtNome_TextChanged(object sender, EventArgs e)
        {
            // Escapes the text for the BindingSource filter expression: quotes are doubled and [,
            // % and * are bracketed so they match literally. For example, O'Neil becomes O''Neil.
            // Empty text clears the filter.
            string nome = txtNome.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            bsVendedores.Filter = nome.Length == 0 ? "" : "nome LIKE '%" + nome + "%'";
        }

        private void txtNome_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Down moves to the grid so the arrow keys can pick a row; Enter chooses the current
            // one.
            if (e.KeyCode == Keys.Down) gridVendedores.Focus();
            if (e.KeyCode == Keys.Return) Escolhe();
        }

        private void gridVendedores_DoubleClick(object sender, EventArgs e)
        {
            Escolhe();
        }

        private void gridVendedores_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return) Escolhe();
        }

        private void Escolhe()
        {
            // Nothing is current when the filter matches no seller; the window then stays open.
            if (bsVendedores.Current == null) return;
            DataRowView vendedor = (DataRowView)bsVendedores.Current;
            Control campo = CampoDestino();
            Tuple<string, string, string> destino;
            if (campo != null && Destinos.TryGetValue(Chamando, out destino))
                campo.Text = vendedor[destino.Item3].ToString();
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // components owns bsVendedores, so disposing it releases the binding source.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsVendedores = new BindingSource(this.components);
            this.txtNome = new Meus_Controles.TextBox_global();
            this.gridVendedores = new Meus_Controles.Grid3();
            ((System.ComponentModel.ISupportInitialize)(this.bsVendedores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVendedores)).BeginInit();
            this.SuspendLayout();
            this.Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(12, 50), Text = "Nome" });
            this.txtNome.Location = new System.Drawing.Point(60, 47);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(400, 20);
            this.txtNome.TextChanged += new EventHandler(this.txtNome_TextChanged);
            this.txtNome.PreviewKeyDown += new PreviewKeyDownEventHandler(this.txtNome_PreviewKeyDown);
            this.gridVendedores.AllowUserToAddRows = false;
            this.gridVendedores.AllowUserToDeleteRows = false;
            this.gridVendedores.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridVendedores.DataSource = this.bsVendedores;
            this.gridVendedores.Location = new System.Drawing.Point(12, 75);
            this.gridVendedores.Name = "gridVendedores";
            this.gridVendedores.ReadOnly = true;
            this.gridVendedores.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridVendedores.Size = new System.Drawing.Size(560, 300);
            this.gridVendedores.DoubleClick += new EventHandler(this.gridVendedores_DoubleClick);
            this.gridVendedores.PreviewKeyDown += new PreviewKeyDownEventHandler(this.gridVendedores_PreviewKeyDown);
            this.ClientSize = new System.Drawing.Size(584, 390);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.gridVendedores);
            this.Name = "Fa_18_00";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "PESQUISA DE VENDEDORES";
            this.Shown += new EventHandler(this.Fa_18_00_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.bsVendedores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVendedores)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
