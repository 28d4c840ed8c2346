namespace padrao
{
    partial class Pa_64_00
    {
        /// <summary>
        ///  Variável de designer necessária.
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

        #region Windows Form Designer generated code

        /// <summary>
        ///  Método necessário para suporte ao Designer - não modifique 
        ///  o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pa_64_00));
            this.btnRelatorio = new Meus_Controles.BotaoGrad2(this.components);
            this.groupData = new Meus_Controles.GroupBoxCustom();
            this.label10 = new System.Windows.Forms.Label();
            this.lblPedido = new System.Windows.Forms.Label();
            this.txtNumeroOP = new Meus_Controles.TextBox_global();
            this.rbPedido = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.dataInicial = new System.Windows.Forms.DateTimePicker();
            this.rbEntrada = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.dataFinal = new System.Windows.Forms.DateTimePicker();
            this.ds = new System.Data.DataSet();
            this.dtEstruturaProduto = new System.Data.DataTable();
            this.dataColumn70 = new System.Data.DataColumn();
            this.dataColumn71 = new System.Data.DataColumn();
            this.dataColumn72 = new System.Data.DataColumn();
            this.dataColumn73 = new System.Data.DataColumn();
            this.dataColumn74 = new System.Data.DataColumn();
            this.dataColumn75 = new System.Data.DataColumn();
            this.dataColumn76 = new System.Data.DataColumn();
            this.dataColumn77 = new System.Data.DataColumn();
            this.dataColumn78 = new System.Data.DataColumn();
            this.dataColumn79 = new System.Data.DataColumn();
            this.dataColumn80 = new System.Data.DataColumn();
            this.dataColumn81 = new System.Data.DataColumn();
            this.dataColumn82 = new System.Data.DataColumn();
            this.dataColumn83 = new System.Data.DataColumn();
            this.dataColumn84 = new System.Data.DataColumn();
            this.dataColumn85 = new System.Data.DataColumn();
            this.dataColumn109 = new System.Data.DataColumn();
            this.dataColumn119 = new System.Data.DataColumn();
            this.dtServicos = new System.Data.DataTable();
            this.dataColumn186 = new System.Data.DataColumn();
            this.dataColumn187 = new System.Data.DataColumn();
            this.dataColumn188 = new System.Data.DataColumn();
            this.dataColumn189 = new System.Data.DataColumn();
            this.dataColumn190 = new System.Data.DataColumn();
            this.dataColumn191 = new System.Data.DataColumn();
            this.dataColumn192 = new System.Data.DataColumn();
            this.dataColumn193 = new System.Data.DataColumn();
            this.dataColumn194 = new System.Data.DataColumn();
            this.dataColumn195 = new System.Data.DataColumn();
            this.dataColumn206 = new System.Data.DataColumn();
            this.dataColumn207 = new System.Data.DataColumn();
            this.dataColumn209 = new System.Data.DataColumn();
            this.dtFinalConsumo = new System.Data.DataTable();
            this.dataColumn197 = new System.Data.DataColumn();
            this.dataColumn198 = new System.Data.DataColumn();
            this.dataColumn199 = new System.Data.DataColumn();
            this.dataColumn200 = new System.Data.DataColumn();
            this.dataColumn201 = new System.Data.DataColumn();
            this.dataColumn202 = new System.Data.DataColumn();
            this.dataColumn203 = new System.Data.DataColumn();
            this.dataColumn204 = new System.Data.DataColumn();
            this.dataColumn205 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupData.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEstruturaProduto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtServicos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinalConsumo)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(161, 18);
            this.label_Controles.Text = "ANÁLISE DE PRODUÇÃO";
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(425, 45);
            // 
            // btnRelatorio
            // 
            this.btnRelatorio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRelatorio.BackgroundImage")));
            this.btnRelatorio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRelatorio.CorClique = System.Drawing.Color.LightYellow;
            this.btnRelatorio.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnRelatorio.CorFocus = System.Drawing.Color.Bisque;
            this.btnRelatorio.CorHover = System.Drawing.Color.LightCoral;
            this.btnRelatorio.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnRelatorio.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnRelatorio.Degrade = true;
            this.btnRelatorio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRelatorio.ForeColor = System.Drawing.Color.White;
            this.btnRelatorio.Image = ((System.Drawing.Image)(resources.GetObject("btnRelatorio.Image")));
            this.btnRelatorio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRelatorio.Location = new System.Drawing.Point(137, 172);
            this.btnRelatorio.Name = "btnRelatorio";
            this.btnRelatorio.Size = new System.Drawing.Size(166, 43);
            this.btnRelatorio.TabIndex = 249;
            this.btnRelatorio.Text = "Imprimir Relatório";
            this.btnRelatorio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRelatorio.UseVisualStyleBackColor = true;
            this.btnRelatorio.Click += new System.EventHandler(this.btnRelatorio_Click);
            // 
            // groupData
            // 
            this.groupData.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupData.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupData.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupData.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupData.BorderThickness = 1F;
            this.groupData.Controls.Add(this.label10);
            this.groupData.Controls.Add(this.lblPedido);
            this.groupData.Controls.Add(this.txtNumeroOP);
            this.groupData.Controls.Add(this.rbPedido);
            this.groupData.Controls.Add(this.panel2);
            this.groupData.Controls.Add(this.rbEntrada);
            this.groupData.Controls.Add(this.panel3);
            this.groupData.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupData.GroupImage = null;
            this.groupData.GroupTitle = "";
            this.groupData.Location = new System.Drawing.Point(51, 57);
            this.groupData.Name = "groupData";
            this.groupData.Padding = new System.Windows.Forms.Padding(20);
            this.groupData.PaintGroupBox = false;
            this.groupData.RoundCorners = 1;
            this.groupData.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupData.ShadowControl = false;
            this.groupData.ShadowThickness = 3;
            this.groupData.Size = new System.Drawing.Size(326, 94);
            this.groupData.TabIndex = 248;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.DodgerBlue;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(-4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(330, 13);
            this.label10.TabIndex = 237;
            this.label10.Text = "  Escolha o Período";
            // 
            // lblPedido
            // 
            this.lblPedido.AutoSize = true;
            this.lblPedido.BackColor = System.Drawing.Color.Transparent;
            this.lblPedido.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPedido.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblPedido.Location = new System.Drawing.Point(245, 37);
            this.lblPedido.Name = "lblPedido";
            this.lblPedido.Size = new System.Drawing.Size(37, 12);
            this.lblPedido.TabIndex = 234;
            this.lblPedido.Text = "Nº OP";
            this.lblPedido.Visible = false;
            // 
            // txtNumeroOP
            // 
            this.txtNumeroOP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNumeroOP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumeroOP.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtNumeroOP.Enabled = false;
            this.txtNumeroOP.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumeroOP.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtNumeroOP.Location = new System.Drawing.Point(238, 53);
            this.txtNumeroOP.MaxLength = 50;
            this.txtNumeroOP.Name = "txtNumeroOP";
            this.txtNumeroOP.Size = new System.Drawing.Size(74, 21);
            this.txtNumeroOP.TabIndex = 232;
            this.txtNumeroOP.Tipo = Meus_Controles.TextBox_global.TipoValida.NUMERO;
            // 
            // rbPedido
            // 
            this.rbPedido.AutoSize = true;
            this.rbPedido.BackColor = System.Drawing.Color.Transparent;
            this.rbPedido.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPedido.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbPedido.Location = new System.Drawing.Point(173, 16);
            this.rbPedido.Name = "rbPedido";
            this.rbPedido.Size = new System.Drawing.Size(139, 17);
            this.rbPedido.TabIndex = 14;
            this.rbPedido.Text = "Ordem de Produção";
            this.rbPedido.UseVisualStyleBackColor = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.dataInicial);
            this.panel2.Location = new System.Drawing.Point(13, 39);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(105, 41);
            this.panel2.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(32, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Inicial";
            // 
            // dataInicial
            // 
            this.dataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dataInicial.Location = new System.Drawing.Point(3, 19);
            this.dataInicial.Name = "dataInicial";
            this.dataInicial.Size = new System.Drawing.Size(99, 20);
            this.dataInicial.TabIndex = 8;
            // 
            // rbEntrada
            // 
            this.rbEntrada.AutoSize = true;
            this.rbEntrada.BackColor = System.Drawing.Color.Transparent;
            this.rbEntrada.Checked = true;
            this.rbEntrada.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbEntrada.ForeColor = System.Drawing.Color.Maroon;
            this.rbEntrada.Location = new System.Drawing.Point(13, 16);
            this.rbEntrada.Name = "rbEntrada";
            this.rbEntrada.Size = new System.Drawing.Size(103, 17);
            this.rbEntrada.TabIndex = 12;
            this.rbEntrada.TabStop = true;
            this.rbEntrada.Text = "Data Emissão";
            this.rbEntrada.UseVisualStyleBackColor = false;
            this.rbEntrada.CheckedChanged += new System.EventHandler(this.rbEntrada_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.dataFinal);
            this.panel3.Location = new System.Drawing.Point(124, 39);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(105, 41);
            this.panel3.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(32, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Final";
            // 
            // dataFinal
            // 
            this.dataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dataFinal.Location = new System.Drawing.Point(3, 19);
            this.dataFinal.Name = "dataFinal";
            this.dataFinal.Size = new System.Drawing.Size(99, 20);
            this.dataFinal.TabIndex = 8;
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtEstruturaProduto,
            this.dtServicos,
            this.dtFinalConsumo});
            // 
            // dtEstruturaProduto
            // 
            this.dtEstruturaProduto.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn70,
            this.dataColumn71,
            this.dataColumn72,
            this.dataColumn73,
            this.dataColumn74,
            this.dataColumn75,
            this.dataColumn76,
            this.dataColumn77,
            this.dataColumn78,
            this.dataColumn79,
            this.dataColumn80,
            this.dataColumn81,
            this.dataColumn82,
            this.dataColumn83,
            this.dataColumn84,
            this.dataColumn85,
            this.dataColumn109,
            this.dataColumn119});
            this.dtEstruturaProduto.TableName = "dtEstruturaProduto";
            // 
            // dataColumn70
            // 
            this.dataColumn70.ColumnName = "codigo";
            // 
            // dataColumn71
            // 
            this.dataColumn71.ColumnName = "produto";
            // 
            // dataColumn72
            // 
            this.dataColumn72.ColumnName = "quantidade";
            this.dataColumn72.DataType = typeof(double);
            // 
            // dataColumn73
            // 
            this.dataColumn73.ColumnName = "custo_medio";
            this.dataColumn73.DataType = typeof(double);
            // 
            // dataColumn74
            // 
            this.dataColumn74.ColumnName = "estoque_id";
            this.dataColumn74.DataType = typeof(int);
            // 
            // dataColumn75
            // 
            this.dataColumn75.ColumnName = "unidade";
            // 
            // dataColumn76
            // 
            this.dataColumn76.ColumnName = "unidade_nro";
            this.dataColumn76.DataType = typeof(int);
            // 
            // dataColumn77
            // 
            this.dataColumn77.ColumnName = "qtd_estoque";
            this.dataColumn77.DataType = typeof(double);
            // 
            // dataColumn78
            // 
            this.dataColumn78.ColumnName = "minimo";
            this.dataColumn78.DataType = typeof(double);
            // 
            // dataColumn79
            // 
            this.dataColumn79.ColumnName = "giro";
            this.dataColumn79.DataType = typeof(double);
            // 
            // dataColumn80
            // 
            this.dataColumn80.ColumnName = "maximo";
            this.dataColumn80.DataType = typeof(double);
            // 
            // dataColumn81
            // 
            this.dataColumn81.ColumnName = "record_id";
            this.dataColumn81.DataType = typeof(long);
            // 
            // dataColumn82
            // 
            this.dataColumn82.ColumnName = "id_registro";
            this.dataColumn82.DataType = typeof(long);
            // 
            // dataColumn83
            // 
            this.dataColumn83.ColumnName = "tipo";
            this.dataColumn83.DataType = typeof(int);
            // 
            // dataColumn84
            // 
            this.dataColumn84.ColumnName = "estoque";
            this.dataColumn84.DataType = typeof(double);
            // 
            // dataColumn85
            // 
            this.dataColumn85.ColumnName = "tipo_producao";
            this.dataColumn85.DataType = typeof(int);
            // 
            // dataColumn109
            // 
            this.dataColumn109.ColumnName = "observacao";
            // 
            // dataColumn119
            // 
            this.dataColumn119.ColumnName = "abc";
            // 
            // dtServicos
            // 
            this.dtServicos.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn186,
            this.dataColumn187,
            this.dataColumn188,
            this.dataColumn189,
            this.dataColumn190,
            this.dataColumn191,
            this.dataColumn192,
            this.dataColumn193,
            this.dataColumn194,
            this.dataColumn195,
            this.dataColumn206,
            this.dataColumn207,
            this.dataColumn209});
            this.dtServicos.TableName = "dtServicos";
            // 
            // dataColumn186
            // 
            this.dataColumn186.ColumnName = "codigo";
            // 
            // dataColumn187
            // 
            this.dataColumn187.ColumnName = "quantidade";
            this.dataColumn187.DataType = typeof(double);
            // 
            // dataColumn188
            // 
            this.dataColumn188.ColumnName = "produto";
            // 
            // dataColumn189
            // 
            this.dataColumn189.ColumnName = "unidade";
            // 
            // dataColumn190
            // 
            this.dataColumn190.ColumnName = "observacao";
            // 
            // dataColumn191
            // 
            this.dataColumn191.ColumnName = "record_id";
            this.dataColumn191.DataType = typeof(long);
            // 
            // dataColumn192
            // 
            this.dataColumn192.ColumnName = "estoque_id";
            this.dataColumn192.DataType = typeof(int);
            // 
            // dataColumn193
            // 
            this.dataColumn193.ColumnName = "unidade_nro";
            this.dataColumn193.DataType = typeof(int);
            // 
            // dataColumn194
            // 
            this.dataColumn194.ColumnName = "tipo_producao";
            this.dataColumn194.DataType = typeof(int);
            // 
            // dataColumn195
            // 
            this.dataColumn195.ColumnName = "abc";
            // 
            // dataColumn206
            // 
            this.dataColumn206.ColumnName = "custo_medio";
            this.dataColumn206.DataType = typeof(double);
            // 
            // dataColumn207
            // 
            this.dataColumn207.ColumnName = "desconto";
            this.dataColumn207.DataType = typeof(double);
            // 
            // dataColumn209
            // 
            this.dataColumn209.ColumnName = "unitario";
            this.dataColumn209.DataType = typeof(double);
            // 
            // dtFinalConsumo
            // 
            this.dtFinalConsumo.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn197,
            this.dataColumn198,
            this.dataColumn199,
            this.dataColumn200,
            this.dataColumn201,
            this.dataColumn202,
            this.dataColumn203,
            this.dataColumn204,
            this.dataColumn205,
            this.dataColumn1});
            this.dtFinalConsumo.TableName = "dtFinalConsumo";
            // 
            // dataColumn197
            // 
            this.dataColumn197.ColumnName = "codigo";
            // 
            // dataColumn198
            // 
            this.dataColumn198.ColumnName = "produto";
            // 
            // dataColumn199
            // 
            this.dataColumn199.ColumnName = "qtd_prevista";
            this.dataColumn199.DataType = typeof(double);
            // 
            // dataColumn200
            // 
            this.dataColumn200.ColumnName = "qtd_real";
            this.dataColumn200.DataType = typeof(double);
            // 
            // dataColumn201
            // 
            this.dataColumn201.ColumnName = "custo_previsto";
            this.dataColumn201.DataType = typeof(double);
            // 
            // dataColumn202
            // 
            this.dataColumn202.Caption = "custo_real";
            this.dataColumn202.ColumnName = "custo_real";
            this.dataColumn202.DataType = typeof(double);
            // 
            // dataColumn203
            // 
            this.dataColumn203.ColumnName = "diferenca_qtde";
            this.dataColumn203.DataType = typeof(double);
            // 
            // dataColumn204
            // 
            this.dataColumn204.ColumnName = "diferenca_custo";
            this.dataColumn204.DataType = typeof(double);
            // 
            // dataColumn205
            // 
            this.dataColumn205.ColumnName = "unidade";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "pedido";
            this.dataColumn1.DataType = typeof(int);
            // 
            // Pa_64_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(425, 236);
            this.Controls.Add(this.btnRelatorio);
            this.Controls.Add(this.groupData);
            this.Name = "Pa_64_00";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.groupData, 0);
            this.Controls.SetChildIndex(this.btnRelatorio, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupData.ResumeLayout(false);
            this.groupData.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEstruturaProduto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtServicos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinalConsumo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Meus_Controles.BotaoGrad2 btnRelatorio;
        private Meus_Controles.GroupBoxCustom groupData;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblPedido;
        public Meus_Controles.TextBox_global txtNumeroOP;
        private System.Windows.Forms.RadioButton rbPedido;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dataInicial;
        private System.Windows.Forms.RadioButton rbEntrada;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dataFinal;
        private System.Data.DataSet ds;
        public System.Data.DataTable dtEstruturaProduto;
        private System.Data.DataColumn dataColumn70;
        private System.Data.DataColumn dataColumn71;
        private System.Data.DataColumn dataColumn72;
        private System.Data.DataColumn dataColumn73;
        private System.Data.DataColumn dataColumn74;
        private System.Data.DataColumn dataColumn75;
        private System.Data.DataColumn dataColumn76;
        private System.Data.DataColumn dataColumn77;
        private System.Data.DataColumn dataColumn78;
        private System.Data.DataColumn dataColumn79;
        private System.Data.DataColumn dataColumn80;
        private System.Data.DataColumn dataColumn81;
        private System.Data.DataColumn dataColumn82;
        private System.Data.DataColumn dataColumn83;
        private System.Data.DataColumn dataColumn84;
        private System.Data.DataColumn dataColumn85;
        private System.Data.DataColumn dataColumn109;
        private System.Data.DataColumn dataColumn119;
        private System.Data.DataTable dtServicos;
        private System.Data.DataColumn dataColumn186;
        private System.Data.DataColumn dataColumn187;
        private System.Data.DataColumn dataColumn188;
        private System.Data.DataColumn dataColumn189;
        private System.Data.DataColumn dataColumn190;
        private System.Data.DataColumn dataColumn191;
        private System.Data.DataColumn dataColumn192;
        private System.Data.DataColumn dataColumn193;
        private System.Data.DataColumn dataColumn194;
        private System.Data.DataColumn dataColumn195;
        private System.Data.DataColumn dataColumn206;
        private System.Data.DataColumn dataColumn207;
        private System.Data.DataColumn dataColumn209;
        private System.Data.DataTable dtFinalConsumo;
        private System.Data.DataColumn dataColumn197;
        private System.Data.DataColumn dataColumn198;
        private System.Data.DataColumn dataColumn199;
        private System.Data.DataColumn dataColumn200;
        private System.Data.DataColumn dataColumn201;
        private System.Data.DataColumn dataColumn202;
        private System.Data.DataColumn dataColumn203;
        private System.Data.DataColumn dataColumn204;
        private System.Data.DataColumn dataColumn205;
        private System.Data.DataColumn dataColumn1;
    }
}
