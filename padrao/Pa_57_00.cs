using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Npgsql;
using CrystalDecisions.CrystalReports.Engine;
using DataTable = System.Data.DataTable;
using Meus_Controles;
using welnozo;

namespace padrao
{
    public partial class Pa_57_00 : Meus_Controles.Form_pai3
    {
        private Ge_63_00 ge_63_00;
        private DataSet ds2;
        private DataTable dtUnidade;
        private DataColumn dataColumn71;
        private DataTable dtGrupos;
        private DataColumn dataColumn77;
        private DataColumn dataColumn78;
        private DataTable dtMarcas;
        private DataColumn dataColumn79;
        private DataTable dtServico;
        private DataColumn dataColumn80;
        private DataColumn dataColumn81;
        private DataTable dtSetoresProducao;
        private DataColumn dataColumn88;
        private DataColumn dataColumn89;
        private BindingSource bsCampos;
        private DataSet ds;
        /// <summary>
        /// Rows of selectable report fields. "selecionado" marks a ticked field, "campo" is the
        /// caption passed as a report parameter, and "campo_db" is the name of a query result
        /// column whose value is copied into a campo slot.
        /// </summary>
        private DataTable dtCampos;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private Meus_Controles.PainelGradiente painelGradiente9;
        /// <summary>
        /// SelectedValue is placed directly after ORDER BY, so it must be a column or expression
        /// valid in the report query. The text "Nenhum" means no ordering.
        /// </summary>
        public ComboBox cbOrdenadoPor;
        private Label label27;
        private Label label28;
        private Meus_Controles.PainelGradiente painelGradiente8;
        /// <summary>
        /// SelectedValue must name a column of the query result, because each row's
        /// descricao_detalhada is filled from that column. The text "Nenhum" leaves
        /// descricao_detalhada empty.
        /// </summary>
        public ComboBox cbAgrupar;
        private Label label22;
        private Label label25;
        private Meus_Controles.PainelGradiente painelGradiente7;
        /// <summary>
        /// SelectedValue is the empresa_id that the report query filters on.
        /// </summary>
        public ComboBox cbMatrizFilial;
        private Label label21;
        private Label label26;
        private Meus_Controles.PainelGradiente painelGradiente6;
        private Label label19;
        private Meus_Controles.Grid3 gridCampos;
        private DataGridViewCheckBoxColumn selecionadoDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn campoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn campodbDataGridViewTextBoxColumn;
        private Meus_Controles.PainelGradiente painelGradiente5;
        public ComboBox cbTipoProduto;
        private Label label20;
        private Label label11;
        public CheckBox ckProdNacional;
        public CheckBox ckLote;
        private Meus_Controles.PainelGradiente painelGradiente4;
        private Label label10;
        private Label lblNBS;
        public ComboBox cbServicos;
        public ComboBox cbNBS;
        private Label label32;
        private Meus_Controles.PainelGradiente painelGradiente3;
        public Meus_Controles.TextBox_global txtCFOPSaida;
        public Meus_Controles.TextBox_global txtCFOPEntrada;
        private Label label9;
        public Meus_Controles.TextBox_global txtNCM;
        private Label label13;
        private Label label45;
        private Label label47;
        public Meus_Controles.TextBox_global txtCEST;
        public Meus_Controles.TextBox_global txtCodigoANP;
        private Label label56;
        private Label label52;
        public Meus_Controles.BotaoGrad2 btnLocalizarFornecedor;
        public Meus_Controles.TextBox_global txtCodAnvisa;
        private Label label61;
        private Label label43;
        private Label lblRazaoNome;
        private Label label59;
        private Label label60;
        public ComboBox cbTipoEntrada;
        public Meus_Controles.TextBox_global txtLocal;
        private Label label37;
        public ComboBox cbIndEscala;
        private Label label49;
        public Meus_Controles.TextBox_global txtFornecedor;
        public Meus_Controles.TextBox_global txtCgcCic;
        public ComboBox cbEntradaProduto;
        public ComboBox cbPropProduto;
        public ComboBox cbDepartamento;
        private Label label24;
        private Label label23;
        private Meus_Controles.PainelGradiente painelGradiente2;
        private Label label18;
        public ComboBox cbCSTICMS;
        private Label label12;
        public ComboBox cbCSOSN;
        private Label label2;
        public ComboBox cbCSTIPI;
        private Label label15;
        private Meus_Controles.ComboBoxMultiline cbCodEnqIPI;
        private Label label53;
        public ComboBox cbCSTPIS;
        private Label label7;
        public ComboBox cbModalidadeST;
        private Label label55;
        public ComboBox cbCSTCofins;
        private Label label8;
        private Meus_Controles.PainelGradiente painelGradiente1;
        private Label label14;
        private Label label16;
        private Label label17;
        private Label label3;
        public ComboBox cbUnidadeEntrada;
        public ComboBox cbUnidadeSaida;
        public ComboBox cbUnidadeEstocagem;
        private Meus_Controles.BotaoGrad2 btnRelatorio;
        private Meus_Controles.PainelGradiente pnPeriodo;
        private Panel panel2;
        private Panel panel5;
        private Label label1;
        private Panel panel3;
        private Label label4;
        private DateTimePicker dtInicio;
        private Panel panel4;
        private Panel panel6;
        private Label label5;
        private DateTimePicker dtFinal;
        private Label label6;
        private DataTable dtUnidadeEntrada;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataTable dtUnidadeSaida;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        /// <summary>
        /// Same shape as dtCampos (selecionado, campo, campo_db), filled by AddCampo2.
        /// </summary>
        private DataTable dtCampos2;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private BindingSource bsOrdenacao;
        private BindingSource bsGrupo;
        private DataTable dtMatriz;
        private DataColumn dataColumn11;
        private DataColumn dataColumn12;
        private DataColumn dataColumn13;
        public Meus_Controles.BotaoGrad2 btnExcluirForn;
        public ComboBox cbTipoOrdem;
        public CheckBox ckLojaVirtual;
        private Meus_Controles.PainelGradiente painelGradiente10;
        private Label label29;
        public ComboBox cbEstoque;
        private Meus_Controles.PainelGradiente painelGradiente11;
        public CheckBox ckProdutoAtivo;
        public Meus_Controles.TextBox_global txtReferencia;
        private Label label30;
        public Meus_Controles.TextBox_global txtNomeProduto;
        private Label label31;
        private Meus_Controles.PainelGradiente painelGradiente12;
        private Label label34;
        public RadioButton rbExatamente;
        private RadioButton rbComeca;
        private RadioButton rbContem;

