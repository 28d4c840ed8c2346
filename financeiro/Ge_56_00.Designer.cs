namespace financeiro
{
    using Mestre.classes;
    using padrao;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    public class Ge_56_00 : Meus_Controles.Form_pai2
    {
        sql_padrao1 sqlPadrao_ = new sql_padrao1();
        comandos_sql ConsultaSql = new comandos_sql();
        comandos_sql Consulta = new comandos_sql();
        public int tipo_usuario = Mestre.Ge_00_00.mestre.TipoUsuario;

        private int Empresa;
        public int Casas_Decimais_Unitario = 2;

        private string Procura;
        private DataTable Estoque;
        public static Ge_56_00 ge_56_00;

        private Microsoft.Office.Interop.Excel.Application excelapp = null;
        private Microsoft.Office.Interop.Excel._Workbook workbook = null;
        private Microsoft.Office.Interop.Excel._Worksheet worksheet = null;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        #region carregamento
        public Ge_56_00()
        {
            InitializeComponent();

            ge_56_00 = this;
            Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

            dts3.estoque_venda.Columns.Add("selecionado", typeof(bool));
        }
        public void Ge_56_00_Shown(System.Object sender, System.EventArgs e)
        {
            var options = new System.Threading.Tasks.ParallelOptions
            {
                TaskScheduler = System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext()
            };


            System.Threading.Tasks.Parallel.Invoke(options, () => CarregaGrupos(), () => CarregaTabelas());


            comandos_sql ConsultaSql = new comandos_sql();
            dts5.unidade.Clear();
            dts5.unidade.Merge(ConsultaSql.RetornaDataSet("SELECT * FROM unidade").Tables[0]);
            comboTabelas.DataSource = dsTabelas;

            CarregaParametro();
        }
        public void CarregaParametro()
        {
            DataTable dts = ConsultaSql.RetornaDataSet("SELECT * FROM empresa_parametro WHERE item = 29 AND empresa_id = " + Empresa.ToString()).Tables[0];
            if (dts.Rows.Count > 0)
            {
                Casas_Decimais_Unitario = Convert.ToInt32(dts.Rows[0]["campo_valor"]);
                dataGridViewTextBoxColumn4.DefaultCellStyle.Format = "n" + Casas_Decimais_Unitario.ToString();
            }
        }
        public void CarregaTabelas()
        {
            comandos_sql Consulta = new comandos_sql();

            dsTabelas.Rows.Clear();
            dsTabelas.Merge(Consulta.RetornaDataSet("SELECT DISTINCT tabela" +
                                                    " FROM estoque_venda" +
                                                    " WHERE empresa_id = " + Empresa.ToString() +
                                                    " ORDER BY tabela").Tables[0]);

            dsTabelas1.Rows.Clear();
            dsTabelas1.Merge(Consulta.RetornaDataSet("SELECT DISTINCT tabela, markup, false AS s" +
                                                     " FROM estoque_venda" +
                                                     " WHERE empresa_id = " + Empresa.ToString() +
                                                     " AND tabela <> 1" +
                                                     " ORDER BY tabela").Tables[0]);

            bool VerificaSeTem = false;
            for (int i = 0; i < dsTabelas1.Rows.Count; ++i)
            {
                DataRow[] no = dtTabAtualiza.Select("tabela = " + (dsTabelas1.Rows[i]["tabela"].ToString()));

                if (no.Length == 0)
                {
                    DataRow dr2 = dtTabAtualiza.NewRow();
                    dr2["tabela"] = dsTabelas1.Rows[i]["tabela"];
                    dr2["markup"] = dsTabelas1.Rows[i]["markup"];
                    dr2["s"] = dsTabelas1.Rows[i]["s"];

                    dtTabAtualiza.Rows.Add(dr2);
                }
                else
                    VerificaSeTem = true;
            }

            if (VerificaSeTem)
            {
                panel4.Visible = false;
                panel2.Left = 10;
                panel2.Width = pnConfiguracao.Width - 20;
                gridTabela1.Width = panel2.Width;
                gridTabela1.Tamanho();
                btnAtualizarTabela.Left = (pnConfiguracao.Width / 2) - (btnAtualizarTabela.Width / 2);
            }
        }
        private void CarregaGrupos()
        {
            comandos_sql Consulta = new comandos_sql();
            dts2.empresa_grupo.Rows.Clear();
            dts2.empresa_grupo.Merge(Consulta.RetornaDataSet("SELECT * FROM empresa_grupo WHERE empresa_id= " + Empresa.ToString() + " ORDER BY filho,  descricao, sequencia").Tables[0], true, System.Data.MissingSchemaAction.Add);

            for (int i = 0; i < dts2.empresa_grupo.Rows.Count; i++)
            {
                if ((bool)(dts2.empresa_grupo.Rows[i]["tipo"]) == true)
                {
                    Procura = "record_id = '" + dts2.empresa_grupo.Rows[i]["filho"].ToString() + "'";

                    DataRow[] foundRows1;

                    // Use the Select method to find all rows matching the filter.
                    foundRows1 = dts2.empresa_grupo.Select(Procura);
                    if (foundRows1.Length != 0)
                    {
                        if ((int)foundRows1[0]["filho"] != 0)
                            dts2.empresa_grupo.Rows[i]["descricao"] = foundRows1[0]["descricao"].ToString().TrimEnd() + " " + dts2.empresa_grupo.Rows[i]["descricao"].ToString().TrimEnd();

                        Procura = "record_id = '" + foundRows1[0]["filho"].ToString() + "'";

                        DataRow[] foundRows2;

                        // Use the Select method to find all rows matching the filter.
                        foundRows2 = dts2.empresa_grupo.Select(Procura);
                        if (foundRows2.Length != 0)
                        {
                            if ((int)foundRows2[0]["filho"] != 0)
                                dts2.empresa_grupo.Rows[i]["descricao"] = foundRows2[0]["descricao"].ToString().TrimEnd() + " " + dts2.empresa_grupo.Rows[i]["descricao"].ToString().TrimEnd();
                            Procura = "record_id = '" + foundRows2[0]["filho"].ToString() + "'";

                            DataRow[] foundRows3;

                            // Use the Select method to find all rows matching the filter.
                            foundRows3 = dts2.empresa_grupo.Select(Procura);
                            if (foundRows3.Length != 0)
                            {
                                if ((int)foundRows3[0]["filho"] != 0)
                                    dts2.empresa_grupo.Rows[i]["descricao"] = foundRows3[0]["descricao"].ToString().TrimEnd() + " " + dts2.empresa_grupo.Rows[i]["descricao"].ToString().TrimEnd();
                            }
                        }
                    }
                }
            }
        }
        #endregion

        //cria tabela
        #region btnTabela_Click
        private void btnTabela_Click(object sender, EventArgs e)
        {
            comandos_sql Consulta = new comandos_sql();

            int Prox = 0;

            DataTable myData = Consulta.RetornaDataSet("SELECT MAX(tabela) as prox FROM estoque_venda WHERE empresa_id = " + Empresa.ToString()).Tables[0];
            if (myData.Rows.Count > 0)
            {
                if (!string.IsNullOrEmpty(myData.Rows[0]["prox"].ToString()))
                    Prox = Convert.ToInt32(myData.Rows[0]["prox"].ToString()) + 1;
                else
                    Prox = 1;
            }
            else
                Prox = 1;

            if (MessageBox.Show("Cria a tabela número: " + Prox.ToString(), "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Cursor = Cursors.WaitCursor;

                Estoque = new DataTable();
                Estoque.Clear();
                Estoque.Merge(Consulta.RetornaDataSet("SELECT v.*, e.nome,  e.marca, e.custo_mercadoria" +
                                                      "  FROM  estoque_venda v,  estoque e" +
                                                      "  WHERE v.empresa_id=e.empresa_id" +
                                                      " AND v.codigo=e.codigo" +
                                                      " AND v.empresa_id = " + Empresa.ToString() +
                                                      " AND v.tabela = 1" +
                                                      " AND e.nome LIKE '%'" +
                                                      " ORDER BY e.nome, v.codigo").Tables[0], true, System.Data.MissingSchemaAction.Add);

                dts3.estoque_venda.Rows.Clear();
                for (int i = 0; i != Estoque.Rows.Count; i++)
                {
                    dataset.dts3.estoque_vendaRow rw = dts3.estoque_venda.Newestoque_vendaRow();
                    rw.empresa_id = (int)Estoque.Rows[i]["Empresa_id"];
                    rw.unidade = (int)Estoque.Rows[i]["unidade"];
                    rw.data = System.DateTime.Now;
                    rw.codigo = (string)Estoque.Rows[i]["codigo"];
                    rw.tabela = Convert.ToInt16(Prox);
                    rw.valor = Convert.ToDouble(Estoque.Rows[i]["custo_mercadoria"]);
                    rw.data_final = System.DateTime.Now;

                    dts3.estoque_venda.Rows.Add(rw);
                }

                System.Collections.Generic.List<String> Comando = new System.Collections.Generic.List<string>();
                Comando.AddRange(sqlPadrao_.UpdateEstoque_Venda(dts3.estoque_venda));

                long linhas = Consulta.RetornaUpdate(Comando);
                if (linhas > 0)
                {
                    CarregaTabelas();
                    this.Cursor = Cursors.Arrow;
                }
                else
                {
                    MessageBox.Show("Erro ao salvar dados", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            comboTabelas.SelectedValue = Prox;
            grid1.Tamanho();
            btnFiltrar_Click(new object(), new System.EventArgs());
        }
        #endregion

        private void grid1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (e.ColumnIndex == 5)
                MessageBox.Show("Campo só aceita números", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            if (e.ColumnIndex == 6 | e.ColumnIndex == 7)
                MessageBox.Show("Campo data errado", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        #region comboTabelas_SelectedIndexChanged
        private void comboTabelas_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnFiltrar_Click(new object(), new System.EventArgs());
        }
        #endregion

        //pesquisar
        #region radioCodigo_Click
        private void radioCodigo_Click(object sender, EventArgs e)
        {
            if (radioCodigo.Checked)
                radio_click(false, true, false, txtPesquisa, "Código do produto", true);
            else if (radioData.Checked)
                radio_click(false, false, true, dtInicial, "Período a pesquisar", false);
            else if (radioNome.Checked)
                radio_click(false, true, false, txtPesquisa, "Descrição do produto", true);
            else if (radioGrupo.Checked)
                radio_click(true, false, false, comboGrupo, "Grupo do produto", true);
            else if (radioReferencia.Checked)
                radio_click(false, true, false, txtPesquisa, "Referência do produto", true);
        }
        #endregion

        #region radio_click
        private void radio_click(bool grupo, bool pesquisa, bool datas, Control campo_focus, string descricao, bool campo_pesq)
        {
            comboGrupo.Visible = grupo;
            txtPesquisa.Visible = pesquisa;
            pnDatas.Visible = datas;
            campo_focus.Focus();
            lblDesc.Text = descricao;
            gbPesq.Visible = campo_pesq;
        }
        #endregion

        #region btnFiltrar_Click
        public void btnFiltrar_Click(object sender, EventArgs e)
        {
            if (comboTabelas.SelectedValue != null)
            {
                short Numero = (short)(comboTabelas.SelectedValue);
                string filtros = "";

                if (radioNome.Checked == true)
                    filtros = " AND e.nome LIKE '%" + txtPesquisa.Text.Trim().Replace("'", "''") + "%'";
                else if (radioMarca.Checked == true)
                    filtros = " AND e.marca LIKE '%" + txtPesquisa.Text.Trim().Replace("'", "''") + "%'";
                else if (radioCodigo.Checked == true)
                    filtros = " AND e.codigo LIKE '%" + txtPesquisa.Text.Trim().Replace("'", "''") + "%'";
                else if (radioGrupo.Checked == true)
                {
                    filtros = " AND e.codigo1 = '" + comboGrupo.SelectedValue?.ToString().Replace("'", "''") + "'";
                }
                else if (radioData.Checked == true)
                {
                    filtros = " AND v.data BETWEEN '" + dtInicial.Value.Date.ToString() + "' AND  '" + dtFinal.Value.Date.AddDays(1).AddSeconds(-1.0).ToString() + "' ";
                }
                else if (radioReferencia.Checked == true)
                {
                    filtros = " AND e.cf LIKE '%" + txtPesquisa.Text.Trim().Replace("'", "''") + "%'";
                }

                Mestre.classes.comandos_sql comando = new Mestre.classes.comandos_sql();

                dts3.estoque_venda.Rows.Clear();
                dts3.estoque_venda.Merge(comando.RetornaDataSet("SELECT v.*, e.nome,  e.marca, e.custo_mercadoria, false as selecionado, u.abreviado" +
                                                                     "  FROM  estoque_venda v,  estoque e,unidade u" +
                                                                     "  WHERE v.empresa_id=e.empresa_id" +
                                                                     "  AND v.codigo=e.codigo" +
                                                                     "   AND v.empresa_id = " + Empresa.ToString() +
                                                                     "   AND v.tabela = " + Numero.ToString() +
                                                                     " AND u.record_id = v.unidade " +
                                                                     " AND e.situacao = true " +
                                                                     filtros +
                                                                     " ORDER BY e.marca, e.nome, v.codigo").Tables[0], true, MissingSchemaAction.Add);

                if (dts3.estoque_venda.Rows.Count == 0)
                {
                    MessageBox.Show("Produtos não encontrado !!!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtPesquisa.Focus();
                }

                estoque_vendaBindingSource.EndEdit();
            }

            grid1.Tamanho();

            int Linhas = 0;
            for (int Num = 0; Num < dts3.estoque_venda.Rows.Count; Num++)
            {
                Linhas = Linhas + 1;
            }

            lblTotalRegistro.Text = Linhas.ToString();
            
        }
        #endregion

        //salvar
        #region tbrSalvar_Click
        private void tbrSalvar_Click(object sender, EventArgs e)
        {
            if (Validate())
            {
                try
                {
                    System.Collections.Generic.List<string> Comandos = new System.Collections.Generic.List<string>();
                    comandos_sql cs = new comandos_sql();

                    Comandos.AddRange(sqlPadrao_.UpdateEstoque_Venda(dts3.estoque_venda));

                    long quantas_linhas = cs.RetornaUpdate(Comandos);
                    if (quantas_linhas > 0)
                    {
                        MessageBox.Show("Banco de Dados atualizado com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("Erro ao salvar dados", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception erro)
                {
                    sqlPadrao_.relata_erros(Name, erro.Message, "tbrSalvar_Click()", erro.StackTrace);
                    MessageBox.Show(erro.Message);
                }
            }
        }
        #endregion

        //altera preco
        #region tbrAlteraPreco_Click
        private void tbrAlteraPreco_Click(object sender, EventArgs e)
        {
            grid1.EndEdit();
            estoque_vendaBindingSource.EndEdit();

            Ge_56_10 t = new Ge_56_10();
            t.ShowDialog();
        }
        #endregion

        #region tbrExcluirItens_Click
        private void tbrExcluirItens_Click(object sender, EventArgs e)
        {
            if (comboTabelas.Text == "1")
            {
                MessageBox.Show("Não é possível excluir itens da tabela 1!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                grid1.EndEdit();

                System.Collections.Generic.List<int> ltItens = new System.Collections.Generic.List<int>();

                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(grid1.Rows[i].Cells["colSel"].Value) == true)
                    {
                        ltItens.Add(Convert.ToInt32(grid1.Rows[i].Cells["record_id"].Value));
                    }
                }

                if (ltItens.Count == 0)
                    MessageBox.Show("Nenhum item foi selecionado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                {
                    comandos_sql cs = new comandos_sql();

                    try
                    {
                        long it = cs.RetornaUpdate("DELETE FROM estoque_venda WHERE record_id IN(" + string.Join(",", ltItens) + ")");
                        if (it > 0)
                        {
                            MessageBox.Show(it.ToString() + " itens excluídos da tabela " + comboTabelas.Text + " com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            btnFiltrar_Click(new object(), new System.EventArgs());

                            int Linhas = 0;
                            for (int Num = 0; Num < dts3.estoque_venda.Rows.Count; Num++)
                            {
                                Linhas = Linhas + 1;
                            }

                            lblTotalRegistro.Text = Linhas.ToString();
                        }
                        else
                        {
                            MessageBox.Show("Não foi possível atualizar os dados!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    catch (Exception erro)
                    {
                        MessageBox.Show(erro.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        cs.con.Close();
                    }
                }
            }
        }
        #endregion

        #region ckSelectAll_Click
        private void ckSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dts3.estoque_venda.Rows.Count; i++)
            {
                dts3.estoque_venda.Rows[i]["selecionado"] = ckSelectAll.Checked;
            }

            grid1.EndEdit();
        }
        #endregion

        #region btn_imprimir_Click
        private void btn_imprimir_Click(object sender, EventArgs e)
        {
            panel_imprimir.Visible = true;
        }
        private void label6_Click(object sender, EventArgs e)
        {
            panel_imprimir.Visible = false;
        }
        #endregion

        //rb ordens
        #region btn_relat_Click - imprimir
        private void btn_relat_Click(object sender, EventArgs e)
        {
            if (dts3.estoque_venda.Rows.Count > 0)
            {
                Ge_56_01 rel = new Ge_56_01();

                DataTable order = new DataTable();
                if (rb_ordem_codigo.Checked)
                {
                    DataView dv = dts3.estoque_venda.DefaultView;
                    dv.Sort = "codigo";
                    order = dv.ToTable();
                }
                else if (rb_ordem_nome.Checked)
                {
                    DataView dv = dts3.estoque_venda.DefaultView;
                    dv.Sort = "nome";
                    order = dv.ToTable();
                }

                else if (rb_ordem_marca.Checked)
                {
                    DataView dv = dts3.estoque_venda.DefaultView;
                    dv.Sort = "marca";
                    order = dv.ToTable();
                }
                else if (rb_ordem_valor.Checked)
                {
                    DataView dv = dts3.estoque_venda.DefaultView;
                    dv.Sort = "valor";
                    order = dv.ToTable();
                }

                DataTable myData = dts3.estoque_venda.Clone();
                myData.Clear();

                if (order.Rows.Count > 0)
                {
                    for (int nr = 0; nr != order.Rows.Count; nr++)
                    {
                        if (order.Rows[nr].RowState != DataRowState.Deleted && order.Rows[nr].RowState != DataRowState.Detached)
                        {
                            if (System.Convert.ToBoolean(order.Rows[nr]["selecionado"]))
                            {
                                grid1.EndEdit();
                                estoque_vendaBindingSource.EndEdit();

                                DataRow dr = myData.NewRow();
                                dr["codigo"] = order.Rows[nr]["codigo"].ToString();
                                dr["nome"] = order.Rows[nr]["nome"].ToString();
                                dr["marca"] = order.Rows[nr]["marca"].ToString();
                                dr["abreviado"] = order.Rows[nr]["abreviado"].ToString();
                                dr["valor"] = order.Rows[nr]["valor"];
                                myData.Rows.Add(dr);

                                grid1.EndEdit();
                                estoque_vendaBindingSource.EndEdit();
                            }
                        }
                    }
                }

                estoque_vendaBindingSource.EndEdit();

                if (myData.Rows.Count > 0)
                {
                    rel.Database.Tables["estoque"].SetDataSource(myData);
                } 
                else   //imprime tudo se não tiver nada selecionado
                {
                    rel.Database.Tables["estoque"].SetDataSource(order);
                }

                rel.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(Mestre.Ge_00_00.mestre.nome_empresa));
                rel.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(Mestre.Properties.Settings.Default.SettingUsuario));
                rel.DataDefinition.ParameterFields["tabela"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(comboTabelas.SelectedValue));

                Mestre.classes.relatorios_crystal.AbreTela(rel, true, true);
            }

        }
        #endregion

        //alterar cor ao click
        #region radioNome_CheckedChanged
        private void radioNome_CheckedChanged(object sender, EventArgs e)
        {
            ((RadioButton)sender).ForeColor = ((RadioButton)(sender)).Checked ? Color.Maroon : Color.RoyalBlue;
        }
        #endregion

        #region ckSelectAll_CheckedChanged
        private void ckSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            ((CheckBox)(sender)).ForeColor =
                ((CheckBox)(sender)).Checked ? Color.Maroon : Color.RoyalBlue;

        }
        #endregion

        #region configuração e salvar
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            this.pnConfiguracao.Visible = false;
        }

        private void btnConfiguracao_Click(object sender, EventArgs e)
        {
            try
            {
                if (tipo_usuario != 2)
                {
                    Pa_20_00 t = new Pa_20_00();
                    t.ShowDialog();

                    // não conseguiu liberação ?
                    if (t.libera == false)
                    {
                        var UltimoErro = new Exception("Somente um usuário do tipo gerente poderá acessar as configurações!");
                        throw UltimoErro;
                    }
                }

                this.pnConfiguracao.Visible = true;
                this.groupBoxCustom1.Enabled = false;
                this.panel1.Enabled = false;
                this.ckSelectAll.Enabled = false;
                this.grid1.Enabled = false;
                this.tbrSalvar.Enabled = false;
                this.btnTabela.Enabled = false;
                this.tbrAlteraPreco.Enabled = false;
                this.tbrExcluirItens.Enabled = false;
                this.btn_imprimir.Enabled = false;

            }
            catch (Exception errosSalvar)

            {
                MessageBox.Show(errosSalvar.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnSalvarConfiguracao_Click(object sender, EventArgs e)
        {
            gridTabela.EndEdit();

            System.Collections.Generic.List<string> comandos = new System.Collections.Generic.List<string>();
            if (dsTabelas1.Rows.Count > 0)
            {
                for (int i = 0; i < dsTabelas1.Rows.Count; ++i)
                {
                    if (dsTabelas1.Rows[i].RowState != DataRowState.Deleted && dsTabelas1.Rows[i].RowState != DataRowState.Detached)
                    {
                        comandos.Add("UPDATE estoque_venda" +
                                               " SET markup = " + Convert.ToDouble(dsTabelas1.Rows[i]["markup"]).ToString().Replace(".", "").Replace(",", ".") +
                                               " WHERE empresa_id = " + Empresa.ToString() +
                                               " AND tabela = " + dsTabelas1.Rows[i]["tabela"].ToString());
                    }
                }

                Consulta.RetornaUpdate(comandos);
                MessageBox.Show("Definição de % Markup salva com sucesso!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                MessageBox.Show("Não existe(m) tabela(s) para a atualização de % Markup!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void gridTabela_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                e.Control.KeyPress += new KeyPressEventHandler(gridTabela_KeyPress);
            }
        }

        private void gridTabela_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                System.Collections.Generic.List<string> DecimalColumns = new System.Collections.Generic.List<string>();
                DecimalColumns.AddRange(new string[] { "markup" });

                if (DecimalColumns.Contains(gridTabela.Columns[gridTabela.CurrentCell.ColumnIndex].Name))
                {
                    if (!Char.IsNumber(e.KeyChar) && (e.KeyChar != (char)Keys.Back) && (e.KeyChar != ','))
                    {
                        e.Handled = true;
                    }

                    var Casa = 0;
                    if (gridTabela.CurrentCell.EditedFormattedValue.ToString() != "0,00")
                        Casa = gridTabela.CurrentCell.EditedFormattedValue.ToString().IndexOf(',');
                    if (e.KeyChar == ',' && Casa > -1)
                    {
                        e.Handled = true;
                    }
                }
            }
            catch
            {

            }
        }
        private void gridTabela_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
        private void gridTabela_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex == this.markup.Index)
            {
                if (string.IsNullOrEmpty(gridTabela.CurrentRow.Cells["markup"].Value.ToString()))
                {
                    gridTabela.CurrentRow.Cells["markup"].Value = "0,00";
                }
            }
        }
        #endregion

        #region pictureBox1_Click
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            this.pnConfiguracao.Visible = false;

            this.groupBoxCustom1.Enabled = true;
            this.panel1.Enabled = true;
            this.ckSelectAll.Enabled = true;
            this.grid1.Enabled = true;
            this.tbrSalvar.Enabled = true;
            this.btnTabela.Enabled = true;
            this.tbrAlteraPreco.Enabled = true;
            this.tbrExcluirItens.Enabled = true;
            this.btn_imprimir.Enabled = true;
        }

        #endregion

        private void btnAtualizarTabela_Click(object sender, EventArgs e)
        {
            try
            {
                gridTabela1.EndEdit();

                bool c = false;

                for (int i = 0; i < dtTabAtualiza.Rows.Count; ++i)
                {
                    if (dtTabAtualiza.Rows[i].RowState != DataRowState.Deleted && dtTabAtualiza.Rows[i].RowState != DataRowState.Detached)
                    {
                        if (Convert.ToBoolean(dtTabAtualiza.Rows[i]["s"]))
                        {
                            c = true;
                            break;
                        }
                    }
                }

                if (!c)
                {
                    var UltimoErro = new Exception("Selecione uma tabela!");
                    throw UltimoErro;
                }
                else
                {
                    System.Collections.Generic.List<int> tabela = new System.Collections.Generic.List<int>();
                    for (int item = 0; item < dtTabAtualiza.Rows.Count; ++item)
                    {
                        if (dtTabAtualiza.Rows[item].RowState != DataRowState.Deleted && dtTabAtualiza.Rows[item].RowState != DataRowState.Detached)
                        {
                            if (Convert.ToBoolean(dtTabAtualiza.Rows[item]["s"]))
                            {
                                tabela.Add(Convert.ToInt32(dtTabAtualiza.Rows[item]["tabela"]));
                            }
                        }
                    }

                    if (DialogResult.Yes == MessageBox.Show("Deseja realmente atualizar a(s) tabela(s) selecionada(s)?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        gridTabela.Enabled = false;
                        btnSalvarConfiguracao.Enabled = false;
                        pictureBox1.Enabled = false;
                        btnConfiguracao.Enabled = false;

                        System.Collections.Generic.List<string> comandos = new System.Collections.Generic.List<string>();
                        DataTable get_calculo = new DataTable();

                        get_calculo.Merge(Consulta.RetornaDataSet("SELECT ev.tabela, e.codigo, e.custo_mercadoria, ev.valor, ev.markup, (e.custo_mercadoria + (e.custo_mercadoria * (ev.markup / 100))) as resultado" +
                                                                  " FROM estoque e, estoque_venda ev" +
                                                                  " WHERE e.empresa_id = ev.empresa_id" +
                                                                  " AND e.codigo = ev.codigo" +
                                                                  " AND e.empresa_id = " + Empresa.ToString() +
                                                                  " AND ev.tabela <> 1" +
                                                                  " AND ev.tabela IN (" + String.Join(",", tabela) + ")").Tables[0], true, System.Data.MissingSchemaAction.Add);

                        if (get_calculo.Rows.Count > 0)
                        {
                            for (int nr = 0; nr != get_calculo.Rows.Count; nr++)
                            {
                                if (get_calculo.Rows[nr].RowState != DataRowState.Deleted && get_calculo.Rows[nr].RowState != DataRowState.Detached)
                                {
                                    comandos.Add("UPDATE estoque_venda" +
                                                 " SET valor = " + Math.Round(Convert.ToDouble(get_calculo.Rows[nr]["resultado"]), Casas_Decimais_Unitario).ToString().Replace(".", "").Replace(",", ".") +
                                                 " WHERE empresa_id = " + Empresa.ToString() +
                                                 " AND codigo = '" + get_calculo.Rows[nr]["codigo"].ToString().Replace("'", "''") + "'" +
                                                 " AND tabela = " + get_calculo.Rows[nr]["tabela"].ToString());
                                }
                            }

                            long salvar = Consulta.RetornaUpdate(comandos);
                            if (salvar > 0)
                            {
                                gridTabela.Enabled = true;
                                btnSalvarConfiguracao.Enabled = true;
                                pictureBox1.Enabled = true;
                                btnConfiguracao.Enabled = true;

                                var erros = new Exception("Atualização realizada com sucesso!");
                                throw erros;
                            }
                            else
                            {
                                gridTabela.Enabled = true;
                                btnSalvarConfiguracao.Enabled = true;
                                pictureBox1.Enabled = true;
                                btnConfiguracao.Enabled = true;

                                pnConfiguracao.Visible = false;

                                var UltimoErro = new Exception("Erro ao atualizar!");
                                throw UltimoErro;
                            }
                        }
                        else
                        {
                            gridTabela.Enabled = true;
                            btnSalvarConfiguracao.Enabled = true;
                            pictureBox1.Enabled = true;
                            btnConfiguracao.Enabled = true;

                            var UltimoErro = new Exception("Não existe(m) tabela(s) a ser(em) atualizada(s)!");
                            throw UltimoErro;
                        }
                    }
                }
            }
            catch (Exception errosSalvar)

            {
                MessageBox.Show(errosSalvar.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        private void tbrPlanilha_Click(object sender, EventArgs e)
        {
            //limpa os anteriores
            try
            {
                workbook.Close(false, Type.Missing, Type.Missing);
                excelapp.Quit();
                System.Runtime.InteropServices.Marshal.ReleaseComObject(worksheet);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(workbook);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(excelapp);

                worksheet = null;
                workbook = null;
                excelapp = null;
                GC.GetTotalMemory(false);
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.GetTotalMemory(true);
            }
            catch
            {
            }
            //abre janela
            OpenFileDialog ofdialog = new OpenFileDialog();
            ofdialog.Filter = "Arquivos Excel(*.xls)|*.xlsx|All files (*.*)|*.*";
            ofdialog.Title = "Selecione o arquivo Excel";

            if (ofdialog.ShowDialog(this) == DialogResult.OK)
            {
                excelapp = new Microsoft.Office.Interop.Excel.Application();

                //abre o arquivo
                workbook = (Microsoft.Office.Interop.Excel._Workbook)(excelapp.Workbooks.Open(ofdialog.FileName, Type.Missing,
                Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing));

                worksheet = workbook.Worksheets[1];
                string codigo, preco;

                for (int Linha = 1; Linha < worksheet.Rows.Count; Linha++)
                {
                    codigo = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[Linha, int.Parse("1")]).Value);
                    preco = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[Linha, int.Parse("2")]).Value);

                    if (codigo == null)
                    {
                        break;
                    }

                    preco = preco?.Replace(",", ".");

                    if (!string.IsNullOrEmpty(codigo.Trim()) && !string.IsNullOrEmpty(preco))
                    {
                        DataRow[] dlinha = dts3.estoque_venda.Select("codigo = '" + codigo + "'");
                        if (dlinha.Length != 0)
                        {
                            dlinha[0]["valor"] = preco;
                        }
                    }
                }
                //fecha o arquivo
                workbook.Close(false, Type.Missing, Type.Missing);

                //fecha o excel
                excelapp.Quit();

                //encerra a chamada para o excel
                System.Runtime.InteropServices.Marshal.ReleaseComObject(worksheet);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(workbook);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(excelapp);

                //Limpa todos os componentes da variável worksheet e worbook.  
                worksheet = null;
                workbook = null;
                excelapp = null;

                //força a coleta de lixo.
                GC.GetTotalMemory(false);
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.GetTotalMemory(true);

                grid1.EndEdit();
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ge_56_00));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            this.estoque_vendaBindingNavigator = new BindingNavigator(this.components);
            this.estoque_vendaBindingSource = new BindingSource(this.components);
            this.dts3 = new dataset.dts3();
            this.tbrSalvar = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnTabela = new ToolStripButton();
            this.tbrAlteraPreco = new ToolStripButton();
            this.tbrExcluirItens = new ToolStripButton();
            this.btn_imprimir = new ToolStripButton();
            this.label4 = new Label();
            this.label3 = new Label();
            this.dtFinal = new DateTimePicker();
            this.dtInicial = new DateTimePicker();
            this.comboTabelas = new ComboBox();
            this.bindingSource1 = new BindingSource(this.components);
            this.ds = new DataSet();
            this.dsTabelas = new DataTable();
            this.dataColumn1 = new DataColumn();
            this.dsTabelas1 = new DataTable();
            this.dataColumn3 = new DataColumn();
            this.dataColumn4 = new DataColumn();
            this.dataColumn2 = new DataColumn();
            this.dtTabAtualiza = new DataTable();
            this.dataColumn5 = new DataColumn();
            this.dataColumn6 = new DataColumn();
            this.dataColumn7 = new DataColumn();
            this.comboGrupo = new ComboBox();
            this.empresagrupoempresagrupoBindingSource = new BindingSource(this.components);
            this.dts2 = new dataset.dts2();
            this.txtPesquisa = new Meus_Controles.TextBox_global();
            this.radioData = new RadioButton();
            this.radioGrupo = new RadioButton();
            this.radioCodigo = new RadioButton();
            this.radioMarca = new RadioButton();
            this.radioNome = new RadioButton();
            this.grid1 = new Meus_Controles.Grid3();
            this.colSel = new DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.nome = new DataGridViewTextBoxColumn();
            this.marca = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new DataGridViewComboBoxColumn();
            this.dts5 = new dataset.dts5();
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
            this.record_id = new DataGridViewTextBoxColumn();
            this.empresa_grupoBindingSource = new BindingSource(this.components);
            this.radioReferencia = new RadioButton();
            this.pnDatas = new Panel();
            this.lblDesc = new Label();
            this.ckSelectAll = new CheckBox();
            this.panel_imprimir = new Panel();
            this.btn_relat = new Meus_Controles.BotaoGrad2(this.components);
            this.label6 = new Label();
            this.label2 = new Label();
            this.rb_ordem_valor = new RadioButton();
            this.rb_ordem_nome = new RadioButton();
            this.rb_ordem_marca = new RadioButton();
            this.rb_ordem_codigo = new RadioButton();
            this.panel1 = new Meus_Controles.GroupBoxCustom();
            this.label7 = new Label();
            this.groupBoxCustom1 = new Meus_Controles.GroupBoxCustom();
            this.label5 = new Label();
            this.btnFiltrar = new Meus_Controles.BotaoGrad2(this.components);
            this.gbPesq = new Meus_Controles.GroupBoxCustom();
            this.btnConfiguracao = new Meus_Controles.BotaoGrad2(this.components);
            this.bsTabela = new BindingSource(this.components);
            this.pnConfiguracao = new Meus_Controles.PainelGradiente(this.components);
            this.panel2 = new Panel();
            this.btnAtualizarTabela = new Meus_Controles.BotaoGrad2(this.components);
            this.gridTabela1 = new Meus_Controles.Grid3();
            this.dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
            this.s = new DataGridViewCheckBoxColumn();
            this.bsTabela1 = new BindingSource(this.components);
            this.label9 = new Label();
            this.panel4 = new Panel();
            this.gridTabela = new Meus_Controles.Grid3();
            this.tabelaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.markup = new DataGridViewTextBoxColumn();
            this.btnSalvarConfiguracao = new Meus_Controles.BotaoGrad2(this.components);
            this.label1 = new Label();
            this.panel3 = new Panel();
            this.pictureBox1 = new PictureBox();
            this.label8 = new Label();
            this.lblTotalRegistro = new Label();
            this.label10 = new Label();
            this.tbrPlanilha = new ToolStripButton();
            this.painelGradiente_Controles.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((ISupportInitialize)(this.estoque_vendaBindingNavigator)).BeginInit();
            this.estoque_vendaBindingNavigator.SuspendLayout();
            ((ISupportInitialize)(this.estoque_vendaBindingSource)).BeginInit();
            ((ISupportInitialize)(this.dts3)).BeginInit();
            ((ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((ISupportInitialize)(this.ds)).BeginInit();
            ((ISupportInitialize)(this.dsTabelas)).BeginInit();
            ((ISupportInitialize)(this.dsTabelas1)).BeginInit();
            ((ISupportInitialize)(this.dtTabAtualiza)).BeginInit();
            ((ISupportInitialize)(this.empresagrupoempresagrupoBindingSource)).BeginInit();
            ((ISupportInitialize)(this.dts2)).BeginInit();
            ((ISupportInitialize)(this.grid1)).BeginInit();
            ((ISupportInitialize)(this.dts5)).BeginInit();
            ((ISupportInitialize)(this.empresa_grupoBindingSource)).BeginInit();
            this.pnDatas.SuspendLayout();
            this.panel_imprimir.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBoxCustom1.SuspendLayout();
            this.gbPesq.SuspendLayout();
            ((ISupportInitialize)(this.bsTabela)).BeginInit();
            this.pnConfiguracao.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.gridTabela1)).BeginInit();
            ((ISupportInitialize)(this.bsTabela1)).BeginInit();
            this.panel4.SuspendLayout();
            ((ISupportInitialize)(this.gridTabela)).BeginInit();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.Controls.Add(this.btnConfiguracao);
            this.painelGradiente_Controles.CorFim = Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = DockStyle.Top;
            this.painelGradiente_Controles.Location = new Point(0, 0);
            this.painelGradiente_Controles.Size = new Size(802, 38);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.label_Controles, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.checkBox_controles, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.pictureBox_helpControles, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.btnConfiguracao, 0);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new Point(703, 1);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new Size(121, 18);
            this.label_Controles.Text = "PREÇO DE VENDA";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new Point(681, 10);
            this.checkBox_controles.Visible = false;
            // 
            // estoque_vendaBindingNavigator
            // 
            this.estoque_vendaBindingNavigator.AddNewItem = null;
            this.estoque_vendaBindingNavigator.BindingSource = this.estoque_vendaBindingSource;
            this.estoque_vendaBindingNavigator.CountItem = null;
            this.estoque_vendaBindingNavigator.DeleteItem = null;
            this.estoque_vendaBindingNavigator.Dock = DockStyle.Bottom;
            this.estoque_vendaBindingNavigator.Items.AddRange(new ToolStripItem[] {
            this.tbrSalvar,
            this.toolStripSeparator1,
            this.btnTabela,
            this.tbrAlteraPreco,
            this.tbrExcluirItens,
            this.btn_imprimir,
            this.tbrPlanilha});
            this.estoque_vendaBindingNavigator.Location = new Point(0, 420);
            this.estoque_vendaBindingNavigator.MoveFirstItem = null;
            this.estoque_vendaBindingNavigator.MoveLastItem = null;
            this.estoque_vendaBindingNavigator.MoveNextItem = null;
            this.estoque_vendaBindingNavigator.MovePreviousItem = null;
            this.estoque_vendaBindingNavigator.Name = "estoque_vendaBindingNavigator";
            this.estoque_vendaBindingNavigator.PositionItem = null;
            this.estoque_vendaBindingNavigator.Size = new Size(802, 25);
            this.estoque_vendaBindingNavigator.TabIndex = 1;
            this.estoque_vendaBindingNavigator.Text = "bindingNavigator1";
            // 
            // estoque_vendaBindingSource
            // 
            this.estoque_vendaBindingSource.DataMember = "estoque_venda";
            this.estoque_vendaBindingSource.DataSource = this.dts3;
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.Locale = new CultureInfo("");
            this.dts3.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // tbrSalvar
            // 
            this.tbrSalvar.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbrSalvar.ForeColor = Color.Navy;
            this.tbrSalvar.Image = ((Image)(resources.GetObject("tbrSalvar.Image")));
            this.tbrSalvar.Name = "tbrSalvar";
            this.tbrSalvar.Size = new Size(64, 22);
            this.tbrSalvar.Text = "Salvar";
            this.tbrSalvar.ToolTipText = "Atualiza banco de dados";
            this.tbrSalvar.Click += new EventHandler(this.tbrSalvar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // btnTabela
            // 
            this.btnTabela.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnTabela.ForeColor = Color.Navy;
            this.btnTabela.Image = ((Image)(resources.GetObject("btnTabela.Image")));
            this.btnTabela.ImageTransparentColor = Color.Magenta;
            this.btnTabela.Name = "btnTabela";
            this.btnTabela.Size = new Size(99, 22);
            this.btnTabela.Text = " Nova tabela";
            this.btnTabela.ToolTipText = " Cria uma nova tabela de preços";
            this.btnTabela.Click += new EventHandler(this.btnTabela_Click);
            // 
            // tbrAlteraPreco
            // 
            this.tbrAlteraPreco.ForeColor = Color.Navy;
            this.tbrAlteraPreco.Image = ((Image)(resources.GetObject("tbrAlteraPreco.Image")));
            this.tbrAlteraPreco.ImageTransparentColor = Color.Magenta;
            this.tbrAlteraPreco.Name = "tbrAlteraPreco";
            this.tbrAlteraPreco.Size = new Size(100, 22);
            this.tbrAlteraPreco.Text = "Alterar Preços";
            this.tbrAlteraPreco.Click += new EventHandler(this.tbrAlteraPreco_Click);
            // 
            // tbrExcluirItens
            // 
            this.tbrExcluirItens.ForeColor = Color.Navy;
            this.tbrExcluirItens.Image = ((Image)(resources.GetObject("tbrExcluirItens.Image")));
            this.tbrExcluirItens.ImageTransparentColor = Color.Magenta;
            this.tbrExcluirItens.Name = "tbrExcluirItens";
            this.tbrExcluirItens.Size = new Size(90, 22);
            this.tbrExcluirItens.Text = "Excluir Itens";
            this.tbrExcluirItens.Click += new EventHandler(this.tbrExcluirItens_Click);
            // 
            // btn_imprimir
            // 
            this.btn_imprimir.Font = new Font("Segoe UI", 9F);
            this.btn_imprimir.ForeColor = Color.Navy;
            this.btn_imprimir.Image = ((Image)(resources.GetObject("btn_imprimir.Image")));
            this.btn_imprimir.ImageTransparentColor = Color.Magenta;
            this.btn_imprimir.Name = "btn_imprimir";
            this.btn_imprimir.Size = new Size(108, 22);
            this.btn_imprimir.Text = "Imprimir tabela";
            this.btn_imprimir.Click += new EventHandler(this.btn_imprimir_Click);
            // 
            // label4
            // 
            this.label4.BackColor = Color.DodgerBlue;
            this.label4.BorderStyle = BorderStyle.FixedSingle;
            this.label4.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.White;
            this.label4.ImageAlign = ContentAlignment.TopCenter;
            this.label4.Location = new Point(119, 5);
            this.label4.Name = "label4";
            this.label4.Size = new Size(109, 20);
            this.label4.TabIndex = 129;
            this.label4.Text = "Data Final";
            this.label4.TextAlign = ContentAlignment.TopCenter;
            // 
            // label3
            // 
            this.label3.BackColor = Color.DodgerBlue;
            this.label3.BorderStyle = BorderStyle.FixedSingle;
            this.label3.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.White;
            this.label3.ImageAlign = ContentAlignment.TopCenter;
            this.label3.Location = new Point(3, 5);
            this.label3.Name = "label3";
            this.label3.Size = new Size(110, 20);
            this.label3.TabIndex = 128;
            this.label3.Text = "Data Inicial";
            this.label3.TextAlign = ContentAlignment.TopCenter;
            // 
            // dtFinal
            // 
            this.dtFinal.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dtFinal.Format = DateTimePickerFormat.Short;
            this.dtFinal.Location = new Point(119, 20);
            this.dtFinal.Name = "dtFinal";
            this.dtFinal.Size = new Size(109, 21);
            this.dtFinal.TabIndex = 127;
            // 
            // dtInicial
            // 
            this.dtInicial.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dtInicial.Format = DateTimePickerFormat.Short;
            this.dtInicial.Location = new Point(3, 20);
            this.dtInicial.Name = "dtInicial";
            this.dtInicial.Size = new Size(111, 21);
            this.dtInicial.TabIndex = 126;
            // 
            // comboTabelas
            // 
            this.comboTabelas.DataSource = this.bindingSource1;
            this.comboTabelas.DisplayMember = "tabela";
            this.comboTabelas.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboTabelas.FlatStyle = FlatStyle.Flat;
            this.comboTabelas.FormattingEnabled = true;
            this.comboTabelas.Location = new Point(9, 23);
            this.comboTabelas.Name = "comboTabelas";
            this.comboTabelas.Size = new Size(106, 21);
            this.comboTabelas.TabIndex = 119;
            this.comboTabelas.ValueMember = "tabela";
            this.comboTabelas.SelectedIndexChanged += new EventHandler(this.comboTabelas_SelectedIndexChanged);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "dsTabelas";
            this.bindingSource1.DataSource = this.ds;
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new DataTable[] {
            this.dsTabelas,
            this.dsTabelas1,
            this.dtTabAtualiza});
            // 
            // dsTabelas
            // 
            this.dsTabelas.Columns.AddRange(new DataColumn[] {
            this.dataColumn1});
            this.dsTabelas.TableName = "dsTabelas";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "tabela";
            this.dataColumn1.DataType = typeof(short);
            // 
            // dsTabelas1
            // 
            this.dsTabelas1.Columns.AddRange(new DataColumn[] {
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn2});
            this.dsTabelas1.TableName = "dsTabelas1";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "tabela";
            this.dataColumn3.DataType = typeof(short);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "markup";
            this.dataColumn4.DataType = typeof(double);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "s";
            this.dataColumn2.DataType = typeof(bool);
            // 
            // dtTabAtualiza
            // 
            this.dtTabAtualiza.Columns.AddRange(new DataColumn[] {
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7});
            this.dtTabAtualiza.TableName = "dtTabAtualiza";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "tabela";
            this.dataColumn5.DataType = typeof(short);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "markup";
            this.dataColumn6.DataType = typeof(double);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "s";
            this.dataColumn7.DataType = typeof(bool);
            // 
            // comboGrupo
            // 
            this.comboGrupo.DataSource = this.empresagrupoempresagrupoBindingSource;
            this.comboGrupo.DisplayMember = "descricao";
            this.comboGrupo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboGrupo.FlatStyle = FlatStyle.Flat;
            this.comboGrupo.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.comboGrupo.ForeColor = Color.RoyalBlue;
            this.comboGrupo.FormattingEnabled = true;
            this.comboGrupo.Location = new Point(3, 22);
            this.comboGrupo.Name = "comboGrupo";
            this.comboGrupo.Size = new Size(430, 21);
            this.comboGrupo.TabIndex = 125;
            this.comboGrupo.ValueMember = "numero";
            this.comboGrupo.Visible = false;
            // 
            // empresagrupoempresagrupoBindingSource
            // 
            this.empresagrupoempresagrupoBindingSource.DataMember = "empresa_grupo";
            this.empresagrupoempresagrupoBindingSource.DataSource = this.dts2;
            this.empresagrupoempresagrupoBindingSource.Filter = "tipo=true";
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            this.dts2.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // txtPesquisa
            // 
            this.txtPesquisa.BorderStyle = BorderStyle.FixedSingle;
            this.txtPesquisa.CharacterCasing = CharacterCasing.Upper;
            this.txtPesquisa.Cor_padrao = SystemColors.Window;
            this.txtPesquisa.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtPesquisa.ForeColor = Color.RoyalBlue;
            this.txtPesquisa.Location = new Point(3, 23);
            this.txtPesquisa.Name = "txtPesquisa";
            this.txtPesquisa.Size = new Size(430, 21);
            this.txtPesquisa.TabIndex = 0;
            // 
            // radioData
            // 
            this.radioData.AutoSize = true;
            this.radioData.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.radioData.ForeColor = Color.RoyalBlue;
            this.radioData.Location = new Point(278, 24);
            this.radioData.Name = "radioData";
            this.radioData.Size = new Size(52, 17);
            this.radioData.TabIndex = 156;
            this.radioData.Text = "Data";
            this.radioData.UseVisualStyleBackColor = true;
            this.radioData.CheckedChanged += new EventHandler(this.radioNome_CheckedChanged);
            this.radioData.Click += new EventHandler(this.radioCodigo_Click);
            // 
            // radioGrupo
            // 
            this.radioGrupo.AutoSize = true;
            this.radioGrupo.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.radioGrupo.ForeColor = Color.RoyalBlue;
            this.radioGrupo.Location = new Point(212, 24);
            this.radioGrupo.Name = "radioGrupo";
            this.radioGrupo.Size = new Size(60, 17);
            this.radioGrupo.TabIndex = 155;
            this.radioGrupo.Text = "Grupo";
            this.radioGrupo.UseVisualStyleBackColor = true;
            this.radioGrupo.CheckedChanged += new EventHandler(this.radioNome_CheckedChanged);
            this.radioGrupo.Click += new EventHandler(this.radioCodigo_Click);
            // 
            // radioCodigo
            // 
            this.radioCodigo.AutoSize = true;
            this.radioCodigo.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.radioCodigo.ForeColor = Color.RoyalBlue;
            this.radioCodigo.Location = new Point(141, 24);
            this.radioCodigo.Name = "radioCodigo";
            this.radioCodigo.Size = new Size(65, 17);
            this.radioCodigo.TabIndex = 154;
            this.radioCodigo.Text = "Código";
            this.radioCodigo.UseVisualStyleBackColor = true;
            this.radioCodigo.CheckedChanged += new EventHandler(this.radioNome_CheckedChanged);
            this.radioCodigo.Click += new EventHandler(this.radioCodigo_Click);
            // 
            // radioMarca
            // 
            this.radioMarca.AutoSize = true;
            this.radioMarca.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.radioMarca.ForeColor = Color.RoyalBlue;
            this.radioMarca.Location = new Point(76, 24);
            this.radioMarca.Name = "radioMarca";
            this.radioMarca.Size = new Size(59, 17);
            this.radioMarca.TabIndex = 153;
            this.radioMarca.Text = "Marca";
            this.radioMarca.UseVisualStyleBackColor = true;
            this.radioMarca.CheckedChanged += new EventHandler(this.radioNome_CheckedChanged);
            this.radioMarca.Click += new EventHandler(this.radioCodigo_Click);
            // 
            // radioNome
            // 
            this.radioNome.AutoSize = true;
            this.radioNome.Checked = true;
            this.radioNome.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.radioNome.ForeColor = Color.Maroon;
            this.radioNome.Location = new Point(12, 24);
            this.radioNome.Name = "radioNome";
            this.radioNome.Size = new Size(58, 17);
            this.radioNome.TabIndex = 152;
            this.radioNome.TabStop = true;
            this.radioNome.Text = "Nome";
            this.radioNome.UseVisualStyleBackColor = true;
            this.radioNome.CheckedChanged += new EventHandler(this.radioNome_CheckedChanged);
            this.radioNome.Click += new EventHandler(this.radioCodigo_Click);
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.AlternateRowColor = Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = Color.AliceBlue;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.AutoGenerateColumns = false;
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.BackgroundColor = Color.Gainsboro;
            this.grid1.BorderStyle = BorderStyle.None;
            this.grid1.ColumnHeaderCor_Final = Color.Lavender;
            this.grid1.ColumnHeaderCor_Inicial = Color.DodgerBlue;
            this.grid1.ColumnHeaderForeColor = Color.White;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new Font("Verdana", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new DataGridViewColumn[] {
            this.colSel,
            this.dataGridViewTextBoxColumn3,
            this.nome,
            this.marca,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn5,
            this.record_id});
            this.grid1.colunas_decimais = null;
            this.grid1.colunas_numerico = null;
            this.grid1.DataSource = this.estoque_vendaBindingSource;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = Color.White;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.GridColor = Color.DodgerBlue;
            this.grid1.Location = new Point(10, 184);
            this.grid1.Max_de_linhas = 7;
            this.grid1.Name = "grid1";
            this.grid1.RowHeaderCor_Final = Color.DodgerBlue;
            this.grid1.RowHeaderCor_Inicial = Color.Lavender;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = Color.White;
            dataGridViewCellStyle4.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid1.RowHeadersWidth = 23;
            this.grid1.Size = new Size(780, 222);
            this.grid1.TabIndex = 130;
            this.grid1.texto_maiusculo = true;
            this.grid1.DataError += new DataGridViewDataErrorEventHandler(this.grid1_DataError);
            // 
            // colSel
            // 
            this.colSel.DataPropertyName = "selecionado";
            this.colSel.FillWeight = 20F;
            this.colSel.HeaderText = "";
            this.colSel.Name = "colSel";
            this.colSel.Resizable = DataGridViewTriState.True;
            this.colSel.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "codigo";
            this.dataGridViewTextBoxColumn3.HeaderText = "Código";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // nome
            // 
            this.nome.DataPropertyName = "nome";
            this.nome.FillWeight = 220F;
            this.nome.HeaderText = "Descrição";
            this.nome.Name = "nome";
            this.nome.ReadOnly = true;
            this.nome.ToolTipText = "Descrição dos produtos";
            // 
            // marca
            // 
            this.marca.DataPropertyName = "marca";
            this.marca.HeaderText = "Marca";
            this.marca.Name = "marca";
            this.marca.ReadOnly = true;
            this.marca.ToolTipText = "Marca do(s) produto(s)";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "unidade";
            this.dataGridViewTextBoxColumn1.DataSource = this.dts5;
            this.dataGridViewTextBoxColumn1.DisplayMember = "unidade.abreviado";
            this.dataGridViewTextBoxColumn1.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.dataGridViewTextBoxColumn1.FillWeight = 40F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Unid";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn1.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridViewTextBoxColumn1.ValueMember = "unidade.record_id";
            // 
            // dts5
            // 
            this.dts5.DataSetName = "dts5";
            this.dts5.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "valor";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn4.FillWeight = 80F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Valor";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "data";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "dd/MM/yyyy";
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn2.FillWeight = 85F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Inicial";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ToolTipText = "Data Inicial do período de validade";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "data_final";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "dd/MM/yyyy";
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn5.FillWeight = 85F;
            this.dataGridViewTextBoxColumn5.HeaderText = "Final";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ToolTipText = "Data final do período de validade";
            // 
            // record_id
            // 
            this.record_id.DataPropertyName = "record_id";
            this.record_id.HeaderText = "record_id";
            this.record_id.Name = "record_id";
            this.record_id.Visible = false;
            // 
            // empresa_grupoBindingSource
            // 
            this.empresa_grupoBindingSource.DataMember = "empresa_grupo";
            this.empresa_grupoBindingSource.DataSource = this.dts2;
            // 
            // radioReferencia
            // 
            this.radioReferencia.AutoSize = true;
            this.radioReferencia.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.radioReferencia.ForeColor = Color.RoyalBlue;
            this.radioReferencia.Location = new Point(336, 24);
            this.radioReferencia.Name = "radioReferencia";
            this.radioReferencia.Size = new Size(86, 17);
            this.radioReferencia.TabIndex = 157;
            this.radioReferencia.Text = "Referência";
            this.radioReferencia.UseVisualStyleBackColor = true;
            this.radioReferencia.CheckedChanged += new EventHandler(this.radioNome_CheckedChanged);
            this.radioReferencia.Click += new EventHandler(this.radioCodigo_Click);
            // 
            // pnDatas
            // 
            this.pnDatas.BackColor = Color.Gainsboro;
            this.pnDatas.Controls.Add(this.dtInicial);
            this.pnDatas.Controls.Add(this.dtFinal);
            this.pnDatas.Controls.Add(this.label4);
            this.pnDatas.Controls.Add(this.label3);
            this.pnDatas.Location = new Point(286, 97);
            this.pnDatas.Name = "pnDatas";
            this.pnDatas.Size = new Size(235, 44);
            this.pnDatas.TabIndex = 135;
            this.pnDatas.Visible = false;
            // 
            // lblDesc
            // 
            this.lblDesc.BackColor = Color.DodgerBlue;
            this.lblDesc.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDesc.ForeColor = Color.White;
            this.lblDesc.ImageAlign = ContentAlignment.TopCenter;
            this.lblDesc.Location = new Point(0, 0);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new Size(442, 20);
            this.lblDesc.TabIndex = 136;
            this.lblDesc.Text = "Descrição do produto";
            this.lblDesc.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ckSelectAll
            // 
            this.ckSelectAll.AutoSize = true;
            this.ckSelectAll.BackColor = Color.Transparent;
            this.ckSelectAll.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ckSelectAll.ForeColor = Color.RoyalBlue;
            this.ckSelectAll.Location = new Point(8, 161);
            this.ckSelectAll.Name = "ckSelectAll";
            this.ckSelectAll.Size = new Size(115, 17);
            this.ckSelectAll.TabIndex = 137;
            this.ckSelectAll.Text = "Selecionar tudo";
            this.ckSelectAll.UseVisualStyleBackColor = false;
            this.ckSelectAll.CheckedChanged += new EventHandler(this.ckSelectAll_CheckedChanged);
            this.ckSelectAll.Click += new EventHandler(this.ckSelectAll_Click);
            // 
            // panel_imprimir
            // 
            this.panel_imprimir.BackColor = Color.Gainsboro;
            this.panel_imprimir.BorderStyle = BorderStyle.FixedSingle;
            this.panel_imprimir.Controls.Add(this.btn_relat);
            this.panel_imprimir.Controls.Add(this.label6);
            this.panel_imprimir.Controls.Add(this.label2);
            this.panel_imprimir.Controls.Add(this.rb_ordem_valor);
            this.panel_imprimir.Controls.Add(this.rb_ordem_nome);
            this.panel_imprimir.Controls.Add(this.rb_ordem_marca);
            this.panel_imprimir.Controls.Add(this.rb_ordem_codigo);
            this.panel_imprimir.Location = new Point(369, 368);
            this.panel_imprimir.Name = "panel_imprimir";
            this.panel_imprimir.Size = new Size(371, 53);
            this.panel_imprimir.TabIndex = 138;
            this.panel_imprimir.Visible = false;
            // 
            // btn_relat
            // 
            this.btn_relat.BackColor = Color.DodgerBlue;
            this.btn_relat.BackgroundImage = ((Image)(resources.GetObject("btn_relat.BackgroundImage")));
            this.btn_relat.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_relat.CorClique = Color.LightYellow;
            this.btn_relat.CorFim = Color.DodgerBlue;
            this.btn_relat.CorFocus = Color.DodgerBlue;
            this.btn_relat.CorHover = Color.LightSkyBlue;
            this.btn_relat.CorInicio = Color.DodgerBlue;
            this.btn_relat.CorPadrao = Color.DodgerBlue;
            this.btn_relat.Degrade = false;
            this.btn_relat.FlatAppearance.BorderSize = 0;
            this.btn_relat.FlatStyle = FlatStyle.Flat;
            this.btn_relat.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btn_relat.ForeColor = Color.White;
            this.btn_relat.Image = ((Image)(resources.GetObject("btn_relat.Image")));
            this.btn_relat.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_relat.Location = new Point(263, 23);
            this.btn_relat.Name = "btn_relat";
            this.btn_relat.Size = new Size(103, 25);
            this.btn_relat.TabIndex = 4013;
            this.btn_relat.Text = "Imprimir";
            this.btn_relat.TextAlign = ContentAlignment.MiddleRight;
            this.btn_relat.UseVisualStyleBackColor = false;
            this.btn_relat.Click += new EventHandler(this.btn_relat_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.DodgerBlue;
            this.label6.Cursor = Cursors.Hand;
            this.label6.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.White;
            this.label6.ImageAlign = ContentAlignment.TopCenter;
            this.label6.Location = new Point(353, 1);
            this.label6.Name = "label6";
            this.label6.Size = new Size(15, 13);
            this.label6.TabIndex = 162;
            this.label6.Text = "X";
            this.label6.TextAlign = ContentAlignment.BottomRight;
            this.label6.Click += new EventHandler(this.label6_Click);
            // 
            // label2
            // 
            this.label2.BackColor = Color.DodgerBlue;
            this.label2.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.White;
            this.label2.ImageAlign = ContentAlignment.TopCenter;
            this.label2.Location = new Point(-1, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(371, 20);
            this.label2.TabIndex = 161;
            this.label2.Text = "Ordenar por:";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // rb_ordem_valor
            // 
            this.rb_ordem_valor.AutoSize = true;
            this.rb_ordem_valor.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rb_ordem_valor.ForeColor = Color.RoyalBlue;
            this.rb_ordem_valor.Location = new Point(203, 28);
            this.rb_ordem_valor.Name = "rb_ordem_valor";
            this.rb_ordem_valor.Size = new Size(54, 17);
            this.rb_ordem_valor.TabIndex = 159;
            this.rb_ordem_valor.Text = "Valor";
            this.rb_ordem_valor.UseVisualStyleBackColor = true;
            this.rb_ordem_valor.CheckedChanged += new EventHandler(this.radioNome_CheckedChanged);
            // 
            // rb_ordem_nome
            // 
            this.rb_ordem_nome.AutoSize = true;
            this.rb_ordem_nome.Checked = true;
            this.rb_ordem_nome.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rb_ordem_nome.ForeColor = Color.Maroon;
            this.rb_ordem_nome.Location = new Point(74, 28);
            this.rb_ordem_nome.Name = "rb_ordem_nome";
            this.rb_ordem_nome.Size = new Size(58, 17);
            this.rb_ordem_nome.TabIndex = 156;
            this.rb_ordem_nome.TabStop = true;
            this.rb_ordem_nome.Text = "Nome";
            this.rb_ordem_nome.UseVisualStyleBackColor = true;
            this.rb_ordem_nome.CheckedChanged += new EventHandler(this.radioNome_CheckedChanged);
            // 
            // rb_ordem_marca
            // 
            this.rb_ordem_marca.AutoSize = true;
            this.rb_ordem_marca.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rb_ordem_marca.ForeColor = Color.RoyalBlue;
            this.rb_ordem_marca.Location = new Point(138, 28);
            this.rb_ordem_marca.Name = "rb_ordem_marca";
            this.rb_ordem_marca.Size = new Size(59, 17);
            this.rb_ordem_marca.TabIndex = 157;
            this.rb_ordem_marca.Text = "Marca";
            this.rb_ordem_marca.UseVisualStyleBackColor = true;
            this.rb_ordem_marca.CheckedChanged += new EventHandler(this.radioNome_CheckedChanged);
            // 
            // rb_ordem_codigo
            // 
            this.rb_ordem_codigo.AutoSize = true;
            this.rb_ordem_codigo.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rb_ordem_codigo.ForeColor = Color.RoyalBlue;
            this.rb_ordem_codigo.Location = new Point(3, 28);
            this.rb_ordem_codigo.Name = "rb_ordem_codigo";
            this.rb_ordem_codigo.Size = new Size(65, 17);
            this.rb_ordem_codigo.TabIndex = 158;
            this.rb_ordem_codigo.Text = "Código";
            this.rb_ordem_codigo.UseVisualStyleBackColor = true;
            this.rb_ordem_codigo.CheckedChanged += new EventHandler(this.radioNome_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.BackgroundColor = Color.Gainsboro;
            this.panel1.BackgroundGradientColor = Color.Gainsboro;
            this.panel1.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.ForwardDiagonal;
            this.panel1.BorderColor = Color.DodgerBlue;
            this.panel1.BorderThickness = 1F;
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.radioReferencia);
            this.panel1.Controls.Add(this.radioNome);
            this.panel1.Controls.Add(this.radioData);
            this.panel1.Controls.Add(this.radioCodigo);
            this.panel1.Controls.Add(this.radioGrupo);
            this.panel1.Controls.Add(this.radioMarca);
            this.panel1.CustomGroupBoxColor = Color.White;
            this.panel1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panel1.ForeColor = Color.DodgerBlue;
            this.panel1.GroupImage = null;
            this.panel1.GroupTitle = "";
            this.panel1.Location = new Point(244, 44);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(27, 20, 27, 20);
            this.panel1.PaintGroupBox = false;
            this.panel1.RoundCorners = 1;
            this.panel1.ShadowColor = Color.DarkGray;
            this.panel1.ShadowControl = true;
            this.panel1.ShadowThickness = 1;
            this.panel1.Size = new Size(433, 47);
            this.panel1.TabIndex = 266;
            // 
            // label7
            // 
            this.label7.BackColor = Color.DodgerBlue;
            this.label7.BorderStyle = BorderStyle.FixedSingle;
            this.label7.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.White;
            this.label7.ImageAlign = ContentAlignment.TopCenter;
            this.label7.Location = new Point(0, 1);
            this.label7.Name = "label7";
            this.label7.Size = new Size(433, 20);
            this.label7.TabIndex = 158;
            this.label7.Text = "Pesquisar por";
            this.label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // groupBoxCustom1
            // 
            this.groupBoxCustom1.BackgroundColor = Color.Gainsboro;
            this.groupBoxCustom1.BackgroundGradientColor = Color.Gainsboro;
            this.groupBoxCustom1.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.ForwardDiagonal;
            this.groupBoxCustom1.BorderColor = Color.DodgerBlue;
            this.groupBoxCustom1.BorderThickness = 1F;
            this.groupBoxCustom1.Controls.Add(this.label5);
            this.groupBoxCustom1.Controls.Add(this.comboTabelas);
            this.groupBoxCustom1.CustomGroupBoxColor = Color.White;
            this.groupBoxCustom1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCustom1.ForeColor = Color.DodgerBlue;
            this.groupBoxCustom1.GroupImage = null;
            this.groupBoxCustom1.GroupTitle = "";
            this.groupBoxCustom1.Location = new Point(109, 44);
            this.groupBoxCustom1.Name = "groupBoxCustom1";
            this.groupBoxCustom1.Padding = new Padding(27, 20, 27, 20);
            this.groupBoxCustom1.PaintGroupBox = false;
            this.groupBoxCustom1.RoundCorners = 1;
            this.groupBoxCustom1.ShadowColor = Color.DarkGray;
            this.groupBoxCustom1.ShadowControl = true;
            this.groupBoxCustom1.ShadowThickness = 1;
            this.groupBoxCustom1.Size = new Size(129, 47);
            this.groupBoxCustom1.TabIndex = 267;
            // 
            // label5
            // 
            this.label5.BackColor = Color.DodgerBlue;
            this.label5.BorderStyle = BorderStyle.FixedSingle;
            this.label5.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.White;
            this.label5.ImageAlign = ContentAlignment.TopCenter;
            this.label5.Location = new Point(0, 1);
            this.label5.Name = "label5";
            this.label5.Size = new Size(129, 20);
            this.label5.TabIndex = 158;
            this.label5.Text = "Tabela";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.BackColor = Color.DodgerBlue;
            this.btnFiltrar.BackgroundImage = ((Image)(resources.GetObject("btnFiltrar.BackgroundImage")));
            this.btnFiltrar.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnFiltrar.CorClique = Color.LightYellow;
            this.btnFiltrar.CorFim = Color.DodgerBlue;
            this.btnFiltrar.CorFocus = Color.DodgerBlue;
            this.btnFiltrar.CorHover = Color.LightSkyBlue;
            this.btnFiltrar.CorInicio = Color.DodgerBlue;
            this.btnFiltrar.CorPadrao = Color.DodgerBlue;
            this.btnFiltrar.Degrade = false;
            this.btnFiltrar.FlatAppearance.BorderSize = 0;
            this.btnFiltrar.FlatStyle = FlatStyle.Flat;
            this.btnFiltrar.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnFiltrar.ForeColor = Color.White;
            this.btnFiltrar.Image = ((Image)(resources.GetObject("btnFiltrar.Image")));
            this.btnFiltrar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnFiltrar.Location = new Point(362, 147);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new Size(88, 31);
            this.btnFiltrar.TabIndex = 4011;
            this.btnFiltrar.Text = "Filtrar";
            this.btnFiltrar.TextAlign = ContentAlignment.MiddleRight;
            this.btnFiltrar.UseVisualStyleBackColor = false;
            this.btnFiltrar.Click += new EventHandler(this.btnFiltrar_Click);
            // 
            // gbPesq
            // 
            this.gbPesq.BackgroundColor = Color.Gainsboro;
            this.gbPesq.BackgroundGradientColor = Color.Gainsboro;
            this.gbPesq.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.ForwardDiagonal;
            this.gbPesq.BorderColor = Color.DodgerBlue;
            this.gbPesq.BorderThickness = 1F;
            this.gbPesq.Controls.Add(this.comboGrupo);
            this.gbPesq.Controls.Add(this.txtPesquisa);
            this.gbPesq.Controls.Add(this.lblDesc);
            this.gbPesq.CustomGroupBoxColor = Color.White;
            this.gbPesq.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.gbPesq.ForeColor = Color.DodgerBlue;
            this.gbPesq.GroupImage = null;
            this.gbPesq.GroupTitle = "";
            this.gbPesq.Location = new Point(176, 97);
            this.gbPesq.Name = "gbPesq";
            this.gbPesq.Padding = new Padding(27, 20, 27, 20);
            this.gbPesq.PaintGroupBox = false;
            this.gbPesq.RoundCorners = 1;
            this.gbPesq.ShadowColor = Color.DarkGray;
            this.gbPesq.ShadowControl = true;
            this.gbPesq.ShadowThickness = 1;
            this.gbPesq.Size = new Size(442, 47);
            this.gbPesq.TabIndex = 4012;
            // 
            // btnConfiguracao
            // 
            this.btnConfiguracao.BackColor = Color.DodgerBlue;
            this.btnConfiguracao.BackgroundImage = ((Image)(resources.GetObject("btnConfiguracao.BackgroundImage")));
            this.btnConfiguracao.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnConfiguracao.CorClique = Color.LightYellow;
            this.btnConfiguracao.CorFim = Color.DodgerBlue;
            this.btnConfiguracao.CorFocus = Color.Bisque;
            this.btnConfiguracao.CorHover = Color.LightCoral;
            this.btnConfiguracao.CorInicio = Color.DodgerBlue;
            this.btnConfiguracao.CorPadrao = Color.DodgerBlue;
            this.btnConfiguracao.Degrade = true;
            this.btnConfiguracao.Dock = DockStyle.Right;
            this.btnConfiguracao.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnConfiguracao.Image = ((Image)(resources.GetObject("btnConfiguracao.Image")));
            this.btnConfiguracao.Location = new Point(761, 0);
            this.btnConfiguracao.Name = "btnConfiguracao";
            this.btnConfiguracao.Size = new Size(39, 36);
            this.btnConfiguracao.TabIndex = 254;
            this.btnConfiguracao.UseVisualStyleBackColor = false;
            this.btnConfiguracao.Click += new EventHandler(this.btnConfiguracao_Click);
            // 
            // bsTabela
            // 
            this.bsTabela.DataMember = "dsTabelas1";
            this.bsTabela.DataSource = this.ds;
            // 
            // pnConfiguracao
            // 
            this.pnConfiguracao.Anchor = AnchorStyles.None;
            this.pnConfiguracao.BackColor = Color.White;
            this.pnConfiguracao.BackgroundImage = ((Image)(resources.GetObject("pnConfiguracao.BackgroundImage")));
            this.pnConfiguracao.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnConfiguracao.BorderStyle = BorderStyle.FixedSingle;
            this.pnConfiguracao.Controls.Add(this.panel2);
            this.pnConfiguracao.Controls.Add(this.panel4);
            this.pnConfiguracao.Controls.Add(this.panel3);
            this.pnConfiguracao.CorFim = Color.Gainsboro;
            this.pnConfiguracao.CorInicio = Color.Gainsboro;
            this.pnConfiguracao.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.pnConfiguracao.ForeColor = Color.Navy;
            this.pnConfiguracao.Location = new Point(148, 94);
            this.pnConfiguracao.Name = "pnConfiguracao";
            this.pnConfiguracao.Size = new Size(483, 243);
            this.pnConfiguracao.TabIndex = 4014;
            this.pnConfiguracao.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.Gainsboro;
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btnAtualizarTabela);
            this.panel2.Controls.Add(this.gridTabela1);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Location = new Point(288, 32);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(188, 203);
            this.panel2.TabIndex = 9;
            // 
            // btnAtualizarTabela
            // 
            this.btnAtualizarTabela.Anchor = AnchorStyles.Right;
            this.btnAtualizarTabela.BackgroundImage = ((Image)(resources.GetObject("btnAtualizarTabela.BackgroundImage")));
            this.btnAtualizarTabela.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnAtualizarTabela.CorClique = Color.LightYellow;
            this.btnAtualizarTabela.CorFim = Color.DodgerBlue;
            this.btnAtualizarTabela.CorFocus = Color.Bisque;
            this.btnAtualizarTabela.CorHover = Color.LightCoral;
            this.btnAtualizarTabela.CorInicio = Color.DodgerBlue;
            this.btnAtualizarTabela.CorPadrao = Color.DodgerBlue;
            this.btnAtualizarTabela.Degrade = true;
            this.btnAtualizarTabela.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnAtualizarTabela.ForeColor = Color.White;
            this.btnAtualizarTabela.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnAtualizarTabela.Location = new Point(46, 163);
            this.btnAtualizarTabela.Name = "btnAtualizarTabela";
            this.btnAtualizarTabela.Size = new Size(91, 36);
            this.btnAtualizarTabela.TabIndex = 9;
            this.btnAtualizarTabela.Text = "Atualizar";
            this.btnAtualizarTabela.UseVisualStyleBackColor = true;
            this.btnAtualizarTabela.Click += new EventHandler(this.btnAtualizarTabela_Click);
            // 
            // gridTabela1
            // 
            this.gridTabela1.AllowUserToAddRows = false;
            this.gridTabela1.AllowUserToDeleteRows = false;
            this.gridTabela1.AlternateRowColor = Color.AliceBlue;
            dataGridViewCellStyle8.BackColor = Color.AliceBlue;
            this.gridTabela1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.gridTabela1.AutoGenerateColumns = false;
            this.gridTabela1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridTabela1.BackgroundColor = Color.White;
            this.gridTabela1.BorderStyle = BorderStyle.None;
            this.gridTabela1.ColumnHeaderCor_Final = Color.Lavender;
            this.gridTabela1.ColumnHeaderCor_Inicial = Color.DodgerBlue;
            this.gridTabela1.ColumnHeaderForeColor = Color.White;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = SystemColors.Control;
            dataGridViewCellStyle9.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = Color.White;
            dataGridViewCellStyle9.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            this.gridTabela1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.gridTabela1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridTabela1.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn6,
            this.s});
            this.gridTabela1.colunas_decimais = null;
            this.gridTabela1.colunas_numerico = null;
            this.gridTabela1.DataSource = this.bsTabela1;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = Color.White;
            dataGridViewCellStyle10.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = Color.Navy;
            dataGridViewCellStyle10.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle10.SelectionForeColor = Color.White;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.False;
            this.gridTabela1.DefaultCellStyle = dataGridViewCellStyle10;
            this.gridTabela1.EnableHeadersVisualStyles = false;
            this.gridTabela1.GridColor = Color.DodgerBlue;
            this.gridTabela1.Location = new Point(0, 26);
            this.gridTabela1.Max_de_linhas = 5;
            this.gridTabela1.Name = "gridTabela1";
            this.gridTabela1.RowHeaderCor_Final = Color.DodgerBlue;
            this.gridTabela1.RowHeaderCor_Inicial = Color.Lavender;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle11.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = Color.White;
            dataGridViewCellStyle11.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle11.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.True;
            this.gridTabela1.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.gridTabela1.RowHeadersWidth = 23;
            this.gridTabela1.Size = new Size(183, 133);
            this.gridTabela1.TabIndex = 8;
            this.gridTabela1.texto_maiusculo = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn6.DataPropertyName = "tabela";
            this.dataGridViewTextBoxColumn6.HeaderText = "Nº Tabela";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 96;
            // 
            // s
            // 
            this.s.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.s.DataPropertyName = "s";
            this.s.HeaderText = "";
            this.s.Name = "s";
            // 
            // bsTabela1
            // 
            this.bsTabela1.DataMember = "dtTabAtualiza";
            this.bsTabela1.DataSource = this.ds;
            // 
            // label9
            // 
            this.label9.BackColor = Color.DodgerBlue;
            this.label9.Dock = DockStyle.Top;
            this.label9.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = Color.White;
            this.label9.Location = new Point(0, 0);
            this.label9.Name = "label9";
            this.label9.Size = new Size(186, 26);
            this.label9.TabIndex = 3;
            this.label9.Text = "Atualizar tabela de preço";
            this.label9.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.Gainsboro;
            this.panel4.BorderStyle = BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.gridTabela);
            this.panel4.Controls.Add(this.btnSalvarConfiguracao);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Location = new Point(5, 32);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(278, 203);
            this.panel4.TabIndex = 8;
            // 
            // gridTabela
            // 
            this.gridTabela.AllowUserToAddRows = false;
            this.gridTabela.AllowUserToDeleteRows = false;
            this.gridTabela.AlternateRowColor = Color.AliceBlue;
            dataGridViewCellStyle12.BackColor = Color.AliceBlue;
            this.gridTabela.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle12;
            this.gridTabela.AutoGenerateColumns = false;
            this.gridTabela.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridTabela.BackgroundColor = Color.White;
            this.gridTabela.BorderStyle = BorderStyle.None;
            this.gridTabela.ColumnHeaderCor_Final = Color.Lavender;
            this.gridTabela.ColumnHeaderCor_Inicial = Color.DodgerBlue;
            this.gridTabela.ColumnHeaderForeColor = Color.White;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = SystemColors.Control;
            dataGridViewCellStyle13.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = Color.White;
            dataGridViewCellStyle13.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = DataGridViewTriState.True;
            this.gridTabela.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.gridTabela.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridTabela.Columns.AddRange(new DataGridViewColumn[] {
            this.tabelaDataGridViewTextBoxColumn,
            this.markup});
            this.gridTabela.colunas_decimais = null;
            this.gridTabela.colunas_numerico = null;
            this.gridTabela.DataSource = this.bsTabela;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = Color.White;
            dataGridViewCellStyle14.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = Color.Navy;
            dataGridViewCellStyle14.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle14.SelectionForeColor = Color.White;
            dataGridViewCellStyle14.WrapMode = DataGridViewTriState.False;
            this.gridTabela.DefaultCellStyle = dataGridViewCellStyle14;
            this.gridTabela.EnableHeadersVisualStyles = false;
            this.gridTabela.GridColor = Color.DodgerBlue;
            this.gridTabela.Location = new Point(0, 26);
            this.gridTabela.Max_de_linhas = 5;
            this.gridTabela.Name = "gridTabela";
            this.gridTabela.RowHeaderCor_Final = Color.DodgerBlue;
            this.gridTabela.RowHeaderCor_Inicial = Color.Lavender;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle15.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = Color.White;
            dataGridViewCellStyle15.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle15.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = DataGridViewTriState.True;
            this.gridTabela.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.gridTabela.RowHeadersWidth = 23;
            this.gridTabela.Size = new Size(275, 133);
            this.gridTabela.TabIndex = 8;
            this.gridTabela.texto_maiusculo = true;
            this.gridTabela.CellValidating += new DataGridViewCellValidatingEventHandler(this.gridTabela_CellValidating);
            this.gridTabela.DataError += new DataGridViewDataErrorEventHandler(this.gridTabela_DataError);
            this.gridTabela.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.gridTabela_EditingControlShowing);
            this.gridTabela.KeyPress += new KeyPressEventHandler(this.gridTabela_KeyPress);
            // 
            // tabelaDataGridViewTextBoxColumn
            // 
            this.tabelaDataGridViewTextBoxColumn.DataPropertyName = "tabela";
            this.tabelaDataGridViewTextBoxColumn.HeaderText = "Nº Tabela";
            this.tabelaDataGridViewTextBoxColumn.Name = "tabelaDataGridViewTextBoxColumn";
            this.tabelaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // markup
            // 
            this.markup.DataPropertyName = "markup";
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = null;
            this.markup.DefaultCellStyle = dataGridViewCellStyle16;
            this.markup.HeaderText = "% Markup";
            this.markup.MaxInputLength = 7;
            this.markup.Name = "markup";
            // 
            // btnSalvarConfiguracao
            // 
            this.btnSalvarConfiguracao.Anchor = AnchorStyles.Right;
            this.btnSalvarConfiguracao.BackgroundImage = ((Image)(resources.GetObject("btnSalvarConfiguracao.BackgroundImage")));
            this.btnSalvarConfiguracao.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSalvarConfiguracao.CorClique = Color.LightYellow;
            this.btnSalvarConfiguracao.CorFim = Color.DodgerBlue;
            this.btnSalvarConfiguracao.CorFocus = Color.Bisque;
            this.btnSalvarConfiguracao.CorHover = Color.LightCoral;
            this.btnSalvarConfiguracao.CorInicio = Color.DodgerBlue;
            this.btnSalvarConfiguracao.CorPadrao = Color.DodgerBlue;
            this.btnSalvarConfiguracao.Degrade = true;
            this.btnSalvarConfiguracao.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvarConfiguracao.ForeColor = Color.White;
            this.btnSalvarConfiguracao.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSalvarConfiguracao.Location = new Point(90, 163);
            this.btnSalvarConfiguracao.Name = "btnSalvarConfiguracao";
            this.btnSalvarConfiguracao.Size = new Size(91, 36);
            this.btnSalvarConfiguracao.TabIndex = 0;
            this.btnSalvarConfiguracao.Text = "Salvar";
            this.btnSalvarConfiguracao.UseVisualStyleBackColor = true;
            this.btnSalvarConfiguracao.Click += new EventHandler(this.btnSalvarConfiguracao_Click);
            // 
            // label1
            // 
            this.label1.BackColor = Color.DodgerBlue;
            this.label1.Dock = DockStyle.Top;
            this.label1.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(276, 26);
            this.label1.TabIndex = 3;
            this.label1.Text = "Definir % Markup para tabela de preço";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.DodgerBlue;
            this.panel3.Controls.Add(this.pictureBox1);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(481, 26);
            this.panel3.TabIndex = 7;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new Point(463, 7);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(14, 15);
            this.pictureBox1.TabIndex = 200;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new EventHandler(this.pictureBox1_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = Color.White;
            this.label8.Location = new Point(10, 5);
            this.label8.Name = "label8";
            this.label8.Size = new Size(100, 13);
            this.label8.TabIndex = 5;
            this.label8.Text = "Configurações";
            // 
            // lblTotalRegistro
            // 
            this.lblTotalRegistro.BackColor = Color.Transparent;
            this.lblTotalRegistro.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalRegistro.ForeColor = Color.Firebrick;
            this.lblTotalRegistro.Location = new Point(612, 154);
            this.lblTotalRegistro.Name = "lblTotalRegistro";
            this.lblTotalRegistro.Size = new Size(126, 13);
            this.lblTotalRegistro.TabIndex = 4038;
            this.lblTotalRegistro.Text = "0";
            this.lblTotalRegistro.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = Color.Transparent;
            this.label10.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = Color.DodgerBlue;
            this.label10.Location = new Point(612, 168);
            this.label10.Name = "label10";
            this.label10.Size = new Size(177, 13);
            this.label10.TabIndex = 4037;
            this.label10.Text = "Registro(s) encontrado(s)";
            // 
            // tbrPlanilha
            // 
            this.tbrPlanilha.ForeColor = Color.Navy;
            this.tbrPlanilha.Image = ((Image)(resources.GetObject("tbrPlanilha.Image")));
            this.tbrPlanilha.ImageTransparentColor = Color.Magenta;
            this.tbrPlanilha.Name = "tbrPlanilha";
            this.tbrPlanilha.Size = new Size(69, 22);
            this.tbrPlanilha.Text = "Planilha";
            this.tbrPlanilha.Click += new EventHandler(this.tbrPlanilha_Click);
            // 
            // Ge_56_00
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(802, 445);
            this.Color2 = Color.White;
            this.Controls.Add(this.pnConfiguracao);
            this.Controls.Add(this.gbPesq);
            this.Controls.Add(this.pnDatas);
            this.Controls.Add(this.btnFiltrar);
            this.Controls.Add(this.groupBoxCustom1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.estoque_vendaBindingNavigator);
            this.Controls.Add(this.panel_imprimir);
            this.Controls.Add(this.ckSelectAll);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.lblTotalRegistro);
            this.Controls.Add(this.label10);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Ge_56_00";
            this.Shown += new EventHandler(this.Ge_56_00_Shown);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.lblTotalRegistro, 0);
            this.Controls.SetChildIndex(this.grid1, 0);
            this.Controls.SetChildIndex(this.ckSelectAll, 0);
            this.Controls.SetChildIndex(this.panel_imprimir, 0);
            this.Controls.SetChildIndex(this.estoque_vendaBindingNavigator, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.groupBoxCustom1, 0);
            this.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.Controls.SetChildIndex(this.pnDatas, 0);
            this.Controls.SetChildIndex(this.gbPesq, 0);
            this.Controls.SetChildIndex(this.pnConfiguracao, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((ISupportInitialize)(this.estoque_vendaBindingNavigator)).EndInit();
            this.estoque_vendaBindingNavigator.ResumeLayout(false);
            this.estoque_vendaBindingNavigator.PerformLayout();
            ((ISupportInitialize)(this.estoque_vendaBindingSource)).EndInit();
            ((ISupportInitialize)(this.dts3)).EndInit();
            ((ISupportInitialize)(this.bindingSource1)).EndInit();
            ((ISupportInitialize)(this.ds)).EndInit();
            ((ISupportInitialize)(this.dsTabelas)).EndInit();
            ((ISupportInitialize)(this.dsTabelas1)).EndInit();
            ((ISupportInitialize)(this.dtTabAtualiza)).EndInit();
            ((ISupportInitialize)(this.empresagrupoempresagrupoBindingSource)).EndInit();
            ((ISupportInitialize)(this.dts2)).EndInit();
            ((ISupportInitialize)(this.grid1)).EndInit();
            ((ISupportInitialize)(this.dts5)).EndInit();
            ((ISupportInitialize)(this.empresa_grupoBindingSource)).EndInit();
            this.pnDatas.ResumeLayout(false);
            this.panel_imprimir.ResumeLayout(false);
            this.panel_imprimir.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxCustom1.ResumeLayout(false);
            this.gbPesq.ResumeLayout(false);
            this.gbPesq.PerformLayout();
            ((ISupportInitialize)(this.bsTabela)).EndInit();
            this.pnConfiguracao.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.gridTabela1)).EndInit();
            ((ISupportInitialize)(this.bsTabela1)).EndInit();
            this.panel4.ResumeLayout(false);
            ((ISupportInitialize)(this.gridTabela)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

            // DataMember again, now that the tables exist (Mono clears it when the DataSource is set before the table is added)
            this.bindingSource1.DataMember = "dsTabelas";
            this.bsTabela.DataMember = "dsTabelas1";
            this.bsTabela1.DataMember = "dtTabAtualiza";
        }

        #endregion

        private BindingNavigator estoque_vendaBindingNavigator;
        private ToolStripButton tbrSalvar;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnTabela;
        private Label label4;
        private Label label3;
        private DateTimePicker dtFinal;
        private DateTimePicker dtInicial;
        private ComboBox comboGrupo;
        private Meus_Controles.Grid3 grid1;
        private BindingSource estoque_vendaBindingSource;
        private BindingSource empresagrupoempresagrupoBindingSource;
        private BindingSource empresa_grupoBindingSource;
        private DataGridViewTextBoxColumn codigoDataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn unidadeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dataDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn datafinalDataGridViewTextBoxColumn;
        private DataSet ds;
        private DataTable dsTabelas;
        private DataColumn dataColumn1;
        private dataset.dts5 dts5;
        private dataset.dts2 dts2;
        private ToolStripButton tbrAlteraPreco;
        public ComboBox comboTabelas;
        public dataset.dts3 dts3;
        private Panel pnDatas;
        private Label lblDesc;
        public Meus_Controles.TextBox_global txtPesquisa;
        public RadioButton radioData;
        public RadioButton radioGrupo;
        public RadioButton radioCodigo;
        public RadioButton radioMarca;
        public RadioButton radioNome;
        private ToolStripButton tbrExcluirItens;
        private CheckBox ckSelectAll;
        private BindingSource bindingSource1;
        private ToolStripButton btn_imprimir;
        private Panel panel_imprimir;
        private Label label6;
        private Label label2;
        public RadioButton rb_ordem_valor;
        public RadioButton rb_ordem_nome;
        public RadioButton rb_ordem_marca;
        public RadioButton rb_ordem_codigo;
        public RadioButton radioReferencia;
        public Meus_Controles.GroupBoxCustom panel1;
        private Label label7;
        public Meus_Controles.GroupBoxCustom groupBoxCustom1;
        private Label label5;
        public Meus_Controles.BotaoGrad2 btnFiltrar;
        public Meus_Controles.GroupBoxCustom gbPesq;
        private DataGridViewCheckBoxColumn colSel;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn nome;
        private DataGridViewTextBoxColumn marca;
        private DataGridViewComboBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn record_id;
        public Meus_Controles.BotaoGrad2 btn_relat;
        private Meus_Controles.BotaoGrad2 btnConfiguracao;
        private BindingSource bsTabela;
        private Meus_Controles.PainelGradiente pnConfiguracao;
        private Panel panel4;
        private Meus_Controles.Grid3 gridTabela;
        public Label label1;
        private Meus_Controles.BotaoGrad2 btnSalvarConfiguracao;
        private Panel panel3;
        private PictureBox pictureBox1;
        private Label label8;
        private DataTable dsTabelas1;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataGridViewTextBoxColumn tabelaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn markup;
        private DataColumn dataColumn2;
        private Panel panel2;
        private Meus_Controles.BotaoGrad2 btnAtualizarTabela;
        private Meus_Controles.Grid3 gridTabela1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewCheckBoxColumn s;
        public Label label9;
        private BindingSource bsTabela1;
        private DataTable dtTabAtualiza;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private Label lblTotalRegistro;
        private Label label10;
        private ToolStripButton tbrPlanilha;
    }
}
