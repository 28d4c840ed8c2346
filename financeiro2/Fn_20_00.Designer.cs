namespace financeiro2
{
    partial class Fn_20_00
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fn_20_00));
            this.pnPeriodo = new Meus_Controles.PainelGradiente(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.dtInicio = new System.Windows.Forms.DateTimePicker();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.dtFim = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.btnImprimir = new Meus_Controles.BotaoGrad2(this.components);
            this.treeView_estrutura = new System.Windows.Forms.TreeView();
            this.painelGradiente1 = new Meus_Controles.PainelGradiente(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.ckExibirSintetico = new Meus_Controles.checkbox_padrao(this.components);
            this.ckExibirLancamentos = new Meus_Controles.checkbox_padrao(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnPeriodo.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.painelGradiente1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(351, 18);
            this.label_Controles.Text = "DRE(DEMONSTRAÇÃO DE RESULTADO DE EXERCÍCIO)";
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(564, 45);
            // 
            // pnPeriodo
            // 
            this.pnPeriodo.BackColor = System.Drawing.Color.Gainsboro;
            this.pnPeriodo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnPeriodo.BackgroundImage")));
            this.pnPeriodo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnPeriodo.Controls.Add(this.panel2);
            this.pnPeriodo.Controls.Add(this.panel4);
            this.pnPeriodo.Controls.Add(this.label8);
            this.pnPeriodo.CorFim = System.Drawing.Color.Gainsboro;
            this.pnPeriodo.CorInicio = System.Drawing.Color.Gainsboro;
            this.pnPeriodo.Location = new System.Drawing.Point(134, 51);
            this.pnPeriodo.Name = "pnPeriodo";
            this.pnPeriodo.Size = new System.Drawing.Size(283, 88);
            this.pnPeriodo.TabIndex = 4037;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.dtInicio);
            this.panel2.Location = new System.Drawing.Point(24, 31);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(109, 46);
            this.panel2.TabIndex = 4;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel5.Controls.Add(this.label1);
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(109, 15);
            this.panel5.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(23, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Data Inicial";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Navy;
            this.panel3.Controls.Add(this.label2);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(109, 15);
            this.panel3.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(23, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Data Inicial";
            // 
            // dtInicio
            // 
            this.dtInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInicio.Location = new System.Drawing.Point(2, 20);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.Size = new System.Drawing.Size(105, 20);
            this.dtInicio.TabIndex = 3;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Controls.Add(this.dtFim);
            this.panel4.Location = new System.Drawing.Point(154, 31);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(109, 46);
            this.panel4.TabIndex = 5;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel6.Controls.Add(this.label4);
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(109, 15);
            this.panel6.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(22, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Data Final";
            // 
            // dtFim
            // 
            this.dtFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFim.Location = new System.Drawing.Point(2, 20);
            this.dtFim.Name = "dtFim";
            this.dtFim.Size = new System.Drawing.Size(105, 20);
            this.dtFim.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.DodgerBlue;
            this.label8.Dock = System.Windows.Forms.DockStyle.Top;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(0, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(283, 20);
            this.label8.TabIndex = 7;
            this.label8.Text = "Período do Lançamento:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnImprimir
            // 
            this.btnImprimir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnImprimir.BackgroundImage")));
            this.btnImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnImprimir.CorClique = System.Drawing.Color.LightYellow;
            this.btnImprimir.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnImprimir.CorFocus = System.Drawing.Color.Bisque;
            this.btnImprimir.CorHover = System.Drawing.Color.LightCoral;
            this.btnImprimir.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnImprimir.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnImprimir.Degrade = true;
            this.btnImprimir.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnImprimir.ForeColor = System.Drawing.Color.White;
            this.btnImprimir.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimir.Image")));
            this.btnImprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImprimir.Location = new System.Drawing.Point(199, 617);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(166, 43);
            this.btnImprimir.TabIndex = 4038;
            this.btnImprimir.Text = "Imprimir Relatório";
            this.btnImprimir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // treeView_estrutura
            // 
            this.treeView_estrutura.CheckBoxes = true;
            this.treeView_estrutura.Location = new System.Drawing.Point(3, 23);
            this.treeView_estrutura.Name = "treeView_estrutura";
            this.treeView_estrutura.Size = new System.Drawing.Size(520, 399);
            this.treeView_estrutura.TabIndex = 4039;
            this.treeView_estrutura.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_estrutura_NodeMouseClick);
            // 
            // painelGradiente1
            // 
            this.painelGradiente1.BackColor = System.Drawing.Color.Gainsboro;
            this.painelGradiente1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente1.BackgroundImage")));
            this.painelGradiente1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente1.Controls.Add(this.label7);
            this.painelGradiente1.Controls.Add(this.treeView_estrutura);
            this.painelGradiente1.CorFim = System.Drawing.Color.Gainsboro;
            this.painelGradiente1.CorInicio = System.Drawing.Color.Gainsboro;
            this.painelGradiente1.Location = new System.Drawing.Point(15, 182);
            this.painelGradiente1.Name = "painelGradiente1";
            this.painelGradiente1.Size = new System.Drawing.Size(533, 429);
            this.painelGradiente1.TabIndex = 4038;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.DodgerBlue;
            this.label7.Dock = System.Windows.Forms.DockStyle.Top;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(0, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(533, 20);
            this.label7.TabIndex = 7;
            this.label7.Text = "Escolha os Planos";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ckExibirSintetico
            // 
            this.ckExibirSintetico.AutoSize = true;
            this.ckExibirSintetico.BackColor = System.Drawing.Color.Transparent;
            this.ckExibirSintetico.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ckExibirSintetico.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ckExibirSintetico.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckExibirSintetico.Location = new System.Drawing.Point(119, 159);
            this.ckExibirSintetico.Name = "ckExibirSintetico";
            this.ckExibirSintetico.Size = new System.Drawing.Size(145, 17);
            this.ckExibirSintetico.TabIndex = 4039;
            this.ckExibirSintetico.Text = "Exibir Plano Analítico";
            this.ckExibirSintetico.UseVisualStyleBackColor = false;
            // 
            // ckExibirLancamentos
            // 
            this.ckExibirLancamentos.AutoSize = true;
            this.ckExibirLancamentos.BackColor = System.Drawing.Color.Transparent;
            this.ckExibirLancamentos.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ckExibirLancamentos.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ckExibirLancamentos.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckExibirLancamentos.Location = new System.Drawing.Point(271, 159);
            this.ckExibirLancamentos.Name = "ckExibirLancamentos";
            this.ckExibirLancamentos.Size = new System.Drawing.Size(137, 17);
            this.ckExibirLancamentos.TabIndex = 4040;
            this.ckExibirLancamentos.Text = "Exibir Lançamentos";
            this.ckExibirLancamentos.UseVisualStyleBackColor = false;
            this.ckExibirLancamentos.CheckedChanged += new System.EventHandler(this.ckExibirLancamentos_CheckedChanged);
            // 
            // Fn_20_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 670);
            this.Controls.Add(this.ckExibirLancamentos);
            this.Controls.Add(this.ckExibirSintetico);
            this.Controls.Add(this.painelGradiente1);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.pnPeriodo);
            this.Name = "Fn_20_00";
            this.Shown += new System.EventHandler(this.Fn_20_00_Shown);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.pnPeriodo, 0);
            this.Controls.SetChildIndex(this.btnImprimir, 0);
            this.Controls.SetChildIndex(this.painelGradiente1, 0);
            this.Controls.SetChildIndex(this.ckExibirSintetico, 0);
            this.Controls.SetChildIndex(this.ckExibirLancamentos, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnPeriodo.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.painelGradiente1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Meus_Controles.PainelGradiente pnPeriodo;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.DateTimePicker dtInicio;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.DateTimePicker dtFim;
        private System.Windows.Forms.Label label8;
        private Meus_Controles.BotaoGrad2 btnImprimir;
        private System.Windows.Forms.TreeView treeView_estrutura;
        private Meus_Controles.PainelGradiente painelGradiente1;
        private System.Windows.Forms.Label label7;
        private Meus_Controles.checkbox_padrao ckExibirSintetico;
        private Meus_Controles.checkbox_padrao ckExibirLancamentos;

    }
}