        /// <summary>
        /// Read once from application settings when the form is built. The report query takes its
        /// company from cbMatrizFilial.SelectedValue, not from this field.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

        /// <summary>
        /// Runs the report query. Only Tables[0] of the returned DataSet is used.
        /// </summary>
        private Mestre.classes.comandos_sql ConsultaSQL = new Mestre.classes.comandos_sql();

        private System.ComponentModel.IContainer components = null;

        public Pa_57_00()
        {
            // The designer setup must run first, because the lines below write to controls it
            // creates.
            InitializeComponent();

            // "0" is the marker for no supplier selected. The report handler adds the
            // e.id_fornecedor condition only when the Tag holds any other value.
            txtCgcCic.Tag = "0";
            // Starts the period fifty years back, so the date condition matches almost every row
            // until the user narrows it.
            dtInicio.Value = DateTime.Now.Date.AddYears(-50);
            // The handler treats only "DESC" as descending, so any other first item gives
            // ascending order.
            cbTipoOrdem.SelectedIndex = 0;
            cbEstoque.Text = "TODOS";
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, and turns
        /// null into an empty string. For example, O'NEIL becomes O''NEIL.
        /// </summary>
        private static string TextoSql(string valor)
        {
            return valor == null ? "" : valor.Replace("'", "''");
        }

        /// <summary>
        /// Builds sql1 as a chain of " AND ..." fragments, each one guarded by its control's
        /// default check. It then adds an optional ORDER BY, runs the query, reshapes the rows and
        /// opens the report. When no rows come back it only shows a message.
        /// </summary>
        private void btnRelatorio_Click(object sender, EventArgs e)
        {
            string sql1 = "";
            // Covers whole days. The start is midnight of dtInicio, and the end is the next
            // midnight after dtFinal minus one second, so a final date of 10 March gives 23:59:59
            // on 10 March. Both dates are written with DateTime.ToString() in the current
            // culture's format.
            sql1 = " AND e.data between '" + dtInicio.Value.Date.ToString() + "' AND '" + dtFinal.Value.Date.AddDays(1).AddSeconds(-1).ToString() + "'";

            if (!string.IsNullOrEmpty(txtReferencia.Text.Trim()))
            {
                sql1 += "AND cf = '" + TextoSql(txtReferencia.Text.Trim()) + "'";
            }

            if (!string.IsNullOrEmpty(txtNCM.Text.Trim()))
            {
                sql1 += " AND e.cf_codigo = '" + TextoSql(txtNCM.Text.Trim()) + "'";
            }

            if (!string.IsNullOrEmpty(txtCFOPEntrada.Text.Trim()))
            {
                sql1 += " AND e.cfo_entrada = '" + TextoSql(txtCFOPEntrada.Text.Trim()) + "'";
            }

            if (!string.IsNullOrEmpty(txtCFOPSaida.Text.Trim()))
            {
                sql1 += " AND e.cfo_saida = '" + TextoSql(txtCFOPSaida.Text.Trim()) + "'";
            }

            if (!string.IsNullOrEmpty(txtCFOPSaida.Text.Trim()))
            {
                sql1 += " AND e.cfo_saida = '" + TextoSql(txtCFOPSaida.Text.Trim()) + "'";
            }

            if (!string.IsNullOrEmpty(txtCEST.Text.Trim()))
            {
                sql1 += " AND e.cest = '" + TextoSql(txtCEST.Text.Trim()) + "'";
            }


            // The Tag is compared as a string. Any value other than "0" is used as the supplier
            // record id.
            if (txtCgcCic.Tag.ToString() != "0")
            {
                sql1 += " AND e.id_fornecedor = '" + TextoSql(txtCgcCic.Tag.ToString().Trim()) + "'";
            }

            if (!string.IsNullOrEmpty(txtLocal.Text.Trim()))
            {
                sql1 += " AND e.local = '" + TextoSql(txtLocal.Text.Trim()) + "'";
            }

            if (!string.IsNullOrEmpty(txtCodAnvisa.Text.Trim()))
            {
                sql1 += " AND e.codigo_anvisa = '" + TextoSql(txtCodAnvisa.Text.Trim()) + "'";
            }

            if (!string.IsNullOrEmpty(txtCodigoANP.Text.Trim()))
            {
                sql1 += " AND e.codigo_anp = '" + TextoSql(txtCodigoANP.Text.Trim()) + "'";
            }

            if (cbEntradaProduto.Text != "Todos")
            {
                // Items are expected to start with a two-digit code, which is parsed as an
                // integer, so an item starting "07" is compared as '7'. Convert.ToInt32 throws a
                // FormatException if those two characters are not digits.
                sql1 += " AND e.abc = '" + Convert.ToInt32(cbEntradaProduto.Text.Substring(0, 2)).ToString() + "'";
            }

            if (cbDepartamento.Text != "Todos")
            {
                // The whole trimmed item text is compared, not a code prefix.
                sql1 += " AND e.prazo_vencimento = '" + TextoSql(cbDepartamento.Text.ToString().Trim()) + "'";
            }

            if (cbPropProduto.Text != "Todos")
            {
                // The first character of the item is the stored code. The same one-character rule
                // applies to the escala and aquisicao filters below.
                sql1 += " AND e.propriedade_estoque = '" + TextoSql(cbPropProduto.Text.Substring(0,1)) + "'";
            }

            if (cbIndEscala.Text != "Todos")
            {
                sql1 += " AND e.indescala = '" + TextoSql(cbIndEscala.Text.Substring(0, 1)) + "'";
            }

            if (cbTipoEntrada.Text != "Todos")
            {
                sql1 += " AND e.aquisicao  = '" + TextoSql(cbTipoEntrada.Text.Substring(0, 1)) + "'";
            }

            if (cbTipoProduto.Text != "Todos")
            {
                var tipoDB = cbTipoProduto.Text == "Produto" ? "1" : "3";
                sql1 += " AND e.tipo = " + tipoDB;
            }

            if (cbModalidadeST.Text != "Todos")
            {
                sql1 += " AND e.modalidade_st = '" + TextoSql(cbModalidadeST.Text.Substring(0, 1)) + "'";
            }

            if (cbCSTICMS.Text != "Todos")
            {
                // The prefix length follows each code's width: two characters for CST ICMS and CST
                // IPI, three for CSOSN and the IPI enquadramento. Substring throws
                // ArgumentOutOfRangeException if the trimmed text is shorter than that.
                sql1 += " AND  e.st = '" + TextoSql(cbCSTICMS.Text.ToString().Trim().Substring(0, 2)) + "'";
            }

            if (cbCSOSN.Text != "Todos")
            {
                sql1 += " AND e.csosn = '" + TextoSql(cbCSOSN.Text.ToString().Trim().Substring(0, 3)) + "'";
            }

            if (cbCSTIPI.Text != "Todos")
            {
                sql1 += " AND e.cst_ipi = '" + TextoSql(cbCSTIPI.Text.Substring(0, 2)) + "'";
            }

            if (cbCodEnqIPI.Text != "Todos")
            {
                sql1 += " AND e.cenq = '" + TextoSql(cbCodEnqIPI.Text.ToString().Trim().Substring(0, 3)) + "'";
            }

            if (cbCSTPIS.Text != "Todos")
            {
                // The two-character prefix goes through ConvertePISCofins, and its result is what
                // gets compared. CST COFINS below follows the same path.
                sql1 += " AND e.cst_pis = '" + ConvertePISCofins(cbCSTPIS.Text.Substring(0, 2)).ToString() + "'";
            }

            if (cbCSTCofins.Text != "Todos")
            {
                sql1 += " AND  e.cst_cofins = '" + ConvertePISCofins(cbCSTCofins.Text.Substring(0, 2)).ToString() + "'";
            }

            if (cbUnidadeEstocagem.Text != "Todos")
            {
                // Uses SelectedValue, the unit record id, because e.unidade holds the id that the
                // query joins to unidade.record_id. The same applies to the entrada and saida unit
                // filters.
                sql1 += " AND e.unidade = '" + TextoSql(cbUnidadeEstocagem.SelectedValue.ToString().Trim()) + "'";
            }

            if (cbUnidadeEntrada.Text != "Todos")
            {
                sql1 += " AND  e.medida_entrada = '" + TextoSql(cbUnidadeEntrada.SelectedValue.ToString().Trim()) + "'";
            }

            if (cbUnidadeSaida.Text != "Todos")
            {
                sql1 += " AND e.medida_saida = '" + TextoSql(cbUnidadeSaida.SelectedValue.ToString().Trim()) + "'";
            }

            // Unlike the other combos this one is also skipped when empty. When used, its first
            // nine characters are the NBS code.
            if (cbNBS.Text != "Todos" && !string.IsNullOrEmpty(cbNBS.Text))
            {
                sql1 += " AND e.nbs = '" + TextoSql(cbNBS.Text.ToString().Trim().Substring(0, 9)) + "'";
            }

            // A "000" prefix means all services. There is no empty check, so the combo text must
            // always have at least three characters.
            if (cbServicos.Text.Substring(0, 3) != "000")
            {
                sql1 += " AND  e.codigo_servico = '" + TextoSql(cbServicos.Text.Substring(0, 3)) + "'";
            }

            // Tri-state checkbox: Checked filters on true, Unchecked on false, and Indeterminate
            // adds no condition. The national, web store and active checkboxes below follow the
            // same rule.
            if (ckLote.CheckState == CheckState.Checked)
            {
                sql1 += " AND  e.controla_lote = true";
            }
            else if (ckLote.CheckState == CheckState.Unchecked)
            {
                sql1 += " AND  e.controla_lote = false";
            }

            if (ckProdNacional.CheckState == CheckState.Checked)
            {
                sql1 += " AND  e.nacional = true";
            }
            else if (ckProdNacional.CheckState == CheckState.Unchecked)
            {
                sql1 += " AND  e.nacional = false";
            }

            if (ckLojaVirtual.CheckState == CheckState.Checked)
            {
                sql1 += " AND  e.web = true";
            }
            else if (ckLojaVirtual.CheckState == CheckState.Unchecked)
            {
                sql1 += " AND  e.web = false";
            }

            if (cbEstoque.Text != "TODOS")
            {
                // Index 1 keeps positive stock, 2 zero stock and 3 negative stock. Index 0 or any
                // other index adds nothing.
                switch (cbEstoque.SelectedIndex)
                {
                    case 1:
                        sql1 += " AND e.quantidade > 0";
                        break;
                    case 2:
                        sql1 += " AND e.quantidade = 0";
                        break;
                    case 3:
                        sql1 += " AND e.quantidade < 0";
                        break;
                }
            }

            if (ckProdutoAtivo.CheckState == CheckState.Checked)
            {
                sql1 += " AND e.situacao = true";
            }
            else if (ckProdutoAtivo.CheckState == CheckState.Unchecked)
            {
                sql1 += " AND e.situacao = false";
            }
            else if (ckProdutoAtivo.CheckState == CheckState.Indeterminate)
            {
            }

            // Emptiness is tested on the trimmed text, but the pattern uses the text untrimmed and
            // uppercased. Begins-with and contains use PostgreSQL ilike, which ignores case. Exact
            // match uses "=", which respects case. With no radio button checked, no name condition
            // is added.
            if (!string.IsNullOrEmpty(txtNomeProduto.Text.Trim()))
            {
                if (rbComeca.Checked)
                {
                    sql1 += " AND e.nome ilike '" + TextoSql(txtNomeProduto.Text.ToUpper()) + "%'";
                }
                else if (rbContem.Checked)
                {
                    sql1 += " AND e.nome ilike '%" + TextoSql(txtNomeProduto.Text.ToUpper()) + "%'";
                }
                else if (rbExatamente.Checked)
                {
                    sql1 += " AND e.nome = '" + TextoSql(txtNomeProduto.Text.ToUpper()) + "'";
                }
            }

            string order = "";
            if (cbOrdenadoPor.Text != "Nenhum")
            {
                // Only "DESC", after trim and uppercase, gives descending. Any other text gives
                // ASC.
                string tipoOrdem = cbTipoOrdem.Text.Trim().ToUpper() == "DESC" ? "DESC" : "ASC";
                order = " ORDER BY " + cbOrdenadoPor.SelectedValue + " " + tipoOrdem;
            }

            // The empty placeholder columns campo1 to campo5 and descricao_detalhada exist only to
            // be filled after the query. The three unidade tables are inner-joined through WHERE,
            // so a product whose unidade, medida_saida or medida_entrada has no unidade row is
            // left out. Group and supplier are left joins and may be null. The unit columns come
            // back as abbreviations under the same names that the filters compare by id.
            // propriedade_estoque is cast to TEXT, which lets it later receive combo item text.
            DataTable dt = ConsultaSQL.RetornaDataSet("SELECT '' as campo1, '' as campo2, '' as campo3, '' as campo4, '' as campo5, eg.descricao as grupo, '' as descricao_detalhada,e.cest, e.quantidade, e.giro, e.maximo, e.minimo,e.codigo1, d.nome as fornecedor, e.desc_anp, e.codigo_anvisa, e.cenq,  e.codigo, e.nome, CASE WHEN e.tipo = 1 THEN 'PRODUTO' ELSE 'SERVIÇO' END AS tipo, e.icms, e.ipi, u1.abreviado as unidade, u2.abreviado as medida_saida, u3.abreviado as medida_entrada, e.data, e.abc, e.st, e.local, e.codigo_barra, e.marckup, e.comissao, e.desconto, e.peso,  e.custo_mercadoria, e.custo_medio, e.r_b_icms, e.icmsv, e.icmsc, cfo_entrada, e.cfo_saida, e.marca, e.prazo_vencimento, e.cf, e.cf_codigo, e.percentual_ipi, e.cst_pis, e.aliquota_pis, e.cst_cofins, e.aliquota_cofins, e.situacao, e.iva, e.codigo_servico, e.csosn,  e.cst_ipi, CASE WHEN e.gtin = true THEN 'SIM' ELSE 'NAO' END AS gtin, CASE WHEN e.controla_lote = true THEN 'SIM' ELSE 'NAO' END AS controla_lote, e.qtd_estocagem, e.fci, e.nbs, e.id_fornecedor, e.peso_liquido, CAST(e.propriedade_estoque AS TEXT) AS propriedade_estoque, e.cenq, e.pauta, e.modalidade_st,  e.codigo_anp, e.dados_tecnicos, CASE WHEN e.nacional = true THEN 'SIM' ELSE 'NAO' END AS nacional, CASE WHEN e.aquisicao = 0 THEN 'Item Comprado' ELSE 'Item Produzido' END as aquisicao, e.indescala, e.codigo_anvisa  FROM estoque e LEFT JOIN empresa_grupo eg ON e.empresa_id = eg.empresa_id AND e.codigo1 = CAST(eg.numero AS TEXT) LEFT JOIN diversos d on d.record_id = e.id_fornecedor, unidade u1, unidade u2, unidade u3  WHERE u1.record_id = e.unidade AND u2.record_id = e.medida_saida AND u3.record_id = e.medida_entrada AND  e.empresa_id = " + cbMatrizFilial.SelectedValue + " " + sql1 + order).Tables[0];

            if (dt.Rows.Count > 0)
            {
                int qt = 0;
                Pa_57_10 rel = new Pa_57_10();

                // Collects the campo_db names of up to six ticked fields, in dtCampos row order.
                // Only the first five feed the data slots below.
                List<string> camposCrystal = new List<string>();
                qt = 0;
                for (int i = 0; i < dtCampos.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dtCampos.Rows[i]["selecionado"]))
                    {
                        if (qt < 6)
                        {
                            qt++;
                            camposCrystal.Add(dtCampos.Rows[i]["campo_db"].ToString());
                        }

                    }

                }

                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    // Replaces the numeric abc code with the full combo item whose leading two
                    // digits match. A blank value becomes "0" first. For example, abc 3 matching
                    // an item starting "03" stores that item's text. If parsing fails, the catch
                    // skips that item and the value is left as it is.
                    for (int i = 0; i < cbEntradaProduto.Items.Count; i++)
                    {
                        if (cbEntradaProduto.Items[i].ToString() != "Todos")
                        {
                            dt.Rows[j]["abc"] = string.IsNullOrWhiteSpace(dt.Rows[j]["abc"].ToString()) ? "0" : dt.Rows[j]["abc"].ToString();
                            try
                            {
                                if (Convert.ToInt32(dt.Rows[j]["abc"].ToString()) == Convert.ToInt32(cbEntradaProduto.Items[i].ToString().Substring(0, 2)))
                                {
                                    string valor = cbEntradaProduto.Items[i].ToString();
                                    dt.Rows[j]["abc"] = cbEntradaProduto.Items[i].ToString();
                                    break;
                                }
                            }
                            catch
                            {
                            }
                        }
                    }

                    // Same replacement for propriedade_estoque, matching on a one-digit prefix.
                    for (int i = 0; i < cbPropProduto.Items.Count; i++)
                    {
                        if (cbPropProduto.Items[i].ToString() != "Todos")
                        {
                            dt.Rows[j]["propriedade_estoque"] = string.IsNullOrWhiteSpace(dt.Rows[j]["propriedade_estoque"].ToString()) ? "0" : dt.Rows[j]["propriedade_estoque"].ToString();
                            try
                            {
                                if (Convert.ToInt32(dt.Rows[j]["propriedade_estoque"].ToString()) == Convert.ToInt32(cbPropProduto.Items[i].ToString().Substring(0, 1)))
                                {
                                    dt.Rows[j]["propriedade_estoque"] = cbPropProduto.Items[i].ToString();
                                    break;
                                }
                            }
                            catch
                            {
                            }
                        }
                    }

                    // Copies the ticked columns into the fixed slots that the report lays out.
                    // Unused slots get "". Each campo_db must be a column of the query result, or
                    // the indexer throws.
                    dt.Rows[j]["campo1"] = camposCrystal.Count > 0 ? dt.Rows[j][camposCrystal[0]] : "";
                    dt.Rows[j]["campo2"] = camposCrystal.Count > 1 ? dt.Rows[j][camposCrystal[1]] : "";
                    dt.Rows[j]["campo3"] = camposCrystal.Count > 2 ? dt.Rows[j][camposCrystal[2]] : "";
                    dt.Rows[j]["campo4"] = camposCrystal.Count > 3 ? dt.Rows[j][camposCrystal[3]] : "";
                    dt.Rows[j]["campo5"] = camposCrystal.Count > 4 ? dt.Rows[j][camposCrystal[4]] : "";

                    // Adiciona o campo SELECIONADO PARA AGRUPAR
                    if (cbAgrupar.Text != "Nenhum")
                    {
                        // Copies the value of the chosen grouping column into descricao_detalhada,
                        // the field the report receives for grouping.
                        dt.Rows[j]["descricao_detalhada"] = dt.Rows[j][cbAgrupar.SelectedValue.ToString()];
                    }
                    else
                    {
                        dt.Rows[j]["descricao_detalhada"] = "";
                    }
                }


