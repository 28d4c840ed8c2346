/*
 * Lists quotation records for the configured company (pedido rows with uso 8 joined to their
 * cotacao lines) and prints them as a Crystal report. When the form is shown it fills the column
 * option tables and restores the saved sort order, visible columns, date range and
 * item-suppression flag; on closing it saves them again. Filtering builds SQL from the radio
 * buttons, date range, quotation number and optional supplier, loads header rows into dtPedido,
 * then loads the lines into dtCotacao and cost messages into dtCustos for the same order numbers.
 * The report button reruns that filter, copies up to seven visible columns into campo1..campo7 and
 * hands the tables and parameters to Ct_08_10.
 */
#region USING
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Mestre;
using padrao;
using Npgsql;
using Meus_Controles;
using Mestre.classes;

using System.Data.Sql;
using System.Data.SqlClient;

using System.Collections;
using nota.classes;
using CrystalDecisions.CrystalReports.Engine;
using DataSet = System.Data.DataSet;
using DataTable = System.Data.DataTable;
using DataRow = System.Data.DataRow;
using System.Web.Services;
using Ionic.Zip;
using System.Net.Mail;
using System.Xml.Serialization;
using System.Security;
using System.Diagnostics.Eventing.Reader;
#endregion
namespace compras
{
    public partial class Ct_08_00 : Form_pai2
    {
        /// <summary>
        /// Picker dialog; a new instance is created on every btnCliente_Click.
        /// </summary>
        Ge_63_00 ge_63_00;

        /// <summary>
        /// Read once when the form is created; every query below filters by this company id.
        /// </summary>
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        Mestre.classes.comandos_sql ConsultaSQL = new Mestre.classes.comandos_sql();
        private System.Data.DataTable dtPI = new System.Data.DataTable();
        /// <summary>
        /// Settings store keyed by the form name; read in Ct_08_00_Shown and written in
        /// Ct_08_00_FormClosing.
        /// </summary>
        private Mestre.classes.custom_settings config;
        /// <summary>
        /// Quotation lines for the orders currently listed; cleared and refilled by each filter and
        /// also sent to the report as its "cotacao" table.
        /// </summary>
        private System.Data.DataTable dtCotacao = new System.Data.DataTable();
        /// <summary>
        /// Rows from mensagens with tipo '11' whose numero is one of the listed orders; PegaCusto
        /// parses their descricao.
        /// </summary>
        private System.Data.DataTable dtCustos = new System.Data.DataTable();
        

        #region "Métodos e Funções"
       
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region "Eventos"

        #region Ct_08_00

