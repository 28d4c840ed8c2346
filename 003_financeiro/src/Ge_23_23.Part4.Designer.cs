namespace financeiro
{
    partial class Ge_23_23
    {
        /// <summary>
        /// Part 4 of the designer (not in the tree): puts in place the controls no other part parents. The
        /// rodapé/config/transportadora/entrega/câmbio pages go to tabMae, the order page to tabControlNota;
        /// the order header controls (order, note, cupom, OS, dates, client, seller, options and the
        /// order buttons) flow on the order page in declaration order; btnMudaIntCod sits in
        /// painel_com_bordas4, where the code looks for it. Their handlers (control_Event) are attached here.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.fluxoPedido = new System.Windows.Forms.FlowLayoutPanel();
            this.tabMae.Controls.AddRange(new System.Windows.Forms.Control[] { this.tabRodape, this.tabConfig, this.tabTransportadora, this.tabEnderecos, this.tabCambio });
            this.tabControlNota.Controls.Add(this.tabPagePedido);
            this.tabControlNota.Location = new System.Drawing.Point(3, 50);
            this.tabControlNota.Name = "tabControlNota";
            this.tabControlNota.SelectedIndex = 0;
            this.tabControlNota.Size = new System.Drawing.Size(1092, 225);
            this.tabPagePedido.Controls.Add(this.fluxoPedido);
            this.tabPagePedido.Name = "tabPagePedido";
            this.tabPagePedido.Text = "Pedido";
            this.tabPagePedido.UseVisualStyleBackColor = true;
            this.fluxoPedido.AutoScroll = true;
            this.fluxoPedido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fluxoPedido.Name = "fluxoPedido";
            this.fluxoPedido.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label_online, this.lblUso, this.picAtalhos, this.btnLiberaPedido, this.txtCodigoBarra, this.label49,
            this.label48, this.lbl_situacao, this.lbl_tipo, this.ckSaida, this.ckFaturado, this.ckConsignacao,
            this.ckOrcamento, this.btnEnviarEmail, this.label54, this.btn_danfe, this.label59, this.btnImpLaser,
            this.label60, this.btnFechaPedido, this.btnOrcamento, this.lbl_estornar, this.btn_remover_cupom, this.label63,
            this.btnGerar, this.btnImporta, this.label64, this.btnCampos, this.btn_agrupamento, this.lbl_comissao,
            this.txtNumeroVendedor, this.txtCgc, this.btnOpcoesVendedor, this.btnVendedor, this.cb_vendedores, this.label9,
            this.label10, this.cb_clientes, this.lbl_dados, this.btnCliente, this.label_cnpj, this.label8,
            this.button_24, this.txtNota, this.btnVoltarN, this.btnAvancarN, this.radioRps, this.radioNfe,
            this.pictureBox1, this.pictureBox6, this.btnPesquisaPedido, this.btnVoltarP, this.label2, this.btnAvancarP,
            this.txtPedido, this.txtOP, this.txtPo, this.txtEmissao, this.dateEntrega, this.txtCupom,
            this.txtOs, this.label3, this.label4, this.label5, this.label6, this.label58,
            this.label11, this.label12, this.btnTutorial, this.txtQntdBarra, this.radioNfA1, this.dtHoraEntrega,
            this.ckBalanca, this.ckEntrada
            });
            this.painel_com_bordas4.Controls.Add(this.btnMudaIntCod);
            // the delivery hour: the code writes it as "HH:mm:ss" text (Ge_23.Pesquisa.cs) and reads its Value's time
            this.dtHoraEntrega.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtHoraEntrega.Name = "dtHoraEntrega";
            this.dtHoraEntrega.ShowUpDown = true;
        }

        /// <summary>
        /// Handlers of the controls placed by part 4, attached after all seven parts (InitializeComponent),
        /// so that setting their initial values (e.g. txtDescValor.Text in part 7) does not run them.
        /// </summary>
        private void LigarEventosPart4()
        {
            this.btnAvancarN.MouseHover += new System.EventHandler(this.btnAvancarN_MouseHover);
            this.btnAvancarN.MouseLeave += new System.EventHandler(this.btnAvancarN_MouseLeave);
            this.btnAvancarP.MouseHover += new System.EventHandler(this.btnAvancarP_MouseHover);
            this.btnAvancarP.MouseLeave += new System.EventHandler(this.btnAvancarP_MouseLeave);
            this.btnAddItem.Click += new System.EventHandler(this.btnAddItem_Click);
            this.btnEnvia.Click += new System.EventHandler(this.btnEnvia_Click);
            this.grid1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid1_CellContentClick);
            this.btnImporta.Click += new System.EventHandler(this.btnImporta_Click);
            this.btnImportarXML.Click += new System.EventHandler(this.btnImportarXML_Click);
            this.btnNovoPedido.Click += new System.EventHandler(this.btnNovoPedido_Click);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnVoltarN.MouseHover += new System.EventHandler(this.btnVoltarN_MouseHover);
            this.btnVoltarN.MouseLeave += new System.EventHandler(this.btnVoltarN_MouseLeave);
            this.btnVoltarP.MouseLeave += new System.EventHandler(this.btnVoltarP_MouseLeave);
            this.btn_cupom.Click += new System.EventHandler(this.btn_cupom_Click);
            this.cb_clientes.SelectedIndexChanged += new System.EventHandler(this.cb_clientes_SelectedIndexChanged);
            this.cb_vendedores.SelectedIndexChanged += new System.EventHandler(this.cb_vendedores_SelectedIndexChanged);
            this.ckEntrada.CheckedChanged += new System.EventHandler(this.ckEntrada_CheckedChanged);
            this.ckSaida.CheckedChanged += new System.EventHandler(this.ckSaida_CheckedChanged);
            this.ckSaida.Click += new System.EventHandler(this.ckSaida_Click);
            this.pictureBox1.MouseHover += new System.EventHandler(this.pictureBox1_MouseHover);
            this.txtCgc.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtCgc_PreviewKeyDown);
            this.txtCgc.Validating += new System.ComponentModel.CancelEventHandler(this.txtCgc_Validating);
            this.txtCodigoBarra.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtCodigoBarra_PreviewKeyDown);
            this.txtCodigoBarra.Validating += new System.ComponentModel.CancelEventHandler(this.txtCodigoBarra_Validating);
            this.txtDescPercent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDescPercent_KeyPress);
            this.txtDescValor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDescValor_KeyPress);
            this.txtDescValor.TextChanged += new System.EventHandler(this.txtDescValor_TextChanged);
            this.txtDesconto.Enter += new System.EventHandler(this.txtDesconto_Enter);
            this.txtNota.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtNota_PreviewKeyDown);
            this.txtNota.Validating += new System.ComponentModel.CancelEventHandler(this.txtNota_Validating);
            this.txtPedido.Validating += new System.ComponentModel.CancelEventHandler(this.txtPedido_Validating);
            this.txtNumeroVendedor.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtNumeroVendedor_PreviewKeyDown);
            this.txtNumeroVendedor.Validating += new System.ComponentModel.CancelEventHandler(this.txtNumeroVendedor_Validating);
        }

        private System.Windows.Forms.FlowLayoutPanel fluxoPedido;
    }
}