                // Bound only after every row has been rewritten, so the report sees the final slot
                // and code values.
                rel.Database.Tables["estoque"].SetDataSource(dt);

                qt = 0;
                // Walks the ticked fields in the same order as the data slots, so the caption in
                // parameter campoN describes the values in column campoN. The report must define
                // every campoN parameter set here.
                for (int i = 0; i < dtCampos.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dtCampos.Rows[i]["selecionado"]))
                    {
                        if (qt < 6)
                        {
                            string campo = "campo" + (qt + 1).ToString();
                            rel.DataDefinition.ParameterFields[campo].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(dtCampos.Rows[i]["campo"]));
                            qt++;
                        }
                    }
                }
                // Blanks the parameters that no field filled, up to campo5. For example, two
                // ticked fields give qt 2 and qtMax 3, so campo3, campo4 and campo5 are set to "".
                // With five or more ticked fields the loop does not run.
                int qtMax = 5 - qt;

                for (int i = qt; i < qtMax + qt; i++)
                {
                    string campo = "campo" + (i + 1).ToString();
                    rel.DataDefinition.ParameterFields[campo].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(""));
                }

                // Passes the logged-in user name from application settings to the report.
                rel.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(Mestre.Properties.Settings.Default.SettingUsuario));

                Mestre.classes.relatorios_crystal.AbreTela(rel);
            }
            else
            {
                // Shown only when the filters match no product. In that case no report is built.
                MessageBox.Show("Nenhum produto encontrado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Appends an unticked field row to dtCampos. campo_db must name a column of the report
        /// query, because the report handler indexes result rows by it.
        /// </summary>
        private void AddCampo(string campo_db, string campo)
        {
            DataRow dr = dtCampos.NewRow();
            dr["selecionado"] = false;
            dr["campo"] = campo;
            dr["campo_db"] = campo_db;
            dtCampos.Rows.Add(dr);
        }

        /// <summary>
        /// Works like AddCampo but fills dtCampos2. Rows also start unticked.
        /// </summary>
        private void AddCampo2(string campo_db, string campo)
        {
            DataRow dr = dtCampos2.NewRow();
            dr["selecionado"] = false;
            dr["campo"] = campo;
            dr["campo_db"] = campo_db;
            dtCampos2.Rows.Add(dr);
        }
    }
}
