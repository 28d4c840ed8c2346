namespace financeiro
{
    partial class Fi_16_00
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fi_16_00));
            this.panel5 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.dataFinal = new System.Windows.Forms.DateTimePicker();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.dataInicial = new System.Windows.Forms.DateTimePicker();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioBaixas = new System.Windows.Forms.RadioButton();
            this.radioTitulos = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioEmissao = new System.Windows.Forms.RadioButton();
            this.radioVencimento = new System.Windows.Forms.RadioButton();
            this.btnPesquisar = new Meus_Controles.Button_2();
            this.txtTitular = new System.Windows.Forms.TextBox();
            this.button_21 = new Meus_Controles.Button_2();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radioTodos = new System.Windows.Forms.RadioButton();
            this.radioTitular = new System.Windows.Forms.RadioButton();
            this.dts2 = new dataset.dts2();
            this.dts4 = new dataset.dts4();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(456, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(412, 1);
            this.pictureBox_helpControles.Click += new System.EventHandler(this.pictureBox_helpControles_Click);
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(172, 18);
            this.label_Controles.Text = "RELATÓRIO DE ESTORNO ";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(357, 10);
            this.checkBox_controles.CheckedChanged += new System.EventHandler(this.checkBox_controles_CheckedChanged);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Navy;
            this.panel5.Controls.Add(this.label2);
            this.panel5.Controls.Add(this.dataFinal);
            this.panel5.Location = new System.Drawing.Point(243, 207);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(108, 44);
            this.panel5.TabIndex = 23;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(16, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "Data Final";
            // 
            // dataFinal
            // 
            this.dataFinal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dataFinal.Location = new System.Drawing.Point(0, 23);
            this.dataFinal.Name = "dataFinal";
            this.dataFinal.Size = new System.Drawing.Size(108, 21);
            this.dataFinal.TabIndex = 6;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Navy;
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.dataInicial);
            this.panel4.Location = new System.Drawing.Point(105, 207);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(108, 44);
            this.panel4.TabIndex = 22;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(13, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Data Inicial";
            // 
            // dataInicial
            // 
            this.dataInicial.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dataInicial.Location = new System.Drawing.Point(0, 23);
            this.dataInicial.Name = "dataInicial";
            this.dataInicial.Size = new System.Drawing.Size(108, 21);
            this.dataInicial.TabIndex = 5;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.Controls.Add(this.radioBaixas);
            this.panel2.Controls.Add(this.radioTitulos);
            this.panel2.Location = new System.Drawing.Point(167, 69);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(122, 58);
            this.panel2.TabIndex = 20;
            // 
            // radioBaixas
            // 
            this.radioBaixas.AutoSize = true;
            this.radioBaixas.Checked = true;
            this.radioBaixas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioBaixas.ForeColor = System.Drawing.Color.Navy;
            this.radioBaixas.Location = new System.Drawing.Point(28, 9);
            this.radioBaixas.Name = "radioBaixas";
            this.radioBaixas.Size = new System.Drawing.Size(68, 17);
            this.radioBaixas.TabIndex = 1;
            this.radioBaixas.TabStop = true;
            this.radioBaixas.Text = "Baixas";
            this.radioBaixas.UseVisualStyleBackColor = true;
            // 
            // radioTitulos
            // 
            this.radioTitulos.AutoSize = true;
            this.radioTitulos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioTitulos.ForeColor = System.Drawing.Color.Navy;
            this.radioTitulos.Location = new System.Drawing.Point(27, 32);
            this.radioTitulos.Name = "radioTitulos";
            this.radioTitulos.Size = new System.Drawing.Size(69, 17);
            this.radioTitulos.TabIndex = 2;
            this.radioTitulos.Text = "Títulos";
            this.radioTitulos.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.radioEmissao);
            this.panel1.Controls.Add(this.radioVencimento);
            this.panel1.Location = new System.Drawing.Point(50, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(122, 58);
            this.panel1.TabIndex = 19;
            // 
            // radioEmissao
            // 
            this.radioEmissao.AutoSize = true;
            this.radioEmissao.Checked = true;
            this.radioEmissao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioEmissao.ForeColor = System.Drawing.Color.Navy;
            this.radioEmissao.Location = new System.Drawing.Point(11, 9);
            this.radioEmissao.Name = "radioEmissao";
            this.radioEmissao.Size = new System.Drawing.Size(79, 17);
            this.radioEmissao.TabIndex = 1;
            this.radioEmissao.TabStop = true;
            this.radioEmissao.Text = "Emissão";
            this.radioEmissao.UseVisualStyleBackColor = true;
            // 
            // radioVencimento
            // 
            this.radioVencimento.AutoSize = true;
            this.radioVencimento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioVencimento.ForeColor = System.Drawing.Color.Navy;
            this.radioVencimento.Location = new System.Drawing.Point(11, 32);
            this.radioVencimento.Name = "radioVencimento";
            this.radioVencimento.Size = new System.Drawing.Size(101, 17);
            this.radioVencimento.TabIndex = 2;
            this.radioVencimento.Text = "Vencimento";
            this.radioVencimento.UseVisualStyleBackColor = true;
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnPesquisar.BackColor = System.Drawing.Color.Transparent;
            this.btnPesquisar.Enabled = false;
            this.btnPesquisar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPesquisar.Image = ((System.Drawing.Image)(resources.GetObject("btnPesquisar.Image")));
            this.btnPesquisar.Location = new System.Drawing.Point(20, 138);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.PressedButton = false;
            this.btnPesquisar.Size = new System.Drawing.Size(39, 25);
            this.btnPesquisar.TabIndex = 18;
            this.btnPesquisar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // txtTitular
            // 
            this.txtTitular.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTitular.Enabled = false;
            this.txtTitular.Location = new System.Drawing.Point(69, 143);
            this.txtTitular.Name = "txtTitular";
            this.txtTitular.Size = new System.Drawing.Size(368, 20);
            this.txtTitular.TabIndex = 17;
            // 
            // button_21
            // 
            this.button_21.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.button_21.BackColor = System.Drawing.Color.Transparent;
            this.button_21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_21.ForeColor = System.Drawing.Color.Navy;
            this.button_21.Image = ((System.Drawing.Image)(resources.GetObject("button_21.Image")));
            this.button_21.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_21.Location = new System.Drawing.Point(174, 268);
            this.button_21.Name = "button_21";
            this.button_21.PressedButton = false;
            this.button_21.Size = new System.Drawing.Size(108, 61);
            this.button_21.TabIndex = 16;
            this.button_21.Text = "Relatório";
            this.button_21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_21.Click += new System.EventHandler(this.button_21_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.radioTodos);
            this.panel3.Controls.Add(this.radioTitular);
            this.panel3.Location = new System.Drawing.Point(285, 55);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(122, 58);
            this.panel3.TabIndex = 21;
            // 
            // radioTodos
            // 
            this.radioTodos.AutoSize = true;
            this.radioTodos.Checked = true;
            this.radioTodos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioTodos.ForeColor = System.Drawing.Color.Navy;
            this.radioTodos.Location = new System.Drawing.Point(27, 9);
            this.radioTodos.Name = "radioTodos";
            this.radioTodos.Size = new System.Drawing.Size(64, 17);
            this.radioTodos.TabIndex = 1;
            this.radioTodos.TabStop = true;
            this.radioTodos.Text = "Todos";
            this.radioTodos.UseVisualStyleBackColor = true;
            this.radioTodos.Click += new System.EventHandler(this.radioTodos_CheckedChanged);
            // 
            // radioTitular
            // 
            this.radioTitular.AutoSize = true;
            this.radioTitular.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioTitular.ForeColor = System.Drawing.Color.Navy;
            this.radioTitular.Location = new System.Drawing.Point(27, 32);
            this.radioTitular.Name = "radioTitular";
            this.radioTitular.Size = new System.Drawing.Size(68, 17);
            this.radioTitular.TabIndex = 2;
            this.radioTitular.Text = "Titular";
            this.radioTitular.UseVisualStyleBackColor = true;
            this.radioTitular.Click += new System.EventHandler(this.radioTodos_CheckedChanged);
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
            // Fi_16_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(456, 349);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.txtTitular);
            this.Controls.Add(this.button_21);
            this.Controls.Add(this.panel3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Fi_16_00";
            this.Shown += new System.EventHandler(this.Fi_16_00_Shown);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.button_21, 0);
            this.Controls.SetChildIndex(this.txtTitular, 0);
            this.Controls.SetChildIndex(this.btnPesquisar, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.panel5, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.DateTimePicker dataFinal;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.DateTimePicker dataInicial;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton radioBaixas;
        private System.Windows.Forms.RadioButton radioTitulos;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radioEmissao;
        private System.Windows.Forms.RadioButton radioVencimento;
        private Meus_Controles.Button_2 btnPesquisar;
        public System.Windows.Forms.TextBox txtTitular;
        private Meus_Controles.Button_2 button_21;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton radioTodos;
        private System.Windows.Forms.RadioButton radioTitular;
        public dataset.dts2 dts2;
        public dataset.dts4 dts4;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
