namespace financeiro
{
    partial class Fa_17_03
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fa_17_03));
            this.txtPedido = new Meus_Controles.TextBox_global();
            this.label1 = new System.Windows.Forms.Label();
            this.dts1 = new dataset.dts1();
            this.dts2 = new dataset.dts2();
            this.dts4 = new dataset.dts4();
            this.rbPedido = new System.Windows.Forms.RadioButton();
            this.rbPeriodo = new System.Windows.Forms.RadioButton();
            this.rbFornecedor = new System.Windows.Forms.RadioButton();
            this.panel8 = new System.Windows.Forms.Panel();
            this.btnGerar = new Meus_Controles.Button_2();
            this.groupCnpj = new System.Windows.Forms.GroupBox();
            this.txtCNPJ = new System.Windows.Forms.TextBox();
            this.btnPesquisar = new Meus_Controles.Button_2();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.dtInicio = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.dtFim = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Crv = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.rbRepresentante = new System.Windows.Forms.RadioButton();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            this.panel8.SuspendLayout();
            this.groupCnpj.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(560, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(1089, 1);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(192, 18);
            this.label_Controles.Text = "COMISSÃO DE VENDEDORES";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(1034, 10);
            this.checkBox_controles.Visible = false;
            // 
            // txtPedido
            // 
            this.txtPedido.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPedido.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPedido.ForeColor = System.Drawing.Color.Navy;
            this.txtPedido.Location = new System.Drawing.Point(160, 53);
            this.txtPedido.Name = "txtPedido";
            this.txtPedido.Size = new System.Drawing.Size(100, 21);
            this.txtPedido.TabIndex = 2;
            this.txtPedido.Tipo = Meus_Controles.TextBox_global.TipoValida.Inteiro;
            this.txtPedido.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtPedido_PreviewKeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(165, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Nº do pedido";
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
            // rbPedido
            // 
            this.rbPedido.AutoSize = true;
            this.rbPedido.Checked = true;
            this.rbPedido.Location = new System.Drawing.Point(16, 3);
            this.rbPedido.Name = "rbPedido";
            this.rbPedido.Size = new System.Drawing.Size(69, 17);
            this.rbPedido.TabIndex = 0;
            this.rbPedido.TabStop = true;
            this.rbPedido.Text = "Pedido";
            this.rbPedido.UseVisualStyleBackColor = true;
            this.rbPedido.Click += new System.EventHandler(this.rbPedido_Click);
            // 
            // rbPeriodo
            // 
            this.rbPeriodo.AutoSize = true;
            this.rbPeriodo.Location = new System.Drawing.Point(16, 28);
            this.rbPeriodo.Name = "rbPeriodo";
            this.rbPeriodo.Size = new System.Drawing.Size(75, 17);
            this.rbPeriodo.TabIndex = 1;
            this.rbPeriodo.Text = "Período";
            this.rbPeriodo.UseVisualStyleBackColor = true;
            this.rbPeriodo.Click += new System.EventHandler(this.rbPedido_Click);
            // 
            // rbFornecedor
            // 
            this.rbFornecedor.AutoSize = true;
            this.rbFornecedor.Location = new System.Drawing.Point(16, 51);
            this.rbFornecedor.Name = "rbFornecedor";
            this.rbFornecedor.Size = new System.Drawing.Size(70, 17);
            this.rbFornecedor.TabIndex = 2;
            this.rbFornecedor.Text = "Cliente";
            this.rbFornecedor.UseVisualStyleBackColor = true;
            this.rbFornecedor.Click += new System.EventHandler(this.rbPedido_Click);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Transparent;
            this.panel8.Controls.Add(this.btnGerar);
            this.panel8.Controls.Add(this.groupCnpj);
            this.panel8.Controls.Add(this.panel6);
            this.panel8.Controls.Add(this.panel7);
            this.panel8.Location = new System.Drawing.Point(12, 147);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(544, 182);
            this.panel8.TabIndex = 219;
            // 
            // btnGerar
            // 
            this.btnGerar.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnGerar.BackColor = System.Drawing.Color.Transparent;
            this.btnGerar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGerar.ForeColor = System.Drawing.Color.Navy;
            this.btnGerar.Image = ((System.Drawing.Image)(resources.GetObject("btnGerar.Image")));
            this.btnGerar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGerar.Location = new System.Drawing.Point(218, 137);
            this.btnGerar.Name = "btnGerar";
            this.btnGerar.PressedButton = false;
            this.btnGerar.Size = new System.Drawing.Size(108, 37);
            this.btnGerar.TabIndex = 25;
            this.btnGerar.Text = "Relatório";
            this.btnGerar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnGerar.Click += new System.EventHandler(this.btnGerar_Click);
            // 
            // groupCnpj
            // 
            this.groupCnpj.BackColor = System.Drawing.Color.Transparent;
            this.groupCnpj.Controls.Add(this.txtCNPJ);
            this.groupCnpj.Controls.Add(this.btnPesquisar);
            this.groupCnpj.Controls.Add(this.txtNome);
            this.groupCnpj.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupCnpj.ForeColor = System.Drawing.Color.Navy;
            this.groupCnpj.Location = new System.Drawing.Point(13, 6);
            this.groupCnpj.Name = "groupCnpj";
            this.groupCnpj.Size = new System.Drawing.Size(517, 52);
            this.groupCnpj.TabIndex = 21;
            this.groupCnpj.TabStop = false;
            this.groupCnpj.Text = "Cliente";
            // 
            // txtCNPJ
            // 
            this.txtCNPJ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCNPJ.Location = new System.Drawing.Point(37, 20);
            this.txtCNPJ.Name = "txtCNPJ";
            this.txtCNPJ.ReadOnly = true;
            this.txtCNPJ.Size = new System.Drawing.Size(109, 21);
            this.txtCNPJ.TabIndex = 20;
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnPesquisar.BackColor = System.Drawing.Color.Transparent;
            this.btnPesquisar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPesquisar.Image = ((System.Drawing.Image)(resources.GetObject("btnPesquisar.Image")));
            this.btnPesquisar.Location = new System.Drawing.Point(6, 16);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.PressedButton = false;
            this.btnPesquisar.Size = new System.Drawing.Size(25, 25);
            this.btnPesquisar.TabIndex = 19;
            this.btnPesquisar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // txtNome
            // 
            this.txtNome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNome.Location = new System.Drawing.Point(152, 20);
            this.txtNome.Name = "txtNome";
            this.txtNome.ReadOnly = true;
            this.txtNome.Size = new System.Drawing.Size(359, 21);
            this.txtNome.TabIndex = 17;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Navy;
            this.panel6.Controls.Add(this.dtInicio);
            this.panel6.Controls.Add(this.label2);
            this.panel6.ForeColor = System.Drawing.Color.Navy;
            this.panel6.Location = new System.Drawing.Point(144, 85);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(119, 36);
            this.panel6.TabIndex = 30;
            // 
            // dtInicio
            // 
            this.dtInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInicio.Location = new System.Drawing.Point(0, 16);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.Size = new System.Drawing.Size(119, 20);
            this.dtInicio.TabIndex = 23;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(33, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Inicial";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Navy;
            this.panel7.Controls.Add(this.dtFim);
            this.panel7.Controls.Add(this.label3);
            this.panel7.ForeColor = System.Drawing.Color.Navy;
            this.panel7.Location = new System.Drawing.Point(284, 86);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(119, 35);
            this.panel7.TabIndex = 31;
            // 
            // dtFim
            // 
            this.dtFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFim.Location = new System.Drawing.Point(0, 15);
            this.dtFim.Name = "dtFim";
            this.dtFim.Size = new System.Drawing.Size(119, 20);
            this.dtFim.TabIndex = 24;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(42, 1);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Final";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.rbRepresentante);
            this.panel2.Controls.Add(this.rbFornecedor);
            this.panel2.Controls.Add(this.rbPeriodo);
            this.panel2.Controls.Add(this.rbPedido);
            this.panel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel2.ForeColor = System.Drawing.Color.Navy;
            this.panel2.Location = new System.Drawing.Point(34, 44);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(152, 123);
            this.panel2.TabIndex = 214;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.txtPedido);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Location = new System.Drawing.Point(122, 62);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(420, 88);
            this.panel4.TabIndex = 217;
            // 
            // Crv
            // 
            this.Crv.ActiveViewIndex = -1;
            this.Crv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Crv.Cursor = System.Windows.Forms.Cursors.Default;
            this.Crv.Location = new System.Drawing.Point(392, 111);
            this.Crv.Name = "Crv";
            this.Crv.SelectionFormula = "";
            this.Crv.Size = new System.Drawing.Size(150, 116);
            this.Crv.TabIndex = 220;
            this.Crv.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            this.Crv.ViewTimeSelectionFormula = "";
            this.Crv.Visible = false;
            // 
            // rbRepresentante
            // 
            this.rbRepresentante.AutoSize = true;
            this.rbRepresentante.Location = new System.Drawing.Point(16, 74);
            this.rbRepresentante.Name = "rbRepresentante";
            this.rbRepresentante.Size = new System.Drawing.Size(120, 17);
            this.rbRepresentante.TabIndex = 221;
            this.rbRepresentante.Text = "Representante";
            this.rbRepresentante.UseVisualStyleBackColor = true;
            this.rbRepresentante.Click += new System.EventHandler(this.rbPedido_Click);
            // 
            // Fa_17_03
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 338);
            this.Controls.Add(this.Crv);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = false;
            this.Name = "Fa_17_03";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Fa_17_03_FormClosing);
            this.Shown += new System.EventHandler(this.Fa_17_03_Shown);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel8, 0);
            this.Controls.SetChildIndex(this.Crv, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            this.panel8.ResumeLayout(false);
            this.groupCnpj.ResumeLayout(false);
            this.groupCnpj.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);

        }

        private dataset.dts1 dts1;
        private dataset.dts2 dts2;
        private dataset.dts4 dts4;
        private System.Windows.Forms.RadioButton rbFornecedor;
        private System.Windows.Forms.RadioButton rbPeriodo;
        private System.Windows.Forms.RadioButton rbPedido;
        private System.Windows.Forms.Panel panel8;
        private Meus_Controles.Button_2 btnGerar;
        private System.Windows.Forms.GroupBox groupCnpj;
        private Meus_Controles.Button_2 btnPesquisar;
        public System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        public System.Windows.Forms.TextBox txtCNPJ;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer Crv;
        private System.Windows.Forms.Panel panel6;
        public System.Windows.Forms.DateTimePicker dtInicio;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel7;
        public System.Windows.Forms.DateTimePicker dtFim;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton rbRepresentante;
    }
}
