namespace padrao
{
    partial class Fa_06_00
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
            this.groupPeriodo = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.btnFrente = new Meus_Controles.Button_2();
            this.btnVerso = new Meus_Controles.Button_2();
            this.btnFechar = new Meus_Controles.Button_2();
            this.groupPeriodo.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPeriodo
            // 
            this.groupPeriodo.Controls.Add(this.label1);
            this.groupPeriodo.Controls.Add(this.dateTimePicker1);
            this.groupPeriodo.Controls.Add(this.label2);
            this.groupPeriodo.Controls.Add(this.dateTimePicker2);
            this.groupPeriodo.Location = new System.Drawing.Point(12, 50);
            this.groupPeriodo.Name = "groupPeriodo";
            this.groupPeriodo.Size = new System.Drawing.Size(360, 60);
            this.groupPeriodo.TabStop = false;
            this.groupPeriodo.Text = "Período";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 27);
            this.label1.Name = "label1";
            this.label1.Text = "De:";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(40, 23);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(120, 21);
            this.dateTimePicker1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(180, 27);
            this.label2.Name = "label2";
            this.label2.Text = "Até:";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(215, 23);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(120, 21);
            this.dateTimePicker2.TabIndex = 1;
            // 
            // btnFrente
            // 
            this.btnFrente.Location = new System.Drawing.Point(12, 120);
            this.btnFrente.Name = "btnFrente";
            this.btnFrente.Size = new System.Drawing.Size(110, 28);
            this.btnFrente.TabIndex = 2;
            this.btnFrente.Text = "Frente";
            this.btnFrente.Click += new System.EventHandler(this.btnFrente_Click);
            // 
            // btnVerso
            // 
            this.btnVerso.Location = new System.Drawing.Point(132, 120);
            this.btnVerso.Name = "btnVerso";
            this.btnVerso.Size = new System.Drawing.Size(110, 28);
            this.btnVerso.TabIndex = 3;
            this.btnVerso.Text = "Verso";
            this.btnVerso.Click += new System.EventHandler(this.btnVerso_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Location = new System.Drawing.Point(252, 120);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(110, 28);
            this.btnFechar.TabIndex = 4;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // Fa_06_00
            // 
            this.ClientSize = new System.Drawing.Size(390, 165);
            this.Controls.Add(this.groupPeriodo);
            this.Controls.Add(this.btnFrente);
            this.Controls.Add(this.btnVerso);
            this.Controls.Add(this.btnFechar);
            this.label_Controles.Text = "BOLETO BANCÁRIO";
            this.Name = "Fa_06_00";
            this.Text = "Fa_06_00 - BOLETO BANCÁRIO";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Fa_06_00_FormClosed);
            this.groupPeriodo.ResumeLayout(false);
            this.groupPeriodo.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupPeriodo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.DateTimePicker dateTimePicker1;
        public System.Windows.Forms.DateTimePicker dateTimePicker2;
        private Meus_Controles.Button_2 btnFrente;
        private Meus_Controles.Button_2 btnVerso;
        private Meus_Controles.Button_2 btnFechar;
    }
}
