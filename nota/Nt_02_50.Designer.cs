namespace nota
{
    partial class Nt_02_50
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("Nota Fiscal Eletrônica", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("Nota Fiscal de Consumidor Eletrônica", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup3 = new System.Windows.Forms.ListViewGroup("Cupom Fiscal Eletrônico", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup4 = new System.Windows.Forms.ListViewGroup("Nota de Serviço", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup5 = new System.Windows.Forms.ListViewGroup("Financeiro", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("NF-e", 2);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("NF-e Ajuste", 8);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("NF-e Devolução/Retorno", 6);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("NF-e Complementar", "nfecompelmentar.png");
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem("NF-e Importação", 5);
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem("NF-e Exportação", 4);
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem("CC-e", 12);
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem("CF-e", 0);
            System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem("NFC-e", 0);
            System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem("Imprimir NFC-e", 0);
            System.Windows.Forms.ListViewItem listViewItem11 = new System.Windows.Forms.ListViewItem("NFS-e", 3);
            System.Windows.Forms.ListViewItem listViewItem12 = new System.Windows.Forms.ListViewItem("NFS-e", 3);
            System.Windows.Forms.ListViewItem listViewItem13 = new System.Windows.Forms.ListViewItem("Nota Fatura", 1);
            System.Windows.Forms.ListViewItem listViewItem14 = new System.Windows.Forms.ListViewItem("Imprimir Cupom", 0);
            System.Windows.Forms.ListViewItem listViewItem15 = new System.Windows.Forms.ListViewItem("Cancelar Cupom", 9);
            System.Windows.Forms.ListViewItem listViewItem16 = new System.Windows.Forms.ListViewItem("Nota Fiscal Teste", 2);
            System.Windows.Forms.ListViewItem listViewItem17 = new System.Windows.Forms.ListViewItem("Gerar Carnês", 10);
            System.Windows.Forms.ListViewItem listViewItem18 = new System.Windows.Forms.ListViewItem("Gerar Boletos", 11);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Nt_02_50));
            this.lvItens = new System.Windows.Forms.ListView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(605, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(765, 1);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(245, 18);
            this.label_Controles.Text = "ESCOLHA UM DOCUMENTO A EMITIR";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(710, 10);
            this.checkBox_controles.Visible = false;
            // 
            // lvItens
            // 
            this.lvItens.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvItens.BackColor = System.Drawing.Color.White;
            this.lvItens.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvItens.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvItens.ForeColor = System.Drawing.Color.Navy;
            listViewGroup1.Header = "Nota Fiscal Eletrônica";
            listViewGroup1.Name = "listViewGroup1";
            listViewGroup2.Header = "Nota Fiscal de Consumidor Eletrônica";
            listViewGroup2.Name = "listViewGroup2";
            listViewGroup3.Header = "Cupom Fiscal Eletrônico";
            listViewGroup3.Name = "listViewGroup3";
            listViewGroup4.Header = "Nota de Serviço";
            listViewGroup4.Name = "listViewGroup4";
            listViewGroup5.Header = "Financeiro";
            listViewGroup5.Name = "listViewGroup5";
            this.lvItens.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2,
            listViewGroup3,
            listViewGroup4,
            listViewGroup5});
            this.lvItens.HotTracking = true;
            this.lvItens.HoverSelection = true;
            listViewItem1.Group = listViewGroup1;
            listViewItem1.Tag = "nfe";
            listViewItem2.Group = listViewGroup1;
            listViewItem2.Tag = "nfeajuste";
            listViewItem3.Group = listViewGroup1;
            listViewItem3.Tag = "nfedev";
            listViewItem4.Group = listViewGroup1;
            listViewItem4.Tag = "nfecomp";
            listViewItem5.Group = listViewGroup1;
            listViewItem5.Tag = "nfimport";
            listViewItem6.Group = listViewGroup1;
            listViewItem6.Tag = "nfexport";
            listViewItem7.Group = listViewGroup1;
            listViewItem7.Tag = "cce";
            listViewItem8.Group = listViewGroup3;
            listViewItem8.Tag = "cfe";
            listViewItem9.Group = listViewGroup2;
            listViewItem9.Tag = "nfce";
            listViewItem10.Group = listViewGroup2;
            listViewItem10.Tag = "imprime_nfce";
            listViewItem11.Group = listViewGroup4;
            listViewItem11.Tag = "nfs";
            listViewItem12.Group = listViewGroup4;
            listViewItem12.Tag = "nfs2";
            listViewItem13.Group = listViewGroup4;
            listViewItem13.Tag = "nfat";
            listViewItem14.Group = listViewGroup3;
            listViewItem14.Tag = "ImprimeCupom";
            listViewItem15.Group = listViewGroup3;
            listViewItem15.Tag = "cancela_cupom";
            listViewItem16.Group = listViewGroup1;
            listViewItem16.Tag = "NfeNova";
            listViewItem17.Group = listViewGroup5;
            listViewItem17.Tag = "gerar_carne";
            listViewItem18.Group = listViewGroup5;
            listViewItem18.Tag = "gerar_boleto";
            this.lvItens.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7,
            listViewItem8,
            listViewItem9,
            listViewItem10,
            listViewItem11,
            listViewItem12,
            listViewItem13,
            listViewItem14,
            listViewItem15,
            listViewItem16,
            listViewItem17,
            listViewItem18});
            this.lvItens.LabelWrap = false;
            this.lvItens.LargeImageList = this.imageList1;
            this.lvItens.Location = new System.Drawing.Point(8, 44);
            this.lvItens.MultiSelect = false;
            this.lvItens.Name = "lvItens";
            this.lvItens.Size = new System.Drawing.Size(593, 390);
            this.lvItens.SmallImageList = this.imageList1;
            this.lvItens.StateImageList = this.imageList1;
            this.lvItens.TabIndex = 1;
            this.lvItens.TileSize = new System.Drawing.Size(150, 36);
            this.lvItens.UseCompatibleStateImageBehavior = false;
            this.lvItens.View = System.Windows.Forms.View.Tile;
            this.lvItens.DoubleClick += new System.EventHandler(this.lvItens_DoubleClick);
            this.lvItens.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvItens_MouseClick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "cupom.png");
            this.imageList1.Images.SetKeyName(1, "fatura.png");
            this.imageList1.Images.SetKeyName(2, "nfe.gif");
            this.imageList1.Images.SetKeyName(3, "servico.png");
            this.imageList1.Images.SetKeyName(4, "exportacao.png");
            this.imageList1.Images.SetKeyName(5, "importacao.png");
            this.imageList1.Images.SetKeyName(6, "devolucao.png");
            this.imageList1.Images.SetKeyName(7, "nfecompelmentar.png");
            this.imageList1.Images.SetKeyName(8, "ajuste.png");
            this.imageList1.Images.SetKeyName(9, "excluir__20x20.png");
            this.imageList1.Images.SetKeyName(10, "carne.png");
            this.imageList1.Images.SetKeyName(11, "boleto.png");
            this.imageList1.Images.SetKeyName(12, "cartao_correcao64.png");
            // 
            // Nt_02_50
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(605, 441);
            this.Controls.Add(this.lvItens);
            this.MaximizeBox = false;
            this.Name = "Nt_02_50";
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.lvItens, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView lvItens;
        private System.Windows.Forms.ImageList imageList1;
    }
}
