namespace padrao
{
  partial class Ge_95_00
  {
    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Button btn_nao_fazer_copia;
    private System.Windows.Forms.Button btn_fazer_copia;
    private System.Windows.Forms.ProgressBar progressBar1;
    private System.Windows.Forms.Label label3;
    private System.ComponentModel.BackgroundWorker backgroundWorker1;
    private dataset.dts4 dts4;
    private dataset.dts1 dts1;
    private dataset.dts2 dts2;
    private dataset.dts3 dts3;
    private System.Windows.Forms.GroupBox groupBox_exclusivo_welnozo;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.MaskedTextBox txt_idEmpresa;

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ge_95_00));
      this.ds = new System.Data.DataSet();
      this.tabelas = new System.Data.DataTable();
      this.tabela = new System.Data.DataColumn();
      this.n_registros = new System.Data.DataColumn();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.btn_nao_fazer_copia = new System.Windows.Forms.Button();
      this.btn_fazer_copia = new System.Windows.Forms.Button();
      this.progressBar1 = new System.Windows.Forms.ProgressBar();
      this.label3 = new System.Windows.Forms.Label();
      this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
      this.dts4 = new dataset.dts4();
      this.dts1 = new dataset.dts1();
      this.dts2 = new dataset.dts2();
      this.dts3 = new dataset.dts3();
      this.groupBox_exclusivo_welnozo = new System.Windows.Forms.GroupBox();
      this.label4 = new System.Windows.Forms.Label();
      this.txt_idEmpresa = new System.Windows.Forms.MaskedTextBox();
      this.painelGradiente_Controles.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tabelas)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
      this.groupBox_exclusivo_welnozo.SuspendLayout();
      this.SuspendLayout();
      // 
      // painelGradiente_Controles
      // 
      this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
      this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
      this.painelGradiente_Controles.Location = new System.Drawing.Point(0, -1);
      this.painelGradiente_Controles.Size = new System.Drawing.Size(460, 38);
      // 
      // pictureBox_helpControles
      // 
      this.pictureBox_helpControles.Location = new System.Drawing.Point(402, 1);
      this.pictureBox_helpControles.Visible = false;
      // 
      // label_Controles
      // 
      this.label_Controles.Size = new System.Drawing.Size(195, 18);
      this.label_Controles.Text = "FAZER CÓPIA DE SEGURANÇA";
      // 
      // checkBox_controles
      // 
      this.checkBox_controles.Location = new System.Drawing.Point(345, 10);
      this.checkBox_controles.Visible = false;
      // 
      // ds
      // 
      this.ds.DataSetName = "ds";
      this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.tabelas});
      // 
      // tabelas
      // 
      this.tabelas.Columns.AddRange(new System.Data.DataColumn[] {
            this.tabela,
            this.n_registros});
      this.tabelas.TableName = "tabelas";
      // 
      // tabela
      // 
      this.tabela.Caption = "Tabela";
      this.tabela.ColumnName = "tabela";
      // 
      // n_registros
      // 
      this.n_registros.Caption = "Nº Registros";
      this.n_registros.ColumnName = "n_registros";
      this.n_registros.DataType = typeof(int);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.ForeColor = System.Drawing.Color.RoyalBlue;
      this.label1.Location = new System.Drawing.Point(7, 42);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(400, 12);
      this.label1.TabIndex = 155;
      this.label1.Text = "É aconselhável que você faça cópia de segurança de seus dados regularmente.";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.BackColor = System.Drawing.Color.Transparent;
      this.label2.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label2.ForeColor = System.Drawing.Color.RoyalBlue;
      this.label2.Location = new System.Drawing.Point(7, 64);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(449, 12);
      this.label2.TabIndex = 156;
      this.label2.Text = "Isso permitirá que você não perca seus dados caso ocorra problemas na Base de Dados.";
      // 
      // btn_nao_fazer_copia
      // 
      this.btn_nao_fazer_copia.BackColor = System.Drawing.Color.Gainsboro;
      this.btn_nao_fazer_copia.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
      this.btn_nao_fazer_copia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btn_nao_fazer_copia.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_nao_fazer_copia.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.btn_nao_fazer_copia.Image = ((System.Drawing.Image)(resources.GetObject("btn_nao_fazer_copia.Image")));
      this.btn_nao_fazer_copia.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_nao_fazer_copia.Location = new System.Drawing.Point(51, 89);
      this.btn_nao_fazer_copia.Name = "btn_nao_fazer_copia";
      this.btn_nao_fazer_copia.Size = new System.Drawing.Size(375, 42);
      this.btn_nao_fazer_copia.TabIndex = 162;
      this.btn_nao_fazer_copia.Text = "NÃO - Não desejo fazer cópia de segurança agora";
      this.btn_nao_fazer_copia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btn_nao_fazer_copia.UseVisualStyleBackColor = false;
      this.btn_nao_fazer_copia.Click += new System.EventHandler(this.btn_nao_fazer_copia_Click);
      // 
      // btn_fazer_copia
      // 
      this.btn_fazer_copia.BackColor = System.Drawing.Color.Gainsboro;
      this.btn_fazer_copia.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
      this.btn_fazer_copia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btn_fazer_copia.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_fazer_copia.ForeColor = System.Drawing.Color.Green;
      this.btn_fazer_copia.Image = ((System.Drawing.Image)(resources.GetObject("btn_fazer_copia.Image")));
      this.btn_fazer_copia.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_fazer_copia.Location = new System.Drawing.Point(51, 160);
      this.btn_fazer_copia.Name = "btn_fazer_copia";
      this.btn_fazer_copia.Size = new System.Drawing.Size(375, 42);
      this.btn_fazer_copia.TabIndex = 163;
      this.btn_fazer_copia.Text = "SIM - Desejo fazer Cópia de Segurança agora";
      this.btn_fazer_copia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btn_fazer_copia.UseVisualStyleBackColor = false;
      this.btn_fazer_copia.Click += new System.EventHandler(this.btn_salvar_Click);
      // 
      // progressBar1
      // 
      this.progressBar1.Location = new System.Drawing.Point(93, 108);
      this.progressBar1.Name = "progressBar1";
      this.progressBar1.Size = new System.Drawing.Size(252, 23);
      this.progressBar1.TabIndex = 164;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.BackColor = System.Drawing.Color.Transparent;
      this.label3.ForeColor = System.Drawing.Color.Green;
      this.label3.Location = new System.Drawing.Point(135, 92);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(169, 13);
      this.label3.TabIndex = 165;
      this.label3.Text = "Realizando cópia de segurança !!!";
      // 
      // backgroundWorker1
      // 
      this.backgroundWorker1.WorkerReportsProgress = true;
      this.backgroundWorker1.WorkerSupportsCancellation = true;
      this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
      this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
      this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
      // 
      // dts4
      // 
      this.dts4.DataSetName = "dts4";
      this.dts4.EnforceConstraints = false;
      this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
      // dts3
      // 
      this.dts3.DataSetName = "dts3";
      this.dts3.EnforceConstraints = false;
      this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // groupBox_exclusivo_welnozo
      // 
      this.groupBox_exclusivo_welnozo.BackColor = System.Drawing.Color.Transparent;
      this.groupBox_exclusivo_welnozo.Controls.Add(this.label4);
      this.groupBox_exclusivo_welnozo.Controls.Add(this.txt_idEmpresa);
      this.groupBox_exclusivo_welnozo.ForeColor = System.Drawing.Color.Navy;
      this.groupBox_exclusivo_welnozo.Location = new System.Drawing.Point(130, 216);
      this.groupBox_exclusivo_welnozo.Name = "groupBox_exclusivo_welnozo";
      this.groupBox_exclusivo_welnozo.Size = new System.Drawing.Size(199, 44);
      this.groupBox_exclusivo_welnozo.TabIndex = 166;
      this.groupBox_exclusivo_welnozo.TabStop = false;
      this.groupBox_exclusivo_welnozo.Text = "Exclusivo Welnozo";
      this.groupBox_exclusivo_welnozo.Visible = false;
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label4.ForeColor = System.Drawing.Color.RoyalBlue;
      this.label4.Location = new System.Drawing.Point(9, 21);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(74, 13);
      this.label4.TabIndex = 1;
      this.label4.Text = "Id Empresa:";
      // 
      // txt_idEmpresa
      // 
      this.txt_idEmpresa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txt_idEmpresa.ForeColor = System.Drawing.Color.Navy;
      this.txt_idEmpresa.Location = new System.Drawing.Point(88, 17);
      this.txt_idEmpresa.Mask = "999999999";
      this.txt_idEmpresa.Name = "txt_idEmpresa";
      this.txt_idEmpresa.Size = new System.Drawing.Size(93, 20);
      this.txt_idEmpresa.TabIndex = 0;
      // 
      // Ge_95_00
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(459, 266);
      this.Color2 = System.Drawing.Color.White;
      this.Controls.Add(this.groupBox_exclusivo_welnozo);
      this.Controls.Add(this.btn_nao_fazer_copia);
      this.Controls.Add(this.progressBar1);
      this.Controls.Add(this.btn_fazer_copia);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.label3);
      this.Name = "Ge_95_00";
      this.Shown += new System.EventHandler(this.Ge_95_00_Shown);
      this.Controls.SetChildIndex(this.label3, 0);
      this.Controls.SetChildIndex(this.label1, 0);
      this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
      this.Controls.SetChildIndex(this.label2, 0);
      this.Controls.SetChildIndex(this.btn_fazer_copia, 0);
      this.Controls.SetChildIndex(this.progressBar1, 0);
      this.Controls.SetChildIndex(this.btn_nao_fazer_copia, 0);
      this.Controls.SetChildIndex(this.groupBox_exclusivo_welnozo, 0);
      this.painelGradiente_Controles.ResumeLayout(false);
      this.painelGradiente_Controles.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tabelas)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
      this.groupBox_exclusivo_welnozo.ResumeLayout(false);
      this.groupBox_exclusivo_welnozo.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