        public Ct_08_00()
        {
            InitializeComponent();
            config = new Mestre.classes.custom_settings(this.Name);
            // A Tag of 0 means no supplier is chosen; btnFiltrar_Click puts the Tag into the SQL
            // only while ckCliente is checked.
            txtCgcCic.Tag = 0;
            this.colCustos.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colTotal.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
        private void Ct_08_00_Shown(object sender, EventArgs e)
        {
            this.CriaLinhaColunas("cotacao", "Cotação");
            this.CriaLinhaColunas("emissao", "Emissão");
            this.CriaLinhaColunas("fornecedor", "Fornecedor");
            this.CriaLinhaColunas("situacao_x", "Situação");
          

            // "grupo" matches the empty '' as grupo column that the header query returns.
            this.CriaLinhaColunasAgrupa("grupo", "Nenhum");
            this.CriaLinhaColunasAgrupa("emissao", "Emissão");
            this.CriaLinhaColunasAgrupa("fornecedor", "Fornecedor");
            this.CriaLinhaColunasAgrupa("situacao_x", "Situação");
        

            // Every column starts visible; the saved settings below may hide some of them.
            CriaLinhaColunasMostra(true, "emissao", "Emissão");
            CriaLinhaColunasMostra(true, "fornecedor", "Fornecedor");
            CriaLinhaColunasMostra(true, "situacao_x", "Situação");
            CriaLinhaColunasMostra(true, "itens", "Itens");
           
            CriaLinhaColunasMostra(true, "prazo", "Prazo");
            CriaLinhaColunasMostra(true, "condicoes", "Condições");
            CriaLinhaColunasMostra(true, "custos", "Total Custos");
            CriaLinhaColunasMostra(true, "total", "Total");
            CriaLinhaColunasMostra(true, "pedidos", "Ped. Compras");





            bsColunas.Sort = "nome";
            //Carregando as configurações
            try
            {
                // Everything in this block shares one try, so a missing or malformed setting stops
                // the remaining ones from loading and the defaults stay in place.
                cbOrdem.SelectedIndex = Convert.ToInt32(config.RetornaPropriedade("ordem"));// ordem
                var colunas = config.RetornaPropriedade("colunas").ToString().Split(';');
                // All columns are hidden first and only the saved keys are shown again; keys that
                // no longer exist are ignored.
                for (int i = 0; i < dtMostraColunas.Rows.Count; i++)
                {
                    dtMostraColunas.Rows[i]["mostra"] = false;
                }
                foreach (string a in colunas)
                {
                    DataRow[] row = this.dtMostraColunas.Select("original = '" + a + "'");
                    if (row.Length != 0) row[0]["mostra"] = true;
                }
                // Stored as "start;end" by Ct_08_00_FormClosing.
                var data = config.RetornaPropriedade("data").ToString().Split(';');//data
                dataInicial.Value = Convert.ToDateTime(data[0]);
                dataFinal.Value = Convert.ToDateTime(data[1]);
                ckSuprimirItens.Checked = Convert.ToBoolean(config.RetornaPropriedade("suprimir_itens"));
            }
            catch { }
        }
        /// <summary>
        /// Adds the total of every dtCotacao line whose pedido matches and formats it with two
        /// decimals; lines of 10 and 5.5 give 15.50 in the current culture's format.
        /// </summary>
        public string SomaTotalCotacao(int pedido)
        {
            return (from total in dtCotacao.AsEnumerable().AsQueryable()
                    where total["pedido"].ToString() == pedido.ToString()
                    select Convert.ToDouble(total["total"])).Sum().ToString("n2");
        }

        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            string filtro = "";
            string situacao = "";
            string cliente = "";
            List<int> listPedido = new List<int>();

            // An empty number box becomes "0" so the later parse has a value.
            if (string.IsNullOrEmpty(txtPedido.Text.Trim()))txtPedido.Text = "0";

            // Closed maps to situacao false and open to true, matching the CASE in the query; the
            // remaining option adds no condition.
            if (rbFechada.Checked) situacao = " AND p.situacao = false"; else if (rbAbertas.Checked) situacao = " AND p.situacao = true";
            if (rbEntrada.Checked)
                filtro = " AND p.emissao BETWEEN '" + dataInicial.Value.ToString() + "' AND '" + dataFinal.Value.ToString() + "'";
            else if (rbCotacao.Checked)
            {
                long cotacao;
                // Text that does not parse leaves cotacao at 0, which filters on quotation 0.
                long.TryParse(txtPedido.Text.Trim(), out cotacao);
                filtro = " AND c.cotacao =  " + cotacao;
            }
       
            if (ckCliente.Checked)cliente = " AND p.cliente_id = " + txtCgcCic.Tag;

            // Rows are cleared, then merged with MissingSchemaAction.Add so columns the query
            // returns but dtPedido lacks are added.
            dtPedido.Rows.Clear();
                // One row per order and quotation, with total summed over its lines and pedidos
                // holding the numbers of uso 7 orders whose n_os equals the quotation, as array
                // text such as {101,102}; rows are ordered by the selected sort column.
                dtPedido.Merge(

                ConsultaSQL.RetornaDataSet(
                " SELECT c.cotacao, p.pedido, p.emissao, p.cliente_id, p.pedido_original as condicoes, d.nome as fornecedor, '' as grupo, p.itens, p.venda_dia as prazo, 0.00 as custos, SUM(c.quantidade * c.valor) as total,  (CASE WHEN p.situacao = false then 'Fechada' else 'Aberta' end) as situacao_x,  Cast((Select array(SELECT pedido from pedido p1 where n_os = c.cotacao and p.empresa_id = p1.empresa_id and uso = 7)) as varchar) as pedidos " +
                " FROM pedido p, diversos d, cotacao c " +
  
                " WHERE  d.record_id = p.cliente_id " +

                " AND  p.uso = 8 AND p.empresa_id = " + Empresa + " AND p.pedido = c.pedido AND p.empresa_id = c.empresa_id AND p.cliente_id = d.record_id " + filtro + situacao +  cliente + 
                " GROUP BY p.pedido, p.emissao,p.entrega,p.pedido_original,p.caixa, d.nome ,p.itens, p.situacao,p.venda_dia, p.cliente_id, c.cotacao,p.empresa_id " +
                "   ORDER BY " + cbOrdem.SelectedValue).Tables[0], true, MissingSchemaAction.Add);
            // emissao is rewritten as dd/MM/yyyy text and each order number is collected for the
            // detail queries.
            for (int i = 0; i < dtPedido.Rows.Count; i++)
            {
                dtPedido.Rows[i]["emissao"] = Convert.ToDateTime(dtPedido.Rows[i]["emissao"]).ToString("dd/MM/yyyy");
                listPedido.Add(Convert.ToInt32(dtPedido.Rows[i]["pedido"]));
            }

            // With no header rows this is skipped, so dtCotacao and dtCustos keep the previous
            // filter's content.
            if (listPedido.Count > 0)
            {
                dtCotacao.Rows.Clear();
                // Product name comes from estoque matched by codigo within the same company.
                dtCotacao.Merge(ConsultaSQL.RetornaDataSet("SELECT  e.nome as produto, c.*, (c.quantidade * c.valor) as total,  (CASE WHEN c.escolhido = true then 'Sim' else 'Não' end) as escolhido_x " +
                " FROM cotacao c, estoque e WHERE c.empresa_id = e.empresa_id AND e.codigo = c.codigo AND c.empresa_id = " + Empresa + " AND c.pedido in (" + string.Join(",", listPedido) + ") ").Tables[0], true, MissingSchemaAction.Add);

                dtCustos.Rows.Clear();


                dtCustos.Merge(ConsultaSQL.RetornaDataSet("SELECT * FROM mensagens " +
                " WHERE empresa_id = "+ Empresa + " and tipo = '11' and numero in (" + string.Join(",", listPedido) + ")").Tables[0], true, MissingSchemaAction.Add);
            }


            // Only orders with at least one line in dtCotacao get their total, custos and pedidos
            // formatted.
            for (int i = 0; i < dtPedido.Rows.Count; i++)
            {
                DataRow[] result = dtCotacao.Select("pedido = " + dtPedido.Rows[i]["pedido"].ToString());
                if (result.Length != 0)
                {
                    dtPedido.Rows[i]["total"] = Convert.ToDouble(dtPedido.Rows[i]["total"]).ToString("n2");

                    dtPedido.Rows[i]["custos"] = PegaCusto(Convert.ToInt32(dtPedido.Rows[i]["pedido"])).ToString("n2");

                    // Array text {101,102} becomes 101/102.
                    dtPedido.Rows[i]["pedidos"] = dtPedido.Rows[i]["pedidos"].ToString().Replace("{","").Replace("}","").Replace(",", "/");


                }

            }


           


        }

