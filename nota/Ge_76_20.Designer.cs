namespace nota
{
    partial class Ge_76_20
    {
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_bc_icms = new Meus_Controles.TextBox_Monetario();
            this.txt_valor_icms = new Meus_Controles.TextBox_Monetario();
            this.txt_bc_icms_s = new Meus_Controles.TextBox_Monetario();
            this.txt_valor_icms_s = new Meus_Controles.TextBox_Monetario();
            this.txt_total_produtos = new Meus_Controles.TextBox_Monetario();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_total_nota = new Meus_Controles.TextBox_Monetario();
            this.txt_total_ipi = new Meus_Controles.TextBox_Monetario();
            this.txt_outras = new Meus_Controles.TextBox_Monetario();
            this.txt_seguro = new Meus_Controles.TextBox_Monetario();
            this.txt_frete = new Meus_Controles.TextBox_Monetario();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.checkBox_bc_icms = new System.Windows.Forms.CheckBox();
            this.checkBox_valor_icms = new System.Windows.Forms.CheckBox();
            this.checkBox_base_icms_s = new System.Windows.Forms.CheckBox();
            this.checkBox_valor_icms_s = new System.Windows.Forms.CheckBox();
            this.checkBox_total_produtos = new System.Windows.Forms.CheckBox();
            this.checkBox_frete = new System.Windows.Forms.CheckBox();
            this.checkBox_seguro = new System.Windows.Forms.CheckBox();
            this.checkBox_outras = new System.Windows.Forms.CheckBox();
            this.checkBox_total_ipi = new System.Windows.Forms.CheckBox();
            this.checkBox_total_nota = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Size = new System.Drawing.Size(919, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(322, 18);
            this.label_Controles.Text = "CÁLCULO DOS TOTAIS DOS IMPOSTOS (MANUAL)";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label1.Location = new System.Drawing.Point(12, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(127, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Base de Cálculo do ICMS";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label2.Location = new System.Drawing.Point(188, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Valor do ICMS";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label3.Location = new System.Drawing.Point(366, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(149, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Base de Cálc. do ICMS Subst.";
            // 
            // txt_bc_icms
            // 
            this.txt_bc_icms.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_bc_icms.Enabled = false;
            this.txt_bc_icms.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_bc_icms.ForeColor = System.Drawing.Color.Navy;
            this.txt_bc_icms.Location = new System.Drawing.Point(34, 72);
            this.txt_bc_icms.Name = "txt_bc_icms";
            this.txt_bc_icms.Size = new System.Drawing.Size(144, 21);
            this.txt_bc_icms.TabIndex = 10;
            this.txt_bc_icms.Text = "0";
            // 
            // txt_valor_icms
            // 
            this.txt_valor_icms.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_valor_icms.Enabled = false;
            this.txt_valor_icms.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_valor_icms.ForeColor = System.Drawing.Color.Navy;
            this.txt_valor_icms.Location = new System.Drawing.Point(209, 72);
            this.txt_valor_icms.Name = "txt_valor_icms";
            this.txt_valor_icms.Size = new System.Drawing.Size(144, 21);
            this.txt_valor_icms.TabIndex = 11;
            this.txt_valor_icms.Text = "0";
            // 
            // txt_bc_icms_s
            // 
            this.txt_bc_icms_s.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_bc_icms_s.Enabled = false;
            this.txt_bc_icms_s.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_bc_icms_s.ForeColor = System.Drawing.Color.Navy;
            this.txt_bc_icms_s.Location = new System.Drawing.Point(387, 72);
            this.txt_bc_icms_s.Name = "txt_bc_icms_s";
            this.txt_bc_icms_s.Size = new System.Drawing.Size(144, 21);
            this.txt_bc_icms_s.TabIndex = 12;
            this.txt_bc_icms_s.Text = "0";
            // 
            // txt_valor_icms_s
            // 
            this.txt_valor_icms_s.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_valor_icms_s.Enabled = false;
            this.txt_valor_icms_s.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_valor_icms_s.ForeColor = System.Drawing.Color.Navy;
            this.txt_valor_icms_s.Location = new System.Drawing.Point(570, 72);
            this.txt_valor_icms_s.Name = "txt_valor_icms_s";
            this.txt_valor_icms_s.Size = new System.Drawing.Size(144, 21);
            this.txt_valor_icms_s.TabIndex = 13;
            this.txt_valor_icms_s.Text = "0";
            // 
            // txt_total_produtos
            // 
            this.txt_total_produtos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_total_produtos.Enabled = false;
            this.txt_total_produtos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_total_produtos.ForeColor = System.Drawing.Color.Navy;
            this.txt_total_produtos.Location = new System.Drawing.Point(753, 72);
            this.txt_total_produtos.Name = "txt_total_produtos";
            this.txt_total_produtos.Size = new System.Drawing.Size(144, 21);
            this.txt_total_produtos.TabIndex = 14;
            this.txt_total_produtos.Text = "0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label4.Location = new System.Drawing.Point(546, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(108, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Valor do ICMS Subst.";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label5.Location = new System.Drawing.Point(727, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(121, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "Valor Total dos Produtos";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label6.Location = new System.Drawing.Point(727, 105);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(96, 13);
            this.label6.TabIndex = 26;
            this.label6.Text = "Valor Total da Nota";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label7.Location = new System.Drawing.Point(546, 105);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(87, 13);
            this.label7.TabIndex = 25;
            this.label7.Text = "Valor Total do IPI";
            // 
            // txt_total_nota
            // 
            this.txt_total_nota.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_total_nota.Enabled = false;
            this.txt_total_nota.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_total_nota.ForeColor = System.Drawing.Color.Navy;
            this.txt_total_nota.Location = new System.Drawing.Point(753, 121);
            this.txt_total_nota.Name = "txt_total_nota";
            this.txt_total_nota.Size = new System.Drawing.Size(144, 21);
            this.txt_total_nota.TabIndex = 24;
            this.txt_total_nota.Text = "0";
            // 
            // txt_total_ipi
            // 
            this.txt_total_ipi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_total_ipi.Enabled = false;
            this.txt_total_ipi.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_total_ipi.ForeColor = System.Drawing.Color.Navy;
            this.txt_total_ipi.Location = new System.Drawing.Point(570, 121);
            this.txt_total_ipi.Name = "txt_total_ipi";
            this.txt_total_ipi.Size = new System.Drawing.Size(144, 21);
            this.txt_total_ipi.TabIndex = 23;
            this.txt_total_ipi.Text = "0";
            // 
            // txt_outras
            // 
            this.txt_outras.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_outras.Enabled = false;
            this.txt_outras.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_outras.ForeColor = System.Drawing.Color.Navy;
            this.txt_outras.Location = new System.Drawing.Point(387, 121);
            this.txt_outras.Name = "txt_outras";
            this.txt_outras.Size = new System.Drawing.Size(144, 21);
            this.txt_outras.TabIndex = 22;
            this.txt_outras.Text = "0";
            // 
            // txt_seguro
            // 
            this.txt_seguro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_seguro.Enabled = false;
            this.txt_seguro.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_seguro.ForeColor = System.Drawing.Color.Navy;
            this.txt_seguro.Location = new System.Drawing.Point(209, 121);
            this.txt_seguro.Name = "txt_seguro";
            this.txt_seguro.Size = new System.Drawing.Size(144, 21);
            this.txt_seguro.TabIndex = 21;
            this.txt_seguro.Text = "0";
            // 
            // txt_frete
            // 
            this.txt_frete.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_frete.Enabled = false;
            this.txt_frete.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_frete.ForeColor = System.Drawing.Color.Navy;
            this.txt_frete.Location = new System.Drawing.Point(34, 121);
            this.txt_frete.Name = "txt_frete";
            this.txt_frete.Size = new System.Drawing.Size(144, 21);
            this.txt_frete.TabIndex = 20;
            this.txt_frete.Text = "0";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label8.Location = new System.Drawing.Point(365, 105);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(141, 13);
            this.label8.TabIndex = 19;
            this.label8.Text = "Outras Despesas Acessórias";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label9.Location = new System.Drawing.Point(188, 105);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 13);
            this.label9.TabIndex = 18;
            this.label9.Text = "Valor doSeguro";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label10.Location = new System.Drawing.Point(12, 105);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(73, 13);
            this.label10.TabIndex = 17;
            this.label10.Text = "Valor do Frete";
            // 
            // checkBox_bc_icms
            // 
            this.checkBox_bc_icms.AutoSize = true;
            this.checkBox_bc_icms.Location = new System.Drawing.Point(16, 76);
            this.checkBox_bc_icms.Name = "checkBox_bc_icms";
            this.checkBox_bc_icms.Size = new System.Drawing.Size(15, 14);
            this.checkBox_bc_icms.TabIndex = 27;
            this.checkBox_bc_icms.UseVisualStyleBackColor = true;
            this.checkBox_bc_icms.Click += new System.EventHandler(this.checkBox_bc_icms_Click);
            // 
            // checkBox_valor_icms
            // 
            this.checkBox_valor_icms.AutoSize = true;
            this.checkBox_valor_icms.Location = new System.Drawing.Point(191, 74);
            this.checkBox_valor_icms.Name = "checkBox_valor_icms";
            this.checkBox_valor_icms.Size = new System.Drawing.Size(15, 14);
            this.checkBox_valor_icms.TabIndex = 28;
            this.checkBox_valor_icms.UseVisualStyleBackColor = true;
            this.checkBox_valor_icms.Click += new System.EventHandler(this.checkBox_valor_icms_Click);
            // 
            // checkBox_base_icms_s
            // 
            this.checkBox_base_icms_s.AutoSize = true;
            this.checkBox_base_icms_s.Location = new System.Drawing.Point(368, 74);
            this.checkBox_base_icms_s.Name = "checkBox_base_icms_s";
            this.checkBox_base_icms_s.Size = new System.Drawing.Size(15, 14);
            this.checkBox_base_icms_s.TabIndex = 29;
            this.checkBox_base_icms_s.UseVisualStyleBackColor = true;
            this.checkBox_base_icms_s.Click += new System.EventHandler(this.checkBox_base_icms_s_Click);
            // 
            // checkBox_valor_icms_s
            // 
            this.checkBox_valor_icms_s.AutoSize = true;
            this.checkBox_valor_icms_s.Location = new System.Drawing.Point(550, 74);
            this.checkBox_valor_icms_s.Name = "checkBox_valor_icms_s";
            this.checkBox_valor_icms_s.Size = new System.Drawing.Size(15, 14);
            this.checkBox_valor_icms_s.TabIndex = 30;
            this.checkBox_valor_icms_s.UseVisualStyleBackColor = true;
            this.checkBox_valor_icms_s.Click += new System.EventHandler(this.checkBox_valor_icms_s_Click);
            // 
            // checkBox_total_produtos
            // 
            this.checkBox_total_produtos.AutoSize = true;
            this.checkBox_total_produtos.Location = new System.Drawing.Point(731, 74);
            this.checkBox_total_produtos.Name = "checkBox_total_produtos";
            this.checkBox_total_produtos.Size = new System.Drawing.Size(15, 14);
            this.checkBox_total_produtos.TabIndex = 31;
            this.checkBox_total_produtos.UseVisualStyleBackColor = true;
            this.checkBox_total_produtos.Click += new System.EventHandler(this.checkBox_total_produtos_Click);
            // 
            // checkBox_frete
            // 
            this.checkBox_frete.AutoSize = true;
            this.checkBox_frete.Location = new System.Drawing.Point(16, 123);
            this.checkBox_frete.Name = "checkBox_frete";
            this.checkBox_frete.Size = new System.Drawing.Size(15, 14);
            this.checkBox_frete.TabIndex = 32;
            this.checkBox_frete.UseVisualStyleBackColor = true;
            this.checkBox_frete.Click += new System.EventHandler(this.checkBox_frete_Click);
            // 
            // checkBox_seguro
            // 
            this.checkBox_seguro.AutoSize = true;
            this.checkBox_seguro.Location = new System.Drawing.Point(191, 123);
            this.checkBox_seguro.Name = "checkBox_seguro";
            this.checkBox_seguro.Size = new System.Drawing.Size(15, 14);
            this.checkBox_seguro.TabIndex = 33;
            this.checkBox_seguro.UseVisualStyleBackColor = true;
            this.checkBox_seguro.Click += new System.EventHandler(this.checkBox_seguro_Click);
            // 
            // checkBox_outras
            // 
            this.checkBox_outras.AutoSize = true;
            this.checkBox_outras.Location = new System.Drawing.Point(368, 123);
            this.checkBox_outras.Name = "checkBox_outras";
            this.checkBox_outras.Size = new System.Drawing.Size(15, 14);
            this.checkBox_outras.TabIndex = 34;
            this.checkBox_outras.UseVisualStyleBackColor = true;
            this.checkBox_outras.Click += new System.EventHandler(this.checkBox_outras_Click);
            // 
            // checkBox_total_ipi
            // 
            this.checkBox_total_ipi.AutoSize = true;
            this.checkBox_total_ipi.Location = new System.Drawing.Point(550, 123);
            this.checkBox_total_ipi.Name = "checkBox_total_ipi";
            this.checkBox_total_ipi.Size = new System.Drawing.Size(15, 14);
            this.checkBox_total_ipi.TabIndex = 35;
            this.checkBox_total_ipi.UseVisualStyleBackColor = true;
            this.checkBox_total_ipi.Click += new System.EventHandler(this.checkBox_total_ipi_Click);
            // 
            // checkBox_total_nota
            // 
            this.checkBox_total_nota.AutoSize = true;
            this.checkBox_total_nota.Location = new System.Drawing.Point(731, 123);
            this.checkBox_total_nota.Name = "checkBox_total_nota";
            this.checkBox_total_nota.Size = new System.Drawing.Size(15, 14);
            this.checkBox_total_nota.TabIndex = 36;
            this.checkBox_total_nota.UseVisualStyleBackColor = true;
            this.checkBox_total_nota.Click += new System.EventHandler(this.checkBox_total_nota_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label11.Location = new System.Drawing.Point(198, 175);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(520, 15);
            this.label11.TabIndex = 37;
            this.label11.Text = "OBS: Nos campos não selecionados , serão realizados os cálculos automáticos.";
            // 
            // Ge_76_20
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(917, 209);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.checkBox_total_nota);
            this.Controls.Add(this.checkBox_total_ipi);
            this.Controls.Add(this.checkBox_outras);
            this.Controls.Add(this.checkBox_seguro);
            this.Controls.Add(this.checkBox_frete);
            this.Controls.Add(this.checkBox_total_produtos);
            this.Controls.Add(this.checkBox_valor_icms_s);
            this.Controls.Add(this.checkBox_base_icms_s);
            this.Controls.Add(this.checkBox_valor_icms);
            this.Controls.Add(this.checkBox_bc_icms);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_total_nota);
            this.Controls.Add(this.txt_total_ipi);
            this.Controls.Add(this.txt_outras);
            this.Controls.Add(this.txt_seguro);
            this.Controls.Add(this.txt_frete);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_total_produtos);
            this.Controls.Add(this.txt_valor_icms_s);
            this.Controls.Add(this.txt_bc_icms_s);
            this.Controls.Add(this.txt_valor_icms);
            this.Controls.Add(this.txt_bc_icms);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Ge_76_20";
            this.Shown += new System.EventHandler(this.Ge_76_20_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Ge_76_20_FormClosing);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.txt_bc_icms, 0);
            this.Controls.SetChildIndex(this.txt_valor_icms, 0);
            this.Controls.SetChildIndex(this.txt_bc_icms_s, 0);
            this.Controls.SetChildIndex(this.txt_valor_icms_s, 0);
            this.Controls.SetChildIndex(this.txt_total_produtos, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.txt_frete, 0);
            this.Controls.SetChildIndex(this.txt_seguro, 0);
            this.Controls.SetChildIndex(this.txt_outras, 0);
            this.Controls.SetChildIndex(this.txt_total_ipi, 0);
            this.Controls.SetChildIndex(this.txt_total_nota, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.checkBox_bc_icms, 0);
            this.Controls.SetChildIndex(this.checkBox_valor_icms, 0);
            this.Controls.SetChildIndex(this.checkBox_base_icms_s, 0);
            this.Controls.SetChildIndex(this.checkBox_valor_icms_s, 0);
            this.Controls.SetChildIndex(this.checkBox_total_produtos, 0);
            this.Controls.SetChildIndex(this.checkBox_frete, 0);
            this.Controls.SetChildIndex(this.checkBox_seguro, 0);
            this.Controls.SetChildIndex(this.checkBox_outras, 0);
            this.Controls.SetChildIndex(this.checkBox_total_ipi, 0);
            this.Controls.SetChildIndex(this.checkBox_total_nota, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private Meus_Controles.TextBox_Monetario txt_bc_icms;
        private Meus_Controles.TextBox_Monetario txt_valor_icms;
        private Meus_Controles.TextBox_Monetario txt_bc_icms_s;
        private Meus_Controles.TextBox_Monetario txt_valor_icms_s;
        private Meus_Controles.TextBox_Monetario txt_total_produtos;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private Meus_Controles.TextBox_Monetario txt_total_nota;
        private Meus_Controles.TextBox_Monetario txt_total_ipi;
        private Meus_Controles.TextBox_Monetario txt_outras;
        private Meus_Controles.TextBox_Monetario txt_seguro;
        private Meus_Controles.TextBox_Monetario txt_frete;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox checkBox_bc_icms;
        private System.Windows.Forms.CheckBox checkBox_valor_icms;
        private System.Windows.Forms.CheckBox checkBox_base_icms_s;
        private System.Windows.Forms.CheckBox checkBox_valor_icms_s;
        private System.Windows.Forms.CheckBox checkBox_total_produtos;
        private System.Windows.Forms.CheckBox checkBox_frete;
        private System.Windows.Forms.CheckBox checkBox_seguro;
        private System.Windows.Forms.CheckBox checkBox_outras;
        private System.Windows.Forms.CheckBox checkBox_total_ipi;
        private System.Windows.Forms.CheckBox checkBox_total_nota;
        private System.Windows.Forms.Label label11;

        private string formulario = null;
    }
}
