using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace financeiro
{
    public class Ge_18_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Variável Que Guarda sql
        /// </summary>
        private string strCliente, strVendedor, strPeriodo;

        private string botao_, formulario;
        int Empresa;
        private bool Parar = false;
        private bool btnfiltrar = false;
        public static Ge_18_00 ge_18_00;
        private padrao.Re_05_00 re_05_00;
        public bool mostrar_selecionado = false;

        System.Data.DataTable dtPesquisaPedido = new System.Data.DataTable();
        System.Data.DataTable dtProduto = new System.Data.DataTable();
        System.Data.DataTable dtCliente = new System.Data.DataTable();
        System.Data.DataTable dtVendedor = new System.Data.DataTable();

        public Ge_18_00(string form, string Botao)
        {
            InitializeComponent();
            botao_ = Botao;
            formulario = form;
            dts4.pedido.Columns.Add("selecionado", typeof(bool));
        }

        /// <summary>
        /// Método para pesquisar os dados
        /// </summary>
        private void MontaPesquisa(string Filtro)
        {
            Mestre.classes.comandos_sql oDados = new Mestre.classes.comandos_sql();
            dtPesquisaPedido.Clear();
            dtPesquisaPedido = oDados.RetornaDataSet(" SELECT DISTINCT Cast(d.record_id as bigint) AS record_id, d.cgc_cic, d.nome, d.razao, de.endereco, de.numero_imovel, de.cep, de.bairro, de.cidade, de.estado, dc.descricao as fone,  dc2.descricao as email, df.rg, df.carteira_profissional,dj.inscricao_estadual, dj.nome_fantasia as fantasia, dj.inscricao_municipal, dj.cnae_fiscal, dj.suframa, p.nome as pais, c.codigo_municipio, de.complemento, ec.cfo,ec.tabela,ec.bloqueio,ec.motivo_bloqueio, ec.limite_credito, ec.transportadora_id, ec.plano_pagamento,d.atividade_id, dvend.nome AS nome_vendedor, ped.*,ca.nota,ca.cupom,n.numero,ca.modelo_nota FROM pedido ped  LEFT JOIN diversos d ON ped.cliente_id = d.record_id LEFT JOIN diversos_fisica df ON d.record_id = df.empresa_id   LEFT JOIN empresa_clientes ecVend ON ecvend.numero =  ped.vendedor  LEFT JOIN diversos dvend ON dvend.record_id = ecvend.cliente_id  LEFT JOIN diversos_juridica dj ON d.record_id = dj.empresa_id , diversos_enderecos de, diversos_contatos dc, diversos_contatos dc2, estados e, pais p, cidades c, empresa_clientes ec  LEFT JOIN caixa_movimento ca ON ca.empresa_id = ec.empresa_id  LEFT JOIN nota n ON ca.empresa_id = n.empresa_id AND  ca.nota = n.nota AND  ca.modelo_nota = n.modelo_nota  WHERE d.record_id = de.empresa_id  AND de.tipo_endereco = 1  AND e.uf = de.estado " + Filtro + " AND p.record_id = e.pais_id  AND c.estado_id = e.record_id  AND c.nome_cidade = de.cidade  AND ec.cliente_id = d.record_id  AND ec.empresa_id = " + Empresa.ToString() + " AND ped.empresa_id = ec.empresa_id  AND ped.uso = 1 AND dc.empresa_id = d.record_id  AND dc.local = 1  AND dc.tipo = 1  AND dc2.empresa_id = d.record_id  AND dc2.local = 1  AND dc2.tipo = 3  AND de.tipo_endereco = 1  AND ecvend.empresa_id = ped.empresa_id  AND ecvend.tipo_cadastro = 4  AND ca.pedido = ped.pedido  AND ca.pedido = ped.pedido  AND ca.uso = ped.uso  AND ca.empresa_id = ped.empresa_id  ORDER BY d.nome").Tables[0];
        }
        private void rbPorNumero_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPorNumero.Checked)
            {
                panelPesquisaPorNumero.Enabled = true;
                panelProduto.Enabled = false;
                panelTotal.Enabled = false;
                ckVendedor.Enabled = false;
                ckCliente.Enabled = false;
                ckPorPeriodo.Enabled = false;
                panelDataFinal.Enabled = false;
                panelDataInicial.Enabled = false;
                panelVendedorCliente.Enabled = false;
                ckVendedor.Enabled = false;
                ckCliente.Enabled = false;
                btnPesquisaProduto.Enabled = false;
                ckPorPeriodo.Checked = false;
            }
            if (rbPorProduto.Checked)
            {
                panelPesquisaPorNumero.Enabled = false;
                panelProduto.Enabled = true;
                panelTotal.Enabled = false;
                ckVendedor.Enabled = true;
                ckCliente.Enabled = true;
                ckPorPeriodo.Enabled = true;
                panelDataFinal.Enabled = true;
                panelDataInicial.Enabled = true;
                panelVendedorCliente.Enabled = true;
                ckVendedor.Enabled = true;
                ckCliente.Enabled = true;
                btnPesquisaProduto.Enabled = true;
                ckPorPeriodo.Checked = true;
            }
            if (rbPedidoOrig.Checked)
            {
                panelPesquisaPorNumero.Enabled = false;
                panelProduto.Enabled = false;
                panelTotal.Enabled = true;
                ckVendedor.Enabled = true;
                ckCliente.Enabled = true;
                ckPorPeriodo.Enabled = true;
                panelDataFinal.Enabled = true;
                panelDataInicial.Enabled = true;
                panelVendedorCliente.Enabled = true;
                ckVendedor.Enabled = true;
                ckCliente.Enabled = true;
                btnPesquisaProduto.Enabled = false;
                ckPorPeriodo.Checked = true;
            }
            if(rbTodos.Checked)
            {
                panelPesquisaPorNumero.Enabled = false;
                panelProduto.Enabled = false;
                panelTotal.Enabled = false;
                ckVendedor.Enabled = true;
                ckCliente.Enabled = true;
                ckPorPeriodo.Enabled = true;
                panelDataFinal.Enabled = true;
                panelDataInicial.Enabled = true;
                panelVendedorCliente.Enabled = true;
                ckVendedor.Enabled = true;
                ckCliente.Enabled = true;
                btnPesquisaProduto.Enabled = false;
                ckPorPeriodo.Checked = true;
                ckPorPeriodo_CheckedChanged(sender, e);
            }
        }
        private void label8_Click(object sender, EventArgs e)
        {
            rbPorNumero.Checked = true;
            rbPorNumero_CheckedChanged(sender,e);
        }
        private void label9_Click(object sender, EventArgs e)
        {
            rbPedidoOrig.Checked = true;
            rbPorNumero_CheckedChanged(sender, e);
        }
        private void label12_Click(object sender, EventArgs e)
        {
            rbPorProduto.Checked = true;
            rbPorNumero_CheckedChanged(sender, e);
        }
        private void label20_Click(object sender, EventArgs e)
        {
            if (!rbPorNumero.Checked)
            {
                ckPorPeriodo.Checked = ckPorPeriodo.Checked ? false : true;
                ckPorPeriodo_CheckedChanged(sender, e);
            }
        }
        private void ckCliente_CheckedChanged(object sender, EventArgs e)
        {
            if(ckCliente.Checked)
            {
                btnCliente.Enabled = true;
                txtCgcCic.Enabled = true;
            }
            else
            {
                btnCliente.Enabled = false;
                txtCgcCic.Enabled = false;
            }
        }
        private void textBox_global1_Enter(object sender, EventArgs e)
        {
            if (string.Equals(txtCodigoProduto.Text, "Digite aqui o código do produto", StringComparison.OrdinalIgnoreCase))
            {
                txtCodigoProduto.Clear();
            }
        }

        private void ckVendedor_Click(object sender, EventArgs e)
        {
            if (ckVendedor.Checked)
            {
                btnVendedor.Enabled = true;
                txtVendedorNumero.Enabled = true;
            }
            else
            {
                btnVendedor.Enabled = false;
                txtVendedorNumero.Enabled = false;
            }
        }
        private void txtCodigoProduto_Validating(object sender, CancelEventArgs e)
        {
            if (txtCodigoProduto.Text.Trim().Length == 0)
            {
                txtCodigoProduto.Text = "Digite aqui o código do produto";
            }
            else
            {
                Mestre.classes.comandos_sql oDados = new Mestre.classes.comandos_sql();
                dtProduto.Clear();
                dtProduto = oDados.RetornaDataSet("SELECT codigo,nome FROM estoque WHERE empresa_id =" + Empresa.ToString()+" AND codigo ='"+txtCodigoProduto.Text.Trim().Replace("'", "''")+"'").Tables[0];
                if(dtProduto.Rows.Count > 0)
                {
                    txtNomeProduto.Text = dtProduto.Rows[0]["nome"].ToString();
                }
                else
                {
                    txtNomeProduto.Clear();
                    MessageBox.Show("Produto não localizado!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtCodigoProduto.Focus();
                    txtCodigoProduto.SelectAll();
                }
            }
        }
        private void ckPorPeriodo_CheckedChanged(object sender, EventArgs e)
        {
            if (ckPorPeriodo.Checked)
            {
                panelDataFinal.Enabled = true;
                panelDataInicial.Enabled = true;
            }
            else
            {
                panelDataFinal.Enabled = false;
                panelDataInicial.Enabled = false;
                if (rbTodos.Checked)
                {
                    rbPorNumero.Checked = true;
                    rbPorNumero_CheckedChanged(sender, e);
                    rbTodos.Checked = false;
                }
            }
        }
        private void Ge_18_00_Shown(object sender, EventArgs e)
        {
            #region Carregar configurações
            colSelecionado.Visible = mostrar_selecionado;
            btnAddSelecinados.Visible = mostrar_selecionado;
            Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
            rbPorNumero_CheckedChanged(sender, e);
            ckPorPeriodo_CheckedChanged(sender, e);
            ComboFiltro.SelectedIndex = 0;
            #endregion
        }
        private void VerificaClienteVendedor()
        {
            if (ckCliente.Checked)
            {
                if (dtCliente.Rows.Count > 0)
                    strCliente = " AND d.record_id = " + dtCliente.Rows[0]["record_id"].ToString();
                else
                {
                    MessageBox.Show("Selecione o cliente!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Parar = true;
                }
            }
            else
            {
                strCliente = string.Empty;
            }
            if (ckVendedor.Checked)
            {
                if (dtVendedor.Rows.Count > 0)
                    strVendedor = " AND ecVend.numero =" + dtVendedor.Rows[0]["numero"].ToString();
                else
                {
                    MessageBox.Show("Selecione o vendedor!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Parar = true;
                }
            }
            else strVendedor = string.Empty;

            if (ckPorPeriodo.Checked)
                strPeriodo = " AND ped.emissao BETWEEN '" + dateInicial.Value.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) + " 00:00:00' AND '" + dateFinal.Value.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) + " 23:59:59'";
            else strPeriodo = string.Empty;
        }
        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            #region Local variables

            Parar = false;

            VerificaClienteVendedor();
            string strProduto = string.Empty;
            string ProdutoJoin = string.Empty;
            string strPedidoOrig = string.Empty;

            #endregion Local variables


            #region Validações
            if (rbPorProduto.Checked)
            {
                if (dtProduto.Rows.Count > 0)
                {
                    strProduto = " AND pi.codigo ='" + dtProduto.Rows[0]["codigo"].ToString().Replace("'", "''") + "'";
                    ProdutoJoin = " LEFT JOIN pedido_item pi ON ca.pedido = pi.pedido AND ca.uso = pi.uso AND pi.empresa_id =ca.empresa_id ";
                }
                else
                {
                    MessageBox.Show("Selecione o produto!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Parar = true;
                }
            }
            else strProduto = string.Empty;

            if (rbPedidoOrig.Checked)
            {
                strPedidoOrig = " AND ped.pedido_original like '%" + txtPedidoOrig.Text.Replace("'", "''") + "%' ";
            }
            else strPedidoOrig = string.Empty;

            if(rbTodos.Checked)
            {
                strProduto = string.Empty;
                strPedidoOrig = string.Empty;
            }
            #endregion Validações

            if (!Parar)
            {
                try
                {
                    Mestre.classes.comandos_sql oDados = new Mestre.classes.comandos_sql();
                    dtPesquisaPedido.Clear();
                    dtPesquisaPedido.Merge(oDados.RetornaDataSet("SELECT DISTINCT Cast(d.record_id as bigint) AS record_id, d.cgc_cic, d.nome, dvend.nome AS nome_vendedor, ped.lancamento, false as selecionado,ped.caixa , ped.tipo  , ped.lancamento, ped.itens, ped.pedido, ped.em_uso, ca.nota, ped.n_os, ca.cupom, ped.situacao, ca.nota, ca.cupom, n.numero, ca.modelo_nota" +
                                                           " FROM pedido ped" +
                                                           " LEFT JOIN diversos d ON ped.cliente_id = d.record_id" +
                                                           " LEFT JOIN empresa_clientes ecVend ON ecvend.numero = ped.vendedor" +
                                                           " LEFT JOIN diversos dvend ON dvend.record_id = ecvend.cliente_id" +
                                                           " ,empresa_clientes ec" +
                                                           "  LEFT JOIN caixa_movimento ca ON ca.empresa_id = ec.empresa_id" +
                                                           " LEFT JOIN nota n ON ca.empresa_id = n.empresa_id AND ca.nota = n.nota AND ca.modelo_nota = n.modelo_nota AND n.uso in (6, 1) "+ ProdutoJoin+
                                                           " WHERE " +
                                                           "  ec.cliente_id = d.record_id  " +
                                                           "  AND ec.empresa_id = " + Empresa.ToString() +
                                                           strCliente + strVendedor + strPeriodo + strProduto + strPedidoOrig + 

                                                           "  AND ped.empresa_id = ec.empresa_id " +
                                                           "  AND ped.uso = 1 " +
                                                           "  AND ecvend.empresa_id = ped.empresa_id" +
                                                           "  AND ecvend.tipo_cadastro = 4" +
                                                           "  AND ca.pedido = ped.pedido" +
                                                           "  AND ca.uso = ped.uso" +
                                                           " AND ca.empresa_id = ped.empresa_id " +
                                                           " ORDER BY ped.pedido DESC ").Tables[0], true, MissingSchemaAction.Add);
                    if (dtPesquisaPedido.Rows.Count > 0)
                    {
                        ComboFiltro.SelectedIndex = 0;
                        ComboFiltro_SelectedIndexChanged(sender,e);
                        ComboFiltro.Enabled = true;
                        lblNumeroPedidos.Text = dtPesquisaPedido.Rows.Count.ToString();
                        dts4.pedido.Clear();
                        dts4.pedido.Merge(dtPesquisaPedido);
                        btnfiltrar = true;
                        pintaGrid();
                    }
                    else
                    {
                        ComboFiltro.Enabled = false;
                        MessageBox.Show("Nenhum pedido localizado!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        dts4.pedido.Clear();
                    }
                }
                catch (Exception problema)
                {
                    Mestre.classes.sql_padrao1 oMensagem = new Mestre.classes.sql_padrao1();
                    oMensagem.relata_erros(this.Name, problema.Message, "btnPesquisar_Click()", problema.StackTrace);
                    MessageBox.Show(problema.Message);

                }
            }
        }
        private void pintaGrid()
        {
            #region Pintar Linha
            int intFaturado = 0;
            int intConsignados = 0;
            int intOrcamentos = 0;
            int intPedOnline = 0;
            for (int i = 0; i < grid31.Rows.Count; i++)
            {
                if ((int)grid31.Rows[i].Cells["tipo"].Value == 11)
                {
                    grid31.Rows[i].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                    intPedOnline++;
                }
                else
                {
                    if ((bool)grid31.Rows[i].Cells["situacao"].Value == true && (bool)grid31.Rows[i].Cells["caixa"].Value == true)
                    {
                        grid31.Rows[i].DefaultCellStyle.BackColor = Color.LightSalmon;
                        intFaturado++;
                    }

                    if ((bool)grid31.Rows[i].Cells["situacao"].Value == true && (bool)grid31.Rows[i].Cells["caixa"].Value == false)
                    {
                        grid31.Rows[i].DefaultCellStyle.BackColor = Color.Gold;
                        intConsignados++;
                    }

                    if ((bool)grid31.Rows[i].Cells["situacao"].Value == false && (bool)grid31.Rows[i].Cells["caixa"].Value == false)
                    {
                        grid31.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                        intOrcamentos++;
                    }
                }
            }

            if (btnfiltrar == true)
            {
                
                if (grid31.Rows.Count > 0)
                {

                    this.lblTotalFaturado.Text = intFaturado.ToString();
                    this.lblTotalConsignado.Text = intConsignados.ToString();
                    this.lblTotalOrcamento.Text = intOrcamentos.ToString();
                    lblPedOnline.Text = intPedOnline.ToString();
                    btnfiltrar = false;
                }
                else
                {
                    lblTotalFaturado.Text = "0";
                    lblTotalConsignado.Text = "0";
                    lblTotalOrcamento.Text = "0";
                    lblPedOnline.Text = "0";
                    btnfiltrar = false;
                }
            }
            #endregion
        }
        private void grid31_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                if (e.RowIndex > -1)
                {
                    #region Itens do pedido
                    Ge_18_01 tela = new Ge_18_01((int)grid31.CurrentRow.Cells["pedido"].Value, Empresa);
                    tela.ShowDialog();
                    tela.Dispose();
                    #endregion
                }
            }
        }
        private void txtPedido_Validating(object sender, CancelEventArgs e)
        {
            if (txtPedido.Text.Trim().Length > 0)
            {
                txtNota.Clear();
                txtCupom.Clear();
                txtRPS.Clear();
                txtNota_Rps.Clear();
                txtOS.Clear();
                MontaPesquisa(" AND ped.pedido =" + txtPedido.Text.Trim());
                if (dtPesquisaPedido.Rows.Count > 0)
                {
                    lblNumeroPedidos.Text = dtPesquisaPedido.Rows.Count.ToString();
                    dts4.pedido.Clear();
                    dts4.pedido.Merge(dtPesquisaPedido);
                    btnfiltrar = true;
                    pintaGrid();
                }
                else
                {
                    MessageBox.Show("Númedo de Pedido, não encontrado!!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    dts4.pedido.Clear();
                    txtPedido.Focus();
                    txtPedido.SelectAll();
                    btnfiltrar = true;
                    pintaGrid();
                }
            }
        }
        private void txtPedido_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }
        private void txtNota_Validating(object sender, CancelEventArgs e)
        {
            if (txtNota.Text.Trim().Length > 0)
            {
                string modelo = rbNfe.Checked ? " AND ca.modelo_nota = 9" : " AND ca.modelo_nota = 1 ";
                txtPedido.Clear();
                txtCupom.Clear();
                txtRPS.Clear();
                txtNota_Rps.Clear();
                txtOS.Clear();
                MontaPesquisa(" AND ca.nota =" + txtNota.Text.Trim() + modelo);
                if (dtPesquisaPedido.Rows.Count > 0)
                {
                    lblNumeroPedidos.Text = dtPesquisaPedido.Rows.Count.ToString();
                    dts4.pedido.Clear();
                    dts4.pedido.Merge(dtPesquisaPedido);
                    btnfiltrar = true;
                    pintaGrid();
                }
                else
                {
                    MessageBox.Show("Númedo de Nota, não encontrado!!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    dts4.pedido.Clear();
                    txtNota.Focus();
                    txtNota.SelectAll();
                    btnfiltrar = true;
                    pintaGrid();
                }
            }
        }
        private void txtNota_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }
        private void txtRPS_Validating(object sender, CancelEventArgs e)
        {
            if (txtRPS.Text.Trim().Length > 0)
            {
                txtPedido.Clear();
                txtCupom.Clear();
                txtNota.Clear();
                txtNota_Rps.Clear();
                txtOS.Clear();
                MontaPesquisa(" AND ca.nota =" + txtRPS.Text.Trim()  +" AND ca.modelo_nota = 12");
                if (dtPesquisaPedido.Rows.Count > 0)
                {
                    lblNumeroPedidos.Text = dtPesquisaPedido.Rows.Count.ToString();
                    dts4.pedido.Clear();
                    dts4.pedido.Merge(dtPesquisaPedido);
                    btnfiltrar = true;
                    pintaGrid();
                }
                else
                {
                    MessageBox.Show("Númedo de RPS, não encontrado!!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    dts4.pedido.Clear();
                    txtRPS.Focus();
                    txtRPS.SelectAll();
                    btnfiltrar = true;
                    pintaGrid();
                }
            }
        }
        private void txtNota_Rps_Validating(object sender, CancelEventArgs e)
        {
            if (txtNota_Rps.Text.Trim().Length > 0)
            {
                txtPedido.Clear();
                txtCupom.Clear();
                txtRPS.Clear();
                txtNota.Clear();
                txtOS.Clear();
                MontaPesquisa(" AND n.numero =" + txtNota_Rps.Text.Trim() + " AND ca.modelo_nota = 12 ");
                if (dtPesquisaPedido.Rows.Count > 0)
                {
                    lblNumeroPedidos.Text = dtPesquisaPedido.Rows.Count.ToString();
                    dts4.pedido.Clear();
                    dts4.pedido.Merge(dtPesquisaPedido);
                    btnfiltrar = true;
                    pintaGrid();
                }
                else
                {
                    MessageBox.Show("Númedo de Nota RPS, não encontrado!!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    dts4.pedido.Clear();
                    txtNota_Rps.Focus();
                    txtNota_Rps.SelectAll();
                    btnfiltrar = true;
                    pintaGrid();
                }
            }
        }
        private void txtRPS_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }
        private void txtNota_Rps_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }
        private void txtCupom_Validating(object sender, CancelEventArgs e)
        {
            if (txtCupom.Text.Trim().Length > 0)
            {
                txtPedido.Clear();
                txtNota_Rps.Clear();
                txtRPS.Clear();
                txtNota.Clear();
                txtOS.Clear();
                MontaPesquisa(" AND ca.cupom =" + txtCupom.Text.Trim());
                if (dtPesquisaPedido.Rows.Count > 0)
                {
                    lblNumeroPedidos.Text = dtPesquisaPedido.Rows.Count.ToString();
                    dts4.pedido.Clear();
                    dts4.pedido.Merge(dtPesquisaPedido);
                    btnfiltrar = true;
                    pintaGrid();
                }
                else
                {
                    MessageBox.Show("Númedo de Cupom não encontrado!!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    dts4.pedido.Clear();
                    txtCupom.Focus();
                    txtCupom.SelectAll();
                    btnfiltrar = true;
                    pintaGrid();
                }
            }
        }
        private void txtCupom_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }
        private void txtOS_Validating(object sender, CancelEventArgs e)
        {
            if (txtOS.Text.Trim().Length > 0)
            {
                txtPedido.Clear();
                txtNota_Rps.Clear();
                txtRPS.Clear();
                txtNota.Clear();
                txtCupom.Clear();
                MontaPesquisa(" AND ped.n_os =" + txtOS.Text.Trim());
                if (dtPesquisaPedido.Rows.Count > 0)
                {
                    lblNumeroPedidos.Text = dtPesquisaPedido.Rows.Count.ToString();
                    dts4.pedido.Clear();
                    dts4.pedido.Merge(dtPesquisaPedido);
                    btnfiltrar = true;
                    pintaGrid();
                }
                else
                {
                    MessageBox.Show("Númedo de O.S. não encontrado!!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    dts4.pedido.Clear();
                    txtOS.Focus();
                    txtOS.SelectAll();
                    btnfiltrar = true;
                    pintaGrid();
                }
            }
        }
        private void txtOS_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void txtCodigoProduto_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }
        private void txtCgcCic_Validating(object sender, CancelEventArgs e)
        {
            Mestre.classes.comandos_sql oDados = new Mestre.classes.comandos_sql();
            if (txtCgcCic.Text.Trim().Length > 0)
            {
                dtCliente.Clear();
                dtCliente = oDados.RetornaDataSet("SELECT d.record_id,d.nome,d.cgc_cic FROM diversos d, empresa_clientes ec " +
                                               " WHERE d.cgc_cic = '" + txtCgcCic.Text.Trim().Replace("'", "''") + "' " +
                                               " AND ec.cliente_id = d.record_id " +
                                               " AND ec.empresa_id =" + Empresa.ToString()).Tables[0];
                if (dtCliente.Rows.Count > 0)
                {
                    txtClienteNome.Text = dtCliente.Rows[0]["nome"].ToString();
                }
                else
                {
                    MessageBox.Show("Cliente não localizado!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtCgcCic.Focus();
                    txtCgcCic.SelectAll();
                }
            }
        }
        private void txtCgcCic_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }
        private void txtVendedorNumero_Validating(object sender, CancelEventArgs e)
        {
            Mestre.classes.comandos_sql oDados = new Mestre.classes.comandos_sql();
            if (txtVendedorNumero.Text.Trim().Length > 0)
            {
                dtVendedor.Clear();
                dtVendedor = oDados.RetornaDataSet("SELECT d.record_id,d.nome,ec.numero FROM diversos d, empresa_clientes ec " +
                                               " WHERE ec.numero = '" + txtVendedorNumero.Text.Trim().Replace("'", "''") + "' " +
                                               " AND ec.cliente_id = d.record_id " +
                                               " AND ec.empresa_id =" + Empresa.ToString() + " AND ec.tipo_cadastro = 4 ").Tables[0];
                if (dtVendedor.Rows.Count > 0)
                {
                    txtVendedorNOme.Text = dtVendedor.Rows[0]["nome"].ToString();
                }
                else
                {
                    MessageBox.Show("Vendedor não localizado!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtVendedorNumero.Focus();
                    txtVendedorNumero.SelectAll();
                }
            }
        }
        private void txtVendedorNumero_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }
        private void ComboFiltro_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ComboFiltro.SelectedIndex == 0)
            {
                pedidoBindingSource.RemoveFilter();
                pintaGrid();
            }
            if (ComboFiltro.SelectedIndex == 1)
            {
                pedidoBindingSource.Filter = "situacao = true AND caixa = true";
                pintaGrid();
            }
            if (ComboFiltro.SelectedIndex == 2)
            {
                pedidoBindingSource.Filter = "situacao = true AND caixa = false";
                pintaGrid();
            }
            if (ComboFiltro.SelectedIndex == 3)
            {
                pedidoBindingSource.Filter = "situacao = false AND caixa = false";
                pintaGrid();
            }
            if(ComboFiltro.SelectedIndex == 4)
            {
                pedidoBindingSource.Filter = "tipo = 11";
                pintaGrid();
            }
        }
        private void grid31_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            pintaGrid();
        }
        private void btnPesquisaProduto_Click(object sender, EventArgs e)
        {
            #region Evento do grid de estoque
            ge_18_00 = this;
            txtCodigoProduto.Focus();
            re_05_00 = new padrao.Re_05_00(this.Name);
            re_05_00.grid31.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(gridbusca_PreviewKeyDown);
            re_05_00.grid31.DoubleClick += new System.EventHandler(gridbusca_DoubleClick);
            re_05_00.ShowDialog();
            SendKeys.Send("{TAB}");
            #endregion
        }
        public void gridbusca_DoubleClick(object sender, EventArgs e)
        {
            #region DoubleClick no grid

            if (re_05_00.grid31.CurrentRow == null)
                return;
            ge_18_00.txtCodigoProduto.Text = re_05_00.grid31.Rows[re_05_00.grid31.CurrentRow.Index].Cells[0].Value.ToString();
            ge_18_00.txtNomeProduto.Text = re_05_00.grid31.Rows[re_05_00.grid31.CurrentRow.Index].Cells[1].Value.ToString();
            SendKeys.Send("{TAB}");

            #endregion DoubleClick no grid
        }
        private void gridbusca_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            #region precionado ENTER ou ESC no grid
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                gridbusca_DoubleClick(re_05_00.grid31, new EventArgs());
            if (e.KeyCode == Keys.Escape)
            {
                re_05_00.Close();
            }
            #endregion

        }
        private void btnCliente_Click(object sender, EventArgs e)
        {
            txtCgcCic.Focus();
            padrao.Ge_63_00 oCliente = new padrao.Ge_63_00(this.Name.Trim());
            oCliente.ShowDialog();
            if (oCliente.drRetorno != null)
            {
                txtCgcCic.Text = oCliente.drRetorno["cgc_cic"].ToString();
            }
            oCliente.Close();
          

            SendKeys.Send("{TAB}");
        }
        private void btnVendedor_Click(object sender, EventArgs e)
        {
            ge_18_00 = this;
            txtVendedorNumero.Focus();
            Fa_18_00 tela = new Fa_18_00(this.Name);
            tela.ShowDialog();
            tela.Close();
            SendKeys.Send("{TAB}");
        }
        private void grid31_DoubleClick(object sender, EventArgs e)
        {
            if (grid31.Rows.Count > 0)
            {
                if (grid31.CurrentRow.Index > -1)
                {
                    if (formulario == "Ge_23_00")
                    {
                        if ((System.Int16)((System.Data.DataRowView)(this.pedidoBindingSource.Current))["modelo_nota"] == 1) Ge_23_23.ge_23_00.radioNfA1.Checked = true;
                        if ((System.Int16)((System.Data.DataRowView)(this.pedidoBindingSource.Current))["modelo_nota"] == 9) Ge_23_23.ge_23_00.radioNfe.Checked = true;
                        if ((System.Int16)((System.Data.DataRowView)(this.pedidoBindingSource.Current))["modelo_nota"] == 12) Ge_23_23.ge_23_00.radioRps.Checked = true;
                        if (botao_ == "pedido")
                        {
                            Ge_23_23.ge_23_00.txtPedido.Text = ((System.Data.DataRowView)(this.pedidoBindingSource.Current))["pedido"].ToString();
                            this.Close();
                        }
                        if (botao_ == "nota")
                        {
                            Ge_23_23.ge_23_00.txtNota.Text = ((System.Data.DataRowView)(this.pedidoBindingSource.Current))["nota"].ToString();
                            this.Close();
                        }
                    }
                    if (formulario == "Fa_10_00")
                    {
                        if (botao_ == "pedido")
                        {
                            Fa_10_10.fa_10_10.txt_pedido.Text = ((System.Data.DataRowView)(this.pedidoBindingSource.Current))["pedido"].ToString();
                            this.Close();
                        }
                    }
                    if(formulario == "Ge_22_00")
                    {
                        Ge_22_00.Agrupamento.txtPedido.Text = ((System.Data.DataRowView)(this.pedidoBindingSource.Current))["pedido"].ToString();
                        this.Close();
                    }
                    if(formulario == "Ns_04_00")
                    {
                        nota.Ns_04_00.ns_04_00.txtPesqPedido.Text = ((System.Data.DataRowView)(this.pedidoBindingSource.Current))["pedido"].ToString();
                        nota.Ns_04_00.ns_04_00.txtPesqPedido_PreviewKeyDown(nota.Ns_04_00.ns_04_00.txtPesqPedido, new PreviewKeyDownEventArgs(Keys.Return));
                        this.Close();
                    }
                    if (formulario == "Nt_06_00")
                    {
                        nota.Nt_06_00.nt_06_00.txtPesqPedido.Text = ((System.Data.DataRowView)(this.pedidoBindingSource.Current))["pedido"].ToString();
                        nota.Nt_06_00.nt_06_00.txtPesqPedido_PreviewKeyDown(nota.Nt_06_00.nt_06_00.txtPesqPedido, new PreviewKeyDownEventArgs(Keys.Return));
                        this.Close();
                    }
                    if (formulario == "Nt_02_00")
                    {
                        nota.Nt_02_00.nt_02_00.txtPedido.Text = ((System.Data.DataRowView)(this.pedidoBindingSource.Current))["pedido"].ToString();
                        nota.Nt_02_00.nt_02_00.txtPedido_PreviewKeyDown(nota.Nt_02_00.nt_02_00.txtPedido, new PreviewKeyDownEventArgs(Keys.Return));
                        this.Close();
                    }
                    if (formulario == "Ge_23_26")
                    {
                        Ge_23_26.ge_23_26.txtPedido.Text = ((System.Data.DataRowView)(this.pedidoBindingSource.Current))["pedido"].ToString();
                        Ge_23_26.ge_23_26.txtPedido_PreviewKeyDown(Ge_23_26.ge_23_26.txtPedido, new PreviewKeyDownEventArgs(Keys.Return));
                        this.Close();
                    }
                    if (formulario == "Nt_08_00")
                    {
                        nota.Nt_08_00.nt_08_00.txtPedido.Text = ((System.Data.DataRowView)(this.pedidoBindingSource.Current))["pedido"].ToString();
                        nota.Nt_08_00.nt_08_00.txtPedido_PreviewKeyDown(nota.Nt_08_00.nt_08_00.txtPedido, new PreviewKeyDownEventArgs(Keys.Return));
                        this.Close();
                    }
                    if (formulario == "Ge_23_05")
                    {
                        Ge_23_05.ge_23_05.txtNumeroPedido.Text = ((System.Data.DataRowView)(this.pedidoBindingSource.Current))["pedido"].ToString();
                        Ge_23_05.ge_23_05.txtNumeroPedido_PreviewKeyDown(Ge_23_05.ge_23_05.txtNumeroPedido, new PreviewKeyDownEventArgs(Keys.Return));
                        this.Close();
                    }
                }
            }
        }
        private void btnAddSelecinados_Click(object sender, EventArgs e)
        {
            #region Adiciona o(s) produto(s) selecionados no objeto de retorno
            if (formulario == "Ge_22_00")
            {
                if (dts4.pedido.Rows.Count == 0) return;
                grid31.EndEdit();
                this.Hide();
                for( int r= 0; r <dts4.pedido.Rows.Count;r++)
                { 
                    if(true.Equals(dts4.pedido.Rows[r]["selecionado"])) 
                    {
                        Ge_22_00.Agrupamento.txtPedido.Text = dts4.pedido.Rows[r]["pedido"].ToString();
                        Ge_22_00.Agrupamento.btnInserir_Click(new object(), new EventArgs());
                    }
                }              
                this.Close();
            }
            #endregion
        }
        private void lblTotalFaturado_Click(object sender, EventArgs e)
        {
            if (dts4.pedido.Rows.Count > 0)
            {
                ComboFiltro.SelectedIndex = 1;
                ComboFiltro_SelectedIndexChanged(sender, e);
            }
        }
        private void lblTotalConsignado_Click(object sender, EventArgs e)
        {
            if (dts4.pedido.Rows.Count > 0)
            {
                ComboFiltro.SelectedIndex = 2;
                ComboFiltro_SelectedIndexChanged(sender, e);
            }
        }
        private void lblTotalOrcamento_Click(object sender, EventArgs e)
        {
            if (dts4.pedido.Rows.Count > 0)
            {
                ComboFiltro.SelectedIndex = 3;
                ComboFiltro_SelectedIndexChanged(sender, e);
            }
        }
        private void lblPedOnline_Click(object sender, EventArgs e)
        {
            if (dts4.pedido.Rows.Count > 0)
            {
                ComboFiltro.SelectedIndex = 4;
                ComboFiltro_SelectedIndexChanged(sender, e);
            }
        }
        private void lblNumeroPedidos_Click(object sender, EventArgs e)
        {
            if (dts4.pedido.Rows.Count > 0)
            {
                ComboFiltro.SelectedIndex = 0;
                ComboFiltro_SelectedIndexChanged(sender, e);
            }
        }
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ge_18_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtNota = new System.Windows.Forms.MaskedTextBox();
            this.dateFinal = new System.Windows.Forms.DateTimePicker();
            this.dateInicial = new System.Windows.Forms.DateTimePicker();
            this.txtCupom = new System.Windows.Forms.MaskedTextBox();
            this.btnVendedor = new Meus_Controles.Button_2();
            this.txtVendedorNumero = new Meus_Controles.mascara_validar_campos();
            this.txtVendedorNOme = new Meus_Controles.TextBox_global();
            this.txtPedido = new System.Windows.Forms.MaskedTextBox();
            this.btnCliente = new Meus_Controles.Button_2();
            this.txtClienteNome = new Meus_Controles.TextBox_global();
            this.txtCgcCic = new Meus_Controles.mascara_validar_campos();
            this.panelPesquisaPorNumero = new Meus_Controles.PainelGradiente(this.components);
            this.txtOS = new System.Windows.Forms.MaskedTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.rbA1 = new System.Windows.Forms.RadioButton();
            this.rbNfe = new System.Windows.Forms.RadioButton();
            this.txtNota_Rps = new System.Windows.Forms.MaskedTextBox();
            this.txtRPS = new System.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.panelTotal = new Meus_Controles.PainelGradiente(this.components);
            this.txtPedidoOrig = new Meus_Controles.TextBox_global();
            this.label10 = new System.Windows.Forms.Label();
            this.panelProduto = new Meus_Controles.PainelGradiente(this.components);
            this.txtNomeProduto = new Meus_Controles.TextBox_global();
            this.txtCodigoProduto = new Meus_Controles.TextBox_global();
            this.btnPesquisaProduto = new Meus_Controles.Button_2();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.rbPorProduto = new System.Windows.Forms.RadioButton();
            this.rbPorNumero = new System.Windows.Forms.RadioButton();
            this.rbPedidoOrig = new System.Windows.Forms.RadioButton();
            this.panelVendedorCliente = new Meus_Controles.PainelGradiente(this.components);
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.ckCliente = new System.Windows.Forms.CheckBox();
            this.ckVendedor = new System.Windows.Forms.CheckBox();
            this.pedidoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts4 = new dataset.dts4();
            this.grid31 = new Meus_Controles.Grid3();
            this.panelDataInicial = new Meus_Controles.PainelGradiente(this.components);
            this.painelGradiente3 = new Meus_Controles.PainelGradiente(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.ckPorPeriodo = new System.Windows.Forms.CheckBox();
            this.panelDataFinal = new Meus_Controles.PainelGradiente(this.components);
            this.painelGradiente5 = new Meus_Controles.PainelGradiente(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.btnPesquisar = new Meus_Controles.Button_2();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.rbTodos = new System.Windows.Forms.RadioButton();
            this.ComboFiltro = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.botaoGrad23 = new Meus_Controles.BotaoGrad2(this.components);
            this.botaoGrad22 = new Meus_Controles.BotaoGrad2(this.components);
            this.botaoGrad21 = new Meus_Controles.BotaoGrad2(this.components);
            this.btnfatLegenda = new Meus_Controles.BotaoGrad2(this.components);
            this.painelGradiente1 = new Meus_Controles.PainelGradiente(this.components);
            this.label28 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.lblTotalFaturado = new Meus_Controles.BotaoGrad2(this.components);
            this.lblTotalConsignado = new Meus_Controles.BotaoGrad2(this.components);
            this.lblTotalOrcamento = new Meus_Controles.BotaoGrad2(this.components);
            this.lblPedOnline = new Meus_Controles.BotaoGrad2(this.components);
            this.lblNumeroPedidos = new Meus_Controles.BotaoGrad2(this.components);
            this.btnAddSelecinados = new Meus_Controles.Button_2();
            this.colSelecionado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.lancamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itens = new System.Windows.Forms.DataGridViewButtonColumn();
            this.pedido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.em_uso = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Nota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.n_os = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cupom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vendedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.situacao = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.caixa = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modelo_nota_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pedido_original = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.panelPesquisaPorNumero.SuspendLayout();
            this.panelTotal.SuspendLayout();
            this.panelProduto.SuspendLayout();
            this.panelVendedorCliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pedidoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            this.panelDataInicial.SuspendLayout();
            this.painelGradiente3.SuspendLayout();
            this.panelDataFinal.SuspendLayout();
            this.painelGradiente5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.painelGradiente1.SuspendLayout();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(965, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(530, 3);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(126, 18);
            this.label_Controles.Text = "PESQUISA PEDIDO";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(475, 11);
            this.checkBox_controles.Visible = false;
            // 
            // txtNota
            // 
            this.txtNota.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNota.ForeColor = System.Drawing.Color.Navy;
            this.txtNota.Location = new System.Drawing.Point(111, 24);
            this.txtNota.Mask = "9999999999";
            this.txtNota.Name = "txtNota";
            this.txtNota.Size = new System.Drawing.Size(126, 21);
            this.txtNota.TabIndex = 3;
            this.txtNota.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtNota_PreviewKeyDown);
            this.txtNota.Validating += new System.ComponentModel.CancelEventHandler(this.txtNota_Validating);
            // 
            // dateFinal
            // 
            this.dateFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateFinal.Location = new System.Drawing.Point(3, 18);
            this.dateFinal.Name = "dateFinal";
            this.dateFinal.Size = new System.Drawing.Size(96, 20);
            this.dateFinal.TabIndex = 10;
            // 
            // dateInicial
            // 
            this.dateInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateInicial.Location = new System.Drawing.Point(3, 18);
            this.dateInicial.Name = "dateInicial";
            this.dateInicial.Size = new System.Drawing.Size(96, 20);
            this.dateInicial.TabIndex = 9;
            // 
            // txtCupom
            // 
            this.txtCupom.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCupom.ForeColor = System.Drawing.Color.Navy;
            this.txtCupom.Location = new System.Drawing.Point(449, 24);
            this.txtCupom.Mask = "9999999999";
            this.txtCupom.Name = "txtCupom";
            this.txtCupom.Size = new System.Drawing.Size(76, 21);
            this.txtCupom.TabIndex = 2;
            this.txtCupom.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtCupom_PreviewKeyDown);
            this.txtCupom.Validating += new System.ComponentModel.CancelEventHandler(this.txtCupom_Validating);
            // 
            // btnVendedor
            // 
            this.btnVendedor.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnVendedor.BackColor = System.Drawing.Color.Transparent;
            this.btnVendedor.Enabled = false;
            this.btnVendedor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVendedor.Image = ((System.Drawing.Image)(resources.GetObject("btnVendedor.Image")));
            this.btnVendedor.Location = new System.Drawing.Point(8, 96);
            this.btnVendedor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.btnVendedor.Name = "btnVendedor";
            this.btnVendedor.PressedButton = false;
            this.btnVendedor.Size = new System.Drawing.Size(41, 42);
            this.btnVendedor.TabIndex = 2;
            this.btnVendedor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnVendedor.Click += new System.EventHandler(this.btnVendedor_Click);
            // 
            // txtVendedorNumero
            // 
            this.txtVendedorNumero.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtVendedorNumero.Enabled = false;
            this.txtVendedorNumero.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVendedorNumero.ForeColor = System.Drawing.Color.Navy;
            this.txtVendedorNumero.Location = new System.Drawing.Point(61, 118);
            this.txtVendedorNumero.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtVendedorNumero.Mask = "999999";
            this.txtVendedorNumero.Name = "txtVendedorNumero";
            this.txtVendedorNumero.Prench_obrigatorio = false;
            this.txtVendedorNumero.Size = new System.Drawing.Size(76, 21);
            this.txtVendedorNumero.TabIndex = 3;
            this.txtVendedorNumero.Valor = "A";
            this.txtVendedorNumero.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtVendedorNumero_PreviewKeyDown);
            this.txtVendedorNumero.Validating += new System.ComponentModel.CancelEventHandler(this.txtVendedorNumero_Validating);
            // 
            // txtVendedorNOme
            // 
            this.txtVendedorNOme.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtVendedorNOme.Enabled = false;
            this.txtVendedorNOme.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVendedorNOme.ForeColor = System.Drawing.Color.Navy;
            this.txtVendedorNOme.Location = new System.Drawing.Point(171, 118);
            this.txtVendedorNOme.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtVendedorNOme.Name = "txtVendedorNOme";
            this.txtVendedorNOme.ReadOnly = true;
            this.txtVendedorNOme.Size = new System.Drawing.Size(355, 21);
            this.txtVendedorNOme.TabIndex = 18;
            this.txtVendedorNOme.TabStop = false;
            // 
            // txtPedido
            // 
            this.txtPedido.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPedido.ForeColor = System.Drawing.Color.Navy;
            this.txtPedido.Location = new System.Drawing.Point(11, 24);
            this.txtPedido.Mask = "9999999999";
            this.txtPedido.Name = "txtPedido";
            this.txtPedido.Size = new System.Drawing.Size(80, 21);
            this.txtPedido.TabIndex = 1;
            this.txtPedido.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtPedido_PreviewKeyDown);
            this.txtPedido.Validating += new System.ComponentModel.CancelEventHandler(this.txtPedido_Validating);
            // 
            // btnCliente
            // 
            this.btnCliente.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnCliente.BackColor = System.Drawing.Color.Transparent;
            this.btnCliente.Enabled = false;
            this.btnCliente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCliente.Image = ((System.Drawing.Image)(resources.GetObject("btnCliente.Image")));
            this.btnCliente.Location = new System.Drawing.Point(8, 31);
            this.btnCliente.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.btnCliente.Name = "btnCliente";
            this.btnCliente.PressedButton = false;
            this.btnCliente.Size = new System.Drawing.Size(41, 37);
            this.btnCliente.TabIndex = 0;
            this.btnCliente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCliente.Click += new System.EventHandler(this.btnCliente_Click);
            // 
            // txtClienteNome
            // 
            this.txtClienteNome.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtClienteNome.Enabled = false;
            this.txtClienteNome.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClienteNome.ForeColor = System.Drawing.Color.Navy;
            this.txtClienteNome.Location = new System.Drawing.Point(175, 47);
            this.txtClienteNome.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtClienteNome.Name = "txtClienteNome";
            this.txtClienteNome.ReadOnly = true;
            this.txtClienteNome.Size = new System.Drawing.Size(351, 21);
            this.txtClienteNome.TabIndex = 16;
            this.txtClienteNome.TabStop = false;
            // 
            // txtCgcCic
            // 
            this.txtCgcCic.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtCgcCic.Enabled = false;
            this.txtCgcCic.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCgcCic.ForeColor = System.Drawing.Color.Navy;
            this.txtCgcCic.Location = new System.Drawing.Point(61, 47);
            this.txtCgcCic.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtCgcCic.Mask = "99999999999999";
            this.txtCgcCic.Name = "txtCgcCic";
            this.txtCgcCic.Prench_obrigatorio = false;
            this.txtCgcCic.Size = new System.Drawing.Size(106, 21);
            this.txtCgcCic.TabIndex = 1;
            this.txtCgcCic.Valor = "A";
            this.txtCgcCic.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtCgcCic_PreviewKeyDown);
            this.txtCgcCic.Validating += new System.ComponentModel.CancelEventHandler(this.txtCgcCic_Validating);
            // 
            // panelPesquisaPorNumero
            // 
            this.panelPesquisaPorNumero.BackColor = System.Drawing.Color.Gainsboro;
            this.panelPesquisaPorNumero.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelPesquisaPorNumero.BackgroundImage")));
            this.panelPesquisaPorNumero.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelPesquisaPorNumero.Controls.Add(this.txtPedido);
            this.panelPesquisaPorNumero.Controls.Add(this.txtOS);
            this.panelPesquisaPorNumero.Controls.Add(this.label23);
            this.panelPesquisaPorNumero.Controls.Add(this.txtNota);
            this.panelPesquisaPorNumero.Controls.Add(this.rbA1);
            this.panelPesquisaPorNumero.Controls.Add(this.rbNfe);
            this.panelPesquisaPorNumero.Controls.Add(this.txtNota_Rps);
            this.panelPesquisaPorNumero.Controls.Add(this.txtRPS);
            this.panelPesquisaPorNumero.Controls.Add(this.txtCupom);
            this.panelPesquisaPorNumero.Controls.Add(this.label7);
            this.panelPesquisaPorNumero.Controls.Add(this.label6);
            this.panelPesquisaPorNumero.Controls.Add(this.label5);
            this.panelPesquisaPorNumero.Controls.Add(this.label4);
            this.panelPesquisaPorNumero.Controls.Add(this.label3);
            this.panelPesquisaPorNumero.CorFim = System.Drawing.Color.Gainsboro;
            this.panelPesquisaPorNumero.CorInicio = System.Drawing.Color.Gainsboro;
            this.panelPesquisaPorNumero.Location = new System.Drawing.Point(179, 57);
            this.panelPesquisaPorNumero.Name = "panelPesquisaPorNumero";
            this.panelPesquisaPorNumero.Size = new System.Drawing.Size(628, 57);
            this.panelPesquisaPorNumero.TabIndex = 1;
            // 
            // txtOS
            // 
            this.txtOS.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOS.ForeColor = System.Drawing.Color.Navy;
            this.txtOS.Location = new System.Drawing.Point(545, 24);
            this.txtOS.Mask = "9999999999";
            this.txtOS.Name = "txtOS";
            this.txtOS.Size = new System.Drawing.Size(76, 21);
            this.txtOS.TabIndex = 209;
            this.txtOS.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtOS_PreviewKeyDown);
            this.txtOS.Validating += new System.ComponentModel.CancelEventHandler(this.txtOS_Validating);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label23.Location = new System.Drawing.Point(548, 7);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(32, 13);
            this.label23.TabIndex = 210;
            this.label23.Text = "O.S.";
            // 
            // rbA1
            // 
            this.rbA1.AutoSize = true;
            this.rbA1.BackColor = System.Drawing.Color.Transparent;
            this.rbA1.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbA1.ForeColor = System.Drawing.Color.Maroon;
            this.rbA1.Location = new System.Drawing.Point(155, 6);
            this.rbA1.Name = "rbA1";
            this.rbA1.Size = new System.Drawing.Size(38, 16);
            this.rbA1.TabIndex = 208;
            this.rbA1.Text = "A1";
            this.rbA1.UseVisualStyleBackColor = false;
            // 
            // rbNfe
            // 
            this.rbNfe.AutoSize = true;
            this.rbNfe.BackColor = System.Drawing.Color.Transparent;
            this.rbNfe.Checked = true;
            this.rbNfe.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbNfe.ForeColor = System.Drawing.Color.Maroon;
            this.rbNfe.Location = new System.Drawing.Point(196, 6);
            this.rbNfe.Name = "rbNfe";
            this.rbNfe.Size = new System.Drawing.Size(48, 16);
            this.rbNfe.TabIndex = 208;
            this.rbNfe.TabStop = true;
            this.rbNfe.Text = "NF-e";
            this.rbNfe.UseVisualStyleBackColor = false;
            // 
            // txtNota_Rps
            // 
            this.txtNota_Rps.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNota_Rps.ForeColor = System.Drawing.Color.Navy;
            this.txtNota_Rps.Location = new System.Drawing.Point(353, 24);
            this.txtNota_Rps.Mask = "9999999999";
            this.txtNota_Rps.Name = "txtNota_Rps";
            this.txtNota_Rps.Size = new System.Drawing.Size(76, 21);
            this.txtNota_Rps.TabIndex = 5;
            this.txtNota_Rps.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtNota_Rps_PreviewKeyDown);
            this.txtNota_Rps.Validating += new System.ComponentModel.CancelEventHandler(this.txtNota_Rps_Validating);
            // 
            // txtRPS
            // 
            this.txtRPS.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRPS.ForeColor = System.Drawing.Color.Navy;
            this.txtRPS.Location = new System.Drawing.Point(257, 24);
            this.txtRPS.Mask = "9999999999";
            this.txtRPS.Name = "txtRPS";
            this.txtRPS.Size = new System.Drawing.Size(76, 21);
            this.txtRPS.TabIndex = 4;
            this.txtRPS.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtRPS_PreviewKeyDown);
            this.txtRPS.Validating += new System.ComponentModel.CancelEventHandler(this.txtRPS_Validating);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label7.Location = new System.Drawing.Point(349, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 13);
            this.label7.TabIndex = 196;
            this.label7.Text = "Nota-RPS";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label6.Location = new System.Drawing.Point(254, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(31, 13);
            this.label6.TabIndex = 194;
            this.label6.Text = "RPS";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label5.Location = new System.Drawing.Point(112, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 13);
            this.label5.TabIndex = 192;
            this.label5.Text = "Nota";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label4.Location = new System.Drawing.Point(448, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 13);
            this.label4.TabIndex = 191;
            this.label4.Text = "Cupom";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label3.Location = new System.Drawing.Point(9, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 190;
            this.label3.Text = "Pedido";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label8.Location = new System.Drawing.Point(193, 41);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(87, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Por número:";
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label9.Location = new System.Drawing.Point(193, 121);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(110, 13);
            this.label9.TabIndex = 193;
            this.label9.Text = "Pedido Original:";
            this.label9.Click += new System.EventHandler(this.label9_Click);
            // 
            // panelTotal
            // 
            this.panelTotal.BackColor = System.Drawing.Color.Gainsboro;
            this.panelTotal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelTotal.BackgroundImage")));
            this.panelTotal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelTotal.Controls.Add(this.txtPedidoOrig);
            this.panelTotal.Controls.Add(this.label10);
            this.panelTotal.CorFim = System.Drawing.Color.Gainsboro;
            this.panelTotal.CorInicio = System.Drawing.Color.Gainsboro;
            this.panelTotal.Location = new System.Drawing.Point(179, 137);
            this.panelTotal.Name = "panelTotal";
            this.panelTotal.Size = new System.Drawing.Size(130, 57);
            this.panelTotal.TabIndex = 8;
            // 
            // txtPedidoOrig
            // 
            this.txtPedidoOrig.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPedidoOrig.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtPedidoOrig.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPedidoOrig.ForeColor = System.Drawing.Color.Navy;
            this.txtPedidoOrig.Location = new System.Drawing.Point(9, 29);
            this.txtPedidoOrig.MaxLength = 24;
            this.txtPedidoOrig.Name = "txtPedidoOrig";
            this.txtPedidoOrig.Size = new System.Drawing.Size(109, 21);
            this.txtPedidoOrig.TabIndex = 192;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label10.Location = new System.Drawing.Point(8, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(106, 13);
            this.label10.TabIndex = 191;
            this.label10.Text = "Pedido Original";
            // 
            // panelProduto
            // 
            this.panelProduto.BackColor = System.Drawing.Color.Gainsboro;
            this.panelProduto.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelProduto.BackgroundImage")));
            this.panelProduto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelProduto.Controls.Add(this.txtNomeProduto);
            this.panelProduto.Controls.Add(this.txtCodigoProduto);
            this.panelProduto.Controls.Add(this.btnPesquisaProduto);
            this.panelProduto.Controls.Add(this.label11);
            this.panelProduto.CorFim = System.Drawing.Color.Gainsboro;
            this.panelProduto.CorInicio = System.Drawing.Color.Gainsboro;
            this.panelProduto.Location = new System.Drawing.Point(308, 137);
            this.panelProduto.Name = "panelProduto";
            this.panelProduto.Size = new System.Drawing.Size(499, 57);
            this.panelProduto.TabIndex = 195;
            // 
            // txtNomeProduto
            // 
            this.txtNomeProduto.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtNomeProduto.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNomeProduto.ForeColor = System.Drawing.Color.Navy;
            this.txtNomeProduto.Location = new System.Drawing.Point(52, 32);
            this.txtNomeProduto.Name = "txtNomeProduto";
            this.txtNomeProduto.ReadOnly = true;
            this.txtNomeProduto.Size = new System.Drawing.Size(427, 18);
            this.txtNomeProduto.TabIndex = 195;
            this.txtNomeProduto.TabStop = false;
            // 
            // txtCodigoProduto
            // 
            this.txtCodigoProduto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigoProduto.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtCodigoProduto.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigoProduto.ForeColor = System.Drawing.Color.Navy;
            this.txtCodigoProduto.Location = new System.Drawing.Point(121, 6);
            this.txtCodigoProduto.MaxLength = 24;
            this.txtCodigoProduto.Name = "txtCodigoProduto";
            this.txtCodigoProduto.Size = new System.Drawing.Size(228, 18);
            this.txtCodigoProduto.TabIndex = 1;
            this.txtCodigoProduto.Text = "DIGITE AQUI O CÓDIGO DO PRODUTO";
            this.txtCodigoProduto.Enter += new System.EventHandler(this.textBox_global1_Enter);
            this.txtCodigoProduto.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtCodigoProduto_PreviewKeyDown);
            this.txtCodigoProduto.Validating += new System.ComponentModel.CancelEventHandler(this.txtCodigoProduto_Validating);
            // 
            // btnPesquisaProduto
            // 
            this.btnPesquisaProduto.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnPesquisaProduto.BackColor = System.Drawing.Color.Transparent;
            this.btnPesquisaProduto.Enabled = false;
            this.btnPesquisaProduto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPesquisaProduto.Image = ((System.Drawing.Image)(resources.GetObject("btnPesquisaProduto.Image")));
            this.btnPesquisaProduto.Location = new System.Drawing.Point(4, 11);
            this.btnPesquisaProduto.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.btnPesquisaProduto.Name = "btnPesquisaProduto";
            this.btnPesquisaProduto.PressedButton = false;
            this.btnPesquisaProduto.Size = new System.Drawing.Size(41, 41);
            this.btnPesquisaProduto.TabIndex = 0;
            this.btnPesquisaProduto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPesquisaProduto.Click += new System.EventHandler(this.btnPesquisaProduto_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label11.Location = new System.Drawing.Point(49, 11);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(66, 13);
            this.label11.TabIndex = 193;
            this.label11.Text = "Código->";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label12.Location = new System.Drawing.Point(332, 121);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(88, 13);
            this.label12.TabIndex = 194;
            this.label12.Text = "Por Produto:";
            this.label12.Click += new System.EventHandler(this.label12_Click);
            // 
            // rbPorProduto
            // 
            this.rbPorProduto.AutoSize = true;
            this.rbPorProduto.BackColor = System.Drawing.Color.Transparent;
            this.rbPorProduto.Location = new System.Drawing.Point(315, 121);
            this.rbPorProduto.Name = "rbPorProduto";
            this.rbPorProduto.Size = new System.Drawing.Size(14, 13);
            this.rbPorProduto.TabIndex = 2;
            this.rbPorProduto.UseVisualStyleBackColor = false;
            this.rbPorProduto.Click += new System.EventHandler(this.rbPorNumero_CheckedChanged);
            // 
            // rbPorNumero
            // 
            this.rbPorNumero.AutoSize = true;
            this.rbPorNumero.BackColor = System.Drawing.Color.Transparent;
            this.rbPorNumero.Location = new System.Drawing.Point(179, 41);
            this.rbPorNumero.Name = "rbPorNumero";
            this.rbPorNumero.Size = new System.Drawing.Size(14, 13);
            this.rbPorNumero.TabIndex = 0;
            this.rbPorNumero.UseVisualStyleBackColor = false;
            this.rbPorNumero.Click += new System.EventHandler(this.rbPorNumero_CheckedChanged);
            // 
            // rbPedidoOrig
            // 
            this.rbPedidoOrig.AutoSize = true;
            this.rbPedidoOrig.BackColor = System.Drawing.Color.Transparent;
            this.rbPedidoOrig.Location = new System.Drawing.Point(179, 121);
            this.rbPedidoOrig.Name = "rbPedidoOrig";
            this.rbPedidoOrig.Size = new System.Drawing.Size(14, 13);
            this.rbPedidoOrig.TabIndex = 1;
            this.rbPedidoOrig.UseVisualStyleBackColor = false;
            this.rbPedidoOrig.Click += new System.EventHandler(this.rbPorNumero_CheckedChanged);
            // 
            // panelVendedorCliente
            // 
            this.panelVendedorCliente.BackColor = System.Drawing.Color.Gainsboro;
            this.panelVendedorCliente.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelVendedorCliente.BackgroundImage")));
            this.panelVendedorCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelVendedorCliente.Controls.Add(this.txtVendedorNumero);
            this.panelVendedorCliente.Controls.Add(this.txtClienteNome);
            this.panelVendedorCliente.Controls.Add(this.txtVendedorNOme);
            this.panelVendedorCliente.Controls.Add(this.txtCgcCic);
            this.panelVendedorCliente.Controls.Add(this.label18);
            this.panelVendedorCliente.Controls.Add(this.label17);
            this.panelVendedorCliente.Controls.Add(this.label16);
            this.panelVendedorCliente.Controls.Add(this.label15);
            this.panelVendedorCliente.Controls.Add(this.label14);
            this.panelVendedorCliente.Controls.Add(this.label13);
            this.panelVendedorCliente.Controls.Add(this.btnVendedor);
            this.panelVendedorCliente.Controls.Add(this.btnCliente);
            this.panelVendedorCliente.CorFim = System.Drawing.Color.Gainsboro;
            this.panelVendedorCliente.CorInicio = System.Drawing.Color.Gainsboro;
            this.panelVendedorCliente.Location = new System.Drawing.Point(221, 191);
            this.panelVendedorCliente.Name = "panelVendedorCliente";
            this.panelVendedorCliente.Size = new System.Drawing.Size(543, 144);
            this.panelVendedorCliente.TabIndex = 198;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label18.Location = new System.Drawing.Point(172, 102);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(110, 13);
            this.label18.TabIndex = 201;
            this.label18.Text = "Nome Vendedor";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label17.Location = new System.Drawing.Point(59, 102);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(58, 13);
            this.label17.TabIndex = 200;
            this.label17.Text = "Número";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label16.Location = new System.Drawing.Point(172, 31);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(134, 13);
            this.label16.TabIndex = 200;
            this.label16.Text = "Nome/Razão Social";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label15.Location = new System.Drawing.Point(59, 31);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(70, 13);
            this.label15.TabIndex = 199;
            this.label15.Text = "CNPJ/CPF";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Maroon;
            this.label14.Location = new System.Drawing.Point(3, 78);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(73, 13);
            this.label14.TabIndex = 194;
            this.label14.Text = "Vendedor:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Maroon;
            this.label13.Location = new System.Drawing.Point(3, 7);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 13);
            this.label13.TabIndex = 192;
            this.label13.Text = "Cliente:";
            // 
            // ckCliente
            // 
            this.ckCliente.AutoSize = true;
            this.ckCliente.BackColor = System.Drawing.Color.Transparent;
            this.ckCliente.Location = new System.Drawing.Point(203, 197);
            this.ckCliente.Name = "ckCliente";
            this.ckCliente.Size = new System.Drawing.Size(15, 14);
            this.ckCliente.TabIndex = 3;
            this.ckCliente.UseVisualStyleBackColor = false;
            this.ckCliente.CheckedChanged += new System.EventHandler(this.ckCliente_CheckedChanged);
            // 
            // ckVendedor
            // 
            this.ckVendedor.AutoSize = true;
            this.ckVendedor.BackColor = System.Drawing.Color.Transparent;
            this.ckVendedor.Location = new System.Drawing.Point(203, 268);
            this.ckVendedor.Name = "ckVendedor";
            this.ckVendedor.Size = new System.Drawing.Size(15, 14);
            this.ckVendedor.TabIndex = 4;
            this.ckVendedor.UseVisualStyleBackColor = false;
            this.ckVendedor.Click += new System.EventHandler(this.ckVendedor_Click);
            // 
            // pedidoBindingSource
            // 
            this.pedidoBindingSource.DataMember = "pedido";
            this.pedidoBindingSource.DataSource = this.dts4;
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.EnforceConstraints = false;
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grid31
            // 
            this.grid31.AllowUserToAddRows = false;
            this.grid31.AllowUserToDeleteRows = false;
            this.grid31.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grid31.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid31.AutoGenerateColumns = false;
            this.grid31.BackgroundColor = System.Drawing.Color.White;
            this.grid31.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid31.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid31.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid31.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid31.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid31.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSelecionado,
            this.lancamento,
            this.itens,
            this.pedido,
            this.em_uso,
            this.Nota,
            this.n_os,
            this.cupom,
            this.nome,
            this.vendedor,
            this.situacao,
            this.caixa,
            this.tipo,
            this.modelo_nota_,
            this.pedido_original});
            this.grid31.colunas_decimais = null;
            this.grid31.colunas_numerico = null;
            this.grid31.DataSource = this.pedidoBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid31.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid31.EnableHeadersVisualStyles = false;
            this.grid31.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid31.Location = new System.Drawing.Point(12, 411);
            this.grid31.Max_de_linhas = 10;
            this.grid31.Name = "grid31";
            this.grid31.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid31.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid31.RowHeadersWidth = 23;
            this.grid31.Size = new System.Drawing.Size(941, 150);
            this.grid31.TabIndex = 197;
            this.grid31.texto_maiusculo = true;
            this.grid31.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid31_CellContentClick);
            this.grid31.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grid31_ColumnHeaderMouseClick);
            this.grid31.DoubleClick += new System.EventHandler(this.grid31_DoubleClick);
            // 
            // panelDataInicial
            // 
            this.panelDataInicial.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelDataInicial.BackgroundImage")));
            this.panelDataInicial.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelDataInicial.Controls.Add(this.painelGradiente3);
            this.panelDataInicial.Controls.Add(this.dateInicial);
            this.panelDataInicial.CorFim = System.Drawing.Color.Empty;
            this.panelDataInicial.CorInicio = System.Drawing.Color.Empty;
            this.panelDataInicial.Location = new System.Drawing.Point(348, 359);
            this.panelDataInicial.Name = "panelDataInicial";
            this.panelDataInicial.Size = new System.Drawing.Size(102, 41);
            this.panelDataInicial.TabIndex = 199;
            // 
            // painelGradiente3
            // 
            this.painelGradiente3.BackColor = System.Drawing.Color.Navy;
            this.painelGradiente3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente3.BackgroundImage")));
            this.painelGradiente3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente3.Controls.Add(this.label1);
            this.painelGradiente3.CorFim = System.Drawing.Color.Empty;
            this.painelGradiente3.CorInicio = System.Drawing.Color.Empty;
            this.painelGradiente3.Location = new System.Drawing.Point(0, -1);
            this.painelGradiente3.Name = "painelGradiente3";
            this.painelGradiente3.Size = new System.Drawing.Size(102, 17);
            this.painelGradiente3.TabIndex = 201;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(26, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 202;
            this.label1.Text = "Inicial";
            // 
            // ckPorPeriodo
            // 
            this.ckPorPeriodo.AutoSize = true;
            this.ckPorPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.ckPorPeriodo.Checked = true;
            this.ckPorPeriodo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckPorPeriodo.Location = new System.Drawing.Point(225, 342);
            this.ckPorPeriodo.Name = "ckPorPeriodo";
            this.ckPorPeriodo.Size = new System.Drawing.Size(15, 14);
            this.ckPorPeriodo.TabIndex = 11;
            this.ckPorPeriodo.UseVisualStyleBackColor = false;
            this.ckPorPeriodo.CheckedChanged += new System.EventHandler(this.ckPorPeriodo_CheckedChanged);
            // 
            // panelDataFinal
            // 
            this.panelDataFinal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelDataFinal.BackgroundImage")));
            this.panelDataFinal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelDataFinal.Controls.Add(this.dateFinal);
            this.panelDataFinal.Controls.Add(this.painelGradiente5);
            this.panelDataFinal.CorFim = System.Drawing.Color.Empty;
            this.panelDataFinal.CorInicio = System.Drawing.Color.Empty;
            this.panelDataFinal.Location = new System.Drawing.Point(461, 359);
            this.panelDataFinal.Name = "panelDataFinal";
            this.panelDataFinal.Size = new System.Drawing.Size(102, 41);
            this.panelDataFinal.TabIndex = 200;
            // 
            // painelGradiente5
            // 
            this.painelGradiente5.BackColor = System.Drawing.Color.Navy;
            this.painelGradiente5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente5.BackgroundImage")));
            this.painelGradiente5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente5.Controls.Add(this.label2);
            this.painelGradiente5.CorFim = System.Drawing.Color.Empty;
            this.painelGradiente5.CorInicio = System.Drawing.Color.Empty;
            this.painelGradiente5.Location = new System.Drawing.Point(0, -1);
            this.painelGradiente5.Name = "painelGradiente5";
            this.painelGradiente5.Size = new System.Drawing.Size(102, 17);
            this.painelGradiente5.TabIndex = 202;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(27, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 203;
            this.label2.Text = "Final";
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnPesquisar.BackColor = System.Drawing.Color.Transparent;
            this.btnPesquisar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPesquisar.Image = ((System.Drawing.Image)(resources.GetObject("btnPesquisar.Image")));
            this.btnPesquisar.Location = new System.Drawing.Point(615, 361);
            this.btnPesquisar.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.PressedButton = false;
            this.btnPesquisar.Size = new System.Drawing.Size(97, 37);
            this.btnPesquisar.TabIndex = 202;
            this.btnPesquisar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label20.Location = new System.Drawing.Point(245, 342);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(83, 13);
            this.label20.TabIndex = 204;
            this.label20.Text = "Por Período";
            this.label20.Click += new System.EventHandler(this.label20_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label21.Location = new System.Drawing.Point(615, 343);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(52, 13);
            this.label21.TabIndex = 205;
            this.label21.Text = "Filtrar:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold);
            this.label22.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label22.Location = new System.Drawing.Point(23, 561);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(67, 12);
            this.label22.TabIndex = 206;
            this.label22.Text = "Faturados:";
            // 
            // rbTodos
            // 
            this.rbTodos.AutoSize = true;
            this.rbTodos.BackColor = System.Drawing.Color.Transparent;
            this.rbTodos.Checked = true;
            this.rbTodos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTodos.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbTodos.Location = new System.Drawing.Point(348, 338);
            this.rbTodos.Name = "rbTodos";
            this.rbTodos.Size = new System.Drawing.Size(138, 17);
            this.rbTodos.TabIndex = 19;
            this.rbTodos.TabStop = true;
            this.rbTodos.Text = "Todos no período";
            this.rbTodos.UseVisualStyleBackColor = false;
            this.rbTodos.Click += new System.EventHandler(this.rbPorNumero_CheckedChanged);
            // 
            // ComboFiltro
            // 
            this.ComboFiltro.Enabled = false;
            this.ComboFiltro.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboFiltro.ForeColor = System.Drawing.Color.Navy;
            this.ComboFiltro.FormattingEnabled = true;
            this.ComboFiltro.Items.AddRange(new object[] {
            "TODOS",
            "FATURADO",
            "CONSIGNAÇÃO",
            "ORÇAMENTO",
            "PED. ONLINE"});
            this.ComboFiltro.Location = new System.Drawing.Point(793, 379);
            this.ComboFiltro.Name = "ComboFiltro";
            this.ComboFiltro.Size = new System.Drawing.Size(155, 21);
            this.ComboFiltro.TabIndex = 208;
            this.ComboFiltro.SelectedIndexChanged += new System.EventHandler(this.ComboFiltro_SelectedIndexChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label24.Location = new System.Drawing.Point(795, 363);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(52, 13);
            this.label24.TabIndex = 209;
            this.label24.Text = "Filtrar:";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.botaoGrad23);
            this.panel4.Controls.Add(this.botaoGrad22);
            this.panel4.Controls.Add(this.botaoGrad21);
            this.panel4.Controls.Add(this.btnfatLegenda);
            this.panel4.Controls.Add(this.painelGradiente1);
            this.panel4.Location = new System.Drawing.Point(12, 302);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(103, 120);
            this.panel4.TabIndex = 216;
            // 
            // botaoGrad23
            // 
            this.botaoGrad23.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("botaoGrad23.BackgroundImage")));
            this.botaoGrad23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.botaoGrad23.CorClique = System.Drawing.Color.LightYellow;
            this.botaoGrad23.CorFim = System.Drawing.Color.LightSkyBlue;
            this.botaoGrad23.CorFocus = System.Drawing.Color.Bisque;
            this.botaoGrad23.CorHover = System.Drawing.Color.White;
            this.botaoGrad23.CorInicio = System.Drawing.Color.LightSkyBlue;
            this.botaoGrad23.CorPadrao = System.Drawing.Color.LightSkyBlue;
            this.botaoGrad23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.botaoGrad23.Degrade = true;
            this.botaoGrad23.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold);
            this.botaoGrad23.Location = new System.Drawing.Point(6, 86);
            this.botaoGrad23.Name = "botaoGrad23";
            this.botaoGrad23.Size = new System.Drawing.Size(91, 20);
            this.botaoGrad23.TabIndex = 231;
            this.botaoGrad23.Text = "Ped. Online";
            this.botaoGrad23.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.botaoGrad23.UseVisualStyleBackColor = true;
            this.botaoGrad23.Click += new System.EventHandler(this.lblPedOnline_Click);
            // 
            // botaoGrad22
            // 
            this.botaoGrad22.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("botaoGrad22.BackgroundImage")));
            this.botaoGrad22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.botaoGrad22.CorClique = System.Drawing.Color.LightYellow;
            this.botaoGrad22.CorFim = System.Drawing.Color.LightGreen;
            this.botaoGrad22.CorFocus = System.Drawing.Color.Bisque;
            this.botaoGrad22.CorHover = System.Drawing.Color.White;
            this.botaoGrad22.CorInicio = System.Drawing.Color.LightGreen;
            this.botaoGrad22.CorPadrao = System.Drawing.Color.LightGreen;
            this.botaoGrad22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.botaoGrad22.Degrade = true;
            this.botaoGrad22.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold);
            this.botaoGrad22.Location = new System.Drawing.Point(6, 63);
            this.botaoGrad22.Name = "botaoGrad22";
            this.botaoGrad22.Size = new System.Drawing.Size(91, 20);
            this.botaoGrad22.TabIndex = 231;
            this.botaoGrad22.Text = "Orçamentos";
            this.botaoGrad22.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.botaoGrad22.UseVisualStyleBackColor = true;
            this.botaoGrad22.Click += new System.EventHandler(this.lblTotalOrcamento_Click);
            // 
            // botaoGrad21
            // 
            this.botaoGrad21.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("botaoGrad21.BackgroundImage")));
            this.botaoGrad21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.botaoGrad21.CorClique = System.Drawing.Color.LightYellow;
            this.botaoGrad21.CorFim = System.Drawing.Color.Gold;
            this.botaoGrad21.CorFocus = System.Drawing.Color.Bisque;
            this.botaoGrad21.CorHover = System.Drawing.Color.White;
            this.botaoGrad21.CorInicio = System.Drawing.Color.Gold;
            this.botaoGrad21.CorPadrao = System.Drawing.Color.Gold;
            this.botaoGrad21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.botaoGrad21.Degrade = true;
            this.botaoGrad21.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold);
            this.botaoGrad21.Location = new System.Drawing.Point(6, 41);
            this.botaoGrad21.Name = "botaoGrad21";
            this.botaoGrad21.Size = new System.Drawing.Size(91, 20);
            this.botaoGrad21.TabIndex = 231;
            this.botaoGrad21.Text = "Consignações";
            this.botaoGrad21.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.botaoGrad21.UseVisualStyleBackColor = true;
            this.botaoGrad21.Click += new System.EventHandler(this.lblTotalConsignado_Click);
            // 
            // btnfatLegenda
            // 
            this.btnfatLegenda.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnfatLegenda.BackgroundImage")));
            this.btnfatLegenda.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnfatLegenda.CorClique = System.Drawing.Color.LightYellow;
            this.btnfatLegenda.CorFim = System.Drawing.Color.LightSalmon;
            this.btnfatLegenda.CorFocus = System.Drawing.Color.Bisque;
            this.btnfatLegenda.CorHover = System.Drawing.Color.White;
            this.btnfatLegenda.CorInicio = System.Drawing.Color.LightSalmon;
            this.btnfatLegenda.CorPadrao = System.Drawing.Color.LightSalmon;
            this.btnfatLegenda.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnfatLegenda.Degrade = true;
            this.btnfatLegenda.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold);
            this.btnfatLegenda.Location = new System.Drawing.Point(6, 20);
            this.btnfatLegenda.Name = "btnfatLegenda";
            this.btnfatLegenda.Size = new System.Drawing.Size(91, 20);
            this.btnfatLegenda.TabIndex = 231;
            this.btnfatLegenda.Text = "Faturados";
            this.btnfatLegenda.UseVisualStyleBackColor = true;
            this.btnfatLegenda.Click += new System.EventHandler(this.lblTotalFaturado_Click);
            // 
            // painelGradiente1
            // 
            this.painelGradiente1.BackColor = System.Drawing.Color.Navy;
            this.painelGradiente1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente1.BackgroundImage")));
            this.painelGradiente1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente1.Controls.Add(this.label28);
            this.painelGradiente1.CorFim = System.Drawing.Color.Empty;
            this.painelGradiente1.CorInicio = System.Drawing.Color.Empty;
            this.painelGradiente1.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente1.Name = "painelGradiente1";
            this.painelGradiente1.Size = new System.Drawing.Size(119, 17);
            this.painelGradiente1.TabIndex = 203;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.White;
            this.label28.Location = new System.Drawing.Point(16, 2);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(66, 13);
            this.label28.TabIndex = 202;
            this.label28.Text = "Legenda:";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold);
            this.label30.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label30.Location = new System.Drawing.Point(179, 561);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(86, 12);
            this.label30.TabIndex = 218;
            this.label30.Text = "Consignações:";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold);
            this.label32.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label32.Location = new System.Drawing.Point(349, 561);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(79, 12);
            this.label32.TabIndex = 220;
            this.label32.Text = "Orçamentos:";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold);
            this.label34.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label34.Location = new System.Drawing.Point(706, 561);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(42, 12);
            this.label34.TabIndex = 222;
            this.label34.Text = "Todos:";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold);
            this.label31.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label31.Location = new System.Drawing.Point(514, 562);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(96, 12);
            this.label31.TabIndex = 224;
            this.label31.Text = "Pedidos OnLine:";
            // 
            // lblTotalFaturado
            // 
            this.lblTotalFaturado.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblTotalFaturado.BackgroundImage")));
            this.lblTotalFaturado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.lblTotalFaturado.CorClique = System.Drawing.Color.LightYellow;
            this.lblTotalFaturado.CorFim = System.Drawing.Color.LightSalmon;
            this.lblTotalFaturado.CorFocus = System.Drawing.Color.Bisque;
            this.lblTotalFaturado.CorHover = System.Drawing.Color.White;
            this.lblTotalFaturado.CorInicio = System.Drawing.Color.LightSalmon;
            this.lblTotalFaturado.CorPadrao = System.Drawing.Color.LightSalmon;
            this.lblTotalFaturado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTotalFaturado.Degrade = true;
            this.lblTotalFaturado.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblTotalFaturado.Location = new System.Drawing.Point(89, 556);
            this.lblTotalFaturado.Name = "lblTotalFaturado";
            this.lblTotalFaturado.Size = new System.Drawing.Size(58, 22);
            this.lblTotalFaturado.TabIndex = 226;
            this.lblTotalFaturado.Text = "0";
            this.lblTotalFaturado.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblTotalFaturado.UseVisualStyleBackColor = true;
            this.lblTotalFaturado.Click += new System.EventHandler(this.lblTotalFaturado_Click);
            // 
            // lblTotalConsignado
            // 
            this.lblTotalConsignado.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblTotalConsignado.BackgroundImage")));
            this.lblTotalConsignado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.lblTotalConsignado.CorClique = System.Drawing.Color.LightYellow;
            this.lblTotalConsignado.CorFim = System.Drawing.Color.Gold;
            this.lblTotalConsignado.CorFocus = System.Drawing.Color.Bisque;
            this.lblTotalConsignado.CorHover = System.Drawing.Color.White;
            this.lblTotalConsignado.CorInicio = System.Drawing.Color.Gold;
            this.lblTotalConsignado.CorPadrao = System.Drawing.Color.Gold;
            this.lblTotalConsignado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTotalConsignado.Degrade = true;
            this.lblTotalConsignado.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblTotalConsignado.Location = new System.Drawing.Point(271, 556);
            this.lblTotalConsignado.Name = "lblTotalConsignado";
            this.lblTotalConsignado.Size = new System.Drawing.Size(58, 21);
            this.lblTotalConsignado.TabIndex = 227;
            this.lblTotalConsignado.Text = "0";
            this.lblTotalConsignado.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblTotalConsignado.UseVisualStyleBackColor = true;
            this.lblTotalConsignado.Click += new System.EventHandler(this.lblTotalConsignado_Click);
            // 
            // lblTotalOrcamento
            // 
            this.lblTotalOrcamento.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblTotalOrcamento.BackgroundImage")));
            this.lblTotalOrcamento.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.lblTotalOrcamento.CorClique = System.Drawing.Color.LightYellow;
            this.lblTotalOrcamento.CorFim = System.Drawing.Color.LightGreen;
            this.lblTotalOrcamento.CorFocus = System.Drawing.Color.Bisque;
            this.lblTotalOrcamento.CorHover = System.Drawing.Color.White;
            this.lblTotalOrcamento.CorInicio = System.Drawing.Color.LightGreen;
            this.lblTotalOrcamento.CorPadrao = System.Drawing.Color.LightGreen;
            this.lblTotalOrcamento.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTotalOrcamento.Degrade = true;
            this.lblTotalOrcamento.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblTotalOrcamento.Location = new System.Drawing.Point(429, 556);
            this.lblTotalOrcamento.Name = "lblTotalOrcamento";
            this.lblTotalOrcamento.Size = new System.Drawing.Size(58, 21);
            this.lblTotalOrcamento.TabIndex = 228;
            this.lblTotalOrcamento.Text = "0";
            this.lblTotalOrcamento.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblTotalOrcamento.UseVisualStyleBackColor = true;
            this.lblTotalOrcamento.Click += new System.EventHandler(this.lblTotalOrcamento_Click);
            // 
            // lblPedOnline
            // 
            this.lblPedOnline.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblPedOnline.BackgroundImage")));
            this.lblPedOnline.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.lblPedOnline.CorClique = System.Drawing.Color.LightYellow;
            this.lblPedOnline.CorFim = System.Drawing.Color.LightSkyBlue;
            this.lblPedOnline.CorFocus = System.Drawing.Color.Bisque;
            this.lblPedOnline.CorHover = System.Drawing.Color.White;
            this.lblPedOnline.CorInicio = System.Drawing.Color.LightSkyBlue;
            this.lblPedOnline.CorPadrao = System.Drawing.Color.LightSkyBlue;
            this.lblPedOnline.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPedOnline.Degrade = true;
            this.lblPedOnline.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblPedOnline.Location = new System.Drawing.Point(616, 557);
            this.lblPedOnline.Name = "lblPedOnline";
            this.lblPedOnline.Size = new System.Drawing.Size(58, 21);
            this.lblPedOnline.TabIndex = 229;
            this.lblPedOnline.Text = "0";
            this.lblPedOnline.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblPedOnline.UseVisualStyleBackColor = true;
            this.lblPedOnline.Click += new System.EventHandler(this.lblPedOnline_Click);
            // 
            // lblNumeroPedidos
            // 
            this.lblNumeroPedidos.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblNumeroPedidos.BackgroundImage")));
            this.lblNumeroPedidos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.lblNumeroPedidos.CorClique = System.Drawing.Color.LightYellow;
            this.lblNumeroPedidos.CorFim = System.Drawing.Color.White;
            this.lblNumeroPedidos.CorFocus = System.Drawing.Color.Bisque;
            this.lblNumeroPedidos.CorHover = System.Drawing.Color.LightCoral;
            this.lblNumeroPedidos.CorInicio = System.Drawing.Color.White;
            this.lblNumeroPedidos.CorPadrao = System.Drawing.Color.White;
            this.lblNumeroPedidos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNumeroPedidos.Degrade = true;
            this.lblNumeroPedidos.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblNumeroPedidos.Location = new System.Drawing.Point(749, 556);
            this.lblNumeroPedidos.Name = "lblNumeroPedidos";
            this.lblNumeroPedidos.Size = new System.Drawing.Size(77, 21);
            this.lblNumeroPedidos.TabIndex = 230;
            this.lblNumeroPedidos.Text = "0";
            this.lblNumeroPedidos.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblNumeroPedidos.UseVisualStyleBackColor = true;
            this.lblNumeroPedidos.Click += new System.EventHandler(this.lblNumeroPedidos_Click);
            // 
            // btnAddSelecinados
            // 
            this.btnAddSelecinados.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnAddSelecinados.BackColor = System.Drawing.Color.Transparent;
            this.btnAddSelecinados.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddSelecinados.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnAddSelecinados.Image = ((System.Drawing.Image)(resources.GetObject("btnAddSelecinados.Image")));
            this.btnAddSelecinados.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddSelecinados.Location = new System.Drawing.Point(831, 564);
            this.btnAddSelecinados.Name = "btnAddSelecinados";
            this.btnAddSelecinados.PressedButton = false;
            this.btnAddSelecinados.Size = new System.Drawing.Size(126, 22);
            this.btnAddSelecinados.TabIndex = 252;
            this.btnAddSelecinados.Text = "Add Selecionados";
            this.btnAddSelecinados.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddSelecinados.Visible = false;
            this.btnAddSelecinados.Click += new System.EventHandler(this.btnAddSelecinados_Click);
            // 
            // colSelecionado
            // 
            this.colSelecionado.DataPropertyName = "selecionado";
            this.colSelecionado.FillWeight = 20F;
            this.colSelecionado.HeaderText = "";
            this.colSelecionado.Name = "colSelecionado";
            this.colSelecionado.Visible = false;
            this.colSelecionado.Width = 20;
            // 
            // lancamento
            // 
            this.lancamento.DataPropertyName = "lancamento";
            this.lancamento.HeaderText = "Data";
            this.lancamento.Name = "lancamento";
            this.lancamento.ReadOnly = true;
            this.lancamento.Width = 75;
            // 
            // itens
            // 
            this.itens.DataPropertyName = "itens";
            this.itens.HeaderText = "Itens";
            this.itens.Name = "itens";
            this.itens.ReadOnly = true;
            this.itens.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.itens.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.itens.Width = 70;
            // 
            // pedido
            // 
            this.pedido.DataPropertyName = "pedido";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.pedido.DefaultCellStyle = dataGridViewCellStyle5;
            this.pedido.HeaderText = "nº Pedido";
            this.pedido.Name = "pedido";
            this.pedido.ReadOnly = true;
            // 
            // em_uso
            // 
            this.em_uso.DataPropertyName = "em_uso";
            this.em_uso.HeaderText = "Em uso";
            this.em_uso.Name = "em_uso";
            this.em_uso.ReadOnly = true;
            // 
            // Nota
            // 
            this.Nota.DataPropertyName = "nota";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = null;
            this.Nota.DefaultCellStyle = dataGridViewCellStyle6;
            this.Nota.HeaderText = "Nota/RPS";
            this.Nota.Name = "Nota";
            this.Nota.ReadOnly = true;
            this.Nota.Width = 80;
            // 
            // n_os
            // 
            this.n_os.DataPropertyName = "n_os";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "N0";
            dataGridViewCellStyle7.NullValue = null;
            this.n_os.DefaultCellStyle = dataGridViewCellStyle7;
            this.n_os.HeaderText = "O.S.";
            this.n_os.Name = "n_os";
            this.n_os.ReadOnly = true;
            this.n_os.Width = 60;
            // 
            // cupom
            // 
            this.cupom.DataPropertyName = "cupom";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "N0";
            dataGridViewCellStyle8.NullValue = null;
            this.cupom.DefaultCellStyle = dataGridViewCellStyle8;
            this.cupom.HeaderText = "Cupom";
            this.cupom.Name = "cupom";
            this.cupom.ReadOnly = true;
            this.cupom.Width = 60;
            // 
            // nome
            // 
            this.nome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.nome.DataPropertyName = "nome";
            this.nome.HeaderText = "Cliente";
            this.nome.Name = "nome";
            this.nome.ReadOnly = true;
            this.nome.Width = 250;
            // 
            // vendedor
            // 
            this.vendedor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.vendedor.DataPropertyName = "nome_vendedor";
            this.vendedor.HeaderText = "Vendedor";
            this.vendedor.Name = "vendedor";
            this.vendedor.ReadOnly = true;
            this.vendedor.Width = 250;
            // 
            // situacao
            // 
            this.situacao.DataPropertyName = "situacao";
            this.situacao.HeaderText = "Situação";
            this.situacao.Name = "situacao";
            this.situacao.ReadOnly = true;
            this.situacao.Visible = false;
            this.situacao.Width = 90;
            // 
            // caixa
            // 
            this.caixa.DataPropertyName = "caixa";
            this.caixa.HeaderText = "Caixa";
            this.caixa.Name = "caixa";
            this.caixa.ReadOnly = true;
            this.caixa.Visible = false;
            this.caixa.Width = 70;
            // 
            // tipo
            // 
            this.tipo.DataPropertyName = "tipo";
            this.tipo.HeaderText = "tipo";
            this.tipo.Name = "tipo";
            this.tipo.ReadOnly = true;
            this.tipo.Visible = false;
            // 
            // modelo_nota_
            // 
            this.modelo_nota_.DataPropertyName = "modelo_nota";
            this.modelo_nota_.HeaderText = "modelo_nota";
            this.modelo_nota_.Name = "modelo_nota_";
            this.modelo_nota_.ReadOnly = true;
            this.modelo_nota_.Visible = false;
            // 
            // pedido_original
            // 
            this.pedido_original.DataPropertyName = "pedido_original";
            this.pedido_original.HeaderText = "Pedido Orig.";
            this.pedido_original.Name = "pedido_original";
            this.pedido_original.ReadOnly = true;
            this.pedido_original.Width = 150;
            // 
            // Ge_18_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(965, 593);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.btnAddSelecinados);
            this.Controls.Add(this.grid31);
            this.Controls.Add(this.lblNumeroPedidos);
            this.Controls.Add(this.lblPedOnline);
            this.Controls.Add(this.lblTotalOrcamento);
            this.Controls.Add(this.lblTotalConsignado);
            this.Controls.Add(this.lblTotalFaturado);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.ComboFiltro);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.rbTodos);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.panelDataFinal);
            this.Controls.Add(this.ckPorPeriodo);
            this.Controls.Add(this.panelDataInicial);
            this.Controls.Add(this.panelProduto);
            this.Controls.Add(this.panelPesquisaPorNumero);
            this.Controls.Add(this.panelTotal);
            this.Controls.Add(this.panelVendedorCliente);
            this.Controls.Add(this.rbPedidoOrig);
            this.Controls.Add(this.rbPorNumero);
            this.Controls.Add(this.rbPorProduto);
            this.Controls.Add(this.ckVendedor);
            this.Controls.Add(this.ckCliente);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.ForeColor = System.Drawing.Color.Navy;
            this.Name = "Ge_18_00";
            this.Shown += new System.EventHandler(this.Ge_18_00_Shown);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.label12, 0);
            this.Controls.SetChildIndex(this.ckCliente, 0);
            this.Controls.SetChildIndex(this.ckVendedor, 0);
            this.Controls.SetChildIndex(this.rbPorProduto, 0);
            this.Controls.SetChildIndex(this.rbPorNumero, 0);
            this.Controls.SetChildIndex(this.rbPedidoOrig, 0);
            this.Controls.SetChildIndex(this.panelVendedorCliente, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.panelTotal, 0);
            this.Controls.SetChildIndex(this.panelPesquisaPorNumero, 0);
            this.Controls.SetChildIndex(this.panelProduto, 0);
            this.Controls.SetChildIndex(this.panelDataInicial, 0);
            this.Controls.SetChildIndex(this.ckPorPeriodo, 0);
            this.Controls.SetChildIndex(this.panelDataFinal, 0);
            this.Controls.SetChildIndex(this.btnPesquisar, 0);
            this.Controls.SetChildIndex(this.label20, 0);
            this.Controls.SetChildIndex(this.label21, 0);
            this.Controls.SetChildIndex(this.label22, 0);
            this.Controls.SetChildIndex(this.rbTodos, 0);
            this.Controls.SetChildIndex(this.label24, 0);
            this.Controls.SetChildIndex(this.ComboFiltro, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.label30, 0);
            this.Controls.SetChildIndex(this.label32, 0);
            this.Controls.SetChildIndex(this.label34, 0);
            this.Controls.SetChildIndex(this.label31, 0);
            this.Controls.SetChildIndex(this.lblTotalFaturado, 0);
            this.Controls.SetChildIndex(this.lblTotalConsignado, 0);
            this.Controls.SetChildIndex(this.lblTotalOrcamento, 0);
            this.Controls.SetChildIndex(this.lblPedOnline, 0);
            this.Controls.SetChildIndex(this.lblNumeroPedidos, 0);
            this.Controls.SetChildIndex(this.grid31, 0);
            this.Controls.SetChildIndex(this.btnAddSelecinados, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.panelPesquisaPorNumero.ResumeLayout(false);
            this.panelPesquisaPorNumero.PerformLayout();
            this.panelTotal.ResumeLayout(false);
            this.panelTotal.PerformLayout();
            this.panelProduto.ResumeLayout(false);
            this.panelProduto.PerformLayout();
            this.panelVendedorCliente.ResumeLayout(false);
            this.panelVendedorCliente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pedidoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            this.panelDataInicial.ResumeLayout(false);
            this.painelGradiente3.ResumeLayout(false);
            this.painelGradiente3.PerformLayout();
            this.panelDataFinal.ResumeLayout(false);
            this.painelGradiente5.ResumeLayout(false);
            this.painelGradiente5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.painelGradiente1.ResumeLayout(false);
            this.painelGradiente1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        #region Variáveis

        #region DateTimePicker

        private System.Windows.Forms.DateTimePicker dateFinal;
        private System.Windows.Forms.DateTimePicker dateInicial;

        #endregion DateTimePicker

        #region MaskedTextBox

        private System.Windows.Forms.MaskedTextBox txtNota;

        #endregion

        public System.Windows.Forms.MaskedTextBox txtCupom;

        public Meus_Controles.Button_2 btnVendedor;
        public Meus_Controles.mascara_validar_campos txtVendedorNumero;
        public Meus_Controles.TextBox_global txtVendedorNOme;
        public System.Windows.Forms.MaskedTextBox txtPedido;
        public Meus_Controles.Button_2 btnCliente;
        public Meus_Controles.TextBox_global txtClienteNome;
        public Meus_Controles.mascara_validar_campos txtCgcCic;
        private Meus_Controles.PainelGradiente panelPesquisaPorNumero;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.MaskedTextBox txtNota_Rps;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox txtRPS;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private Meus_Controles.PainelGradiente panelTotal;
        private Meus_Controles.PainelGradiente panelProduto;
        public Meus_Controles.Button_2 btnPesquisaProduto;
        private Meus_Controles.TextBox_global txtNomeProduto;
        private System.Windows.Forms.Label label11;
        private Meus_Controles.TextBox_global txtCodigoProduto;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.RadioButton rbPorProduto;
        private System.Windows.Forms.RadioButton rbPorNumero;
        private System.Windows.Forms.RadioButton rbPedidoOrig;
        private Meus_Controles.PainelGradiente panelVendedorCliente;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox ckVendedor;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox ckCliente;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.BindingSource pedidoBindingSource;
        private dataset.dts4 dts4;
        private Meus_Controles.Grid3 grid31;
        private Meus_Controles.PainelGradiente panelDataInicial;
        private Meus_Controles.PainelGradiente panelDataFinal;
        private Meus_Controles.PainelGradiente painelGradiente5;
        private Meus_Controles.PainelGradiente painelGradiente3;
        private System.Windows.Forms.Label label1;
        public Meus_Controles.Button_2 btnPesquisar;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_vendedor;
        private System.Windows.Forms.RadioButton rbA1;
        private System.Windows.Forms.RadioButton rbNfe;
        public System.Windows.Forms.MaskedTextBox txtOS;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox ComboFiltro;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel panel4;
        private Meus_Controles.PainelGradiente painelGradiente1;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label31;
        private Meus_Controles.BotaoGrad2 lblTotalFaturado;
        private Meus_Controles.BotaoGrad2 lblTotalConsignado;
        private Meus_Controles.BotaoGrad2 lblTotalOrcamento;
        private Meus_Controles.BotaoGrad2 lblPedOnline;
        private Meus_Controles.BotaoGrad2 lblNumeroPedidos;
        private Meus_Controles.BotaoGrad2 botaoGrad23;
        private Meus_Controles.BotaoGrad2 botaoGrad22;
        private Meus_Controles.BotaoGrad2 botaoGrad21;
        private Meus_Controles.BotaoGrad2 btnfatLegenda;
        private Meus_Controles.TextBox_global txtPedidoOrig;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.CheckBox ckPorPeriodo;
        public System.Windows.Forms.RadioButton rbTodos;
        public Meus_Controles.Button_2 btnAddSelecinados;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSelecionado;
        private System.Windows.Forms.DataGridViewTextBoxColumn lancamento;
        private System.Windows.Forms.DataGridViewButtonColumn itens;
        private System.Windows.Forms.DataGridViewTextBoxColumn pedido;
        private System.Windows.Forms.DataGridViewCheckBoxColumn em_uso;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nota;
        private System.Windows.Forms.DataGridViewTextBoxColumn n_os;
        private System.Windows.Forms.DataGridViewTextBoxColumn cupom;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn vendedor;
        private System.Windows.Forms.DataGridViewCheckBoxColumn situacao;
        private System.Windows.Forms.DataGridViewCheckBoxColumn caixa;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn modelo_nota_;
        private System.Windows.Forms.DataGridViewTextBoxColumn pedido_original;
        #endregion


    }
}
