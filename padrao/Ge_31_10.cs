/*
 * Shows the ten counterparties with the highest total value for one item code, in a read-only grid
 * bound to the in-memory table dt. The second constructor stores the code, picks a radio button
 * from the tipo argument and runs the shared click handler, which builds a grouped SQL query,
 * loads its rows into dt and numbers them. All three radio buttons call that handler. Because the
 * query and labels depend only on which button is checked, every click simply rebuilds the table
 * from scratch.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Mestre;
using Mestre.classes;
using welnozo;
using System.Data.Common;
using Meus_Controles;
using static Meus_Controles.welnozo_funcoes;
using Newtonsoft.Json.Linq;

namespace padrao
{
    public partial class Ge_31_10 : Form_pai2
    {
        /// <summary>
        /// Read once when the form is created, so a later change to the setting only affects forms
        /// opened afterwards.
        /// </summary>
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Stays empty with the parameterless constructor, so a reload from that form filters on an
        /// empty item code.
        /// </summary>
        string codigo = "";

        /// <summary>
        /// Loads no data; rows appear only after a radio button is clicked.
        /// </summary>
        public Ge_31_10()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The value in codigo is trimmed before it is stored and is later placed into the query as
        /// a quoted literal with its single quotes doubled.
        /// </summary>
        public Ge_31_10(string codigo, string tipo)
        {
            InitializeComponent();

            this.codigo = codigo.Trim();

            // Only "1" selects purchases; "0", any other value and null all fall back to sales.
            if (tipo == "0")
                rbVendas.Checked = true;
            else
                if (tipo == "1")
                    rbCompras.Checked = true;
            else
                rbVendas.Checked = true;

            // Atualizar o GridView
            rbVendas_Click(new object(), new EventArgs());

            #region formatação dos campos

            // alinhar à direita as colunas numéricas
            for (int i = 0; i < grid31.Columns.Count; i++)
            {
                // Grid columns with no bound field are skipped, because there is no dt column
                // whose type could be looked up.
                if (!String.IsNullOrEmpty(grid31.Columns[i].DataPropertyName.Trim()))
                {
                    // The type name comes from the designer-defined table, so quantidade and total
                    // (double) are right-aligned while the int column item is not.
                    string Dtype = dt.Columns[grid31.Columns[i].DataPropertyName].DataType.ToString();

                    if (Dtype == "System.Double" || Dtype == "System.Decimal")
                        grid31.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }

            #endregion
        }

        /// <summary>
        /// Reads the checked state instead of the sender, so it works for any button and also when
        /// called directly from the constructor.
        /// </summary>
        private void rbVendas_Click(object sender, EventArgs e)
        {
            #region Variáveis

            Mestre.classes.comandos_sql comandos_SQL = new Mestre.classes.comandos_sql();

            // FILTROS
            string vendas   = String.Join(",", new string[] {"'5000'", "'5100'", "'5101'", "'5102'", "'5103'", "'5104'", "'5105'", "'5106'", "'5109'", "'5110'", "'5111'", "'5112'", "'5113'", "'5114'", "'5115'", "'5116'", "'5117'", "'5118'", "'5119'", "'5120'", "'5122'", "'5123'", "'5124'", "'5125'", "'5250'", "'5251'", "'5252'", "'5253'", "'5254'", "'5255'", "'5256'", "'5257'", "'5258'", "'5300'", "'5301'", "'5302'", "'5303'", "'5304'", "'5305'", "'5306'", "'5307'", "'5350'", "'5351'", "'5352'", "'5353'", "'5354'", "'5355'", "'5356'", "'5357'", "'5359'", "'5360'", "'5400'", "'5401'", "'5402'", "'5403'", "'5405'", "'5650'", "'5651'", "'5652'", "'5653'", "'5654'", "'5655'", "'5656'", "'6000'", "'6100'", "'6101'", "'6102'", "'6103'", "'6104'", "'6105'", "'6106'", "'6107'", "'6108'", "'6109'", "'6110'", "'6111'", "'6112'", "'6113'", "'6114'", "'6115'", "'6116'", "'6117'", "'6118'", "'6119'", "'6124'", "'6125'", "'6120'", "'6122'", "'6123'", "'6250'", "'6251'", "'6252'", "'6253'", "'6254'", "'6255'", "'6256'", "'6257'", "'6258'", "'6400'", "'6401'", "'6402'", "'6403'", "'6404'", "'6651'", "'6652'", "'6653'", "'6654'", "'6655'", "'6656'", "'7100'", "'7101'", "'7102'", "'7105'", "'7106'", "'7127'", "'7250'", "'7251'", "'7300'", "'7301'", "'7350'", "'7358'", "'7551'", "'7650'", "'7651'", "'7654'", "'7900'", "'7933'", "'7949'"});
            // This list is also used for the import view, which differs from purchases only in the
            // uso value.
            string compras  = "'1000','1100','1101','1102','1111','1113','1116','1117','1118','1120','1121','1122','1124','1125','1126','1250','1251','1252','1253','1254','1255','1256','1257','1300','1301','1302','1303','1304','1305','1306','1350','1351','1352','1353','1354','1355','1356','1360','1400','1401','1403','1406','1407','1500','1501','1503','1504','1505','1506','1651','1652','1653','2111','2113','2116','2117','2118','2120','2121','2122','2250','2251','2252','2253','2254','2255','2256','2257','2401','2403','2406','2407','2651','2652','2653','3100','3101','3102','3126','3127','3250','3251','3551'";
            string cfop     = " AND cfo in(" + (rbVendas.Checked ? vendas : compras) + ")";
            // For example, with Compras checked uso is 7. With Importacao checked, rbVendas is
            // unchecked, so this first yields 7 and the purchase codes, and the block below then
            // resets uso to 1.
            int uso         = rbVendas.Checked ? 1 : 7; 
            cliente.HeaderText  = rbVendas.Checked ? "Cliente"      : "Fornecedor";
            emissao.HeaderText  = rbVendas.Checked ? "Última Venda" : "Última Compra";
            label_Controles.Text= rbVendas.Checked ? "TOP 10 DE CLIENTES" : "TOP 10 DE FORNECEDORES";

            if (rbImportacao.Checked)
            {
                uso             = 1;
                cliente.HeaderText  = "Fornecedor";
                emissao.HeaderText  = "Última Compra";
                label_Controles.Text = "TOP 10 DE FORNECEDORES";
                cfop            = " AND cfo in(" + compras + ")";
            }


            // Totals quantity and quantity times unit price per counterparty name for active
            // orders of this company and item, keeps the latest issue date, and returns at most
            // the ten largest totals.
            string sql = "SELECT " +
                        "d.nome as cliente, SUM(pi.quantidade) as quantidade, SUM(pi.quantidade * pi.unitario) as total, " +
                        "MAX(p.emissao) as emissao " +
                        " FROM pedido p, pedido_item pi, diversos d " +
                        " WHERE p.empresa_id = pi.empresa_id AND p.pedido = pi.pedido AND p.uso = pi.uso AND d.record_id = p.cliente_id " +
                        " AND p.situacao = true AND p.uso = " + uso + " AND p.empresa_id = " + Empresa + 
                        " and pi.codigo = '" + codigo.Replace("'", "''") + "'" + cfop +
                        " GROUP BY d.nome, p.cliente_id, p.empresa_id, pi.codigo " +
                        " ORDER BY SUM(pi.quantidade * pi.unitario) DESC " +
                        " LIMIT 10";

            #endregion

            #region Preencher tabela

            // mandar sql para comando SQL e dar refresh do dgv
            dt.Rows.Clear();
            // Clearing first stops old rows from staying in the table. Merge matches result
            // columns to dt by name and adds any extra columns it finds.
            dt.Merge(comandos_SQL.RetornaDataSet(sql).Tables[0], true, MissingSchemaAction.Add);

            // Atualizar campo item
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The query returns no item value, so the rank is filled in here from the row
                // order, which follows the descending total: 1 for the largest.
                dt.Rows[i]["item"]  = i + 1;
            }

            #endregion
       }
    }
}
