using System;
using System.Windows.Forms;

namespace financeiro
{
    /// <summary>
    /// Choice of the e-mail address a document goes to when the client has several (escolha do
    /// e-mail). The caller fills cbEmail; the address chosen is left in email_retorno (empty when the
    /// dialog is closed without choosing).
    /// </summary>
    public class Ge_23_04 : Meus_Controles.Form_pai2
    {
        public ComboBox cbEmail;
        public string email_retorno = "";
        private Meus_Controles.BotaoGrad2 btnOk;

        public Ge_23_04()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            email_retorno = cbEmail.Text.Trim();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.cbEmail = new ComboBox();
            this.btnOk = new Meus_Controles.BotaoGrad2();
            this.SuspendLayout();
            this.Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(12, 48), Text = "Enviar para" });
            this.cbEmail.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEmail.Location = new System.Drawing.Point(12, 66);
            this.cbEmail.Name = "cbEmail";
            this.cbEmail.Size = new System.Drawing.Size(360, 21);
            this.btnOk.Location = new System.Drawing.Point(272, 96);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 28);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.AcceptButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(384, 136);
            this.Controls.Add(this.cbEmail);
            this.Controls.Add(this.btnOk);
            this.Name = "Ge_23_04";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "E-MAIL DO CLIENTE";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
