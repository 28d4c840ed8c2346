/*
 * Builds a sales-by-brand report form: when shown it loads the company's brands, clients and
 * sellers into the bound tables, and the user picks date range, direction, sort order and optional
 * brand, client and seller filters. The three sets of add/remove handlers keep the filter list
 * boxes free of duplicate names, and the radio handlers enable each filter panel only when its
 * "por" option is checked. On the report button, VerificaListas validates the lists, the list
 * names are turned into SQL IN-lists, and stock rows are merged with summed order items. The
 * result fills dts3.estoque (all clients) or dts4.pedido_item (per client) before Fa_36_10 opens
 * as a modal dialog.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Mestre.classes;

namespace financeiro
{
    public partial class Fa_36_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Public static handle set to this form just before each report dialog opens, so other
        /// code can reach the form and its public fields.
        /// </summary>
        public static Fa_36_00 fa_36_00;

        /// <summary>
        /// Company id read from settings in Fa_36_00_Shown and concatenated into every query, so no
        /// query should run before the form has been shown.
        /// </summary>
        private int Empresa;
        /// <summary>
        /// Result of VerificaListas; btnRelatorio_Click reads it right after the call, so the two
        /// must stay in that order.
        /// </summary>
        private bool continua = true;
        private comandos_sql sql_ = new comandos_sql();

        public Fa_36_00()
        {
            InitializeComponent();
            // Starts on "Por Marca"; the all-clients branch reads SelectedIndex 0 as the
            // brand/name sort and any other index as the rank sort.
            cbOrdem.SelectedIndex = 0;
        }

        /// <summary>
        /// Loads the three lookup tables once the form is visible; the combos are bound to ds's
        /// tables, so the merges here are what fill them.
        /// </summary>
        private void Fa_36_00_Shown(object sender, EventArgs e)
        {
            int idx = 0;
            Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

            DataTable dt_marcas = sql_.RetornaDataSet("SELECT DISTINCT marca FROM estoque e1  WHERE e1.empresa_id =" + Empresa.ToString()).Tables[0];
            DataTable dt_clientes = sql_.RetornaDataSet(" SELECT d.nome, d.record_id FROM diversos d, empresa_clientes ec  WHERE ec.empresa_id =" + Empresa.ToString() + " AND ec.cliente_id = d.record_id  AND ec.tipo_cadastro not in (7)  ORDER BY d.nome ").Tables[0];
            // Merge with MissingSchemaAction.Add lets the query result supply any columns beyond
            // the designer's numero and nome.
            dsVendedores.Merge(sql_.RetornaDataSet(" SELECT numero, nome FROM diversos d, empresa_clientes ec, tabelasitens ti, tabelas t  WHERE d.record_id = ec.cliente_id AND ti.tabela_id = t.record_id AND ec.tipo_cadastro = 4 AND ti.item = 4 AND ti.tabela_id = 17 AND ec.empresa_id = " + Empresa.ToString() + " ORDER BY d.nome ").Tables[0], true, MissingSchemaAction.Add);
            
            // Collapses blank brands: the first blank or whitespace-only row becomes "SEM MARCA"
            // and later blanks are deleted. For "", "A", " " the result is "SEM MARCA", "A", with
            // the third row deleted.
            for (int i = 0; i < dt_marcas.Rows.Count; i++)
            {
                if (dt_marcas.Rows[i]["marca"].ToString().Trim().Length == 0)
                {
                    if (idx == 0)
                    {
                        dt_marcas.Rows[i]["marca"] = "SEM MARCA";
                        idx = 1;
                    }
                    else
                        dt_marcas.Rows[i].Delete();
                }
            }

            // Clearing before the merge keeps the client combo from holding rows from an earlier
            // load.
            dsClientes.Clear();
            dsClientes.Merge(dt_clientes);

            DataView view_marcas = new DataView();
            view_marcas = dt_marcas.DefaultView;
            // Sorting happens in the view; deleted rows are outside the default view's row state,
            // so ToTable below leaves them out.
            view_marcas.Sort = "marca";

            dsMarcas.Clear();
            dsMarcas.Merge(view_marcas.ToTable());
        }

        /// <summary>
        /// Matches on the combo's display text, so an already listed brand is refused with a
        /// message instead of being added twice.
        /// </summary>
        private void btnAdicionarMarca_Click(object sender, EventArgs e)
        {
            if (!listMarcas.Items.Contains(comboMarcas.Text))
            {
                listMarcas.Items.Add(comboMarcas.Text);
            }
            else
            {
                MessageBox.Show("Marca já inserida na lista!", "Atenção...",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Does nothing when no item is selected; otherwise removes only after the user answers
        /// Yes.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (listMarcas.SelectedIndex > -1)
            {
                if (DialogResult.Yes == MessageBox.Show("Deseja remover a marca " +
                    listMarcas.SelectedItem.ToString() + " da lista?", "Atenção...",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    listMarcas.Items.RemoveAt(listMarcas.SelectedIndex);
                }
            }
        }

        /// <summary>
        /// Only the client name is stored; btnRelatorio_Click later maps each name back to its
        /// record_id through dsClientes.
        /// </summary>
        private void btnAdicionarCliente_Click(object sender, EventArgs e)
        {
            if (!listClientes.Items.Contains(comboClientes.Text))
            {
                listClientes.Items.Add(comboClientes.Text);
            }
            else
            {
                MessageBox.Show("Cliente já inserido na lista!", "Atenção...",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnRemoverCliente_Click(object sender, EventArgs e)
        {
            if (listClientes.SelectedIndex > -1)
            {
                if (DialogResult.Yes == MessageBox.Show("Deseja remover o cliente " +
                    listClientes.SelectedItem.ToString() + " da lista?", "Atenção...",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    listClientes.Items.RemoveAt(listClientes.SelectedIndex);
                }
            }
        }

        /// <summary>
        /// Wired to both brand radios; the brand panel is enabled only while "Por Marca" is
        /// checked.
        /// </summary>
        private void radioTodas_Click(object sender, EventArgs e)
        {
            if (radioTodas.Checked)
                PanelMarcas.Enabled = false;
            else if (radioPorMarca.Checked)
                PanelMarcas.Enabled = true;
        }

        /// <summary>
        /// Wired to both client radios; the client panel is enabled only while "Por
        /// Cliente/Fornecedor" is checked.
        /// </summary>
        private void radioTodos_Click(object sender, EventArgs e)
        {
            if (radioTodos.Checked)
                panelClientes.Enabled = false;
            else if (radioCliente.Checked)
                panelClientes.Enabled = true;
        }

        /// <summary>
        /// Each check runs independently, so with two empty required lists the user sees two
        /// messages and continua ends false.
        /// </summary>
        private void VerificaListas()
        {
            continua = true;

            if (radioPorMarca.Checked && listMarcas.Items.Count == 0)
            {
                continua = false;
                MessageBox.Show("Selecione pelo menos uma marca para exibir o relatório!", "Atenção...",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            if (radioCliente.Checked && listClientes.Items.Count == 0)
            {
                continua = false;
                MessageBox.Show("Selecione pelo menos um cliente para exibir o relatório!", "Atenção...",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            if (rbPorVendedor.Checked && listVendedores.Items.Count == 0)
            {
                continua = false;
                MessageBox.Show("Selecione pelo menos um vendedor para exibir o relatório!", "Atenção...",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnRelatorio_Click(object sender, EventArgs e)
        {
            VerificaListas();
            if (continua)
            {
                string marcas = string.Empty;
                string clientes = string.Empty;
                string vendedores = string.Empty;
                
                // Builds a quoted, comma-separated list with single quotes doubled. For items A
                // and B'X the result is 'A','B''X'.
                for (int i = 0; i < listMarcas.Items.Count; i++)
                {
                    string marca = listMarcas.Items[i].ToString().Replace("'", "''");
                    marcas = marcas.Length == 0 ? "'" + marca + "'" : marcas + ",'" + marca + "'";
                }

                for (int i = 0; i < listClientes.Items.Count; i++)
                {
                    // Finds the client by exact trimmed name; only the first match's record_id is
                    // used, and names with no match add nothing.
                    DataRow[] result = dsClientes.Select("nome = '" + listClientes.Items[i].ToString().Trim().Replace("'", "''") + "'");

                    if (result.Count() > 0)
                    {
                        clientes = clientes.Length == 0 ? result[0]["record_id"].ToString() : clientes + "," + result[0]["record_id"].ToString();
                    }
                }

                // Same name-to-id mapping as for clients, using the seller's numero instead of
                // record_id.
                for (int i = 0; i < listVendedores.Items.Count; i++)
                {
                    DataRow[] result = dsVendedores.Select("nome = '" + listVendedores.Items[i].ToString().Trim().Replace("'", "''") + "'");

                    if (result.Count() > 0)
                    {
                        vendedores = vendedores.Length == 0 ? result[0]["numero"].ToString() : vendedores + "," + result[0]["numero"].ToString();
                    }
                }

                String PorMarca = radioPorMarca.Checked ? " AND e.marca in(" + marcas + ")" : String.Empty;
                String PorMarcaItens = radioPorMarca.Checked ? " AND pi.marca in(" + marcas + ")" : String.Empty;
                // When no listed name matched, the clause becomes IN (NULL), which no row
                // satisfies, so the filter yields nothing rather than everything.
                string porCliente = radioCliente.Checked ? " AND p.cliente_id in(" + (clientes.Length == 0 ? "NULL" : clientes) + ")" : String.Empty;
                string porVendedor = rbPorVendedor.Checked ? " AND p.vendedor in(" + (vendedores.Length == 0 ? "NULL" : vendedores) + ")" : String.Empty; ;
                // Code for the uso column: "1" when Saída is checked, "7" otherwise; it is used
                // only in the all-clients query.
                string cUso = radioSaida.Checked ? "1" : "7";

                // Loads active stock for the company with its price from table 1; valor_venda,
                // quantidade_venda and total_estoque start as copies that the branches below
                // overwrite.
                DataTable dtEstoque = sql_.RetornaDataSet("SELECT DISTINCT e.codigo,e.nome,e.quantidade,e.marca,ev.valor, ev.valor AS valor_venda, e.custo_mercadoria, e.custo_medio, e.quantidade AS quantidade_venda,ev.valor AS total_estoque, 0 as rank_marca " +
                " FROM estoque e, estoque_venda ev " +
                " WHERE e.empresa_id =" + Empresa.ToString() + PorMarca +
                " AND ev.empresa_id = e.empresa_id " +
                " AND ev.codigo = e.codigo " +
                " AND e.situacao = true AND ev.tabela = 1").Tables[0];

                // radioTodos and radioCliente share a panel, so exactly one is checked and only
                // one of the two branches below runs per click.
                if (radioTodos.Checked)
                {
                    DataTable dt = sql_.RetornaDataSet("SELECT DISTINCT pi.marca,pi.codigo, SUM((pi.unitario * pi.quantidade) - pi.desconto) AS unitario, SUM(pi.quantidade) AS soma_quantidade, e.custo_mercadoria, e.custo_medio " +
                    " FROM pedido_item pi,pedido p,estoque e" +
                    " WHERE pi.empresa_id = " + Empresa.ToString() +
                    " AND p.empresa_id = pi.empresa_id " +
                    " AND pi.pedido = p.pedido " +
                    " AND pi.empresa_id = e.empresa_id AND pi.codigo = e.codigo " +
                    " AND pi.uso =" + cUso +
                    " AND p.uso = pi.uso" +
                    PorMarcaItens +
                    porVendedor +
                    " AND p.caixa = true AND pi.atualizou_estoque = true " +
                    " AND p.situacao = true AND p.emissao BETWEEN '" + dateInicio.Value.ToString() + "'" +
                    " AND '" + dateFinal.Value.ToString() + "' group by pi.marca,pi.codigo, e.custo_mercadoria, e.custo_medio ORDER BY pi.marca").Tables[0];

                    // Each stock row is zeroed first, so products without sales in the period
                    // report 0 sold and 0 value.
                    for (int i = 0; i < dtEstoque.Rows.Count; i++)
                    {
                        dtEstoque.Rows[i]["valor"] = 0;
                        dtEstoque.Rows[i]["quantidade_venda"] = 0;
                        dtEstoque.Rows[i]["total_estoque"] = 0;

                        // Blank brands become "SEM MARCA" here, before SomaMarcas groups them, so
                        // the rank lookup below finds the same brand text.
                        if (dtEstoque.Rows[i]["marca"].ToString().Trim().Length == 0)
                            dtEstoque.Rows[i]["marca"] = "SEM MARCA";

                        // Matches sales to stock by trimmed product code; at most one sales row
                        // per code is used, the first returned.
                        DataRow[] drs = dt.Select("codigo = '" + dtEstoque.Rows[i]["codigo"].ToString().Trim().Replace("'", "''") + "'");

                        if (drs.Length > 0)
                        {
                            dtEstoque.Rows[i]["valor"] = drs[0]["unitario"];
                            dtEstoque.Rows[i]["quantidade_venda"] = drs[0]["soma_Quantidade"];
                        }

                        // Stock value is on-hand quantity times list price: 5 units at 12.0 give
                        // 60.0, whether or not the product sold.
                        dtEstoque.Rows[i]["total_estoque"] = Convert.ToDouble(dtEstoque.Rows[i]["quantidade"]) * Convert.ToDouble(dtEstoque.Rows[i]["valor_venda"]);
                    }

                    // Ranks brands by total quantity sold, then copies each brand's rank onto its
                    // stock rows.
                    DataTable dtSomaMarcas = SomaMarcas(dtEstoque);

                    for (int i = 0; i < dtEstoque.Rows.Count; i++)
                    {
                        DataRow[] drs = dtSomaMarcas.Select("marca = '" + dtEstoque.Rows[i]["marca"]?.ToString().Replace("'", "''") + "'");

                        if (drs.Length > 0)
                        {
                            dtEstoque.Rows[i]["rank_marca"] = drs[0]["rank"];
                        }
                    }

                    DataView dv = dtEstoque.DefaultView;
                    // Option 1 lists brands from best to worst seller (rank 1 first) and, inside
                    // each brand, products by quantity sold, highest first.
                    if (cbOrdem.SelectedIndex == 0)
                        dv.Sort = "marca, nome";
                    else
                        dv.Sort = "rank_marca, quantidade_venda desc";

                    // Clearing first keeps rows from an earlier report out of the dataset the
                    // dialog works with.
                    dts3.estoque.Clear();
                    dts3.estoque.Merge(dv.ToTable());

                    fa_36_00 = this;
                    Fa_36_10 _Fa_36_10 = new Fa_36_10();
                    _Fa_36_10.ShowDialog();
                }

                if (radioCliente.Checked)
                {
                    // Several columns are aliases of product or code fields that act as
                    // placeholders; the loop below overwrites estoque, valor and total_estoque
                    // from the stock table wherever the code matches.
                    DataTable dt = sql_.RetornaDataSet("SELECT DISTINCT d.nome AS produto,pi.produto AS nome,pi.produto AS estoque,pi.codigo AS total_estoque,pi.codigo AS valor,pi.marca,pi.codigo, SUM((pi.unitario * pi.quantidade) - pi.desconto) AS total_vendido, SUM(pi.quantidade) AS soma_quantidade, e.custo_mercadoria, e.custo_medio " +
                    " FROM pedido_item pi,pedido p,diversos d,estoque e" +
                    " WHERE pi.empresa_id = " + Empresa.ToString() +
                    " AND p.empresa_id = pi.empresa_id " +
                    " AND pi.pedido = p.pedido " +
                    " AND pi.empresa_id = e.empresa_id AND pi.codigo = e.codigo AND pi.uso =" + 1.ToString() +
                    " AND p.uso = pi.uso" +
                    PorMarcaItens +
                    porCliente + porVendedor +
                    " AND p.caixa = true AND p.situacao = true AND p.emissao BETWEEN '" + dateInicio.Value.ToString() + "'" +
                    " AND '" + dateFinal.Value.ToString() + "' AND p.cliente_id = d.record_id " +
                    " group by pi.produto,d.nome,d.record_id,pi.marca,pi.codigo,e.custo_mercadoria,e.custo_medio ORDER BY pi.marca").Tables[0];

                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            DataRow[] drs = dtEstoque.Select("codigo ='" + dt.Rows[i]["codigo"].ToString().Trim().Replace("'", "''") + "'");

                            if (drs.Count() > 0)
                            {
                                dt.Rows[i]["estoque"] = drs[0]["quantidade"];
                                dt.Rows[i]["valor"] = drs[0]["valor"];
                                // Stock value for the client row, on-hand quantity times list
                                // price taken from dtEstoque, e.g. 3 × 10.0 = 30.0.
                                dt.Rows[i]["total_estoque"] = (double)drs[0]["quantidade"] * (double)drs[0]["valor"];
                            }                            
                        }

                        DataView dv = dt.DefaultView;
                        dv.Sort = "marca, produto";

                        dts4.pedido_item.Clear();
                        // The cost columns are added on every run; once present, Add throws and
                        // the empty catch lets the merge below proceed with the existing columns.
                        try
                        {
                            dts4.pedido_item.Columns.Add("custo_mercadoria", typeof(double));
                            dts4.pedido_item.Columns.Add("custo_medio", typeof(double));
                        }
                        catch
                        {

                        } 
                        dts4.pedido_item.Merge(dv.ToTable());

                        fa_36_00 = this;
                        Fa_36_10 _Fa_36_10 = new Fa_36_10();
                        _Fa_36_10.ShowDialog();
                    }
                    else
                    {
                        // Shown only when the per-client query returns no rows; the dialog is not
                        // opened.
                        MessageBox.Show("Período sem movimento!", "Atenção...",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        /// <summary>
        /// Groups rows by brand and sums quantidade_venda, ordering brands by that sum descending
        /// and numbering them from 1. With A summing 10 and B summing 25, B gets rank 1 and A rank
        /// 2.
        /// </summary>
        public DataTable SomaMarcas(DataTable dtMarkas)
        {
            var groupJson = (from row in dtMarkas.AsEnumerable()
                             group row by row.Field<string>("marca") into grp
                             orderby grp.Sum(r => r.Field<double>("quantidade_venda")) descending
                             select new
                             {
                                 Id = grp.Key,
                                 Sum = grp.Sum(r => r.Field<double>("quantidade_venda"))
                             });

            DataTable dtGroup = new DataTable();
            dtGroup.Columns.Add("marca", typeof(string));
            dtGroup.Columns.Add("quantidade", typeof(double));
            dtGroup.Columns.Add("rank", typeof(Int32));

            int rank = 1;
            foreach (var v in groupJson)
            {
                DataRow dr = dtGroup.NewRow();
                // A null or empty group key is stored as "SEM MARCA", the same text the caller
                // puts on blank brands before calling.
                dr["marca"] = (string.IsNullOrEmpty(v.Id) ? "SEM MARCA" : v.Id);
                dr["quantidade"] = v.Sum;
                dr["rank"] = rank;

                dtGroup.Rows.Add(dr);

                rank++;
            }

            return dtGroup;
        }

        /// <summary>
        /// Refuses a seller already in the list by display text; btnRelatorio_Click maps names back
        /// to numero through dsVendedores.
        /// </summary>
        private void btnAdicionarVendedor_Click(object sender, EventArgs e)
        {
            if (!listVendedores.Items.Contains(cmbVendedores.Text))
            {
                listVendedores.Items.Add(cmbVendedores.Text);
            }
            else
            {
                MessageBox.Show("Vendedor já inserido na lista!", "Atenção...",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Removal needs both a selected item and a Yes answer; with nothing selected the click is
        /// ignored.
        /// </summary>
        private void btnRemoverVendedor_Click(object sender, EventArgs e)
        {
            if (listVendedores.SelectedIndex > -1)
            {
                if (DialogResult.Yes == MessageBox.Show("Deseja remover o vendedor " +
                    listVendedores.SelectedItem.ToString() + " da lista?", "Atenção...",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    listVendedores.Items.RemoveAt(listVendedores.SelectedIndex);
                }
            }
        }

        /// <summary>
        /// The seller panel stays enabled only while "Por Vendedor" is checked.
        /// </summary>
        private void rbTodosVendedores_Click(object sender, EventArgs e)
        {
            if (rbTodosVendedores.Checked)
                pnVendedores.Enabled = false;
            else if (rbPorVendedor.Checked)
                pnVendedores.Enabled = true;
        }

        /// <summary>
        /// Same check as rbTodosVendedores_Click, so either radio's click leaves the panel matching
        /// the current selection.
        /// </summary>
        private void rbPorVendedor_Click(object sender, EventArgs e)
        {
            if (rbTodosVendedores.Checked)
                pnVendedores.Enabled = false;
            else if (rbPorVendedor.Checked)
                pnVendedores.Enabled = true;
        }
    }
}
