/*
 * Shows one client's orders, purchases, top products or contracts in a single window, switching
 * which grid is visible. The constructor stacks the three grids on the same spot, so visibility
 * alone decides which is seen. Every radio button shares one CheckedChanged handler, which sets
 * the title and visible grid and then calls Consulta. Consulta chooses its query from whichever
 * button is checked and refills the matching table of the shared DataSet, which the grids are
 * bound to. Shown right-aligns the numeric columns once and then runs the first load.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace padrao
{
    public partial class Ge_04_10 : Meus_Controles.Form_pai2 {
        int id_cliente = 0;
        Mestre.classes.comandos_sql Consulta_SQL = new Mestre.classes.comandos_sql();
        string str_sql = "";
        /// <summary>
        /// Company id read from application settings; every query in Consulta filters on it.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private String nome ;
        private int opcao;
        private int uso = 0;
        public Ge_04_10(int id_cliente,  string nome,int opcao)
        {
            InitializeComponent();
            this.nome = nome;
            this.opcao = opcao;
            this.id_cliente = id_cliente;
            // All three grids get the same size and location, so they overlap exactly and only the
            // one left Visible by the radio handler can be seen.
            gridTop10.Size = new Size(825, 240);
            gridVendas.Size = new Size(825, 240);
            gridContrato.Size = new Size(825, 240);
            gridTop10.Location = new Point(12, 50);
            gridVendas.Location = new Point(12, 50);
            gridContrato.Location = new Point(12, 50);
            // Reads the other form's selection through its static instance, so that form must
            // already exist when this one is built.
            uso = Convert.ToInt32(padrao.Ge_04_00.ge_04_00.cbVinculo.SelectedValue);
        }

        private void rbVendas_CheckedChanged(object sender, EventArgs e)
        {
            // This handler runs for the button losing the check as well as the one gaining it.
            // Consulta reads the Checked flags, not the sender, so the data loaded always matches
            // the button that ends up selected.
            switch (((RadioButton)sender).Name)
            {
                case "rbVendas":
                    label_Controles.Text = "VENDAS DE " + nome;
                    gridVendas.Visible = true;
                    gridTop10.Visible = false;
                    gridContrato.Visible = false;
                    break;
                // Purchases reuse gridVendas and the dt table, because both queries return the
                // same columns.
                case "rbCompras":
                    label_Controles.Text = "COMPRAS DE " + nome;
                    gridVendas.Visible = true;
                    gridTop10.Visible = false;
                    gridContrato.Visible = false;
                    break;
                case "rbContratos":
                    label_Controles.Text = "CONTRATOS DE " + nome;
                    gridVendas.Visible = false;
                    gridTop10.Visible = false;
                    gridContrato.Visible = true;
                    break;
                case "rbFicha":
                    label_Controles.Text = "FICHA FINANCEIRA DE " + nome;
                    gridVendas.Visible = false;
                    gridTop10.Visible = false;
                    gridContrato.Visible = false;
                    break;
                case "rbTOP10":
                    label_Controles.Text = "TOP DE PRODUTOS DE " + nome;
                    gridVendas.Visible = false;
                    gridTop10.Visible = true;
                    gridContrato.Visible = false;
                    break;
            }
            Consulta();

        }

        private void Ge_04_10_Shown(object sender, EventArgs e)
        {
            for (int i = 0; i < gridVendas.Columns.Count; i++)
            {
                if (string.IsNullOrEmpty(gridVendas.Columns[i].DataPropertyName.Trim()) == false)
                {

                    // Looks up the grid column's DataPropertyName in the bound table. Every named
                    // grid column must exist in dt, or Columns[name] returns null and the DataType
                    // access throws.
                    string tipo = dt.Columns[gridVendas.Columns[i].DataPropertyName].DataType.ToString();

                    // Matches on the type's full name, so only double and decimal columns are
                    // right-aligned; int, short and DateTime columns keep the default alignment.
                    if (tipo == "System.Double" || tipo == "System.Decimal")
                        gridVendas.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }

            for (int i = 0; i < gridTop10.Columns.Count; i++)
            {
                if (string.IsNullOrEmpty(gridTop10.Columns[i].DataPropertyName.Trim()) == false)
                {

                    string tipo = dtProdutos.Columns[gridTop10.Columns[i].DataPropertyName].DataType.ToString();

                    if (tipo == "System.Double" || tipo == "System.Decimal")
                        gridTop10.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }
            // If no radio button has been checked yet, Consulta falls through every branch and
            // loads nothing.
            Consulta();
        }

        /// <summary>
        /// Only the first checked branch runs. Each branch clears its table before merging, so the
        /// table shows only the latest result. MissingSchemaAction.Add lets extra query columns,
        /// such as cliente_id, be added to the table schema.
        /// </summary>
        public void Consulta()
        {
            if (rbVendas.Checked == true)
            {
                // Sales are orders with uso 1. The caixa_movimento join is limited to parcela 1,
                // so an order paid in several instalments still yields a single row. valor_pedido
                // is summed from the order items.
                str_sql = "SELECT p.pedido, cx.nota,  p.emissao as emissao_pedido, n.data_emissao as emissao_nota, p.itens as qtd_itens, n.total as valor_nota, p.cliente_id, " +
                    " SUM(pi.unitario * pi.quantidade) as valor_pedido " +
                          " FROM pedido p, caixa_movimento cx, nota n, pedido_item pi " +
                          " WHERE p.pedido = cx.pedido AND p.empresa_id = cx.empresa_id AND p.uso = cx.uso " +
                          " AND n.nota = cx.nota AND n.empresa_id = cx.empresa_id AND n.modelo_nota = cx.modelo_nota AND cx.parcela = 1 " +
                          " AND p.pedido = pi.pedido AND p.uso = pi.uso AND p.empresa_id = pi.empresa_id " +
                          " AND p.empresa_id = " + Empresa.ToString() + " AND p.uso = 1 " +
                          " AND p.cliente_id = " + id_cliente.ToString() + " GROUP BY p.pedido, cx.nota,  p.emissao , n.data_emissao , p.itens, n.total , p.cliente_id " +
                          " ORDER BY p.pedido DESC";
                dt.Rows.Clear();
                dt.Merge(Consulta_SQL.RetornaDataSet(str_sql).Tables[0], true, MissingSchemaAction.Add);

            }
            else if (rbCompras.Checked == true)
            {
                // Purchases use uso 7. Here the note is joined through cx.cupom instead of
                // cx.nota, and rows with cx.nota 0 or less are dropped.
                str_sql = "SELECT p.pedido, cx.nota,  p.emissao as emissao_pedido, n.data_emissao as emissao_nota, p.itens as qtd_itens, n.total as valor_nota, p.cliente_id, " +
                       " SUM(pi.unitario * pi.quantidade) as valor_pedido " +  
                       " FROM pedido p, caixa_movimento cx, nota n, pedido_item pi " +
                       " WHERE p.pedido = cx.pedido AND p.empresa_id = cx.empresa_id AND p.uso = cx.uso " +
                       " AND n.nota = cx.cupom AND n.empresa_id = cx.empresa_id AND n.modelo_nota = cx.modelo_nota AND cx.parcela = 1 " +
                       " AND p.pedido = pi.pedido AND p.uso = pi.uso AND p.empresa_id = pi.empresa_id " +
                       " AND p.empresa_id = " + Empresa.ToString() + " AND p.uso = 7 AND cx.nota  > 0 " +
                       " AND p.cliente_id = " + id_cliente.ToString() + " GROUP BY p.pedido, cx.nota,  p.emissao , n.data_emissao , p.itens, n.total , p.cliente_id " +
                       " ORDER BY p.pedido DESC";
                dt.Rows.Clear();
                dt.Merge(Consulta_SQL.RetornaDataSet(str_sql).Tables[0], true, MissingSchemaAction.Add);
            }
            else if (rbTOP10.Checked == true)
            {
                // Sorting by uso before quantity means the LIMIT of 10 takes lowest-uso groups
                // first. For example, with 8 products under uso 1 and 20 under uso 7, the result
                // is those 8 plus the two best-selling products of uso 7.
                str_sql = "SELECT pi.codigo, pi.produto, pi.uso, " +
                          " SUM(quantidade) AS quantidade, SUM(quantidade * unitario) AS valor, AVG(unitario) as valor_medio" +
                          " FROM pedido_item pi, pedido p WHERE pi.empresa_id = " + Empresa.ToString() +
                          " AND p.pedido = pi.pedido AND p.uso = pi.uso AND p.empresa_id = pi.empresa_id" +
                          " AND p.cliente_id = " + id_cliente.ToString() +
                          " GROUP BY pi.codigo, pi.produto, pi.uso" +
                          " ORDER BY pi.uso, SUM(quantidade) DESC, codigo" +
                          " LIMIT 10";
                dtProdutos.Rows.Clear();
                dtProdutos.Merge(Consulta_SQL.RetornaDataSet(str_sql).Tables[0], true, MissingSchemaAction.Add);
            }
            else if (rbContratos.Checked == true)
            {
                dtContrato.Rows.Clear();
                // The query uses PostgreSQL split_part on the pipe-separated responsavel field.
                // Because it filters on the fourth part equalling the client id, each returned row
                // has at least four parts.
                str_sql = "SELECT * , split_part(responsavel, '|', 1) as modelo," +
                         "  split_part(responsavel, '|', 2) as data_final," +
                         "  split_part(responsavel, '|', 3) as situcao," +
                         "  split_part(responsavel, '|', 4) as cliente_id " +
                         " FROM empresa_contratos " +
                         " WHERE empresa_id = " + Empresa.ToString() + " AND split_part(responsavel, '|', 4) = '" + id_cliente.ToString() + "' ORDER BY implantacao";
                DataTable cl = Consulta_SQL.RetornaDataSet(str_sql).Tables[0];
                string modelo = "";
                string[] data;
                string sit = "";
                for (var i = 0; i < cl.Rows.Count; i++)
                {
                    // modelo and sit are declared outside the loop, so a clausula_id or status
                    // code other than 0, 1 or 2 keeps the label from the previous row, or an empty
                    // string on the first row.
                    if (Convert.ToInt32(cl.Rows[i]["clausula_id"]) == 0)
                        modelo = "LOCAÇÃO";
                    else
                        if(Convert.ToInt32(cl.Rows[i]["clausula_id"]) == 1)
                            modelo = "COMPRAS";
                        else
                            if(Convert.ToInt32(cl.Rows[i]["clausula_id"]) == 2)
                                modelo = "VENDAS";

                    // Index 1 holds the end date and index 2 the status code. Both exist because
                    // of the fourth-part filter in the query.
                    data = cl.Rows[i]["responsavel"].ToString().Split('|');

                    if (data[2] == "0")
                        sit = "ABERTO";
                    else
                        if(data[2] == "1")
                            sit = "FINALIZADO";
                        else
                            if(data[2] == "2")
                                sit = "DEVOLVIDO";

                    DataRow dr = dtContrato.NewRow();
                    dr["contrato"] = cl.Rows[i]["cliente_id"];
                    dr["inicio"] = cl.Rows[i]["implantacao"];
                    // The fim column is typed DateTime, so this second part must convert to a date
                    // when the row is assigned.
                    dr["fim"] = data[1];
                    dr["situacao"] = sit;
                    dr["descricao"] = cl.Rows[i]["observacao"];
                    // DataTable column lookup falls back to a case-insensitive match, so "Tipo"
                    // resolves to the tipo column.
                    dr["Tipo"] = modelo;
                    dtContrato.Rows.Add(dr);
                }

            }
        }
    }
}
