/*
 * Lays out the cash-opening window and binds its controls to two typed datasets. The user combo
 * lists empresa_senhas rows from dts3. The account combo lists contas rows from dts1 and writes
 * its value into the auxiliar column of the current caixa_movimento row, and txtSaldo shows that
 * row's valor as N2. After layout, both combos are rebound straight to their tables. The user
 * combo's SelectedIndexChanged handler is detached during the rebind, so the handler that clears
 * the tables does not run while the data sources change.
 */
namespace financeiro
{
    partial class Fa_11_00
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fa_11_00));
            this.comboUsuario = new System.Windows.Forms.ComboBox();
            this.dts3 = new dataset.dts3();
            this.caixa_movimentoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts1 = new dataset.dts1();
            this.comboContaCaixa = new System.Windows.Forms.ComboBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.txtSenha = new Meus_Controles.TextBox_global();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSalvar = new Meus_Controles.BotaoGrad2(this.components);
            this.txtSaldo = new Meus_Controles.TextBox_Monetario();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panelSituacao = new System.Windows.Forms.Panel();
            this.lblSituacao = new System.Windows.Forms.Label();
            this.group_caixas = new Meus_Controles.GroupBoxCustom();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.caixa_movimentoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            this.panelSituacao.SuspendLayout();
            this.group_caixas.SuspendLayout();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(553, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(144, 18);
            this.label_Controles.Text = "ABERTURA DO CAIXA";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Visible = false;
            // 
            // comboUsuario
            // 
            this.comboUsuario.BackColor = System.Drawing.Color.Gainsboro;
            this.comboUsuario.DataSource = this.dts3;
            this.comboUsuario.DisplayMember = "empresa_senhas.usuario";
            this.comboUsuario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboUsuario.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboUsuario.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboUsuario.ForeColor = System.Drawing.Color.RoyalBlue;
            this.comboUsuario.FormattingEnabled = true;
            this.comboUsuario.Location = new System.Drawing.Point(23, 37);
            this.comboUsuario.Name = "comboUsuario";
            this.comboUsuario.Size = new System.Drawing.Size(142, 21);
            this.comboUsuario.TabIndex = 1;
            this.comboUsuario.ValueMember = "empresa_senhas.record_id";
            this.comboUsuario.SelectedIndexChanged += new System.EventHandler(this.comboUsuario_SelectedIndexChanged);
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            // comboContaCaixa
            // 
            this.comboContaCaixa.BackColor = System.Drawing.Color.Gainsboro;
            this.comboContaCaixa.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.caixa_movimentoBindingSource, "auxiliar", true));
            this.comboContaCaixa.DataSource = this.dts1;
            this.comboContaCaixa.DisplayMember = "contas.descricao";
            this.comboContaCaixa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboContaCaixa.Enabled = false;
            this.comboContaCaixa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboContaCaixa.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboContaCaixa.ForeColor = System.Drawing.Color.RoyalBlue;
            this.comboContaCaixa.FormattingEnabled = true;
            this.comboContaCaixa.Location = new System.Drawing.Point(12, 175);
            this.comboContaCaixa.Name = "comboContaCaixa";
            this.comboContaCaixa.Size = new System.Drawing.Size(384, 21);
            this.comboContaCaixa.TabIndex = 137;
            this.comboContaCaixa.ValueMember = "contas.auxiliar";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Enabled = false;
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(410, 39);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(100, 20);
            this.dateTimePicker1.TabIndex = 136;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // txtSenha
            // 
            this.txtSenha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSenha.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSenha.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtSenha.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSenha.ForeColor = System.Drawing.Color.Navy;
            this.txtSenha.Location = new System.Drawing.Point(194, 38);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.PasswordChar = 'º';
            this.txtSenha.Size = new System.Drawing.Size(142, 21);
            this.txtSenha.TabIndex = 135;
            this.txtSenha.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtSenha_PreviewKeyDown);
            this.txtSenha.Validating += new System.ComponentModel.CancelEventHandler(this.txtSenha_Validating);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label6.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label6.Location = new System.Drawing.Point(191, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 13);
            this.label6.TabIndex = 144;
            this.label6.Text = "Senha";
            this.label6.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label2.Location = new System.Drawing.Point(20, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 142;
            this.label2.Text = "Caixa";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label3.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label3.Location = new System.Drawing.Point(407, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(99, 13);
            this.label3.TabIndex = 145;
            this.label3.Text = "Data Abertura";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnSalvar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSalvar.BackgroundImage")));
            this.btnSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSalvar.CorClique = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnSalvar.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnSalvar.CorFocus = System.Drawing.Color.DeepSkyBlue;
            this.btnSalvar.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnSalvar.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnSalvar.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnSalvar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalvar.Degrade = true;
            this.btnSalvar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvar.ForeColor = System.Drawing.Color.White;
            this.btnSalvar.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvar.Image")));
            this.btnSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalvar.Location = new System.Drawing.Point(206, 220);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(116, 31);
            this.btnSalvar.TabIndex = 314;
            this.btnSalvar.Text = "Abrir Caixa";
            this.btnSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSalvar.UseVisualStyleBackColor = true;
            this.btnSalvar.Click += new System.EventHandler(this.button_21_Click);
            // 
            // txtSaldo
            // 
            this.txtSaldo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSaldo.casas_decimais_manual = false;
            this.txtSaldo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.caixa_movimentoBindingSource, "valor", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtSaldo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSaldo.ForeColor = System.Drawing.Color.Navy;
            this.txtSaldo.Location = new System.Drawing.Point(422, 175);
            this.txtSaldo.Name = "txtSaldo";
            this.txtSaldo.numero_casas_decimais_manual = 2;
            this.txtSaldo.ReadOnly = true;
            this.txtSaldo.Size = new System.Drawing.Size(100, 21);
            this.txtSaldo.TabIndex = 147;
            this.txtSaldo.Text = "0,00";
            this.txtSaldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label7.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label7.Location = new System.Drawing.Point(419, 156);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 13);
            this.label7.TabIndex = 145;
            this.label7.Text = "Valor";
            this.label7.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label4.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label4.Location = new System.Drawing.Point(9, 156);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(168, 13);
            this.label4.TabIndex = 145;
            this.label4.Text = "Conta origem do recurso";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label5.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label5.Location = new System.Drawing.Point(12, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 13);
            this.label5.TabIndex = 145;
            this.label5.Text = "Situação:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // panelSituacao
            // 
            this.panelSituacao.BackColor = System.Drawing.Color.White;
            this.panelSituacao.Controls.Add(this.lblSituacao);
            this.panelSituacao.Controls.Add(this.label5);
            this.panelSituacao.Location = new System.Drawing.Point(14, 46);
            this.panelSituacao.Name = "panelSituacao";
            this.panelSituacao.Size = new System.Drawing.Size(382, 27);
            this.panelSituacao.TabIndex = 149;
            this.panelSituacao.Visible = false;
            // 
            // lblSituacao
            // 
            this.lblSituacao.AutoSize = true;
            this.lblSituacao.BackColor = System.Drawing.Color.Transparent;
            this.lblSituacao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSituacao.ForeColor = System.Drawing.Color.Maroon;
            this.lblSituacao.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblSituacao.Location = new System.Drawing.Point(85, 7);
            this.lblSituacao.Name = "lblSituacao";
            this.lblSituacao.Size = new System.Drawing.Size(67, 13);
            this.lblSituacao.TabIndex = 146;
            this.lblSituacao.Text = "Situação:";
            this.lblSituacao.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // group_caixas
            // 
            this.group_caixas.BackgroundColor = System.Drawing.Color.White;
            this.group_caixas.BackgroundGradientColor = System.Drawing.Color.White;
            this.group_caixas.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.group_caixas.BorderColor = System.Drawing.Color.DodgerBlue;
            this.group_caixas.BorderThickness = 1F;
            this.group_caixas.Controls.Add(this.label3);
            this.group_caixas.Controls.Add(this.txtSenha);
            this.group_caixas.Controls.Add(this.comboUsuario);
            this.group_caixas.Controls.Add(this.dateTimePicker1);
            this.group_caixas.Controls.Add(this.label2);
            this.group_caixas.Controls.Add(this.label6);
            this.group_caixas.CustomGroupBoxColor = System.Drawing.Color.White;
            this.group_caixas.GroupImage = null;
            this.group_caixas.GroupTitle = "";
            this.group_caixas.Location = new System.Drawing.Point(12, 68);
            this.group_caixas.Name = "group_caixas";
            this.group_caixas.Padding = new System.Windows.Forms.Padding(20);
            this.group_caixas.PaintGroupBox = false;
            this.group_caixas.RoundCorners = 2;
            this.group_caixas.ShadowColor = System.Drawing.Color.DarkGray;
            this.group_caixas.ShadowControl = false;
            this.group_caixas.ShadowThickness = 3;
            this.group_caixas.Size = new System.Drawing.Size(533, 72);
            this.group_caixas.TabIndex = 209;
            // 
            // Fa_11_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(553, 263);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.panelSituacao);
            this.Controls.Add(this.txtSaldo);
            this.Controls.Add(this.group_caixas);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.comboContaCaixa);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Fa_11_00";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Fa_11_00_FormClosing);
            this.Shown += new System.EventHandler(this.Fa_11_00_Shown);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.comboContaCaixa, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.group_caixas, 0);
            this.Controls.SetChildIndex(this.txtSaldo, 0);
            this.Controls.SetChildIndex(this.panelSituacao, 0);
            this.Controls.SetChildIndex(this.btnSalvar, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.caixa_movimentoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            this.panelSituacao.ResumeLayout(false);
            this.panelSituacao.PerformLayout();
            this.group_caixas.ResumeLayout(false);
            this.group_caixas.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

            // Combos bound to the table itself (Mono lists a DataSet itself for a "table.column" member)
            this.comboUsuario.SelectedIndexChanged -= new System.EventHandler(this.comboUsuario_SelectedIndexChanged);
            this.comboContaCaixa.DataSource = this.dts1.Tables["contas"];
            this.comboContaCaixa.DisplayMember = "descricao";
            this.comboContaCaixa.ValueMember = "auxiliar";
            this.comboUsuario.DataSource = this.dts3.Tables["empresa_senhas"];
            this.comboUsuario.DisplayMember = "usuario";
            this.comboUsuario.ValueMember = "record_id";
            this.comboUsuario.SelectedIndexChanged += new System.EventHandler(this.comboUsuario_SelectedIndexChanged);
        }

        #endregion
        private System.Windows.Forms.ComboBox comboUsuario;
        private System.Windows.Forms.ComboBox comboContaCaixa;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private Meus_Controles.TextBox_global txtSenha;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        public Meus_Controles.BotaoGrad2 btnSalvar;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private dataset.dts3 dts3;
        private dataset.dts1 dts1;
        /// <summary>
        /// Current-row source for caixa_movimento. Edits in comboContaCaixa and txtSaldo reach that
        /// row only on validation or an explicit EndEdit.
        /// </summary>
        private System.Windows.Forms.BindingSource caixa_movimentoBindingSource;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panelSituacao;
        private System.Windows.Forms.Label lblSituacao;
        private Meus_Controles.TextBox_Monetario txtSaldo;
        private Meus_Controles.GroupBoxCustom group_caixas;
    }
}
