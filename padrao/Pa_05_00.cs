/*
 * Builds a fixed-width text export of orders and fiscal notes for one company and a chosen period.
 * When the form is shown it reads the output folder from empresa_parametro item 16. The filter
 * button loads orders, order items, note items and cash movements into the typed datasets dts4,
 * dts3 and dts1, then calls one of two filtering methods, which turn them into rows of the ds
 * "principal" table bound to the grid. The user ticks rows, and the generate button writes each
 * ticked row as a header record followed by item, instalment and payment records, and closes the
 * file with a 007 trailer. The filtering methods pass values between loop steps through the
 * class's scratch fields rather than locals.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using Meus_Controles;


using CrystalDecisions.CrystalReports.Engine;
using Mestre.classes;

namespace padrao
{
    public partial class Pa_05_00 : Form_pai2
    {
        /// <summary>
        /// Company id, read once from application settings when the form is built; every query and
        /// the path update filter on it.
        /// </summary>
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Set only when the user picks a folder; it tells the generate step to write the new path
        /// back to parameter item 16.
        /// </summary>
        bool alterou_caminho = false;
        /// <summary>
        /// True once at least one ticked row has been written; it gates the trailer, the file close
        /// and the path update.
        /// </summary>
        bool gerou_arquivo = false;
        /// <summary>
        /// Scratch state for the filtering loops: achou_ marks that the current order or cash row
        /// matched a source row, and the fields below hold the values copied from the last matching
        /// row until they go into a grid row.
        /// </summary>
        bool achou_ = false;
        string nome_cliente = null;
        string cpf_cnpj_cliente_ = null;
        string cfop_ = null;
        string cnpj_cpf_agente_ = null;
        string cnpj_cpf_vendedor = null;
        /// <summary>
        /// Starts at the current time, but a grid row is only built after a match has overwritten
        /// it.
        /// </summary>
        DateTime emissao_ = DateTime.Now;
        double base_icms_ = 0;
        double mercadoria_ = 0;
        double total_ = 0;
        int nota_ = 0;
        /// <summary>
        /// Row being built for the principal table; reused across iterations and added only after
        /// all its columns are set.
        /// </summary>
        DataRow dr1;
        /// <summary>
        /// Query helper: the first table of each RetornaDataSet result is merged into a typed
        /// table, and RetornaUpdate stores the output path.
        /// </summary>
        Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();
        public Pa_05_00()
        {
            // Builds the controls and the principal table whose columns the filtering methods
            // fill.
            InitializeComponent();
        }

        /// <summary>
        /// Runs once the form is visible and uses campo_string of the company's parameter item 16
        /// as the output folder. If that row is missing, the form warns and closes itself, so
        /// filtering never runs without a stored path.
        /// </summary>
        private void Pa_05_00_Shown(object sender, EventArgs e)
        {
            // Clearing first leaves only this query's rows, because Merge adds to whatever the
            // table already holds.
            dts3.empresa_parametro.Clear();
            dts3.empresa_parametro.Merge(sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa + "  AND  item=16").Tables[0]);
            // Zero rows means the company has no item-16 parameter.
            if (dts3.empresa_parametro.Rows.Count > 0)
            {
                              
                           // If several rows match, only the first is used.
                           txt_path_saida.Text = dts3.empresa_parametro.Rows[0]["campo_string"].ToString();                                    
                       
            }
            else
            {
                MessageBox.Show("Parâmetro - Caminho padrão não implantado !!!!\nFavor entrar em contato com a Welnozo para implantar este parâmetro !!!"
                                , "ATENÇÃO !!!"
                                , MessageBoxButtons.OK
                                , MessageBoxIcon.Information);
                // Closing from Shown ends the form before the user can filter.
                this.Close();
            }
        }

        /// <summary>
        /// Reloads the source tables for the chosen mode and date range, then rebuilds the grid
        /// rows. Every range end is pushed to the last second of the final day (date plus one day
        /// minus one second), so entries made at 23:59:59 on that day are included.
        /// </summary>
        private void btn_filtrar_Click(object sender, EventArgs e)
        {

            // Mode "Emissão Nota": orders by launch date with their seller's document, items of
            // orders without a note, and model-9 note items issued in the range.
            if (radioButton_financeiro.Checked)
            {
                // One row per order of the company in the range, joined through p.vendedor to
                // empresa_clientes with tipo_cadastro 4 to pick up that seller's cgc_cic.
                dts4.pedido.Clear();
                dts4.pedido.Merge(sql_.RetornaDataSet(
                                                       " SELECT p.pedido,p.pedido_original, p.possui_nota, d.cgc_cic FROM pedido p, empresa_clientes ep, diversos d" +
                                                       " WHERE p.empresa_id = " + Empresa +
                                                       " AND p.lancamento BETWEEN '" + dateTimePicker_inicial.Value.Date +
                                                       "' AND '" + dateTimePicker_final.Value.Date.AddDays(1).AddSeconds(-1) + "' AND p.uso = 1" +
                                                       " AND p.caixa IN (True)" +
                                                       " AND ep.empresa_id = p.empresa_id" +
                                                       " AND ep.tipo_cadastro = 4" +
                                                       " AND ep.numero = p.vendedor" +
                                                       " AND ep.cliente_id = d.record_id" +
                                                       " order by p.pedido").Tables[0]);
                // Items of orders with possui_nota False. The join to caixa_movimento gives one
                // row per item and cash movement pair, and valor is the cash movement amount, not
                // an item amount.
                dts4.pedido_item.Clear();
                dts4.pedido_item.Merge(sql_.RetornaDataSet("SELECT DISTINCT p.pedido, p.emissao, d.cgc_cic,d.nome, pi.codigo, pi.quantidade, " +
                                                      "pi.unitario, cx.valor, c.comissao" +
                                                      " FROM pedido p" +
                                                      " inner join pedido_item pi" +
                                                      " on p.pedido = pi.pedido" +
                                                      " left join caixa_movimento cx on cx.pedido= p.pedido" +
                                                      " left join diversos d on p.cliente_id = d.record_id" +
                                                      " left join comissao c on c.produtos = pi.codigo AND cx.pedido = c.pedido" +
                                                      " WHERE p.empresa_id =" + Empresa +
                                                      " AND pi.empresa_id = p.empresa_id" +
                                                       " AND p.emissao BETWEEN '" + dateTimePicker_inicial.Value.Date +
                                                       "' AND '" + dateTimePicker_final.Value.Date.AddDays(1).AddSeconds(-1) +
                                                      "' AND pi.status = true AND p.uso = 1 AND p.uso = pi.uso AND p.possui_nota = False" +
                                                      " AND p.caixa IN (True,True)" +
                                                      " AND cx.empresa_id = p.empresa_id" +
                                                      " AND cx.uso =p.uso" +
                                                      " order by p.pedido").Tables[0]);
                // Model-9 note items issued in the range. Each row carries the note header totals,
                // the order number taken from the cash movement, and any commission line with the
                // holder's document and tipo_cadastro.
                dts3.nota_item.Clear();
                dts3.nota_item.Merge(sql_.RetornaDataSet(" SELECT DISTINCT n.nota, n.data_emissao, d.cgc_cic,d.nome, n.cfop, n.mercadoria,n.total, n.base_icms" +
                ", ni.codigo, ni.quantidade, ni.unitario, cx.pedido, c.comissao,c.total AS total_comissao, c.vendedor AS id_agente" +
                ", d2.cgc_cic AS cnpj_cpf_agente_vendedor" +
                ", ec.tipo_cadastro" +
                " FROM nota n" +
                " inner join nota_item ni" +
                " on n.nota = ni.nota" +
                " left join caixa_movimento cx on cx.nota = n.nota " +
                " left join diversos d on n.cliente_id = d.record_id" +
                " left join comissao c on c.produtos = ni.codigo AND cx.pedido = c.pedido" +
                " left join diversos d2 on d2.record_id = c.vendedor" +
                " left join empresa_clientes ec on ec.empresa_id = n.empresa_id AND ec.cliente_id = c.vendedor" +
                " WHERE n.empresa_id = " + Empresa +
                " AND ni.empresa_id = n.empresa_id" +
                " AND n.data_emissao BETWEEN '" + dateTimePicker_inicial.Value.Date +
                "' AND '" + dateTimePicker_final.Value.Date.AddDays(1).AddSeconds(-1) +
                "' AND n.modelo_nota = 9 AND  ni.modelo_nota = n.modelo_nota AND ni.status = true AND n.uso = ni.uso" +
                " AND cx.empresa_id = n.empresa_id AND cx.uso = 1 AND cx.modelo_nota = n.modelo_nota" +
                " order by n.nota").Tables[0]);

            }
            else if (radioButton_todos.Checked)
            {
                // Same three loads as the previous branch, except that the order queries accept
                // p.caixa True or False.
                dts4.pedido.Clear();
                dts4.pedido.Merge(sql_.RetornaDataSet(" SELECT p.pedido,p.pedido_original, p.possui_nota, d.cgc_cic FROM pedido p, empresa_clientes ep, diversos d" +
                " WHERE p.empresa_id = " + Empresa +
                " AND p.lancamento BETWEEN '" + dateTimePicker_inicial.Value.Date +
                "' AND '" + dateTimePicker_final.Value.Date.AddDays(1).AddSeconds(-1) +
                "' AND p.uso = 1 AND p.caixa IN (True,False)" +
                " AND ep.empresa_id = p.empresa_id" +
                " AND ep.tipo_cadastro = 4" +
                " AND ep.numero = p.vendedor" +
                " AND ep.cliente_id = d.record_id" +
                " order by p.pedido").Tables[0]);
                dts4.pedido_item.Clear();
                dts4.pedido_item.Merge(sql_.RetornaDataSet("SELECT DISTINCT p.pedido, p.emissao, d.cgc_cic,d.nome, pi.codigo, pi.quantidade, " +
                                                      "pi.unitario, cx.valor, c.comissao" +
                                                      " FROM pedido p" +
                                                      " inner join pedido_item pi" +
                                                      " on p.pedido = pi.pedido" +
                                                      " left join caixa_movimento cx on cx.pedido= p.pedido" +
                                                      " left join diversos d on p.cliente_id = d.record_id" +
                                                      " left join comissao c on c.produtos = pi.codigo AND cx.pedido = c.pedido" +
                                                      " WHERE p.empresa_id =" + Empresa +
                                                      " AND pi.empresa_id = p.empresa_id" +
                                                       " AND p.emissao BETWEEN '" + dateTimePicker_inicial.Value.Date +
                                                       "' AND '" + dateTimePicker_final.Value.Date.AddDays(1).AddSeconds(-1) +
                                                      "' AND pi.status = true AND p.uso = 1 AND p.uso = pi.uso AND p.possui_nota = False" +
                                                      " AND p.caixa IN (True,False)" +
                                                      " AND cx.empresa_id = p.empresa_id" +
                                                      " AND cx.uso =p.uso" +
                                                      " order by p.pedido").Tables[0]);
                dts3.nota_item.Clear();
                dts3.nota_item.Merge(sql_.RetornaDataSet(" SELECT DISTINCT n.nota, n.data_emissao, d.cgc_cic,d.nome, n.cfop, n.mercadoria,n.total, n.base_icms" +
                ", ni.codigo, ni.quantidade, ni.unitario, cx.pedido, c.comissao,c.total AS total_comissao, c.vendedor AS id_agente" +
                ", d2.cgc_cic AS cnpj_cpf_agente_vendedor" +
                ", ec.tipo_cadastro" +
                " FROM nota n" +
                " inner join nota_item ni" +
                " on n.nota = ni.nota" +
                " left join caixa_movimento cx on cx.nota = n.nota " +
                " left join diversos d on n.cliente_id = d.record_id" +
                " left join comissao c on c.produtos = ni.codigo AND cx.pedido = c.pedido" +
                " left join diversos d2 on d2.record_id = c.vendedor" +
                " left join empresa_clientes ec on ec.empresa_id = n.empresa_id AND ec.cliente_id = c.vendedor" +
                " WHERE n.empresa_id = " + Empresa +
                " AND ni.empresa_id = n.empresa_id" +
                " AND n.data_emissao BETWEEN '" + dateTimePicker_inicial.Value.Date +
                "' AND '" + dateTimePicker_final.Value.Date.AddDays(1).AddSeconds(-1) +
                "' AND n.modelo_nota = 9 AND  ni.modelo_nota = n.modelo_nota AND ni.status = true AND n.uso = ni.uso" +
                " AND cx.empresa_id = n.empresa_id AND cx.uso = 1 AND cx.modelo_nota = n.modelo_nota" +
                " order by n.nota").Tables[0]);

            }
            else
            {

                // Mode "Emissão Baixa": only note items are loaded. They are reached through
                // orders whose cash movement has a note and whose current-account entry
                // (corrente.data) falls in the range, so the range applies to payment dates rather
                // than issue dates.
                string script;
                dts3.nota_item.Clear();


                script = "SELECT DISTINCT n.nota, n.data_emissao, d.cgc_cic,d.nome, n.cfop, n.mercadoria,n.total, n.base_icms" +
                ", ni.codigo, ni.quantidade, ni.unitario, cm.pedido, co.comissao,co.total AS total_comissao, co.vendedor AS id_agente" +
                ", d2.cgc_cic AS cnpj_cpf_agente_vendedor" +
                ", ec.tipo_cadastro" +
                " FROM pedido p" +
                " INNER JOIN caixa_movimento cm on p.pedido = cm.pedido" +
                " left JOIN diversos d ON cm.diversos_id = d.record_id" +
                " left JOIN titulos t ON t.titulo = cm.titulo and t.empresa_id = p.empresa_id" +
                " left JOIN corrente c ON t.record_id = c.titulo and c.empresa_id = p.empresa_id" +
                " left JOIN nota n ON cm.nota = n.nota AND n.empresa_id = p.empresa_id" +
                " left JOIN nota_item ni on n.nota = ni.nota AND ni.empresa_id = p.empresa_id" +
                " left join comissao co on co.produtos = ni.codigo AND cm.pedido = co.pedido" +
                " left join diversos d2 on d2.record_id = co.vendedor" +
                " left join empresa_clientes ec on ec.empresa_id = n.empresa_id AND ec.cliente_id = co.vendedor" +
                " WHERE p.empresa_id = cm.empresa_id " +
                " AND cm.empresa_id =" + Empresa +
                " AND c.data between '" + dateTimePicker_inicial.Value.Date +
                "' AND '" + dateTimePicker_final.Value.Date.AddDays(1).AddSeconds(-1) +
                "' AND p.uso = 1 AND cm.uso = p.uso AND cm.nota > 0 AND n.modelo_nota = 9 AND ni.modelo_nota = n.modelo_nota AND ni.status = true AND n.uso = ni.uso order" +
                " by n.nota";

                dts3.nota_item.Merge(sql_.RetornaDataSet(script).Tables[0]);
            }

            // Cash movement query per mode. "Emissão Nota" filters on cm.data, while "Emissão
            // Baixa" filters on the payment date c.data and also returns pedido_original, which
            // filtragem_emissao_baixa copies into each grid row. Both keep only movements with a
            // note (cm.nota > 0) and return titulo, baixas and the received value used for the 006
            // records.
            string scp = null;
            if (radioButton_financeiro.Checked)
            {
                scp = "SELECT cm.pedido, cm.nota, cm.valor, cm.vencimento,cm.parcela,t.titulo, t.baixas, t.saldo, c.data, c.valor AS valor_recebido" +
                " FROM pedido p" +
                " INNER JOIN caixa_movimento cm on p.pedido = cm.pedido" +
                " left JOIN diversos d ON cm.diversos_id = d.record_id" +
                " left JOIN titulos t ON t.titulo = cm.titulo and t.empresa_id = p.empresa_id" +
                " left JOIN corrente c ON t.record_id = c.titulo and c.empresa_id = p.empresa_id" +
                " WHERE p.empresa_id = cm.empresa_id " +
                " AND cm.empresa_id = " + Empresa +
                " AND cm.data between '" + dateTimePicker_inicial.Value.Date +
                "' AND '" + dateTimePicker_final.Value.Date.AddDays(1).AddSeconds(-1) +
                "' AND p.uso = 1 AND cm.uso = p.uso AND cm.nota > 0 order by cm.nota";

            }
            else if (radioButton_gerado_financeiro_baixa.Checked)
            {
                scp = "SELECT p.pedido_original,cm.pedido, cm.nota, cm.valor, cm.vencimento,cm.parcela,t.titulo, t.baixas, t.saldo, c.data, c.valor AS valor_recebido" +
                " FROM pedido p" +
                " INNER JOIN caixa_movimento cm on p.pedido = cm.pedido" +
                " left JOIN diversos d ON cm.diversos_id = d.record_id" +
                " left JOIN titulos t ON t.titulo = cm.titulo and t.empresa_id = p.empresa_id" +
                " left JOIN corrente c ON t.record_id = c.titulo and c.empresa_id = p.empresa_id" +
                " WHERE p.empresa_id = cm.empresa_id " +
                " AND cm.empresa_id =" + Empresa +
                " AND c.data between '" + dateTimePicker_inicial.Value.Date +
                "' AND '" + dateTimePicker_final.Value.Date.AddDays(1).AddSeconds(-1) +
                "' AND p.uso = 1 AND cm.uso = p.uso AND cm.nota > 0 order by c.data,cm.pedido";

            }

            // dts1 has EnforceConstraints set to false in the designer, so key and null
            // constraints in its schema are not checked while merging.
            dts1.caixa_movimento.Clear();
            dts1.caixa_movimento.Merge(sql_.RetornaDataSet(scp).Tables[0]);

            // Old grid rows are discarded before the filtering method appends new ones.
            ds.Tables["principal"].Clear();
            // The generate button follows the row count of dts4.pedido, which only the first two
            // modes reload.
            if (dts4.pedido.Rows.Count > 0)
                btn_gerar.Enabled = true;
            else
                btn_gerar.Enabled = false;

            // "Emissão Nota" walks orders; every other mode walks cash movement rows.
            if (radioButton_financeiro.Checked)
            {
                filtragem_emissao_nota_pedido();
            }
            else
            {
                filtragem_emissao_baixa();
            }
        }
        /// <summary>
        /// Builds one grid row for each order that has matching source data. Orders with a note
        /// take their header values from dts3.nota_item rows with the same pedido, and orders
        /// without one take them from dts4.pedido_item. Orders with no match add nothing.
        /// </summary>
        void filtragem_emissao_nota_pedido()
        {
            // Reset once before the loop. Inside the loop, only the found flag, the amounts and
            // the two commission documents are reset per order, so the name, note, date, client
            // document and cfop keep their last value until a new match overwrites them.
            achou_ = false;
            nome_cliente = null;
            cpf_cnpj_cliente_ = null;
            cfop_ = null;
            cnpj_cpf_agente_ = null;
            cnpj_cpf_vendedor = null;
            base_icms_ = 0;
            mercadoria_ = 0;
            total_ = 0;
            nota_ = 0;
            for (int i = 0; i < dts4.pedido.Rows.Count; i++)
            {
                achou_ = false;
                base_icms_ = 0;
                mercadoria_ = 0;
                total_ = 0;
                cnpj_cpf_agente_ = null;
                cnpj_cpf_vendedor = null;
                // possui_nota picks the source: note items for orders with a note, order items
                // otherwise.
                if (((bool)dts4.pedido.Rows[i]["possui_nota"]))
                {
                    // Every matching note item overwrites the header fields, so the last matching
                    // row in nota_item order (sorted by note) supplies the values.
                    for (int j = 0; j < dts3.nota_item.Rows.Count; j++)
                    {
                        if (Convert.ToInt32(dts3.nota_item.Rows[j]["pedido"]) == Convert.ToInt32(dts4.pedido.Rows[i]["pedido"]))
                        {
                            achou_ = true;
                            nome_cliente = dts3.nota_item.Rows[j]["nome"].ToString();
                            nota_ = Convert.ToInt32(dts3.nota_item.Rows[j]["nota"]);
                            emissao_ = Convert.ToDateTime(dts3.nota_item.Rows[j]["data_emissao"]);
                            cpf_cnpj_cliente_ = dts3.nota_item.Rows[j]["cgc_cic"].ToString();
                            cfop_ = dts3.nota_item.Rows[j]["cfop"].ToString();
                            base_icms_ = Convert.ToDouble(dts3.nota_item.Rows[j]["base_icms"]);
                            mercadoria_ = Convert.ToDouble(dts3.nota_item.Rows[j]["mercadoria"]);
                            total_ = Convert.ToDouble(dts3.nota_item.Rows[j]["total"]);
                            // An item without a commission agent keeps the documents found on
                            // earlier items.
                            if (!string.IsNullOrEmpty(dts3.nota_item.Rows[j]["id_agente"].ToString()))
                            {
                                // tipo_cadastro 4 is treated as a seller and 12 as an agent. Any
                                // other value leaves both documents as they were.
                                if (Convert.ToInt32(dts3.nota_item.Rows[j]["tipo_cadastro"]) == 4)
                                    cnpj_cpf_vendedor = dts3.nota_item.Rows[j]["cnpj_cpf_agente_vendedor"].ToString().Trim();
                                else if (Convert.ToInt32(dts3.nota_item.Rows[j]["tipo_cadastro"]) == 12)
                                    cnpj_cpf_agente_ = dts3.nota_item.Rows[j]["cnpj_cpf_agente_vendedor"].ToString().Trim();
                            }
                        }
                    }
                }
                else
                {
                    // For orders without a note, mercadoria_ accumulates cx.valor over the
                    // matching rows of the order's first item (each item repeats the cash rows).
                    // For example, rows of 10.00 and 15.50 give 25.50, and total_ equals mercadoria_.
                    string primeiro_item = null;
                    // Rows of other items still supply the name, date and client document, but
                    // they add nothing to mercadoria_.
                    for (int j = 0; j < dts4.pedido_item.Rows.Count; j++)
                    {
                        if (Convert.ToInt32(dts4.pedido_item.Rows[j]["pedido"]) == Convert.ToInt32(dts4.pedido.Rows[i]["pedido"]))
                        {
                            achou_ = true;
                            nota_ = 0;
                            nome_cliente = dts4.pedido_item.Rows[j]["nome"].ToString();
                            emissao_ = Convert.ToDateTime(dts4.pedido_item.Rows[j]["emissao"]);
                            cpf_cnpj_cliente_ = dts4.pedido_item.Rows[j]["cgc_cic"].ToString();
                            // The item key joins code, quantity and unit price with '|', so two
                            // items that share all three count as the same item.
                            string item_ = dts4.pedido_item.Rows[j]["codigo"] + "|" + dts4.pedido_item.Rows[j]["quantidade"] + "|" + dts4.pedido_item.Rows[j]["unitario"];
                            if (primeiro_item == null) primeiro_item = item_;
                            if (item_ == primeiro_item)
                                mercadoria_ += Convert.ToDouble(dts4.pedido_item.Rows[j]["valor"]);
                            // Updated on every match, so it always equals the running sum.
                            total_ = mercadoria_;
                        }
                    }
                }
                // integra starts ticked, so every new row is exported unless the user unticks it.
                if (achou_)
                {
                    dr1 = ds.Tables["principal"].NewRow();
                    dr1["integra"] = true;
                    dr1["pedido"] = Convert.ToInt32(dts4.pedido.Rows[i]["pedido"]);
                    dr1["pedido_original"] = dts4.pedido.Rows[i]["pedido_original"].ToString().Trim();
                    dr1["cliente"] = nome_cliente;
                    dr1["nota"] = nota_;
                    dr1["emissao"] = emissao_;
                    dr1["possui_nota"] = dts4.pedido.Rows[i]["possui_nota"];
                    // Seller document from the order query; the 004 header writes this column,
                    // while the 001 header uses cnpj_cpf_vendedor_c.
                    dr1["cpf_cnpj_vendedor"] = dts4.pedido.Rows[i]["cgc_cic"];
                    dr1["cpf_cnpj_cliente"] = cpf_cnpj_cliente_;
                    dr1["cfop"] = cfop_;
                    dr1["base_icms"] = base_icms_;
                    dr1["mercadoria"] = mercadoria_;
                    dr1["total"] = total_;
                    dr1["cnpj_cpf_vendedor_c"] = cnpj_cpf_vendedor;
                    dr1["cnpj_cpf_agente"] = cnpj_cpf_agente_;
                    // Commission totals default to zero and are replaced only when a document was
                    // found and the sum succeeds.
                    dr1["vendedor_total_comissao"] = 0;
                    dr1["agente_total_comissao"] = 0;

                    if (!string.IsNullOrEmpty(cnpj_cpf_vendedor))
                    {
                        try
                        {
                            // Sums total_comissao over the note items of this note whose holder
                            // document matches; for example, rows of 12.50 and 7.50 for the same
                            // seller give 20.00. Any exception, such as Field<double> meeting a
                            // null total_comissao on a matching row, is swallowed by the empty
                            // catch, which leaves the default 0.
                            var v = dts3.nota_item.Where(n => n.Field<string>("cnpj_cpf_agente_vendedor") == cnpj_cpf_vendedor && n.nota == nota_).Select(n => n.Field<double>("total_comissao")).Sum();
                            dr1["vendedor_total_comissao"] = v;
                        }
                        catch { }
                    }

                    // Same sum for the agent's document, stored in its own column.
                    if (!string.IsNullOrEmpty(cnpj_cpf_agente_))
                    {
                        try
                        {
                            var v = dts3.nota_item.Where(n => n.Field<string>("cnpj_cpf_agente_vendedor") == cnpj_cpf_agente_ && n.nota == nota_).Select(n => n.Field<double>("total_comissao")).Sum();
                            dr1["agente_total_comissao"] = v;
                        }
                        catch { }
                    }



                    ds.Tables["principal"].Rows.Add(dr1);

                }
            }



        }
        /// <summary>
        /// Builds one grid row for each cash movement row whose note appears in dts3.nota_item, so
        /// a note with several cash rows (instalments or payments) yields several grid rows. Every
        /// row is marked as having a note and carries an empty seller document.
        /// </summary>
        void filtragem_emissao_baixa()
        {
            achou_ = false;
            nome_cliente = null;
            cpf_cnpj_cliente_ = null;
            cfop_ = null;
            cnpj_cpf_agente_ = null;
            cnpj_cpf_vendedor = null;
            base_icms_ = 0;
            mercadoria_ = 0;
            total_ = 0;
            nota_ = 0;
            for (int i = 0; i < dts1.caixa_movimento.Rows.Count; i++)
            {
                // Per cash row, only the found flag, the amounts and the two commission documents
                // are reset.
                achou_ = false;
                base_icms_ = 0;
                mercadoria_ = 0;
                total_ = 0;
                cnpj_cpf_agente_ = null;
                cnpj_cpf_vendedor = null;

                for (int j = 0; j < dts3.nota_item.Rows.Count; j++)
                {
                    // Matching is by note number only; as in the other method, the last matching
                    // note item supplies the header values.
                    if (Convert.ToInt32(dts1.caixa_movimento.Rows[i]["nota"]) == Convert.ToInt32(dts3.nota_item.Rows[j]["nota"]))
                    {
                        achou_ = true;
                        nome_cliente = dts3.nota_item.Rows[j]["nome"].ToString();
                        nota_ = Convert.ToInt32(dts3.nota_item.Rows[j]["nota"]);
                        emissao_ = Convert.ToDateTime(dts3.nota_item.Rows[j]["data_emissao"]);
                        cpf_cnpj_cliente_ = dts3.nota_item.Rows[j]["cgc_cic"].ToString();
                        cfop_ = dts3.nota_item.Rows[j]["cfop"].ToString();
                        base_icms_ = Convert.ToDouble(dts3.nota_item.Rows[j]["base_icms"]);
                        mercadoria_ = Convert.ToDouble(dts3.nota_item.Rows[j]["mercadoria"]);
                        total_ = Convert.ToDouble(dts3.nota_item.Rows[j]["total"]);
                        // Seller and agent documents are chosen the same way as in
                        // filtragem_emissao_nota_pedido.
                        if (!string.IsNullOrEmpty(dts3.nota_item.Rows[j]["id_agente"].ToString()))
                        {
                            if (Convert.ToInt32(dts3.nota_item.Rows[j]["tipo_cadastro"]) == 4)
                                cnpj_cpf_vendedor = dts3.nota_item.Rows[j]["cnpj_cpf_agente_vendedor"].ToString().Trim();
                            else if (Convert.ToInt32(dts3.nota_item.Rows[j]["tipo_cadastro"]) == 12)
                                cnpj_cpf_agente_ = dts3.nota_item.Rows[j]["cnpj_cpf_agente_vendedor"].ToString().Trim();
                        }
                    }

                }
                // Cash rows whose note has no item in dts3.nota_item are left out of the grid.
                if (achou_)
                {
                    dr1 = ds.Tables["principal"].NewRow();
                    dr1["integra"] = true;
                    // pedido comes from the cash movement, and the generate step matches item and
                    // instalment records against it.
                    dr1["pedido"] = Convert.ToInt32(dts1.caixa_movimento.Rows[i]["pedido"]);
                    // Only the "Emissão Baixa" cash query selects p.pedido_original, which this
                    // line reads.
                    dr1["pedido_original"] = dts1.caixa_movimento.Rows[i]["pedido_original"].ToString().Trim();
                    dr1["cliente"] = nome_cliente;
                    dr1["nota"] = nota_;
                    dr1["emissao"] = emissao_;
                    // Set to true for every row, so the generate step writes a 001 header and the
                    // 002, 003 and 006 records for these rows.
                    dr1["possui_nota"] = true;
                    // Left empty because these rows are written with the note's seller column
                    // instead.
                    dr1["cpf_cnpj_vendedor"] = "";
                    dr1["cpf_cnpj_cliente"] = cpf_cnpj_cliente_;
                    dr1["cfop"] = cfop_;
                    dr1["base_icms"] = base_icms_;
                    dr1["mercadoria"] = mercadoria_;
                    dr1["total"] = total_;
                    dr1["cnpj_cpf_vendedor_c"] = cnpj_cpf_vendedor;
                    dr1["cnpj_cpf_agente"] = cnpj_cpf_agente_;
                    dr1["vendedor_total_comissao"] = 0;
                    dr1["agente_total_comissao"] = 0;

                    if (!string.IsNullOrEmpty(cnpj_cpf_vendedor))
                    {
                        try
                        {
                            var v = dts3.nota_item.Where(n => n.Field<string>("cnpj_cpf_agente_vendedor") == cnpj_cpf_vendedor && n.nota == nota_).Select(n => n.Field<double>("total_comissao")).Sum();
                            dr1["vendedor_total_comissao"] = v;
                        }
                        catch { }
                    }

                    if (!string.IsNullOrEmpty(cnpj_cpf_agente_))
                    {
                        try
                        {
                            var v = dts3.nota_item.Where(n => n.Field<string>("cnpj_cpf_agente_vendedor") == cnpj_cpf_agente_ && n.nota == nota_).Select(n => n.Field<double>("total_comissao")).Sum();
                            dr1["agente_total_comissao"] = v;
                        }
                        catch { }
                    }



                    ds.Tables["principal"].Rows.Add(dr1);

                }

            }
        }

        /// <summary>
        /// Ticks or unticks every grid row. Checking enables generation only when there is more
        /// than one row, and unchecking always disables it. With no rows the loop does nothing and
        /// the button is left unchanged.
        /// </summary>
        private void checkBox_todas_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < ds.Tables["principal"].Rows.Count;i++)
            {
                if (checkBox_todas.Checked)
                {
                    ds.Tables["principal"].Rows[i]["integra"] = true;

                    if(ds.Tables["principal"].Rows.Count > 1)
                        btn_gerar.Enabled = true;

                }
                else
                {
                    ds.Tables["principal"].Rows[i]["integra"] = false;
                    btn_gerar.Enabled = false;
                    
                }
            }
        }

        private void grid31_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Commits the pending checkbox edit, so the bound integra value reflects the click
            // before it is read.
            grid31.EndEdit();
            bool b = false;
            // Generation is enabled if at least one row is ticked.
            for (int i = 0; i < ds.Tables["principal"].Rows.Count; i++)
            {
                if ((bool)ds.Tables["principal"].Rows[i]["integra"])
                    b = true;
            }

            if (b)
                btn_gerar.Enabled = true;
            else
                btn_gerar.Enabled = false;
        }

        private void btn_path_saida_Click(object sender, EventArgs e)
        {
            // The chosen folder replaces the text box value; it is stored in the parameters only
            // after a successful generation.
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                alterou_caminho = true;
                txt_path_saida.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Writes the ticked rows to a text file in the chosen folder. Each ticked row produces one
        /// header, then its item records, then, for rows with a note, its instalment and payment
        /// records, all as fixed-width lines. Money amounts are written as digits only, with two
        /// implied decimals.
        /// </summary>
        private void btn_gerar_Click(object sender, EventArgs e)
        {
            // The text box is disabled in the designer, so its content comes from the stored
            // parameter or the folder dialog.
            if(string.IsNullOrEmpty(txt_path_saida.Text.Trim()))
                MessageBox.Show("Selecione o caminho onde serão salvos os arquivos !!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
            { 
            // File name: start date and end date as ddMMyyyy, then the current short time with
            // colons removed, joined by underscores. The short-time format follows the current
            // culture.
            string arq =    dateTimePicker_inicial.Value.Date.ToString("ddMMyyyy") + "_" +
                            dateTimePicker_final.Value.Date.ToString("ddMMyyyy") + "_" +
                            DateTime.Now.ToShortTimeString().Replace(":","") + ".txt";

            // The writer opens in append mode, so a run whose name repeats (same range and same
            // short time) adds to the existing file.
            System.IO.TextWriter tw =
           new System.IO.StreamWriter(txt_path_saida.Text.Trim() + "/" + arq, true, Encoding.UTF8);

            // Commits any pending checkbox edit so that integra matches the grid.
            grid31.EndEdit();
            gerou_arquivo = false;
            string s = null;
            string k = null;
            string m = null;
            string l = null;
            // d stays empty and is only padded with spaces to form blank filler fields.
            string d = string.Empty;
            for (int j = 0; j < ds.Tables["principal"].Rows.Count; j++)
            {
                // Unticked rows write nothing and do not set gerou_arquivo.
                if((bool)ds.Tables["principal"].Rows[j]["integra"])
                {

                    // 001 header for a row with a note. It holds the note number (6), issue date
                    // ddMMyyyy, client document (14), seller document and commission total (14 +
                    // 8), agent document and commission total (14 + 8), zeros, cfop (4), ICMS base
                    // (8), zeros, goods value (8), total (8), two 60-space fillers, "00", and the
                    // original order number (6).
                    if ((bool)ds.Tables["principal"].Rows[j]["possui_nota"])
                    {
                        s = "001";
                        s += ds.Tables["principal"].Rows[j]["nota"].ToString().PadLeft(6, '0');
                        s += Convert.ToDateTime(ds.Tables["principal"].Rows[j]["emissao"]).ToString("ddMMyyyy");
                        // Documents are left-padded with zeros to 14, so an 11-digit document gets
                        // three leading zeros.
                        s += ds.Tables["principal"].Rows[j]["cpf_cnpj_cliente"].ToString().PadLeft(14, '0');
                        s += ds.Tables["principal"].Rows[j]["cnpj_cpf_vendedor_c"].ToString().PadLeft(14, '0');
                        // Money fields keep only the digits of the N2 text: 1234.5 formats as
                        // "1,234.50" (or "1.234,50"), becomes "123450" and is padded to
                        // "00123450". PadLeft never truncates, so a value needing more digits
                        // makes the line longer.
                        s += Convert.ToDouble(ds.Tables["principal"].Rows[j]["vendedor_total_comissao"]).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(8, '0');
                        s += ds.Tables["principal"].Rows[j]["cnpj_cpf_agente"].ToString().PadLeft(14, '0');
                        s += Convert.ToDouble(ds.Tables["principal"].Rows[j]["agente_total_comissao"]).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(8, '0');
                        s += "0000";
                        s += ds.Tables["principal"].Rows[j]["cfop"].ToString().PadLeft(4, '0');
                        s += Convert.ToDouble(ds.Tables["principal"].Rows[j]["base_icms"]).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(8, '0');
                        s += "0000";
                        s += Convert.ToDouble(ds.Tables["principal"].Rows[j]["mercadoria"]).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(8, '0');
                        s += Convert.ToDouble(ds.Tables["principal"].Rows[j]["total"]).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(8, '0');
                        s += d.PadRight(60, ' ');
                        s += d.PadRight(60, ' ');
                        s += "00";
                        // Dots are removed before padding, so an original number written 1.234
                        // becomes 001234.
                        s += ds.Tables["principal"].Rows[j]["pedido_original"].ToString().Replace(".","").PadLeft(6,'0');
                    }
                    else
                    {

                        // 004 header for an order without a note. It holds the order number in the
                        // note field, the seller document from cpf_cnpj_vendedor, zero-filled
                        // commission and ICMS fields, cfop, goods value and total, the same two
                        // fillers and "00"; no original order number is appended.
                        s = "004";
                        s += ds.Tables["principal"].Rows[j]["pedido"].ToString().PadLeft(6, '0');
                        s += Convert.ToDateTime(ds.Tables["principal"].Rows[j]["emissao"]).ToString("ddMMyyyy");
                        s += ds.Tables["principal"].Rows[j]["cpf_cnpj_cliente"].ToString().PadLeft(14, '0');
                        s += ds.Tables["principal"].Rows[j]["cpf_cnpj_vendedor"].ToString().PadLeft(14, '0');
                        s += "0000";
                        s += "00000000000000";
                        s += "0000";
                        s += "0000";
                        s += ds.Tables["principal"].Rows[j]["cfop"].ToString().PadLeft(4, '0');
                        s += "00000000";
                        s += "0000";
                        s += Convert.ToDouble(ds.Tables["principal"].Rows[j]["mercadoria"]).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(8, '0');
                        s += Convert.ToDouble(ds.Tables["principal"].Rows[j]["total"]).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(8, '0');
                        s += d.PadRight(60, ' ');
                        s += d.PadRight(60, ' ');
                        s += "00";
                    }
                    tw.WriteLine(s);
                    // Holds the item code cut to at most 10 characters for the item records.
                    string cod = null;
                    
                    if ((bool)ds.Tables["principal"].Rows[j]["possui_nota"])
                    {
                        // 002 records: one per note item whose pedido matches this row's order, so
                        // items are selected by order, not by note.
                        for (int h = 0; h < dts3.nota_item.Rows.Count; h++)
                        {
                            if (Convert.ToInt32(dts3.nota_item.Rows[h]["pedido"]) == Convert.ToInt32(ds.Tables["principal"].Rows[j]["pedido"]))
                            {
                                // Codes of 16 characters or more keep the ten characters from
                                // index 6 (characters 7 to 16), codes of 11 to 15 keep their first
                                // ten, and shorter ones are kept whole and zero-padded to ten.
                                if (dts3.nota_item.Rows[h]["codigo"].ToString().Length >= 16)
                                    cod = dts3.nota_item.Rows[h]["codigo"].ToString().Substring(6, 10);
                                else
                                {
                                    if (dts3.nota_item.Rows[h]["codigo"].ToString().Length > 10)
                                        cod = dts3.nota_item.Rows[h]["codigo"].ToString().Substring(0, 10);
                                    else
                                        cod = dts3.nota_item.Rows[h]["codigo"].ToString();
                                }
                                m = "002";
                                m += dts3.nota_item.Rows[h]["nota"].ToString().PadLeft(6, '0');
                                m += cod.PadLeft(10, '0');
                                // Quantity follows the same digit rule in six positions: 3 becomes
                                // "3.00", then "300", then "000300".
                                m += Convert.ToDouble(dts3.nota_item.Rows[h]["quantidade"]).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(6, '0');
                                m += Convert.ToDouble(dts3.nota_item.Rows[h]["unitario"]).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(8, '0');
                                // A null commission rate writes "0000"; otherwise 5.5 becomes
                                // "550" and then "0550".
                                m += (!string.IsNullOrEmpty(dts3.nota_item.Rows[h]["comissao"].ToString())) ? Convert.ToDouble(dts3.nota_item.Rows[h]["comissao"]).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(4, '0') : "0000";
                                m += "0000";
                                tw.WriteLine(m);
                            }
                        }
                    }
                    else
                    {
                        // 005 records: one per order item row of this order, written in table
                        // order, including rows repeated by the cash join.
                        for (int h = 0; h < dts4.pedido_item.Rows.Count; h++)
                        {
                            if (Convert.ToInt32(dts4.pedido_item.Rows[h]["pedido"]) == Convert.ToInt32(ds.Tables["principal"].Rows[j]["pedido"]))
                            {
                                cod = dts4.pedido_item.Rows[h]["codigo"].ToString();
                                if (cod.Length > 10)
                                    cod = cod.Substring(0, 10);

                                m = "005";
                                m += ds.Tables["principal"].Rows[j]["pedido"].ToString().PadLeft(6, '0');
                                m += cod.PadLeft(10, '0');
                                m += Convert.ToDouble(dts4.pedido_item.Rows[h]["quantidade"]).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(6, '0');
                                m += Convert.ToDouble(dts4.pedido_item.Rows[h]["unitario"]).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(8, '0');
                                m += (!string.IsNullOrEmpty(dts4.pedido_item.Rows[h]["comissao"].ToString())) ? Convert.ToDouble(dts4.pedido_item.Rows[h]["comissao"]).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(4, '0') : "0000";
                                m += "0000";
                                tw.WriteLine(m);
                            }
                        }
                    }
                    // Instalment and payment records are written only for rows with a note.
                    if ((bool)ds.Tables["principal"].Rows[j]["possui_nota"])
                    {
                        // 003 records: one per cash movement row of this order, with note,
                        // instalment (2), due date, amount (8), eight zeros, a 70-space filler and
                        // "000".
                        for (int h = 0; h < dts1.caixa_movimento.Rows.Count; h++)
                        {
                            if (Convert.ToInt32(dts1.caixa_movimento.Rows[h]["pedido"]) == Convert.ToInt32(ds.Tables["principal"].Rows[j]["pedido"]))
                            {
                                l = "003";
                                // Uses the cash movement's note number, not the grid row's.
                                l += dts1.caixa_movimento.Rows[h]["nota"].ToString().PadLeft(6, '0');
                                l += dts1.caixa_movimento.Rows[h]["parcela"].ToString().PadLeft(2, '0');
                                l += Convert.ToDateTime(dts1.caixa_movimento.Rows[h]["vencimento"]).ToString("ddMMyyyy");
                                l += Convert.ToDouble(dts1.caixa_movimento.Rows[h]["valor"]).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(8, '0');
                                l += "00000000";
                                l += d.PadRight(70, ' ');
                                l += "000";
                                tw.WriteLine(l);
                            }
                        }


                        // A second pass over the same rows, so all 003 lines of an order come
                        // before its 006 lines.
                        for (int h = 0; h < dts1.caixa_movimento.Rows.Count; h++)
                        {
                            if (Convert.ToInt32(dts1.caixa_movimento.Rows[h]["pedido"]) == Convert.ToInt32(ds.Tables["principal"].Rows[j]["pedido"]))
                            {
                                // A 006 record needs a non-empty baixas and a received value; cash
                                // rows without a current-account entry have nulls there and are
                                // skipped.
                                if (!string.IsNullOrEmpty(dts1.caixa_movimento.Rows[h]["baixas"].ToString()))
                                {
                                    if (!string.IsNullOrEmpty(dts1.caixa_movimento.Rows[h]["baixas"].ToString()) && !string.IsNullOrEmpty(dts1.caixa_movimento.Rows[h]["valor_recebido"].ToString()))
                                    {
                                        // Only rows whose baixas count is above zero produce a 006
                                        // line.
                                        if (Convert.ToInt32(dts1.caixa_movimento.Rows[h]["baixas"]) > 0)
                                        {
                                            string parcela   = dts1.caixa_movimento.Rows[h]["nota"].ToString();
                                            // The received value is negated before formatting:
                                            // 150.00 becomes -150, which is written as "-" plus
                                            // "15000" padded to seven, giving "-0015000".
                                            double valor_rece = Convert.ToDouble(dts1.caixa_movimento.Rows[h]["valor_recebido"]) * -1;
                                            k = "006";
                                            k += dts1.caixa_movimento.Rows[h]["nota"].ToString().PadLeft(6, '0');
                                            k += dts1.caixa_movimento.Rows[h]["parcela"].ToString().PadLeft(2, '0');
                                            k += Convert.ToDateTime(dts1.caixa_movimento.Rows[h]["data"]).ToString("ddMMyyyy");
                                            // The sign goes before the zeros that pad the value.
                                            k += (valor_rece < 0 ? "-" : "0") + Math.Abs(valor_rece).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(7, '0');
                                            tw.WriteLine(k);
                                        }
                                    }

                                }
                            }
                        }
                    }
                    
                    // Set for each exported row; it stays false when no row was ticked.
                    gerou_arquivo = true;
                }
            }

            // With no exported row, the trailer, the path update, the message and the form close
            // are all skipped.
            if (gerou_arquivo)
            {
                // "007" marks the end of the file.
                tw.WriteLine("007");
                tw.Close();
                // Writes the chosen folder back to item 16 of the company parameters, doubling
                // single quotes so the path stays inside the SQL literal.
                if (alterou_caminho)
                    sql_.RetornaUpdate("UPDATE empresa_parametro SET " +
                         " campo_string = '" + txt_path_saida.Text.Replace("'", "''") + "'" +
                         " WHERE" +
                         " empresa_id = " + Empresa +
                         " AND item = 16");

                MessageBox.Show("Arquivo gerado com sucesso !!!", "SUCESSO !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Closing the form ends this export; another one requires opening the form again.
                this.Close();
            }
            }
        }

    }
}
