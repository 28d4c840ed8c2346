/*
 * Adds the consumer-receipt variant of the inherited invoice form: it places extra inputs for
 * CFOP, recipient, freight, insurance and a "generate financial entries" switch above the tabNota
 * contents. It then fills the inherited hooks to keep the static nt_08_00 pointer, add freight and
 * insurance to the total, load these fields from the opened note and open the payment-plan dialog.
 * On load it sets the environment and state code of the nfe service from configuration and the
 * issuer row, and on close it clears the static pointer.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace nota
{
    /// <summary>
    /// Emissão da NFC-e (menu Nt_08_00): a mesma tela da NF-e (Nt_02_00) para o modelo 65, com
    /// CFOP e natureza da operação (escolhidos no Ge_74_00), frete e seguro no total, destinatário
    /// e o plano de pagamento (Nt_08_20, que devolve as parcelas em dtFinanceiro e na grade
    /// gridFaturamento). O PDV e o monitor (Nt_04_00) usam a tela por nt_08_00.
    /// </summary>
    public class Nt_08_00 : Nt_02_00
    {
        /// <summary>
        /// Points at the open instance; other screens reach the form through it, and it is null
        /// when no form has registered or the registered one has closed.
        /// </summary>
        public static Nt_08_00 nt_08_00 = null;

        /// <summary>Serviços da NFC-e (certificado, ambiente, UF e inutilização).</summary>
        public new nota_eletronica_nfce nfe = new nota_eletronica_nfce();

        /// <summary>
        /// Taken from the note header in NotaCarregada; 0 means no client.
        /// </summary>
        public int cliente_id = 0;
        public int id_caixa = 0;
        public double valor_troco = 0;

        public TextBox txtCFOP;
        public Label lblDescNatOperacao;
        public TextBox txtRazaoDestinatario;
        public Meus_Controles.TextBox_Monetario txtFrete;
        public Meus_Controles.TextBox_Monetario txtSeguro;
        public CheckBox ckGerarFinanceiro;

        /// <summary>
        /// Builds the extra controls in code and hooks the load and close events; the value of
        /// modelo_enviado is set first, before anything else runs on the form.
        /// </summary>
        public Nt_08_00()
        {
            modelo_enviado = "NFC-e";

            txtCFOP = new TextBox();
            lblDescNatOperacao = new Label();
            txtRazaoDestinatario = new TextBox();
            txtFrete = new Meus_Controles.TextBox_Monetario();
            txtSeguro = new Meus_Controles.TextBox_Monetario();
            ckGerarFinanceiro = new CheckBox();

            txtCFOP.Width = 50;
            lblDescNatOperacao.AutoSize = true;
            txtRazaoDestinatario.Width = 250;
            ckGerarFinanceiro.Text = "Gerar financeiro";
            ckGerarFinanceiro.AutoSize = true;
            ckGerarFinanceiro.Checked = true;
            // Starts both fields at zero formatted with two decimals in the current culture, so
            // Acrescimos parses a number even if the user never types.
            txtFrete.Text = txtSeguro.Text = 0m.ToString("n2");
            // Sends freight and insurance through the inherited ChamandoValidacao_Validating
            // handler when they lose focus.
            txtFrete.Validating += new CancelEventHandler(this.ChamandoValidacao_Validating);
            txtSeguro.Validating += new CancelEventHandler(this.ChamandoValidacao_Validating);

            FlowLayoutPanel extras = new FlowLayoutPanel();
            extras.Dock = DockStyle.Top;
            extras.Height = 34;
            extras.Controls.AddRange(new Control[] {
                Rotulo("CFOP"), txtCFOP, lblDescNatOperacao, Rotulo("Destinatário"), txtRazaoDestinatario,
                Rotulo("Frete"), txtFrete, Rotulo("Seguro"), txtSeguro, ckGerarFinanceiro });
            tabNota.Controls.Add(extras);
            // Changes the z-order of the docked panel, which decides where it sits among the other
            // docked controls of tabNota.
            extras.BringToFront();
            this.Name = "Nt_08_00";
            this.Text = "NOTA FISCAL DE CONSUMIDOR ELETRÔNICA (NFC-e)";
            this.Load += new EventHandler(this.Nt_08_00_Load);
            this.FormClosed += new FormClosedEventHandler(this.Nt_08_00_FormClosed);
        }

        /// <summary>
        /// Builds a caption label; the top margin of 6 lines its text up with the adjacent text
        /// boxes in the flow panel.
        /// </summary>
        private static Label Rotulo(string texto)
        {
            Label l = new Label();
            l.Text = texto;
            l.AutoSize = true;
            l.Margin = new Padding(3, 6, 3, 0);
            return l;
        }

        /// <summary>
        /// Override of the inherited hook; stores this form in the static pointer.
        /// </summary>
        protected override void RegistraInstancia()
        {
            nt_08_00 = this;
        }

        private void Nt_08_00_Load(object sender, EventArgs e)
        {
            try
            {
                nfe.vAmbiente = Configuracoes.Ambiente_nota;
                if (drEmitente.Length > 0)
                    nfe.vUF = Convert.ToInt32(nfe.codigo_municipio(drEmitente[0]["estado"].ToString().Trim()).ToString().PadRight(2, '0').Substring(0, 2));
            }
            catch (Exception ex)
            {
                // Any failure here is reported through InserirErro and the form still opens.
                InserirErro(ex.Message);
            }
        }

        private void Nt_08_00_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the pointer only when it still refers to this form, so closing an older
            // instance does not drop a newer one.
            if (nt_08_00 == this) nt_08_00 = null;
        }

        /// <summary>
        /// Inherited total hook: freight plus insurance, each parsed in the current culture; text
        /// that fails to parse counts as 0, so "10,50" and "abc" give 10.50 under a comma-decimal
        /// culture.
        /// </summary>
        protected override decimal Acrescimos()
        {
            decimal frete, seguro;
            decimal.TryParse(txtFrete.Text, out frete);
            decimal.TryParse(txtSeguro.Text, out seguro);
            return frete + seguro;
        }

        /// <summary>Cliente, CFOP, frete e seguro da nota aberta.</summary>
        protected override void NotaCarregada()
        {
            // Reads the first header row; every optional column is checked with Columns.Contains
            // first, so a query without that column leaves the field as it was.
            DataRow cab = dtNota.Rows[0];
            // DBNull or a missing column sets cliente_id to 0.
            cliente_id = dtNota.Columns.Contains("cliente_id") && cab["cliente_id"] != DBNull.Value ? Convert.ToInt32(cab["cliente_id"]) : 0;
            txtRazaoDestinatario.Text = drCliente.Length > 0 ? drCliente[0]["nome"].ToString().Trim() : string.Empty;
            if (dtNota.Columns.Contains("cfop")) txtCFOP.Text = cab["cfop"].ToString();
            if (dtNota.Columns.Contains("descricao_cfop")) lblDescNatOperacao.Text = cab["descricao_cfop"].ToString().Trim();
            if (dtNota.Columns.Contains("frete") && cab["frete"] != DBNull.Value) txtFrete.Text = Convert.ToDecimal(cab["frete"]).ToString("n2");
            if (dtNota.Columns.Contains("seguro") && cab["seguro"] != DBNull.Value) txtSeguro.Text = Convert.ToDecimal(cab["seguro"]).ToString("n2");
        }

        /// <summary>Plano de pagamento da NFC-e: Nt_08_20 devolve as parcelas em dtFinanceiro.</summary>
        protected override void AbrePlanoPagamento()
        {
            // Modal: the form waits here until the payment-plan dialog closes; its own Name is
            // passed to that dialog.
            new Nt_08_20(this.Name).ShowDialog();
        }
    }
}
