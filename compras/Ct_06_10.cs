/*
 * A dialog for picking e-mail recipients. On construction it loads the company's type-3 contacts
 * from diversos_contatos into the left list. The user copies selected entries, or typed addresses
 * that pass validation, into the right list, and Salvar joins that list into listaEmails and
 * closes the form. listaEmails stays empty unless the form is closed through Salvar.
 */
namespace compras
{
    #region Using_Directives

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Mestre;
    using Meus_Controles;
    using padrao;

    #endregion

    public class Ct_06_10 : Meus_Controles.Form_pai2
    {
        public Ct_06_10(int empresa_id)
        {
            InitializeComponent();
            // BuscaEmails must run after InitializeComponent because it fills lstEmailsDiversos,
            // which is created there.
            BuscaEmails(empresa_id);
        }
        Mestre.classes.comandos_sql ConsultaSQL = new Mestre.classes.comandos_sql();
       

        public void BuscaEmails(int empresa_id)
        {
          
            dtEmails.Rows.Clear();
            // The query's first table is merged into dtEmails, and MissingSchemaAction.Add creates
            // the email column the loop below reads when the table starts without columns.
            dtEmails.Merge(ConsultaSQL.RetornaDataSet("SELECT descricao as email" +
                                                      " FROM diversos_contatos" +
                                                      " WHERE empresa_id = " + empresa_id + " and tipo = 3"
                                                     ).Tables[0], true, MissingSchemaAction.Add);

            for (int i = 0; i < dtEmails.Rows.Count; i++)
            {
                lstEmailsDiversos.Items.Add(dtEmails.Rows[i]["email"].ToString().ToLower());
            }
        }

        DataTable dtEmails = new DataTable();

