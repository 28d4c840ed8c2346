using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using Meus_Controles;

namespace financeiro
{
    public partial class Ge_23_23 : Form_pai2
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ge_23_23));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtEmissao.ReadOnly = true;
            this.txtEmissao.Size = new System.Drawing.Size(112, 21);
            this.txtEmissao.TabIndex = 0;
            this.txtEmissao.TabStop = false;
            this.txtEmissao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dateEntrega
            // 
            this.dateEntrega.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.dateEntrega.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateEntrega.Location = new System.Drawing.Point(128, 18);
            this.dateEntrega.Name = "dateEntrega";
            this.dateEntrega.Size = new System.Drawing.Size(109, 21);
            this.dateEntrega.TabIndex = 1;
            this.dateEntrega.TabStop = false;
            // 
            // txtCupom
            // 
            this.txtCupom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCupom.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.txtCupom.ForeColor = System.Drawing.Color.DodgerBlue;
            this.txtCupom.Location = new System.Drawing.Point(566, 18);
            this.txtCupom.Mask = "000000000";
            this.txtCupom.Name = "txtCupom";
            this.txtCupom.Size = new System.Drawing.Size(90, 22);
            this.txtCupom.TabIndex = 1;
            this.txtCupom.TabStop = false;
            this.txtCupom.Text = "0";
            this.txtCupom.PreviewKeyDown += new PreviewKeyDownEventHandler(this.txtCupom_PreviewKeyDown);
            this.txtCupom.Validating += new System.ComponentModel.CancelEventHandler(this.txtCupom_Validating);
            // 
            // txtOs
            // 
            this.txtOs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pedidoBindingSource, "n_os", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N0"));
            this.txtOs.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.txtOs.ForeColor = System.Drawing.Color.DodgerBlue;
            this.txtOs.Location = new System.Drawing.Point(662, 18);
            this.txtOs.Mask = "00000000";
            this.txtOs.Name = "txtOs";
            this.txtOs.Size = new System.Drawing.Size(78, 22);
            this.txtOs.TabIndex = 1;
            this.txtOs.TabStop = false;
            this.txtOs.Text = "0";
            this.txtOs.PreviewKeyDown += new PreviewKeyDownEventHandler(this.txtOs_PreviewKeyDown);
            this.txtOs.Validating += new System.ComponentModel.CancelEventHandler(this.txtOs_Validating);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label3.Location = new System.Drawing.Point(7, 2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(115, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Data de Emissão";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label4.Location = new System.Drawing.Point(292, 2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(106, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Pedido Original";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label5.Location = new System.Drawing.Point(125, 2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(112, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Data de Entrega";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label6.Location = new System.Drawing.Point(563, 2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Cupom Fiscal";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.BackColor = System.Drawing.Color.Transparent;
            this.label58.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label58.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label58.Location = new System.Drawing.Point(747, 2);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(32, 13);
            this.label58.TabIndex = 2;
            this.label58.Text = "O.P.";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label11.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label11.Location = new System.Drawing.Point(676, 2);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(32, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "O.S.";

            // 
            // tabRodape
            // 
            this.tabRodape.BackColor = System.Drawing.Color.Gainsboro;
            this.tabRodape.Controls.Add(this.txtRodapePedido);
            this.tabRodape.Controls.Add(this.label47);
            this.tabRodape.ForeColor = System.Drawing.Color.DodgerBlue;
            this.tabRodape.Location = new System.Drawing.Point(4, 25);
            this.tabRodape.Name = "tabRodape";
            this.tabRodape.Padding = new System.Windows.Forms.Padding(3);
            this.tabRodape.Size = new System.Drawing.Size(1088, 109);
            this.tabRodape.TabIndex = 1;
            this.tabRodape.Text = "Rodapé do pedido";
            //// 
            //// txtRodapePedido
            //// 
            this.txtRodapePedido.BackColor = System.Drawing.Color.Gainsboro;
            this.txtRodapePedido.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRodapePedido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRodapePedido.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtRodapePedido.ForeColor = System.Drawing.Color.Navy;
            this.txtRodapePedido.Location = new System.Drawing.Point(3, 19);
            this.txtRodapePedido.Multiline = true;
            this.txtRodapePedido.Name = "txtRodapePedido";
            this.txtRodapePedido.Size = new System.Drawing.Size(1082, 87);
            this.txtRodapePedido.TabIndex = 2;

            //// 
            //// label47
            //// 
            this.label47.BackColor = System.Drawing.Color.DodgerBlue;
            this.label47.Dock = System.Windows.Forms.DockStyle.Top;
            this.label47.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label47.ForeColor = System.Drawing.Color.White;
            this.label47.Location = new System.Drawing.Point(3, 3);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(1082, 16);
            this.label47.TabIndex = 22;
            this.label47.Text = "Rodapé do Pedido Atual";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 
            // tabConfig
            // 
            this.tabConfig.BackColor = System.Drawing.Color.Gainsboro;
            this.tabConfig.Controls.Add(this.btnDesbloquearConfig);
            this.tabConfig.Controls.Add(this.btnSalvaRodape);
            this.tabConfig.Controls.Add(this.txtRodapePadrao);
            this.tabConfig.Controls.Add(this.panel19);
            this.tabConfig.Controls.Add(this.label_rdp);
            this.tabConfig.ForeColor = System.Drawing.Color.DodgerBlue;
            this.tabConfig.Location = new System.Drawing.Point(4, 25);
            this.tabConfig.Name = "tabConfig";
            this.tabConfig.Padding = new System.Windows.Forms.Padding(3);
            this.tabConfig.Size = new System.Drawing.Size(1088, 109);
            this.tabConfig.TabIndex = 2;
            this.tabConfig.Text = "Configurações";
            // 
            // panel19
            // 
            this.panel19.AutoScroll = true;
            this.panel19.Controls.Add(this.panel4);
            this.panel19.Controls.Add(this.ckOcultaValores);
            this.panel19.Controls.Add(this.panel20);
            this.panel19.Controls.Add(this.txtCFOP);
            this.panel19.Controls.Add(this.label50);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel19.Location = new System.Drawing.Point(868, 21);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(217, 85);
            this.panel19.TabIndex = 60;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.ckMostrarDescImpPedido);
            this.panel4.Controls.Add(this.ckMostrarEstoqueMenor);
            this.panel4.Controls.Add(this.ckDadosTecProd);
            this.panel4.Controls.Add(this.ckHoraServidor);
            this.panel4.Location = new System.Drawing.Point(7, 94);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(191, 118);
            this.panel4.TabIndex = 325;
            // 
            // ckMostrarEstoqueMenor
            // 
            this.ckMostrarEstoqueMenor.AutoSize = true;
            this.ckMostrarEstoqueMenor.BackColor = System.Drawing.Color.Transparent;
            this.ckMostrarEstoqueMenor.Checked = true;
            this.ckMostrarEstoqueMenor.CheckState = CheckState.Checked;
            this.ckMostrarEstoqueMenor.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.ckMostrarEstoqueMenor.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckMostrarEstoqueMenor.Location = new System.Drawing.Point(3, 50);
            this.ckMostrarEstoqueMenor.Name = "ckMostrarEstoqueMenor";
            this.ckMostrarEstoqueMenor.Size = new System.Drawing.Size(149, 16);
            this.ckMostrarEstoqueMenor.TabIndex = 326;
            this.ckMostrarEstoqueMenor.TabStop = false;
            this.ckMostrarEstoqueMenor.Text = "Mostar Estoque menor";
            this.ckMostrarEstoqueMenor.TextAlign = ContentAlignment.MiddleCenter;
            this.ckMostrarEstoqueMenor.UseVisualStyleBackColor = false;
            // 
            // ckHoraServidor
            // 
            this.ckHoraServidor.AutoSize = true;
            this.ckHoraServidor.BackColor = System.Drawing.Color.Transparent;
            this.ckHoraServidor.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.ckHoraServidor.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckHoraServidor.Location = new System.Drawing.Point(3, 7);
            this.ckHoraServidor.Name = "ckHoraServidor";
            this.ckHoraServidor.Size = new System.Drawing.Size(117, 16);
            this.ckHoraServidor.TabIndex = 325;
            this.ckHoraServidor.TabStop = false;
            this.ckHoraServidor.Text = "Data do Servidor";
            this.ckHoraServidor.TextAlign = ContentAlignment.MiddleCenter;
            this.ckHoraServidor.UseVisualStyleBackColor = false;
            // 
            // ckOcultaValores
            // 
            this.ckOcultaValores.BackColor = System.Drawing.Color.Transparent;
            this.ckOcultaValores.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.ckOcultaValores.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckOcultaValores.Location = new System.Drawing.Point(7, 30);
            this.ckOcultaValores.Name = "ckOcultaValores";
            this.ckOcultaValores.Size = new System.Drawing.Size(188, 33);
            this.ckOcultaValores.TabIndex = 1;
            this.ckOcultaValores.TabStop = false;
            this.ckOcultaValores.Text = "Ocultar valores do Pedido de Vendas";
            this.ckOcultaValores.TextAlign = ContentAlignment.MiddleCenter;
            this.ckOcultaValores.UseVisualStyleBackColor = false;
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.Color.White;
            this.panel20.Controls.Add(this.ckImpostos);
            this.panel20.Location = new System.Drawing.Point(0, 0);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(200, 30);
            this.panel20.TabIndex = 13;
            // 
            // ckImpostos
            // 
            this.ckImpostos.BackColor = System.Drawing.Color.Transparent;
            this.ckImpostos.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.ckImpostos.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckImpostos.Location = new System.Drawing.Point(7, 1);
            this.ckImpostos.Name = "ckImpostos";
            this.ckImpostos.Size = new System.Drawing.Size(173, 28);
            this.ckImpostos.TabIndex = 1;
            this.ckImpostos.TabStop = false;
            this.ckImpostos.Text = "Mostrar Impostos no Pedido e Orçamento";
            this.ckImpostos.TextAlign = ContentAlignment.MiddleCenter;
            this.ckImpostos.UseVisualStyleBackColor = false;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.BackColor = System.Drawing.Color.Transparent;
            this.label50.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold);
            this.label50.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label50.Location = new System.Drawing.Point(7, 76);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(140, 12);
            this.label50.TabIndex = 12;
            this.label50.Text = "CFOP Cabeça de Cálculo";
            // 
            // label_rdp
            // 
            this.label_rdp.BackColor = System.Drawing.Color.DodgerBlue;
            this.label_rdp.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_rdp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_rdp.ForeColor = System.Drawing.Color.White;
            this.label_rdp.Location = new System.Drawing.Point(3, 3);
            this.label_rdp.Name = "label_rdp";
            this.label_rdp.Size = new System.Drawing.Size(1082, 18);
            this.label_rdp.TabIndex = 21;
            this.label_rdp.Text = "Texto Padrão do Rodapé do Relatório do Pedido de Vendas";
            this.label_rdp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 
            // tabTransportadora
            // 
            this.tabTransportadora.BackColor = System.Drawing.Color.Gainsboro;
            this.tabTransportadora.Controls.Add(this.painel_com_bordas6);
            this.tabTransportadora.ForeColor = System.Drawing.Color.DodgerBlue;
            this.tabTransportadora.Location = new System.Drawing.Point(4, 25);
            this.tabTransportadora.Name = "tabTransportadora";
            this.tabTransportadora.Size = new System.Drawing.Size(1088, 109);
            this.tabTransportadora.TabIndex = 3;
            this.tabTransportadora.Text = "Transportadora";
            // 
            // painel_com_bordas6
            // 
            this.painel_com_bordas6.Arredondamento_borda = 5;
            this.painel_com_bordas6.BackColor = System.Drawing.Color.Gainsboro;
            this.painel_com_bordas6.Controls.Add(this.btnExcluirTransp);
            this.painel_com_bordas6.Controls.Add(this.btnTransp);
            this.painel_com_bordas6.Controls.Add(this.txtCnpjTransp);
            this.painel_com_bordas6.Controls.Add(this.label57);
            this.painel_com_bordas6.Controls.Add(this.label55);
            this.painel_com_bordas6.Controls.Add(this.txtDescricaoTransportadora);
            this.painel_com_bordas6.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_com_bordas6.Cor_fundo = System.Drawing.Color.Gainsboro;
            this.painel_com_bordas6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.painel_com_bordas6.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_com_bordas6.ForeColor = System.Drawing.Color.Navy;
            this.painel_com_bordas6.largura_borda = 1;
            this.painel_com_bordas6.Location = new System.Drawing.Point(0, 0);
            this.painel_com_bordas6.Name = "painel_com_bordas6";
            this.painel_com_bordas6.Size = new System.Drawing.Size(1088, 109);
            this.painel_com_bordas6.TabIndex = 328;
            // 
            // txtCnpjTransp
            // 
            this.txtCnpjTransp.BackColor = System.Drawing.Color.White;
            this.txtCnpjTransp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCnpjTransp.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtCnpjTransp.Enabled = false;
            this.txtCnpjTransp.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.txtCnpjTransp.ForeColor = System.Drawing.Color.DodgerBlue;
            this.txtCnpjTransp.Location = new System.Drawing.Point(95, 52);
            this.txtCnpjTransp.Name = "txtCnpjTransp";
            this.txtCnpjTransp.Prench_obrigatorio = false;
            this.txtCnpjTransp.Size = new System.Drawing.Size(133, 22);
            this.txtCnpjTransp.TabIndex = 241;
            this.txtCnpjTransp.Tipo = mascara_validar_campos.TipoValida.CNPJ;
            this.txtCnpjTransp.Valor = "A";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.BackColor = System.Drawing.Color.Transparent;
            this.label57.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label57.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label57.Location = new System.Drawing.Point(240, 34);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(197, 13);
            this.label57.TabIndex = 240;
            this.label57.Text = "Descrição da Transportadora";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.BackColor = System.Drawing.Color.Transparent;
            this.label55.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label55.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label55.Location = new System.Drawing.Point(92, 34);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(70, 13);
            this.label55.TabIndex = 242;
            this.label55.Text = "CPF/CNPJ";
            // 
            // txtDescricaoTransportadora
            // 
            this.txtDescricaoTransportadora.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricaoTransportadora.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescricaoTransportadora.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtDescricaoTransportadora.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.txtDescricaoTransportadora.ForeColor = System.Drawing.Color.Navy;
            this.txtDescricaoTransportadora.Location = new System.Drawing.Point(244, 52);
            this.txtDescricaoTransportadora.Name = "txtDescricaoTransportadora";
            this.txtDescricaoTransportadora.ReadOnly = true;
            this.txtDescricaoTransportadora.Size = new System.Drawing.Size(896, 22);
            this.txtDescricaoTransportadora.TabIndex = 243;
            this.txtDescricaoTransportadora.TabStop = false;

            // 
            // tabPageNota
            // 
            this.tabPageNota.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPageNota.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tabPageNota.Controls.Add(this.panelServico);
            this.tabPageNota.Controls.Add(this.textBox_global11);
            this.tabPageNota.Controls.Add(this.label93);
            this.tabPageNota.Controls.Add(this.label87);
            this.tabPageNota.Controls.Add(this.textBox_global10);
            this.tabPageNota.Controls.Add(this.label95);
            this.tabPageNota.Controls.Add(this.label78);
            this.tabPageNota.Controls.Add(this.txtTransportadoraNota);
            this.tabPageNota.Controls.Add(this.textBox_global7);
            this.tabPageNota.Controls.Add(this.label94);
            this.tabPageNota.Controls.Add(this.textBox_global6);
            this.tabPageNota.Controls.Add(this.label96);
            this.tabPageNota.Controls.Add(this.label89);
            this.tabPageNota.Controls.Add(this.label_eviada_sefaz);
            this.tabPageNota.Controls.Add(this.textBox_global4);
            this.tabPageNota.Controls.Add(this.txtChave);
            this.tabPageNota.Controls.Add(this.label82);
            this.tabPageNota.Controls.Add(this.linkLabel_sefaz);
            this.tabPageNota.Controls.Add(this.textBox_global2);
            this.tabPageNota.Controls.Add(this.textBox3);
            this.tabPageNota.Controls.Add(this.label84);
            this.tabPageNota.Controls.Add(this.label86);
            this.tabPageNota.Controls.Add(this.label80);
            this.tabPageNota.Controls.Add(this.textBox_global12);
            this.tabPageNota.Controls.Add(this.label76);
            this.tabPageNota.Controls.Add(this.textBox_global8);
            this.tabPageNota.Controls.Add(this.label88);
            this.tabPageNota.Controls.Add(this.textBox_global9);
            this.tabPageNota.Controls.Add(this.label91);
            this.tabPageNota.Controls.Add(this.textBox_global3);
            this.tabPageNota.Controls.Add(this.label90);
            this.tabPageNota.Controls.Add(this.textBox_global5);
            this.tabPageNota.Controls.Add(this.pictureBox9);
            this.tabPageNota.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.tabPageNota.ForeColor = System.Drawing.Color.DodgerBlue;
            this.tabPageNota.ImageIndex = 0;
            this.tabPageNota.Location = new System.Drawing.Point(4, 25);
            this.tabPageNota.Name = "tabPageNota";
            this.tabPageNota.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageNota.Size = new System.Drawing.Size(1088, 109);
            this.tabPageNota.TabIndex = 1;
            this.tabPageNota.Text = "Dados Nota";
            // 
            // panelServico
            // 
            this.panelServico.BackColor = System.Drawing.Color.Gainsboro;
            this.panelServico.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelServico.BackgroundImage")));
            this.panelServico.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelServico.Controls.Add(this.textBox_global17);
            this.panelServico.Controls.Add(this.textBox_global15);
            this.panelServico.Controls.Add(this.textBox_global16);
            this.panelServico.Controls.Add(this.label73);
            this.panelServico.Controls.Add(this.label74);
            this.panelServico.Controls.Add(this.label71);
            this.panelServico.CorFim = System.Drawing.Color.Gainsboro;
            this.panelServico.CorInicio = System.Drawing.Color.Gainsboro;
            this.panelServico.Location = new System.Drawing.Point(78, 74);
            this.panelServico.Name = "panelServico";
            this.panelServico.Size = new System.Drawing.Size(409, 36);
            this.panelServico.TabIndex = 262;
            // 
            // textBox_global17
            // 
            this.textBox_global17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_global17.Cor_padrao = System.Drawing.SystemColors.Window;
            this.textBox_global17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dadosNotaBindingSource, "iss", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.textBox_global17.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.textBox_global17.ForeColor = System.Drawing.Color.Navy;
            this.textBox_global17.Location = new System.Drawing.Point(285, 14);
            this.textBox_global17.Name = "textBox_global17";
            this.textBox_global17.ReadOnly = true;
            this.textBox_global17.Size = new System.Drawing.Size(120, 18);
            this.textBox_global17.TabIndex = 262;
            // 
            // textBox_global15
            // 
            this.textBox_global15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_global15.Cor_padrao = System.Drawing.SystemColors.Window;
            this.textBox_global15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dadosNotaBindingSource, "servico", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.textBox_global15.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.textBox_global15.ForeColor = System.Drawing.Color.Navy;
            this.textBox_global15.Location = new System.Drawing.Point(142, 14);
            this.textBox_global15.Name = "textBox_global15";
            this.textBox_global15.ReadOnly = true;
            this.textBox_global15.Size = new System.Drawing.Size(102, 18);
            this.textBox_global15.TabIndex = 263;
            // 
            // textBox_global16
            // 
            this.textBox_global16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_global16.Cor_padrao = System.Drawing.SystemColors.Window;
            this.textBox_global16.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dadosNotaBindingSource, "servico", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.textBox_global16.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.textBox_global16.ForeColor = System.Drawing.Color.Navy;
            this.textBox_global16.Location = new System.Drawing.Point(6, 14);
            this.textBox_global16.Name = "textBox_global16";
            this.textBox_global16.ReadOnly = true;
            this.textBox_global16.Size = new System.Drawing.Size(95, 18);
            this.textBox_global16.TabIndex = 264;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.label73.ForeColor = System.Drawing.Color.Navy;
            this.label73.Location = new System.Drawing.Point(3, 0);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(107, 12);
            this.label73.TabIndex = 12;
            this.label73.Text = "Valor Total Serviços";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.label74.ForeColor = System.Drawing.Color.Navy;
            this.label74.Location = new System.Drawing.Point(328, 0);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(71, 12);
            this.label74.TabIndex = 14;
            this.label74.Text = "Valor ISSQN";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.label71.ForeColor = System.Drawing.Color.Navy;
            this.label71.Location = new System.Drawing.Point(143, 0);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(113, 12);
            this.label71.TabIndex = 13;
            this.label71.Text = "Base de Calc. ISSQN";
            // 
            // textBox_global11
            // 
            this.textBox_global11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_global11.Cor_padrao = System.Drawing.SystemColors.Window;
            this.textBox_global11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dadosNotaBindingSource, "ipi", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.textBox_global11.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.textBox_global11.ForeColor = System.Drawing.Color.Navy;
            this.textBox_global11.Location = new System.Drawing.Point(369, 52);
            this.textBox_global11.Name = "textBox_global11";
            this.textBox_global11.ReadOnly = true;
            this.textBox_global11.Size = new System.Drawing.Size(79, 18);
            this.textBox_global11.TabIndex = 261;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.BackColor = System.Drawing.Color.Gainsboro;
            this.label93.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.label93.ForeColor = System.Drawing.Color.Navy;
            this.label93.Location = new System.Drawing.Point(608, 3);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(81, 12);
            this.label93.TabIndex = 217;
            this.label93.Text = "Transportadora";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.label87.ForeColor = System.Drawing.Color.Navy;
            this.label87.Location = new System.Drawing.Point(371, 37);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(52, 12);
            this.label87.TabIndex = 10;
            this.label87.Text = "Valor IPI";
            // 
            // textBox_global10
            // 
            this.textBox_global10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_global10.Cor_padrao = System.Drawing.SystemColors.Window;
            this.textBox_global10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dadosNotaBindingSource, "outras", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.textBox_global10.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.textBox_global10.ForeColor = System.Drawing.Color.Navy;
            this.textBox_global10.Location = new System.Drawing.Point(187, 52);
            this.textBox_global10.Name = "textBox_global10";
            this.textBox_global10.ReadOnly = true;
            this.textBox_global10.Size = new System.Drawing.Size(87, 18);
            this.textBox_global10.TabIndex = 261;
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.BackColor = System.Drawing.Color.Gainsboro;
            this.label95.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.label95.ForeColor = System.Drawing.Color.Navy;
            this.label95.Location = new System.Drawing.Point(607, 73);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(57, 12);
            this.label95.TabIndex = 221;
            this.label95.Text = "Protocolo:";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.label78.ForeColor = System.Drawing.Color.Navy;
            this.label78.Location = new System.Drawing.Point(189, 37);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(72, 12);
            this.label78.TabIndex = 9;
            this.label78.Text = "Outras Desp.";
            // 
            // txtTransportadoraNota
            // 
            this.txtTransportadoraNota.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTransportadoraNota.Enabled = false;
            this.txtTransportadoraNota.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.txtTransportadoraNota.ForeColor = System.Drawing.Color.Navy;
            this.txtTransportadoraNota.Location = new System.Drawing.Point(609, 16);
            this.txtTransportadoraNota.Name = "txtTransportadoraNota";
            this.txtTransportadoraNota.Size = new System.Drawing.Size(236, 18);
            this.txtTransportadoraNota.TabIndex = 216;
            // 
            // textBox_global7
            // 
            this.textBox_global7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_global7.Cor_padrao = System.Drawing.SystemColors.Window;
            this.textBox_global7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dadosNotaBindingSource, "frete", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.textBox_global7.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.textBox_global7.ForeColor = System.Drawing.Color.Navy;
            this.textBox_global7.Location = new System.Drawing.Point(10, 52);
            this.textBox_global7.Name = "textBox_global7";
            this.textBox_global7.ReadOnly = true;
            this.textBox_global7.Size = new System.Drawing.Size(68, 18);
            this.textBox_global7.TabIndex = 260;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.BackColor = System.Drawing.Color.Gainsboro;
            this.label94.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.label94.ForeColor = System.Drawing.Color.Navy;
            this.label94.Location = new System.Drawing.Point(607, 37);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(95, 12);
            this.label94.TabIndex = 220;
            this.label94.Text = "Chave de acesso:";
            // 
            // textBox_global6
            // 
            this.textBox_global6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_global6.Cor_padrao = System.Drawing.SystemColors.Window;
            this.textBox_global6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dadosNotaBindingSource, "mercadoria", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.textBox_global6.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.textBox_global6.ForeColor = System.Drawing.Color.Navy;
            this.textBox_global6.Location = new System.Drawing.Point(475, 16);
            this.textBox_global6.Name = "textBox_global6";
            this.textBox_global6.ReadOnly = true;
            this.textBox_global6.Size = new System.Drawing.Size(99, 18);
            this.textBox_global6.TabIndex = 258;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.BackColor = System.Drawing.Color.Gainsboro;
            this.label96.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label96.ForeColor = System.Drawing.Color.Navy;
            this.label96.Location = new System.Drawing.Point(848, 22);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(113, 13);
            this.label96.TabIndex = 223;
            this.label96.Text = "Enviada ao sefaz :";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.label89.ForeColor = System.Drawing.Color.Navy;
            this.label89.Location = new System.Drawing.Point(8, 37);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(61, 12);
            this.label89.TabIndex = 6;
            this.label89.Text = "Valor Frete";
            // 
            // label_eviada_sefaz
            // 
            this.label_eviada_sefaz.AutoSize = true;
            this.label_eviada_sefaz.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.label_eviada_sefaz.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label_eviada_sefaz.ForeColor = System.Drawing.Color.Red;
            this.label_eviada_sefaz.Location = new System.Drawing.Point(890, 48);
            this.label_eviada_sefaz.Name = "label_eviada_sefaz";
            this.label_eviada_sefaz.Size = new System.Drawing.Size(41, 17);
            this.label_eviada_sefaz.TabIndex = 224;
            this.label_eviada_sefaz.Text = "NÃO";
            // 
            // textBox_global4
            // 
            this.textBox_global4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_global4.Cor_padrao = System.Drawing.SystemColors.Window;
            this.textBox_global4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dadosNotaBindingSource, "base_icms_s", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.textBox_global4.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.textBox_global4.ForeColor = System.Drawing.Color.Navy;
            this.textBox_global4.Location = new System.Drawing.Point(227, 16);
            this.textBox_global4.Name = "textBox_global4";
            this.textBox_global4.ReadOnly = true;
            this.textBox_global4.Size = new System.Drawing.Size(133, 18);
            this.textBox_global4.TabIndex = 258;
            // 
            // txtChave
            // 
            this.txtChave.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChave.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dadosNotaBindingSource, "nfe_chave_acesso", true));
            this.txtChave.Enabled = false;
            this.txtChave.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.txtChave.ForeColor = System.Drawing.Color.Navy;
            this.txtChave.Location = new System.Drawing.Point(609, 52);
            this.txtChave.Name = "txtChave";
            this.txtChave.Size = new System.Drawing.Size(237, 18);
            this.txtChave.TabIndex = 218;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.label82.ForeColor = System.Drawing.Color.Navy;
            this.label82.Location = new System.Drawing.Point(473, 3);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(98, 12);
            this.label82.TabIndex = 5;
            this.label82.Text = "Total dos produtos";
            // 
            // linkLabel_sefaz
            // 
            this.linkLabel_sefaz.AutoSize = true;
            this.linkLabel_sefaz.BackColor = System.Drawing.Color.Gainsboro;
            this.linkLabel_sefaz.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel_sefaz.Location = new System.Drawing.Point(791, 89);
            this.linkLabel_sefaz.Name = "linkLabel_sefaz";
            this.linkLabel_sefaz.Size = new System.Drawing.Size(200, 13);
            this.linkLabel_sefaz.TabIndex = 222;
            this.linkLabel_sefaz.TabStop = true;
            this.linkLabel_sefaz.Text = "Clique aqui para acessar a SEFAZ";
            this.linkLabel_sefaz.Visible = false;
            this.linkLabel_sefaz.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel_sefaz_LinkClicked);
            // 
            // textBox_global2
            // 
            this.textBox_global2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_global2.Cor_padrao = System.Drawing.SystemColors.Window;
            this.textBox_global2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dadosNotaBindingSource, "base_icms", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.textBox_global2.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.textBox_global2.ForeColor = System.Drawing.Color.Navy;
            this.textBox_global2.Location = new System.Drawing.Point(8, 16);
            this.textBox_global2.Name = "textBox_global2";
            this.textBox_global2.ReadOnly = true;
            this.textBox_global2.Size = new System.Drawing.Size(99, 18);
            this.textBox_global2.TabIndex = 257;
            // 
            // textBox3
            // 
            this.textBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dadosNotaBindingSource, "protocolo_nfe", true));
            this.textBox3.Enabled = false;
            this.textBox3.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.textBox3.ForeColor = System.Drawing.Color.Navy;
            this.textBox3.Location = new System.Drawing.Point(610, 87);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(115, 18);
            this.textBox3.TabIndex = 219;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.label84.ForeColor = System.Drawing.Color.Navy;
            this.label84.Location = new System.Drawing.Point(225, 3);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(135, 12);
            this.label84.TabIndex = 3;
            this.label84.Text = "Base de Cal. ICMS Subst.";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.label86.ForeColor = System.Drawing.Color.Navy;
            this.label86.Location = new System.Drawing.Point(7, 3);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(100, 12);
            this.label86.TabIndex = 1;
            this.label86.Text = "Base de Cal. ICMS";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.label80.ForeColor = System.Drawing.Color.Navy;
            this.label80.Location = new System.Drawing.Point(89, 37);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(70, 12);
            this.label80.TabIndex = 7;
            this.label80.Text = "Valor Seguro";
            // 
            // textBox_global12
            // 
            this.textBox_global12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_global12.Cor_padrao = System.Drawing.SystemColors.Window;
            this.textBox_global12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dadosNotaBindingSource, "total", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.textBox_global12.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.textBox_global12.ForeColor = System.Drawing.Color.Navy;
            this.textBox_global12.Location = new System.Drawing.Point(457, 52);
            this.textBox_global12.Name = "textBox_global12";
            this.textBox_global12.ReadOnly = true;
            this.textBox_global12.Size = new System.Drawing.Size(120, 18);
            this.textBox_global12.TabIndex = 258;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.label76.ForeColor = System.Drawing.Color.Navy;
            this.label76.Location = new System.Drawing.Point(521, 37);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(60, 12);
            this.label76.TabIndex = 11;
            this.label76.Text = "Valor Total";
            // 
            // textBox_global8
            // 
            this.textBox_global8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_global8.Cor_padrao = System.Drawing.SystemColors.Window;
            this.textBox_global8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dadosNotaBindingSource, "seguro", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.textBox_global8.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.textBox_global8.ForeColor = System.Drawing.Color.Navy;
            this.textBox_global8.Location = new System.Drawing.Point(87, 52);
            this.textBox_global8.Name = "textBox_global8";
            this.textBox_global8.ReadOnly = true;
            this.textBox_global8.Size = new System.Drawing.Size(91, 18);
            this.textBox_global8.TabIndex = 258;
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.label88.ForeColor = System.Drawing.Color.Navy;
            this.label88.Location = new System.Drawing.Point(284, 37);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(53, 12);
            this.label88.TabIndex = 8;
            this.label88.Text = "Desconto";
            // 
            // textBox_global9
            // 
            this.textBox_global9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_global9.Cor_padrao = System.Drawing.SystemColors.Window;
            this.textBox_global9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dadosNotaBindingSource, "total_desconto", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.textBox_global9.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.textBox_global9.ForeColor = System.Drawing.Color.Navy;
            this.textBox_global9.Location = new System.Drawing.Point(283, 52);
            this.textBox_global9.Name = "textBox_global9";
            this.textBox_global9.ReadOnly = true;
            this.textBox_global9.Size = new System.Drawing.Size(77, 18);
            this.textBox_global9.TabIndex = 259;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.label91.ForeColor = System.Drawing.Color.Navy;
            this.label91.Location = new System.Drawing.Point(123, 3);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(64, 12);
            this.label91.TabIndex = 2;
            this.label91.Text = "Valor ICMS";
            // 
            // textBox_global3
            // 
            this.textBox_global3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_global3.Cor_padrao = System.Drawing.SystemColors.Window;
            this.textBox_global3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dadosNotaBindingSource, "icms", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.textBox_global3.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.textBox_global3.ForeColor = System.Drawing.Color.Navy;
            this.textBox_global3.Location = new System.Drawing.Point(118, 16);
            this.textBox_global3.Name = "textBox_global3";
            this.textBox_global3.ReadOnly = true;
            this.textBox_global3.Size = new System.Drawing.Size(98, 18);
            this.textBox_global3.TabIndex = 258;
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.label90.ForeColor = System.Drawing.Color.Navy;
            this.label90.Location = new System.Drawing.Point(369, 3);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(95, 12);
            this.label90.TabIndex = 4;
            this.label90.Text = "Valor ICMS Subs.";
            // 
            // textBox_global5
            // 
            this.textBox_global5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_global5.Cor_padrao = System.Drawing.SystemColors.Window;
            this.textBox_global5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dadosNotaBindingSource, "icms_s", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.textBox_global5.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.textBox_global5.ForeColor = System.Drawing.Color.Navy;
            this.textBox_global5.Location = new System.Drawing.Point(371, 16);
            this.textBox_global5.Name = "textBox_global5";
            this.textBox_global5.ReadOnly = true;
            this.textBox_global5.Size = new System.Drawing.Size(93, 18);
            this.textBox_global5.TabIndex = 259;
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackColor = System.Drawing.Color.Gainsboro;
            this.pictureBox9.Location = new System.Drawing.Point(592, 0);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(407, 110);
            this.pictureBox9.TabIndex = 263;
            this.pictureBox9.TabStop = false;

            // 
            // tabForma
            // 
            this.tabForma.BackColor = System.Drawing.Color.Gainsboro;
            this.tabForma.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tabForma.Controls.Add(this.panelCheque);
            this.tabForma.Controls.Add(this.grid31);
            this.tabForma.Controls.Add(this.pnPagSeguro);
            this.tabForma.ForeColor = System.Drawing.Color.DodgerBlue;
            this.tabForma.ImageIndex = 4;
            this.tabForma.Location = new System.Drawing.Point(4, 25);
            this.tabForma.Name = "tabForma";
            this.tabForma.Size = new System.Drawing.Size(1088, 109);
            this.tabForma.TabIndex = 2;
            this.tabForma.Text = "Forma de Pagto";
            // 
            // panelCheque
            // 
            this.panelCheque.BackColor = System.Drawing.Color.Gainsboro;
            this.panelCheque.Controls.Add(this.grid32);
            this.panelCheque.Controls.Add(this.label45);
            this.panelCheque.Location = new System.Drawing.Point(528, 12);
            this.panelCheque.Name = "panelCheque";
            this.panelCheque.Size = new System.Drawing.Size(432, 90);
            this.panelCheque.TabIndex = 5;

            // 
            // grid32
            // 
            this.grid32.AllowUserToAddRows = false;
            this.grid32.AllowUserToDeleteRows = false;
            this.grid32.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
            this.grid32.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.grid32.AutoGenerateColumns = false;
            this.grid32.BackgroundColor = System.Drawing.Color.White;
            this.grid32.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid32.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid32.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid32.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid32.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grid32.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid32.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.bancoDataGridViewTextBoxColumn1,
            this.agenciaDataGridViewTextBoxColumn1,
            this.contaDataGridViewTextBoxColumn1,
            this.chequeDataGridViewTextBoxColumn1});
            this.grid32.colunas_decimais = null;
            this.grid32.colunas_numerico = null;
            this.grid32.DataSource = this.chequeBindingSource;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid32.DefaultCellStyle = dataGridViewCellStyle4;
            this.grid32.EnableHeadersVisualStyles = false;
            this.grid32.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid32.Location = new System.Drawing.Point(16, 31);
            this.grid32.Name = "grid32";
            this.grid32.ReadOnly = true;
            this.grid32.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid32.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid32.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grid32.RowHeadersWidth = 23;
            this.grid32.Size = new System.Drawing.Size(405, 47);
            this.grid32.TabIndex = 1;
            this.grid32.texto_maiusculo = true;
            // 
            // bancoDataGridViewTextBoxColumn1
            // 
            this.bancoDataGridViewTextBoxColumn1.DataPropertyName = "banco";
            this.bancoDataGridViewTextBoxColumn1.HeaderText = "Banco";
            this.bancoDataGridViewTextBoxColumn1.Name = "bancoDataGridViewTextBoxColumn1";
            this.bancoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.bancoDataGridViewTextBoxColumn1.Width = 80;
            // 
            // agenciaDataGridViewTextBoxColumn1
            // 
            this.agenciaDataGridViewTextBoxColumn1.DataPropertyName = "agencia";
            this.agenciaDataGridViewTextBoxColumn1.HeaderText = "Agencia";
            this.agenciaDataGridViewTextBoxColumn1.Name = "agenciaDataGridViewTextBoxColumn1";
            this.agenciaDataGridViewTextBoxColumn1.ReadOnly = true;
            this.agenciaDataGridViewTextBoxColumn1.Width = 75;
            // 
            // contaDataGridViewTextBoxColumn1
            // 
            this.contaDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.contaDataGridViewTextBoxColumn1.DataPropertyName = "conta";
            this.contaDataGridViewTextBoxColumn1.HeaderText = "Conta";
            this.contaDataGridViewTextBoxColumn1.Name = "contaDataGridViewTextBoxColumn1";
            this.contaDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // chequeDataGridViewTextBoxColumn1
            // 
            this.chequeDataGridViewTextBoxColumn1.DataPropertyName = "cheque";
            this.chequeDataGridViewTextBoxColumn1.HeaderText = "Cheque";
            this.chequeDataGridViewTextBoxColumn1.Name = "chequeDataGridViewTextBoxColumn1";
            this.chequeDataGridViewTextBoxColumn1.ReadOnly = true;
            this.chequeDataGridViewTextBoxColumn1.Width = 80;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label45.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label45.Location = new System.Drawing.Point(16, 12);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(126, 13);
            this.label45.TabIndex = 2;

        }
    }
}