        /// <summary>
        /// Uses only the first matching message: text before the first ':' is split on '|' into
        /// entries, and each entry's second ';' field is added. For example "frete;12.5|seguro;3:x"
        /// gives 15.5. Entries without a second field or with an empty one are skipped; with no
        /// message the result is 0.
        /// </summary>
        private double PegaCusto(int pedido)
        {
            double total = 0;
         

            DataRow[] result = dtCustos.Select("numero = " + pedido.ToString());
            if (result.Length != 0)
            {
                string[] partes = result[0]["descricao"].ToString().Split(':');
                string[] custos = partes[0].Split('|');
                foreach (string custo in custos)
                {
                    string[] campos = custo.Split(';');
                    if (campos.Length > 1)
                    {
                        if (!String.IsNullOrEmpty(campos[1])) total += Convert.ToDouble(campos[1]);

                    }

                }
            }
            return total;
        }



        private void CriaLinhaColunas(string original, string nome)
        {
            System.Data.DataRow row = this.dtColunas.NewRow();
            row["original"] = original;
            row["nome"] = nome;
            this.dtColunas.Rows.Add(row);
        }

        private void CriaLinhaColunasAgrupa(string original, string nome)
        {
            System.Data.DataRow row = this.dtGrupo.NewRow();
            row["original"] = original;
            row["nome"] = nome;
            this.dtGrupo.Rows.Add(row);
        }