        private void btnInsereEmailLivre_Click(object sender, EventArgs e)
        {
            // The trimmed text must pass ValidaEmail and be non-empty; no duplicate check is made,
            // so the same address can be added more than once.
            if (padrao.utilitarios.ValidaEmail(txtEmail.Text.Trim()) &&
                !string.IsNullOrEmpty(txtEmail.Text.Trim()))
                lstEmailsEnviar.Items.Add(txtEmail.Text.Trim().ToLower());
            else
            {
                MessageBox.Show("E-Mail inválido!", @"Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void btnInserirEmail_Click(object sender, EventArgs e)
        {
            try
            {
                // With nothing selected, SelectedItem is null, ToString throws, and the empty
                // catch turns the click into a no-op.
                lstEmailsEnviar.Items.Add(lstEmailsDiversos.SelectedItem.ToString().ToLower());
            }
            catch
            {
            }
        }

        private void btnExcluirEmail_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from Remove is swallowed, so a click with no selection changes
                // nothing.
                lstEmailsEnviar.Items.Remove(lstEmailsEnviar.SelectedItem);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Set only by btnSalvar_Click; the caller reads it after the form closes.
        /// </summary>
        public string listaEmails = "";
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            List<string> lst = new List<string>();
            for (int i = 0; i < lstEmailsEnviar.Items.Count; i++)
            {
              lst.Add(lstEmailsEnviar.Items[i].ToString().ToLower());
            }
            listaEmails = String.Join(";", lst);
            Close();
            
        }

        private IContainer components = null;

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
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Ct_06_10));
            this.txtEmail = new Meus_Controles.TextBox_global();
            this.label33 = new Label();
            this.btnExcluirEmail = new Meus_Controles.Button_2();
            this.btnInserirEmail = new Meus_Controles.Button_2();
            this.lstEmailsDiversos = new ListBox();
            this.pnEmail = new Meus_Controles.PainelGradiente(this.components);
            this.painelGradiente6 = new Meus_Controles.PainelGradiente(this.components);
            this.label38 = new Label();
            this.painelGradiente1 = new Meus_Controles.PainelGradiente(this.components);
            this.lstEmailsEnviar = new ListBox();
            this.painelGradiente2 = new Meus_Controles.PainelGradiente(this.components);
            this.label1 = new Label();
            this.btnInsereEmailLivre = new Meus_Controles.Button_2();
            this.btnSalvar = new Meus_Controles.Button_2();
            this.painelGradiente_Controles.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.pnEmail.SuspendLayout();
            this.painelGradiente6.SuspendLayout();
            this.painelGradiente1.SuspendLayout();
            this.painelGradiente2.SuspendLayout();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = DockStyle.Top;
            this.painelGradiente_Controles.Location = new Point(0, 0);
            this.painelGradiente_Controles.Size = new Size(690, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new Point(653, 1);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new Size(121, 18);
            this.label_Controles.Text = "LISTA DE E-MAILS";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new Point(598, 10);
            this.checkBox_controles.Visible = false;
            // 
            // txtEmail
            // 
            this.txtEmail.BackColor = Color.White;
            this.txtEmail.BorderStyle = BorderStyle.FixedSingle;
            this.txtEmail.CharacterCasing = CharacterCasing.Lower;
            this.txtEmail.Cor_padrao = SystemColors.Window;
            this.txtEmail.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtEmail.ForeColor = Color.Navy;
            this.txtEmail.Location = new Point(399, 91);
            this.txtEmail.MaxLength = 100;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new Size(232, 21);
            this.txtEmail.TabIndex = 133;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = Color.Transparent;
            this.label33.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = Color.RoyalBlue;
            this.label33.Location = new Point(396, 75);
            this.label33.Name = "label33";
            this.label33.Size = new Size(47, 13);
            this.label33.TabIndex = 134;
            this.label33.Text = "E-Mail";
            this.label33.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnExcluirEmail
            // 
            this.btnExcluirEmail.AdjustImageLocation = new Point(0, 0);
            this.btnExcluirEmail.BackColor = Color.Transparent;
            this.btnExcluirEmail.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnExcluirEmail.ForeColor = Color.FromArgb(192, 64, 0);
            this.btnExcluirEmail.Image = ((Image)(resources.GetObject("btnExcluirEmail.Image")));
            this.btnExcluirEmail.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnExcluirEmail.Location = new Point(306, 214);
            this.btnExcluirEmail.Name = "btnExcluirEmail";
            this.btnExcluirEmail.PressedButton = false;
            this.btnExcluirEmail.Size = new Size(87, 28);
            this.btnExcluirEmail.TabIndex = 187;
            this.btnExcluirEmail.Text = "Excluir";
            this.btnExcluirEmail.TextAlign = ContentAlignment.MiddleCenter;
            this.btnExcluirEmail.Click += new EventHandler(this.btnExcluirEmail_Click);
            // 
            // btnInserirEmail
            // 
            this.btnInserirEmail.AdjustImageLocation = new Point(0, 0);
            this.btnInserirEmail.BackColor = Color.Transparent;
            this.btnInserirEmail.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnInserirEmail.ForeColor = Color.Navy;
            this.btnInserirEmail.Image = ((Image)(resources.GetObject("btnInserirEmail.Image")));
            this.btnInserirEmail.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnInserirEmail.Location = new Point(306, 175);
            this.btnInserirEmail.Name = "btnInserirEmail";
            this.btnInserirEmail.PressedButton = false;
            this.btnInserirEmail.Size = new Size(87, 28);
            this.btnInserirEmail.TabIndex = 186;
            this.btnInserirEmail.Text = "Inserir";
            this.btnInserirEmail.TextAlign = ContentAlignment.MiddleCenter;
            this.btnInserirEmail.Click += new EventHandler(this.btnInserirEmail_Click);
            // 
            // lstEmailsDiversos
            // 
            this.lstEmailsDiversos.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lstEmailsDiversos.ForeColor = Color.Navy;
            this.lstEmailsDiversos.FormattingEnabled = true;
            this.lstEmailsDiversos.Location = new Point(9, 27);
            this.lstEmailsDiversos.Name = "lstEmailsDiversos";
            this.lstEmailsDiversos.Size = new Size(267, 342);
            this.lstEmailsDiversos.TabIndex = 188;
            // 
            // pnEmail
            // 
            this.pnEmail.BackColor = Color.Gainsboro;
            this.pnEmail.BackgroundImage = ((Image)(resources.GetObject("pnEmail.BackgroundImage")));
            this.pnEmail.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnEmail.Controls.Add(this.lstEmailsDiversos);
            this.pnEmail.Controls.Add(this.painelGradiente6);
            this.pnEmail.CorFim = Color.Gainsboro;
            this.pnEmail.CorInicio = Color.Gainsboro;
            this.pnEmail.Location = new Point(12, 118);
            this.pnEmail.Name = "pnEmail";
            this.pnEmail.Size = new Size(279, 382);
            this.pnEmail.TabIndex = 442;
            // 
            // painelGradiente6
            // 
            this.painelGradiente6.BackgroundImage = ((Image)(resources.GetObject("painelGradiente6.BackgroundImage")));
            this.painelGradiente6.BackgroundImageLayout = ImageLayout.Stretch;
            this.painelGradiente6.Controls.Add(this.label38);
            this.painelGradiente6.CorFim = Color.FromArgb(128, 255, 255);
            this.painelGradiente6.CorInicio = Color.FromArgb(128, 128, 255);
            this.painelGradiente6.Dock = DockStyle.Top;
            this.painelGradiente6.Location = new Point(0, 0);
            this.painelGradiente6.Name = "painelGradiente6";
            this.painelGradiente6.Size = new Size(279, 21);
            this.painelGradiente6.TabIndex = 3;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.BackColor = Color.Transparent;
            this.label38.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = Color.White;
            this.label38.Location = new Point(12, 4);
            this.label38.Name = "label38";
            this.label38.Size = new Size(206, 13);
            this.label38.TabIndex = 21;
            this.label38.Text = "E-Mails do Cliente/Fornecedor";
            // 
            // painelGradiente1
            // 
            this.painelGradiente1.BackColor = Color.Gainsboro;
            this.painelGradiente1.BackgroundImage = ((Image)(resources.GetObject("painelGradiente1.BackgroundImage")));
            this.painelGradiente1.BackgroundImageLayout = ImageLayout.Stretch;
            this.painelGradiente1.Controls.Add(this.lstEmailsEnviar);
            this.painelGradiente1.Controls.Add(this.painelGradiente2);
            this.painelGradiente1.CorFim = Color.Gainsboro;
            this.painelGradiente1.CorInicio = Color.Gainsboro;
            this.painelGradiente1.Location = new Point(399, 118);
            this.painelGradiente1.Name = "painelGradiente1";
            this.painelGradiente1.Size = new Size(279, 382);
            this.painelGradiente1.TabIndex = 443;
            // 
            // lstEmailsEnviar
            // 
            this.lstEmailsEnviar.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lstEmailsEnviar.ForeColor = Color.Navy;
            this.lstEmailsEnviar.FormattingEnabled = true;
            this.lstEmailsEnviar.Location = new Point(9, 27);
            this.lstEmailsEnviar.Name = "lstEmailsEnviar";
            this.lstEmailsEnviar.Size = new Size(260, 342);
            this.lstEmailsEnviar.TabIndex = 188;
            // 
            // painelGradiente2
            // 
            this.painelGradiente2.BackgroundImage = ((Image)(resources.GetObject("painelGradiente2.BackgroundImage")));
            this.painelGradiente2.BackgroundImageLayout = ImageLayout.Stretch;
            this.painelGradiente2.Controls.Add(this.label1);
            this.painelGradiente2.CorFim = Color.FromArgb(128, 255, 255);
            this.painelGradiente2.CorInicio = Color.FromArgb(128, 128, 255);
            this.painelGradiente2.Dock = DockStyle.Top;
            this.painelGradiente2.Location = new Point(0, 0);
            this.painelGradiente2.Name = "painelGradiente2";
            this.painelGradiente2.Size = new Size(279, 21);
            this.painelGradiente2.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(12, 4);
            this.label1.Name = "label1";
            this.label1.Size = new Size(112, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "E-Mails a enviar";
            // 
            // btnInsereEmailLivre
            // 
            this.btnInsereEmailLivre.AdjustImageLocation = new Point(0, 0);
            this.btnInsereEmailLivre.BackColor = Color.Transparent;
            this.btnInsereEmailLivre.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnInsereEmailLivre.ForeColor = Color.Navy;
            this.btnInsereEmailLivre.Image = ((Image)(resources.GetObject("btnInsereEmailLivre.Image")));
            this.btnInsereEmailLivre.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnInsereEmailLivre.Location = new Point(637, 85);
            this.btnInsereEmailLivre.Name = "btnInsereEmailLivre";
            this.btnInsereEmailLivre.PressedButton = false;
            this.btnInsereEmailLivre.Size = new Size(41, 28);
            this.btnInsereEmailLivre.TabIndex = 444;
            this.btnInsereEmailLivre.TextAlign = ContentAlignment.MiddleCenter;
            this.btnInsereEmailLivre.Click += new EventHandler(this.btnInsereEmailLivre_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.AdjustImageLocation = new Point(0, 0);
            this.btnSalvar.BackColor = Color.Transparent;
            this.btnSalvar.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvar.ForeColor = Color.Navy;
            this.btnSalvar.Image = ((Image)(resources.GetObject("btnSalvar.Image")));
            this.btnSalvar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSalvar.Location = new Point(294, 508);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.PressedButton = false;
            this.btnSalvar.Size = new Size(87, 28);
            this.btnSalvar.TabIndex = 445;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSalvar.Click += new EventHandler(this.btnSalvar_Click);
            // 
            // Ct_06_10
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(690, 545);
            this.Color2 = Color.White;
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnInsereEmailLivre);
            this.Controls.Add(this.painelGradiente1);
            this.Controls.Add(this.pnEmail);
            this.Controls.Add(this.btnExcluirEmail);
            this.Controls.Add(this.btnInserirEmail);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.label33);
            this.MaximizeBox = false;
            this.Name = "Ct_06_10";
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.label33, 0);
            this.Controls.SetChildIndex(this.txtEmail, 0);
            this.Controls.SetChildIndex(this.btnInserirEmail, 0);
            this.Controls.SetChildIndex(this.btnExcluirEmail, 0);
            this.Controls.SetChildIndex(this.pnEmail, 0);
            this.Controls.SetChildIndex(this.painelGradiente1, 0);
            this.Controls.SetChildIndex(this.btnInsereEmailLivre, 0);
            this.Controls.SetChildIndex(this.btnSalvar, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.pnEmail.ResumeLayout(false);
            this.painelGradiente6.ResumeLayout(false);
            this.painelGradiente6.PerformLayout();
            this.painelGradiente1.ResumeLayout(false);
            this.painelGradiente2.ResumeLayout(false);
            this.painelGradiente2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Meus_Controles.TextBox_global txtEmail;
        private Label label33;
        public Meus_Controles.Button_2 btnExcluirEmail;
        public Meus_Controles.Button_2 btnInserirEmail;
        private ListBox lstEmailsDiversos;
        private Meus_Controles.PainelGradiente pnEmail;
        private Meus_Controles.PainelGradiente painelGradiente6;
        private Label label38;
        private Meus_Controles.PainelGradiente painelGradiente1;
        private ListBox lstEmailsEnviar;
        private Meus_Controles.PainelGradiente painelGradiente2;
        private Label label1;
        public Meus_Controles.Button_2 btnInsereEmailLivre;
        public Meus_Controles.Button_2 btnSalvar;
    }
}
