namespace financeiro
{
 partial class Ge_70_00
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
   System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ge_70_00));
   this.btnCancelaCupom = new Meus_Controles.Button_2();
   this.button_21 = new Meus_Controles.Button_2();
   this.button_22 = new Meus_Controles.Button_2();
   this.groupBox1 = new System.Windows.Forms.GroupBox();
   this.groupBox2 = new System.Windows.Forms.GroupBox();
   this.groupBox3 = new System.Windows.Forms.GroupBox();
   this.groupBox4 = new System.Windows.Forms.GroupBox();
   this.btnPaulista = new Meus_Controles.Button_2();
   this.groupBox5 = new System.Windows.Forms.GroupBox();
   this.button_24 = new Meus_Controles.Button_2();
   this.label2 = new System.Windows.Forms.Label();
   this.label1 = new System.Windows.Forms.Label();
   this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
   this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
   this.button_23 = new Meus_Controles.Button_2();
   this.pedidoBindingSource = new System.Windows.Forms.BindingSource(this.components);
   this.dts3 = new dataset.dts3();
   this.pedido_itemBindingSource = new System.Windows.Forms.BindingSource(this.components);
   this.dts4 = new dataset.dts4();
   this.caixa_movimentoBindingSource = new System.Windows.Forms.BindingSource(this.components);
   this.dts1 = new dataset.dts1();
   this.estoqueBindingSource = new System.Windows.Forms.BindingSource(this.components);
   this.groupBox6 = new System.Windows.Forms.GroupBox();
   this.btnCancela = new Meus_Controles.Button_2();
   this.groupBox7 = new System.Windows.Forms.GroupBox();
   this.button_25 = new Meus_Controles.Button_2();
   this.painelGradiente_Controles.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
   this.groupBox1.SuspendLayout();
   this.groupBox2.SuspendLayout();
   this.groupBox3.SuspendLayout();
   this.groupBox4.SuspendLayout();
   this.groupBox5.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.pedidoBindingSource)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.pedido_itemBindingSource)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.caixa_movimentoBindingSource)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.estoqueBindingSource)).BeginInit();
   this.groupBox6.SuspendLayout();
   this.groupBox7.SuspendLayout();
   this.SuspendLayout();
   // 
   // painelGradiente_Controles
   // 
   this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
   this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
   this.painelGradiente_Controles.Size = new System.Drawing.Size(341, 38);
   // 
   // pictureBox_helpControles
   // 
   this.pictureBox_helpControles.Location = new System.Drawing.Point(300, -1);
   // 
   // label_Controles
   // 
   this.label_Controles.Size = new System.Drawing.Size(203, 18);
   this.label_Controles.Text = "IMPRESSORA FISCAL DARUMA";
   // 
   // checkBox_controles
   // 
   this.checkBox_controles.Location = new System.Drawing.Point(245, 8);
   // 
   // btnCancelaCupom
   // 
   this.btnCancelaCupom.AdjustImageLocation = new System.Drawing.Point(0, 0);
   this.btnCancelaCupom.BackColor = System.Drawing.Color.Transparent;
   this.btnCancelaCupom.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.btnCancelaCupom.ForeColor = System.Drawing.Color.Navy;
   this.btnCancelaCupom.Location = new System.Drawing.Point(7, 16);
   this.btnCancelaCupom.Name = "btnCancelaCupom";
   this.btnCancelaCupom.PressedButton = false;
   this.btnCancelaCupom.Size = new System.Drawing.Size(231, 25);
   this.btnCancelaCupom.TabIndex = 1;
   this.btnCancelaCupom.Text = "Cancela cupom com pedido";
   this.btnCancelaCupom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
   this.btnCancelaCupom.Click += new System.EventHandler(this.button_21_Click);
   // 
   // button_21
   // 
   this.button_21.AdjustImageLocation = new System.Drawing.Point(0, 0);
   this.button_21.BackColor = System.Drawing.Color.Transparent;
   this.button_21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.button_21.ForeColor = System.Drawing.Color.Navy;
   this.button_21.Location = new System.Drawing.Point(7, 16);
   this.button_21.Name = "button_21";
   this.button_21.PressedButton = false;
   this.button_21.Size = new System.Drawing.Size(173, 25);
   this.button_21.TabIndex = 2;
   this.button_21.Text = "Leitura X";
   this.button_21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
   this.button_21.Click += new System.EventHandler(this.button_21_Click_1);
   // 
   // button_22
   // 
   this.button_22.AdjustImageLocation = new System.Drawing.Point(0, 0);
   this.button_22.BackColor = System.Drawing.Color.Transparent;
   this.button_22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.button_22.ForeColor = System.Drawing.Color.Navy;
   this.button_22.Location = new System.Drawing.Point(7, 16);
   this.button_22.Name = "button_22";
   this.button_22.PressedButton = false;
   this.button_22.Size = new System.Drawing.Size(173, 25);
   this.button_22.TabIndex = 3;
   this.button_22.Text = "Redução Z";
   this.button_22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
   this.button_22.Click += new System.EventHandler(this.button_22_Click_1);
   // 
   // groupBox1
   // 
   this.groupBox1.BackColor = System.Drawing.Color.Transparent;
   this.groupBox1.Controls.Add(this.btnCancelaCupom);
   this.groupBox1.Location = new System.Drawing.Point(49, 44);
   this.groupBox1.Name = "groupBox1";
   this.groupBox1.Size = new System.Drawing.Size(244, 50);
   this.groupBox1.TabIndex = 4;
   this.groupBox1.TabStop = false;
   // 
   // groupBox2
   // 
   this.groupBox2.BackColor = System.Drawing.Color.Transparent;
   this.groupBox2.Controls.Add(this.button_21);
   this.groupBox2.Location = new System.Drawing.Point(77, 204);
   this.groupBox2.Name = "groupBox2";
   this.groupBox2.Size = new System.Drawing.Size(186, 56);
   this.groupBox2.TabIndex = 5;
   this.groupBox2.TabStop = false;
   // 
   // groupBox3
   // 
   this.groupBox3.BackColor = System.Drawing.Color.Transparent;
   this.groupBox3.Controls.Add(this.button_22);
   this.groupBox3.Location = new System.Drawing.Point(77, 266);
   this.groupBox3.Name = "groupBox3";
   this.groupBox3.Size = new System.Drawing.Size(186, 56);
   this.groupBox3.TabIndex = 6;
   this.groupBox3.TabStop = false;
   // 
   // groupBox4
   // 
   this.groupBox4.BackColor = System.Drawing.Color.Transparent;
   this.groupBox4.Controls.Add(this.btnPaulista);
   this.groupBox4.Location = new System.Drawing.Point(77, 148);
   this.groupBox4.Name = "groupBox4";
   this.groupBox4.Size = new System.Drawing.Size(186, 50);
   this.groupBox4.TabIndex = 5;
   this.groupBox4.TabStop = false;
   // 
   // btnPaulista
   // 
   this.btnPaulista.AdjustImageLocation = new System.Drawing.Point(0, 0);
   this.btnPaulista.BackColor = System.Drawing.Color.Transparent;
   this.btnPaulista.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.btnPaulista.ForeColor = System.Drawing.Color.Navy;
   this.btnPaulista.Location = new System.Drawing.Point(7, 16);
   this.btnPaulista.Name = "btnPaulista";
   this.btnPaulista.PressedButton = false;
   this.btnPaulista.Size = new System.Drawing.Size(173, 25);
   this.btnPaulista.TabIndex = 1;
   this.btnPaulista.Text = "Nota Paulista";
   this.btnPaulista.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
   this.btnPaulista.Click += new System.EventHandler(this.btnPaulista_Click);
   // 
   // groupBox5
   // 
   this.groupBox5.BackColor = System.Drawing.Color.LemonChiffon;
   this.groupBox5.Controls.Add(this.button_24);
   this.groupBox5.Controls.Add(this.label2);
   this.groupBox5.Controls.Add(this.label1);
   this.groupBox5.Controls.Add(this.dateTimePicker2);
   this.groupBox5.Controls.Add(this.dateTimePicker1);
   this.groupBox5.Controls.Add(this.button_23);
   this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.groupBox5.Location = new System.Drawing.Point(26, 44);
   this.groupBox5.Name = "groupBox5";
   this.groupBox5.Size = new System.Drawing.Size(292, 357);
   this.groupBox5.TabIndex = 7;
   this.groupBox5.TabStop = false;
   this.groupBox5.Visible = false;
   // 
   // button_24
   // 
   this.button_24.AdjustImageLocation = new System.Drawing.Point(0, 0);
   this.button_24.BackColor = System.Drawing.Color.Transparent;
   this.button_24.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.button_24.ForeColor = System.Drawing.Color.Navy;
   this.button_24.Location = new System.Drawing.Point(104, 241);
   this.button_24.Name = "button_24";
   this.button_24.PressedButton = false;
   this.button_24.Size = new System.Drawing.Size(75, 25);
   this.button_24.TabIndex = 5;
   this.button_24.Text = "Gerar";
   this.button_24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
   this.button_24.Click += new System.EventHandler(this.button_24_Click);
   // 
   // label2
   // 
   this.label2.AutoSize = true;
   this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.label2.ForeColor = System.Drawing.Color.Navy;
   this.label2.Location = new System.Drawing.Point(26, 163);
   this.label2.Name = "label2";
   this.label2.Size = new System.Drawing.Size(73, 13);
   this.label2.TabIndex = 4;
   this.label2.Text = "Data Final";
   // 
   // label1
   // 
   this.label1.AutoSize = true;
   this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.label1.ForeColor = System.Drawing.Color.Navy;
   this.label1.Location = new System.Drawing.Point(26, 88);
   this.label1.Name = "label1";
   this.label1.Size = new System.Drawing.Size(80, 13);
   this.label1.TabIndex = 3;
   this.label1.Text = "Data inicial";
   // 
   // dateTimePicker2
   // 
   this.dateTimePicker2.Location = new System.Drawing.Point(29, 179);
   this.dateTimePicker2.Name = "dateTimePicker2";
   this.dateTimePicker2.Size = new System.Drawing.Size(236, 20);
   this.dateTimePicker2.TabIndex = 2;
   // 
   // dateTimePicker1
   // 
   this.dateTimePicker1.Location = new System.Drawing.Point(29, 109);
   this.dateTimePicker1.Name = "dateTimePicker1";
   this.dateTimePicker1.Size = new System.Drawing.Size(236, 20);
   this.dateTimePicker1.TabIndex = 1;
   // 
   // button_23
   // 
   this.button_23.AdjustImageLocation = new System.Drawing.Point(0, 0);
   this.button_23.BackColor = System.Drawing.Color.Transparent;
   this.button_23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.button_23.Location = new System.Drawing.Point(281, 0);
   this.button_23.Name = "button_23";
   this.button_23.PressedButton = false;
   this.button_23.Size = new System.Drawing.Size(11, 16);
   this.button_23.TabIndex = 0;
   this.button_23.Text = "X";
   this.button_23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
   this.button_23.Click += new System.EventHandler(this.button_23_Click);
   // 
   // pedidoBindingSource
   // 
   this.pedidoBindingSource.DataSource = this.dts3;
   this.pedidoBindingSource.Position = 0;
   // 
   // dts3
   // 
   this.dts3.DataSetName = "dts3";
   this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
   // 
   // pedido_itemBindingSource
   // 
   this.pedido_itemBindingSource.DataMember = "pedido_item";
   this.pedido_itemBindingSource.DataSource = this.dts4;
   // 
   // dts4
   // 
   this.dts4.DataSetName = "dts4";
   this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
   // 
   // caixa_movimentoBindingSource
   // 
   this.caixa_movimentoBindingSource.DataMember = "caixa_movimento";
   this.caixa_movimentoBindingSource.DataSource = this.dts1;
   // 
   // dts1
   // 
   this.dts1.DataSetName = "dts1";
   this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
   // 
   // estoqueBindingSource
   // 
   this.estoqueBindingSource.DataMember = "estoque";
   this.estoqueBindingSource.DataSource = this.dts3;
   // 
   // groupBox6
   // 
   this.groupBox6.BackColor = System.Drawing.Color.Transparent;
   this.groupBox6.Controls.Add(this.btnCancela);
   this.groupBox6.Location = new System.Drawing.Point(49, 97);
   this.groupBox6.Name = "groupBox6";
   this.groupBox6.Size = new System.Drawing.Size(244, 50);
   this.groupBox6.TabIndex = 5;
   this.groupBox6.TabStop = false;
   // 
   // btnCancela
   // 
   this.btnCancela.AdjustImageLocation = new System.Drawing.Point(0, 0);
   this.btnCancela.BackColor = System.Drawing.Color.Transparent;
   this.btnCancela.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.btnCancela.ForeColor = System.Drawing.Color.Navy;
   this.btnCancela.Location = new System.Drawing.Point(7, 16);
   this.btnCancela.Name = "btnCancela";
   this.btnCancela.PressedButton = false;
   this.btnCancela.Size = new System.Drawing.Size(231, 25);
   this.btnCancela.TabIndex = 1;
   this.btnCancela.Text = "Cancela cupom sem pedido";
   this.btnCancela.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
   this.btnCancela.Click += new System.EventHandler(this.btnCancela_Click);
   // 
   // groupBox7
   // 
   this.groupBox7.BackColor = System.Drawing.Color.Transparent;
   this.groupBox7.Controls.Add(this.button_25);
   this.groupBox7.Location = new System.Drawing.Point(77, 328);
   this.groupBox7.Name = "groupBox7";
   this.groupBox7.Size = new System.Drawing.Size(186, 56);
   this.groupBox7.TabIndex = 7;
   this.groupBox7.TabStop = false;
   // 
   // button_25
   // 
   this.button_25.AdjustImageLocation = new System.Drawing.Point(0, 0);
   this.button_25.BackColor = System.Drawing.Color.Transparent;
   this.button_25.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.button_25.ForeColor = System.Drawing.Color.Navy;
   this.button_25.Location = new System.Drawing.Point(7, 16);
   this.button_25.Name = "button_25";
   this.button_25.PressedButton = false;
   this.button_25.Size = new System.Drawing.Size(173, 25);
   this.button_25.TabIndex = 3;
   this.button_25.Text = "Operações TEF";
   this.button_25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
   this.button_25.Click += new System.EventHandler(this.button_25_Click);
   // 
   // Ge_70_00
   // 
   this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
   this.ClientSize = new System.Drawing.Size(341, 413);
   this.Controls.Add(this.groupBox5);
   this.Controls.Add(this.groupBox6);
   this.Controls.Add(this.groupBox4);
   this.Controls.Add(this.groupBox3);
   this.Controls.Add(this.groupBox2);
   this.Controls.Add(this.groupBox1);
   this.Controls.Add(this.groupBox7);
   this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
   this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
   this.MaximizeBox = false;
   this.Name = "Ge_70_00";
   this.Text = "DARUMA";
   this.Controls.SetChildIndex(this.groupBox7, 0);
   this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
   this.Controls.SetChildIndex(this.groupBox1, 0);
   this.Controls.SetChildIndex(this.groupBox2, 0);
   this.Controls.SetChildIndex(this.groupBox3, 0);
   this.Controls.SetChildIndex(this.groupBox4, 0);
   this.Controls.SetChildIndex(this.groupBox6, 0);
   this.Controls.SetChildIndex(this.groupBox5, 0);
   this.painelGradiente_Controles.ResumeLayout(false);
   this.painelGradiente_Controles.PerformLayout();
   ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
   this.groupBox1.ResumeLayout(false);
   this.groupBox2.ResumeLayout(false);
   this.groupBox3.ResumeLayout(false);
   this.groupBox4.ResumeLayout(false);
   this.groupBox5.ResumeLayout(false);
   this.groupBox5.PerformLayout();
   ((System.ComponentModel.ISupportInitialize)(this.pedidoBindingSource)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.pedido_itemBindingSource)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.caixa_movimentoBindingSource)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.estoqueBindingSource)).EndInit();
   this.groupBox6.ResumeLayout(false);
   this.groupBox7.ResumeLayout(false);
   this.ResumeLayout(false);

  }

  private Meus_Controles.Button_2 btnCancelaCupom;
  private Meus_Controles.Button_2 button_21;
  private Meus_Controles.Button_2 button_22;
  private System.Windows.Forms.GroupBox groupBox1;
  private System.Windows.Forms.GroupBox groupBox2;
  private System.Windows.Forms.GroupBox groupBox3;
  private System.Windows.Forms.GroupBox groupBox4;
  private Meus_Controles.Button_2 btnPaulista;
  private System.Windows.Forms.GroupBox groupBox5;
  private System.Windows.Forms.DateTimePicker dateTimePicker1;
  private Meus_Controles.Button_2 button_23;
  private Meus_Controles.Button_2 button_24;
  private System.Windows.Forms.Label label2;
  private System.Windows.Forms.Label label1;
  private System.Windows.Forms.DateTimePicker dateTimePicker2;
  private System.Windows.Forms.BindingSource pedidoBindingSource;
  private System.Windows.Forms.BindingSource pedido_itemBindingSource;
  private System.Windows.Forms.BindingSource caixa_movimentoBindingSource;
  private System.Windows.Forms.BindingSource estoqueBindingSource;
  private System.Windows.Forms.GroupBox groupBox6;
  private Meus_Controles.Button_2 btnCancela;
  private System.Windows.Forms.GroupBox groupBox7;
  private Meus_Controles.Button_2 button_25;
  private dataset.dts1 dts1;
  private dataset.dts3 dts3;
  private dataset.dts4 dts4;
 }
}