        private void CriaLinhaColunasMostra(bool mostra, string original, string nome)
        {
            System.Data.DataRow row = this.dtMostraColunas.NewRow();
            row["mostra"] = mostra;
            row["original"] = original;
            row["nome"] = nome;
            this.dtMostraColunas.Rows.Add(row);
        }

        /// <summary>
        /// Returns the caption for a column key, or the key itself when no row matches.
        /// </summary>
        private string FiltraColunaMostra(string nome)
        {
            DataRow[] result = dtMostraColunas.Select("original = '" + nome + "'");
            return result.Length == 0 ? nome : result[0]["nome"].ToString();
        }


        #endregion

        #region "Botões e controles"


        /// <summary>
        /// Checking opens the supplier picker at once; unchecking clears the choice and puts the
        /// Tag back to 0.
        /// </summary>
        private void ckCliente_Click(object sender, EventArgs e)
        {
            if (ckCliente.Checked)
            {
                btnCliente.Enabled = true;
                btnCliente_Click(new object(), new EventArgs());
            }
            else
            {
                txtCgcCic.Text = "";
                txtCliente.Text = "";
                txtCgcCic.Tag = 0;
                btnCliente.Enabled = false;
            }
        }


        private void btnCliente_Click(object sender, EventArgs e)
        {
            txtCgcCic.Focus();
            ge_63_00 = new Ge_63_00(this.Name);
            ge_63_00.TipoFiltro = 2;
            // If drRetorno stays null the previous selection is kept; otherwise the Tag receives
            // the record_id as text.
            ge_63_00.ShowDialog();
            if ( ge_63_00.drRetorno != null )
            {
                txtCgcCic.Text = ge_63_00.drRetorno[ "cgc_cic" ].ToString();
                txtCliente.Text = ge_63_00.drRetorno[ "nome" ].ToString();
                txtCgcCic.Tag = ge_63_00.drRetorno[ "record_id" ].ToString();
            }
        }

     
        private void btnRelatorio_Click(object sender, EventArgs e)
        {
            // Commits pending checkbox edits in the column grid so dtMostraColunas holds the
            // current choices before it is read.
            dgColunas.EndEdit();
            bsColunas.EndEdit();
            // Reruns the filter so the report matches the current criteria.
            btnFiltrar_Click(new object(), new EventArgs());
            if (dtPedido.Rows.Count > 0)
            {
                for (int i = 0; i < dtPedido.Rows.Count; i++)
                {
                    // The report gets the quotation number through transporte_id and the supplier
                    // name through hora.
                    dtPedido.Rows[i]["transporte_id"] = dtPedido.Rows[i]["cotacao"];
                    dtPedido.Rows[i]["hora"] = dtPedido.Rows[i]["fornecedor"];
                }

                Ct_08_10 relat = new Ct_08_10();
                // Visible columns sorted by caption; only the first seven fit, so final =
                // min(count, 7), e.g. 9 visible gives 7 and 4 gives 4.
                DataView view = new DataView(this.dtMostraColunas);
                view.RowFilter = ("mostra = true");
                view.Sort = "nome";
                int inicio = 7;
                int final = view.ToTable().Rows.Count;
                if (!(final < inicio)) final = inicio;
                for (int i = 0; i < dtPedido.Rows.Count; i++)
                {
                    dtPedido.Rows[i]["emissao"] = Convert.ToDateTime(dtPedido.Rows[i]["emissao"]).ToString("dd/MM/yyyy");


                    // Fills campo1..campoN from the chosen columns: emissao as a date, numeric
                    // text with two decimals, anything else as is, and the raw value whenever
                    // conversion throws.
                    for (int r = 0; r < final; r++)
                    {
                        try
                        {
                            if (view.ToTable().Rows[r]["original"].ToString() == "emissao")
                                dtPedido.Rows[i]["campo" + (r + 1)] = Convert.ToDateTime(dtPedido.Rows[i][view.ToTable().Rows[r]["original"].ToString()]).ToString("dd/MM/yyyy");
                            else if (padrao.utilitarios.IsNumeric(dtPedido.Rows[i][view.ToTable().Rows[r]["original"].ToString()].ToString()))
                                dtPedido.Rows[i]["campo" + (r + 1)] = Convert.ToDouble(dtPedido.Rows[i][view.ToTable().Rows[r]["original"].ToString()]).ToString("n2");
                            else
                                dtPedido.Rows[i]["campo" + (r + 1)] = dtPedido.Rows[i][view.ToTable().Rows[r]["original"].ToString()];
                        }
                        catch
                        {
                            dtPedido.Rows[i]["campo" + (r + 1)] = dtPedido.Rows[i][view.ToTable().Rows[r]["original"].ToString()];
                        }
                    }
                }
                DataView dtPedidoOrdenado = new DataView(dtPedido);
                // Sorts a copy by the same column used for the SQL ORDER BY.
                dtPedidoOrdenado.Sort = cbOrdem.SelectedValue.ToString();
  
                relat.Database.Tables["pedido"].SetDataSource(dtPedidoOrdenado.ToTable());
                relat.Database.Tables["cotacao"].SetDataSource(dtCotacao);
              
                relat.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(Mestre.Properties.Settings.Default.SettingUsuario));
                relat.DataDefinition.ParameterFields["suprimir_itens"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(ckSuprimirItens.Checked));
                // Each campoN parameter receives the caption of the column placed in that field.
                for (int i = 0; i < final; i++)
                {
                    relat.DataDefinition.ParameterFields["campo" + (i + 1)].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(FiltraColunaMostra(view.ToTable().Rows[i]["original"].ToString())));
                }
                // Blanks the captions for unused fields up to campo7; with more than seven visible
                // columns this loop does not run.
                for (int i = view.ToTable().Rows.Count + 1; i <= 7; i++)
                {
                    relat.DataDefinition.ParameterFields["campo" + i].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(""));
                }
                Mestre.classes.relatorios_crystal.AbreTela(relat);
            }
            else MessageBox.Show("Não há dados a serem exibidos!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        #endregion

        #region Save COnfigurações

        /// <summary>
        /// Saves the sort index, the visible column keys joined by ';', the date range and the
        /// suppression flag; any failure is ignored.
        /// </summary>
        private void Ct_08_00_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                var lista = new List<DictionaryEntry>();
                lista.Add(new DictionaryEntry("ordem", cbOrdem.SelectedIndex));
                
                var lstr = new List<string>();
                var dtv = new DataView(dtMostraColunas);
                dtv.RowFilter = "mostra = true";
                for (int i = 0; i < dtv.ToTable().Rows.Count; i++) {
                    lstr.Add(dtv.ToTable().Rows[i]["original"].ToString());
                }
                lista.Add(new DictionaryEntry("colunas", string.Join(";", lstr)));
                // Saved as Date.ToString() in the current culture and read back with
                // Convert.ToDateTime when the form is shown.
                lista.Add(new DictionaryEntry("data", dataInicial.Value.Date.ToString() + ";" + dataFinal.Value.Date.ToString()));
                lista.Add(new DictionaryEntry("suprimir_itens", ckSuprimirItens.Checked));
       
                config.SalvarCofig(lista);
            }
            catch { }
        }


        #endregion


        #endregion

        /// <summary>
        /// Date mode sets the number to "0" and disables the box; other modes enable it and select
        /// its text for typing.
        /// </summary>
        private void rbEntrada_Click(object sender, EventArgs e)
        {

            if (rbEntrada.Checked)
            {
                txtPedido.Text = "0";
                txtPedido.Enabled = false;
                dataInicial.Focus();
            }
            else
            {
                txtPedido.Enabled = true;
                txtPedido.Focus();
                txtPedido.SelectAll();

            }

        }

        private void rbTodas_CheckedChanged(object sender, EventArgs e)
        {
            // Shared handler: the checked option is shown in maroon and the others in blue; sender
            // must be a RadioButton.
            RadioButton rb = (RadioButton)sender;
            rb.ForeColor = rb.Checked ? Color.Maroon : Color.RoyalBlue;
        }

        private void ckSuprimirItens_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox rb = (CheckBox)sender;
            rb.ForeColor = rb.Checked ? Color.Maroon : Color.RoyalBlue;
        }
    }
}
