namespace financeiro
{
    partial class Ge_23_23
    {
        /// <summary>
        /// Part 4 of the designer (not in the tree): puts in place the controls no other part parents. The order page
        /// goes to tabControlNota; the order header sits on it in the groups its declaration keeps (order, dates, note,
        /// client and seller); btnMudaIntCod sits in painel_com_bordas4, where the code looks for it. Their places and
        /// captions are set by part 8, after the parts that place some of them again.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.tabControlNota.Controls.Add(this.tabPagePedido);
            this.tabControlNota.Location = new System.Drawing.Point(3, 43);
            this.tabControlNota.Name = "tabControlNota";
            this.tabControlNota.SelectedIndex = 0;
            this.tabControlNota.Size = new System.Drawing.Size(1096, 138);
            this.tabPagePedido.Name = "tabPagePedido";
            this.tabPagePedido.Text = "Pedido";
            this.tabPagePedido.UseVisualStyleBackColor = true;
            this.tabPagePedido.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.painel_com_bordas1, this.painel_com_bordas2, this.painel_com_bordas3,
            this.label_cnpj, this.btnCliente, this.txtCgc, this.label8, this.cb_clientes,
            this.label10, this.btnVendedor, this.txtNumeroVendedor, this.label9, this.cb_vendedores, this.btnOpcoesVendedor
            });
            this.painel_com_bordas1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label2, this.btnPesquisaPedido, this.btnVoltarP, this.txtPedido, this.btnAvancarP });
            this.painel_com_bordas2.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label3, this.txtEmissao, this.label5, this.dateEntrega, this.dtHoraEntrega, this.label4, this.txtPo,
            this.label6, this.txtCupom, this.label11, this.txtOs, this.label58, this.txtOP
            });
            this.painel_com_bordas3.Controls.AddRange(new System.Windows.Forms.Control[] { this.label12, this.btnVoltarN, this.txtNota, this.btnAvancarN });
            this.painel_com_bordas4.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnMudaIntCod, this.ckBalanca, this.label48, this.txtCodigoBarra, this.label49, this.txtQntdBarra });
            this.painel_com_bordas5.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lbl_tipo, this.ckSaida, this.ckEntrada, this.lbl_situacao, this.ckOrcamento, this.ckFaturado, this.ckConsignacao
            });
            this.panel_botoes.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.btnOrcamento, this.btnFechaPedido, this.btnImpLaser, this.btn_danfe, this.btnEnviarEmail,
            this.btnImporta, this.label_online
            });
            this.painelGradiente_Controles.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblUso, this.btnLiberaPedido });
            // the delivery hour: the code writes it as "HH:mm:ss" text (Ge_23.Pesquisa.cs) and reads its Value's time
            this.dtHoraEntrega.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtHoraEntrega.Name = "dtHoraEntrega";
            this.dtHoraEntrega.ShowUpDown = true;
        }

        /// <summary>
        /// Part 8: the places, sizes and captions of the order header, the order buttons (panel_botoes, where the code
        /// reckons their menus' places) and the item buttons, after parts 5 to 7 (some of their first places are those
        /// of a lost tree). The items page comes first in tabMae, the order's other pages after it.
        /// </summary>
        private void InitializeComponentPart8()
        {
            this.tabMae.Controls.AddRange(new System.Windows.Forms.Control[] { this.tabRodape, this.tabConfig, this.tabTransportadora, this.tabEnderecos, this.tabCambio });
            // order: search, previous, number, next
            Posiciona(this.painel_com_bordas1, 2, 2, 152, 50, null);
            Posiciona(this.label2, 4, 1, 60, 15, "Pedido");
            Posiciona(this.btnPesquisaPedido, 4, 18, 27, 26, "...");
            Posiciona(this.btnVoltarP, 34, 20, 13, 23, null);
            Posiciona(this.txtPedido, 49, 20, 82, 21, null);
            Posiciona(this.btnAvancarP, 133, 20, 13, 23, null);
            // dates and the order's other numbers
            Posiciona(this.painel_com_bordas2, 158, 2, 760, 50, null);
            Posiciona(this.label3, 4, 1, 110, 15, null);
            Posiciona(this.txtEmissao, 4, 20, 104, 21, null);
            Posiciona(this.label5, 112, 1, 110, 15, null);
            Posiciona(this.dateEntrega, 112, 20, 108, 21, null);
            Posiciona(this.dtHoraEntrega, 222, 20, 82, 21, null);
            Posiciona(this.label4, 310, 1, 110, 15, null);
            Posiciona(this.txtPo, 310, 20, 110, 21, null);
            Posiciona(this.label6, 426, 1, 100, 15, null);
            Posiciona(this.txtCupom, 426, 20, 100, 21, null);
            Posiciona(this.label11, 532, 1, 100, 15, null);
            Posiciona(this.txtOs, 532, 20, 100, 21, null);
            Posiciona(this.label58, 638, 1, 100, 15, null);
            Posiciona(this.txtOP, 638, 20, 116, 21, null);
            // the note: previous, number, next
            Posiciona(this.painel_com_bordas3, 922, 2, 158, 50, null);
            Posiciona(this.label12, 4, 1, 90, 15, "Nota Fiscal");
            Posiciona(this.btnVoltarN, 4, 20, 13, 23, null);
            Posiciona(this.txtNota, 19, 20, 116, 21, null);
            Posiciona(this.btnAvancarN, 137, 20, 13, 23, null);
            // client (search, CPF/CNPJ, name) and seller (search, number, name, commission)
            Posiciona(this.label_cnpj, 6, 58, 90, 15, "CPF/CNPJ");
            Posiciona(this.btnCliente, 6, 75, 28, 22, "...");
            Posiciona(this.txtCgc, 36, 76, 130, 21, null);
            Posiciona(this.label8, 172, 58, 90, 15, "Cliente");
            Posiciona(this.cb_clientes, 172, 76, 380, 21, null);
            Posiciona(this.label10, 566, 58, 90, 15, "Vendedor");
            Posiciona(this.btnVendedor, 566, 75, 28, 22, "...");
            Posiciona(this.txtNumeroVendedor, 596, 76, 60, 21, null);
            Posiciona(this.label9, 662, 58, 90, 15, "Nome");
            Posiciona(this.cb_vendedores, 662, 76, 300, 21, null);
            Posiciona(this.btnOpcoesVendedor, 966, 73, 110, 26, "Comissão %");
            // the order's buttons (first row), the bar code and the order's kind and state (second row)
            Posiciona(this.panel_botoes, 3, 183, 1096, 80, null);
            Posiciona(this.btnOrcamento, 4, 3, 86, 37, "Orçamento");
            Posiciona(this.btnFechaPedido, 93, 3, 104, 37, "Fechar Pedido");
            Posiciona(this.btnImpLaser, 200, 3, 76, 37, "Imprimir");
            Posiciona(this.btn_danfe, 279, 3, 60, 37, "DANFE");
            Posiciona(this.btnEnviarEmail, 342, 3, 60, 37, "E-mail");
            Posiciona(this.btnPDF, 405, 3, 50, 37, "PDF");
            Posiciona(this.btn_estornar, 458, 3, 70, 37, "Estornar");
            Posiciona(this.btn_comissao, 531, 3, 80, 37, "Comissão");
            Posiciona(this.btnTrocar, 614, 3, 66, 37, "Trocar");
            Posiciona(this.btnDevolver, 683, 3, 72, 37, "Devolver");
            Posiciona(this.btnImportarXML, 758, 3, 96, 37, "Itens de XML");
            Posiciona(this.btnImporta, 857, 3, 96, 37, "Importar Itens");
            Posiciona(this.ck_entregue, 960, 2, 130, 17, "Entregue");
            Posiciona(this.ckAtualizaEstoque, 960, 20, 130, 17, "Atualiza Estoque");
            Posiciona(this.painel_com_bordas4, 4, 43, 400, 33, null);
            Posiciona(this.btnMudaIntCod, 3, 7, 19, 19, null);
            Posiciona(this.ckBalanca, 25, 8, 76, 17, "Balança");
            Posiciona(this.label48, 104, 10, 106, 15, "Código de Barras");
            Posiciona(this.txtCodigoBarra, 212, 7, 120, 21, null);
            Posiciona(this.label49, 336, 10, 30, 15, "Qtde");
            Posiciona(this.txtQntdBarra, 366, 7, 30, 21, null);
            Posiciona(this.painel_com_bordas5, 408, 43, 520, 33, null);
            Posiciona(this.lbl_tipo, 3, 8, 40, 17, "Tipo");
            Posiciona(this.ckSaida, 46, 8, 62, 17, "Saída");
            Posiciona(this.ckEntrada, 110, 8, 72, 17, "Entrada");
            Posiciona(this.lbl_situacao, 188, 8, 64, 17, "Situação");
            Posiciona(this.ckOrcamento, 255, 8, 88, 17, "Orçamento");
            Posiciona(this.ckFaturado, 346, 8, 76, 17, "Faturado");
            Posiciona(this.ckConsignacao, 424, 8, 94, 17, "Consignação");
            Posiciona(this.label_online, 940, 54, 55, 13, null);
            // a closed order shows its financial entry where the close and quote buttons were
            Posiciona(this.btn_financeiro_pedido, 4, 3, 193, 37, "Financeiro do Pedido");
            // the companions of btnDevolver, btnTrocar and the check boxes: the buttons and boxes say what they are
            Posiciona(this.label42, 0, 0, 0, 0, null);
            Posiciona(this.label28, 0, 0, 0, 0, null);
            Posiciona(this.label24, 0, 0, 0, 0, null);
            // an order in use elsewhere: the notice and the release, on the screen's title strip
            Posiciona(this.lblUso, 440, 10, 385, 18, null);
            Posiciona(this.btnLiberaPedido, 830, 9, 139, 21, null);
            // new order, add an item, fiscal coupon (bottom left)
            Posiciona(this.btnNovoPedido, 3, 3, 118, 28, "Novo Pedido");
            Posiciona(this.btnAddItem, 124, 3, 118, 28, "Inserir Item");
            Posiciona(this.btn_cupom, 245, 3, 118, 28, "Cupom Fiscal");
            // the seller's commission under a manager's password; the CPF/CNPJ asked for the coupon
            Posiciona(this.btnOk, 70, 205, 75, 27, "OK");
            Posiciona(this.btnCpf, 10, 80, 84, 27, "CPF/CNPJ");
            Posiciona(this.btnEnvia, 100, 80, 84, 27, "Enviar");
            Posiciona(this.btnNaoEnvia, 190, 80, 84, 27, "Não Enviar");
            Posiciona(this.btnCancelar, 280, 80, 84, 27, "Cancelar");
            Posiciona(this.btnGeraPrecos, 205, 28, 34, 23, "OK");
        }

        /// <summary>Place, size and (when given) caption of one control, for part 8.</summary>
        private static void Posiciona(System.Windows.Forms.Control controle, int x, int y, int largura, int altura, string texto)
        {
            controle.Location = new System.Drawing.Point(x, y);
            controle.Size = new System.Drawing.Size(largura, altura);
            if (texto != null) controle.Text = texto;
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

    }
}
