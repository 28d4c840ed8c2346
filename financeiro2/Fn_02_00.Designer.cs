namespace financeiro2
{
    partial class Fn_02_00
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
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fn_02_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gridImpostos = new Meus_Controles.Grid3();
            this.bsImp = new System.Windows.Forms.BindingSource(this.components);
            this.ds = new System.Data.DataSet();
            this.dtImpostos = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.pn = new Meus_Controles.PainelGradiente(this.components);
            this.pnContas = new Meus_Controles.PainelGradiente(this.components);
            this.tvDespesas = new System.Windows.Forms.TreeView();
            this.pnDespesas = new System.Windows.Forms.Panel();
            this.btnFecharDespesa = new System.Windows.Forms.PictureBox();
            this.label50 = new System.Windows.Forms.Label();
            this.lblTipoBanco = new System.Windows.Forms.Label();
            this.btnSalvaContas = new Meus_Controles.BotaoGrad2(this.components);
            this.dts1 = new dataset.dts1();
            this.dts2 = new dataset.dts2();
            this.dts4 = new dataset.dts4();
            this.descricaoImpostoData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.auxiliarconta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conta = new System.Windows.Forms.DataGridViewButtonColumn();
            this.diversosid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome = new System.Windows.Forms.DataGridViewButtonColumn();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridImpostos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtImpostos)).BeginInit();
            this.pn.SuspendLayout();
            this.pnContas.SuspendLayout();
            this.pnDespesas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFecharDespesa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(830, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(775, 1);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(133, 18);
            this.label_Controles.Text = "CONTAS IMPOSTOS";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(720, 10);
            this.checkBox_controles.Visible = false;
            // 
            // gridImpostos
            // 
            this.gridImpostos.AllowUserToAddRows = false;
            this.gridImpostos.AllowUserToDeleteRows = false;
            this.gridImpostos.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.AliceBlue;
            this.gridImpostos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.gridImpostos.AutoGenerateColumns = false;
            this.gridImpostos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridImpostos.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gridImpostos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridImpostos.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridImpostos.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridImpostos.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridImpostos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.gridImpostos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridImpostos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.descricaoImpostoData,
            this.auxiliarconta,
            this.conta,
            this.diversosid,
            this.nome});
            this.gridImpostos.colunas_decimais = null;
            this.gridImpostos.colunas_numerico = null;
            this.gridImpostos.DataSource = this.bsImp;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 6.75F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.RoyalBlue;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridImpostos.DefaultCellStyle = dataGridViewCellStyle7;
            this.gridImpostos.EnableHeadersVisualStyles = false;
            this.gridImpostos.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridImpostos.Location = new System.Drawing.Point(17, 22);
            this.gridImpostos.Max_de_linhas = 7;
            this.gridImpostos.Name = "gridImpostos";
            this.gridImpostos.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridImpostos.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridImpostos.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.gridImpostos.RowHeadersWidth = 23;
            this.gridImpostos.Size = new System.Drawing.Size(801, 173);
            this.gridImpostos.TabIndex = 237;
            this.gridImpostos.texto_maiusculo = true;
            this.gridImpostos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridImpostos_CellContentClick);
            // 
            // bsImp
            // 
            this.bsImp.DataMember = "dtImpostos";
            this.bsImp.DataSource = this.ds;
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtImpostos});
            // 
            // dtImpostos
            // 
            this.dtImpostos.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5});
            this.dtImpostos.TableName = "dtImpostos";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "descricaoImposto";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "auxiliar_conta";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "conta";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "diversos_id";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "nome";
            // 
            // pn
            // 
            this.pn.BackColor = System.Drawing.Color.Transparent;
            this.pn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pn.BackgroundImage")));
            this.pn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pn.Controls.Add(this.pnContas);
            this.pn.Controls.Add(this.lblTipoBanco);
            this.pn.Controls.Add(this.gridImpostos);
            this.pn.CorFim = System.Drawing.Color.Empty;
            this.pn.CorInicio = System.Drawing.Color.Empty;
            this.pn.Location = new System.Drawing.Point(0, 44);
            this.pn.Name = "pn";
            this.pn.Size = new System.Drawing.Size(830, 214);
            this.pn.TabIndex = 248;
            // 
            // pnContas
            // 
            this.pnContas.BackColor = System.Drawing.Color.White;
            this.pnContas.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnContas.BackgroundImage")));
            this.pnContas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnContas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnContas.Controls.Add(this.tvDespesas);
            this.pnContas.Controls.Add(this.pnDespesas);
            this.pnContas.CorFim = System.Drawing.Color.Beige;
            this.pnContas.CorInicio = System.Drawing.Color.Beige;
            this.pnContas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnContas.ForeColor = System.Drawing.Color.Navy;
            this.pnContas.Location = new System.Drawing.Point(47, 16);
            this.pnContas.Name = "pnContas";
            this.pnContas.Size = new System.Drawing.Size(335, 174);
            this.pnContas.TabIndex = 1022;
            this.pnContas.Visible = false;
            // 
            // tvDespesas
            // 
            this.tvDespesas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvDespesas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvDespesas.Location = new System.Drawing.Point(0, 23);
            this.tvDespesas.Name = "tvDespesas";
            this.tvDespesas.Size = new System.Drawing.Size(333, 149);
            this.tvDespesas.TabIndex = 191;
            this.tvDespesas.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvDespesas_NodeMouseDoubleClick);
            // 
            // pnDespesas
            // 
            this.pnDespesas.BackColor = System.Drawing.Color.DodgerBlue;
            this.pnDespesas.Controls.Add(this.btnFecharDespesa);
            this.pnDespesas.Controls.Add(this.label50);
            this.pnDespesas.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnDespesas.ForeColor = System.Drawing.Color.White;
            this.pnDespesas.Location = new System.Drawing.Point(0, 0);
            this.pnDespesas.Name = "pnDespesas";
            this.pnDespesas.Size = new System.Drawing.Size(333, 23);
            this.pnDespesas.TabIndex = 190;
            // 
            // btnFecharDespesa
            // 
            this.btnFecharDespesa.BackColor = System.Drawing.Color.Transparent;
            this.btnFecharDespesa.Image = ((System.Drawing.Image)(resources.GetObject("btnFecharDespesa.Image")));
            this.btnFecharDespesa.Location = new System.Drawing.Point(316, 5);
            this.btnFecharDespesa.Name = "btnFecharDespesa";
            this.btnFecharDespesa.Size = new System.Drawing.Size(14, 15);
            this.btnFecharDespesa.TabIndex = 200;
            this.btnFecharDespesa.TabStop = false;
            this.btnFecharDespesa.Click += new System.EventHandler(this.btnFecharDespesa_Click);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.BackColor = System.Drawing.Color.Transparent;
            this.label50.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label50.ForeColor = System.Drawing.Color.White;
            this.label50.Location = new System.Drawing.Point(10, 5);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(141, 13);
            this.label50.TabIndex = 20;
            this.label50.Text = "Selecione a Despesa";
            // 
            // lblTipoBanco
            // 
            this.lblTipoBanco.BackColor = System.Drawing.Color.DodgerBlue;
            this.lblTipoBanco.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTipoBanco.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTipoBanco.ForeColor = System.Drawing.Color.White;
            this.lblTipoBanco.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblTipoBanco.Location = new System.Drawing.Point(0, 0);
            this.lblTipoBanco.Name = "lblTipoBanco";
            this.lblTipoBanco.Size = new System.Drawing.Size(830, 18);
            this.lblTipoBanco.TabIndex = 248;
            this.lblTipoBanco.Text = "Contas Contábeis";
            this.lblTipoBanco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSalvaContas
            // 
            this.btnSalvaContas.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSalvaContas.BackgroundImage")));
            this.btnSalvaContas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSalvaContas.CorClique = System.Drawing.Color.LightYellow;
            this.btnSalvaContas.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnSalvaContas.CorFocus = System.Drawing.Color.Bisque;
            this.btnSalvaContas.CorHover = System.Drawing.Color.LightCoral;
            this.btnSalvaContas.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnSalvaContas.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnSalvaContas.Degrade = true;
            this.btnSalvaContas.FlatAppearance.BorderSize = 0;
            this.btnSalvaContas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalvaContas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSalvaContas.ForeColor = System.Drawing.Color.White;
            this.btnSalvaContas.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvaContas.Image")));
            this.btnSalvaContas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalvaContas.Location = new System.Drawing.Point(320, 264);
            this.btnSalvaContas.Name = "btnSalvaContas";
            this.btnSalvaContas.Size = new System.Drawing.Size(142, 43);
            this.btnSalvaContas.TabIndex = 358;
            this.btnSalvaContas.Text = "Salvar Contas";
            this.btnSalvaContas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSalvaContas.UseVisualStyleBackColor = true;
            this.btnSalvaContas.Click += new System.EventHandler(this.btnSalvaContas_Click);
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            this.dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // descricaoImpostoData
            // 
            this.descricaoImpostoData.DataPropertyName = "descricaoImposto";
            this.descricaoImpostoData.FillWeight = 70F;
            this.descricaoImpostoData.HeaderText = "Imposto";
            this.descricaoImpostoData.Name = "descricaoImpostoData";
            this.descricaoImpostoData.ReadOnly = true;
            this.descricaoImpostoData.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // auxiliarconta
            // 
            this.auxiliarconta.DataPropertyName = "auxiliar_conta";
            this.auxiliarconta.FillWeight = 50F;
            this.auxiliarconta.HeaderText = "Código";
            this.auxiliarconta.Name = "auxiliarconta";
            this.auxiliarconta.ReadOnly = true;
            this.auxiliarconta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // conta
            // 
            this.conta.DataPropertyName = "conta";
            this.conta.FillWeight = 200F;
            this.conta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.conta.HeaderText = "Conta";
            this.conta.Name = "conta";
            this.conta.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // diversosid
            // 
            this.diversosid.DataPropertyName = "diversos_id";
            this.diversosid.HeaderText = "diversos_id";
            this.diversosid.Name = "diversosid";
            this.diversosid.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.diversosid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.diversosid.Visible = false;
            // 
            // nome
            // 
            this.nome.DataPropertyName = "nome";
            this.nome.FillWeight = 200F;
            this.nome.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.nome.HeaderText = "Titular";
            this.nome.Name = "nome";
            this.nome.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Fn_02_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(830, 320);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.btnSalvaContas);
            this.Controls.Add(this.pn);
            this.Name = "Fn_02_00";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Fn_02_00_FormClosed);
            this.Shown += new System.EventHandler(this.Fn_02_00_Shown);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.pn, 0);
            this.Controls.SetChildIndex(this.btnSalvaContas, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridImpostos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtImpostos)).EndInit();
            this.pn.ResumeLayout(false);
            this.pnContas.ResumeLayout(false);
            this.pnDespesas.ResumeLayout(false);
            this.pnDespesas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFecharDespesa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            this.ResumeLayout(false);

            // DataMember again, now that the tables exist (Mono clears it when the DataSource is set before the table is added)
            this.bsImp.DataMember = "dtImpostos";
        }

        #endregion

        private Meus_Controles.Grid3 gridImpostos;
        private System.Windows.Forms.BindingSource bsImp;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private Meus_Controles.PainelGradiente pn;
        private System.Windows.Forms.Label lblTipoBanco;
        public System.Data.DataSet ds;
        public System.Data.DataTable dtImpostos;
        public dataset.dts1 dts1;
        private dataset.dts2 dts2;
        private Meus_Controles.PainelGradiente pnContas;
        private System.Windows.Forms.TreeView tvDespesas;
        private System.Windows.Forms.Panel pnDespesas;
        private System.Windows.Forms.PictureBox btnFecharDespesa;
        private System.Windows.Forms.Label label50;
        private dataset.dts4 dts4;
        private Meus_Controles.BotaoGrad2 btnSalvaContas;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricaoImpostoData;
        private System.Windows.Forms.DataGridViewTextBoxColumn auxiliarconta;
        private System.Windows.Forms.DataGridViewButtonColumn conta;
        private System.Windows.Forms.DataGridViewTextBoxColumn diversosid;
        private System.Windows.Forms.DataGridViewButtonColumn nome;
    }
}
