/*
 * Builds a modal lookup form entirely in code: the query page fills most of the window, and a
 * fixed panel on the right holds the fields the user copies values into. Navigation waits for the
 * Shown event. OK writes only the non-blank fields into the registration form reached through the
 * static Ge_04_00.ge_04_00, then closes.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace padrao
{
    /// <summary>
    /// Consulta à Receita Federal of a CNPJ from the registration screen: shows the query page (appSettings
    /// "consulta_cnpj", {0} = the CNPJ; localhost by default) beside the fields the user copies from it; OK puts them
    /// into the open Ge_04_00 (name, trade name, CEP, number, complement).
    /// </summary>
    public class Ge_04_30 : Meus_Controles.Form_pai2
    {
        private readonly string Cnpj;
        private WebBrowser navegador;
        private TextBox txtNome, txtFantasia, txtCep, txtNumero, txtComplemento;

        public Ge_04_30(string cnpj)
        {
            // Only digits are kept and null becomes empty, so the label and the query page get the
            // bare number.
            Cnpj = utilitarios.RetornaNumeros(cnpj ?? "");
            Panel dados = new Panel { Dock = DockStyle.Right, Width = 320 };
            int y = 10;
            // Places a label and an upper-case box at the current y and advances y by 28 pixels,
            // so fields stack in call order and the buttons use the final y.
            TextBox Campo(string rotulo)
            {
                dados.Controls.Add(new Label { Text = rotulo, AutoSize = true, Location = new System.Drawing.Point(10, y + 3) });
                TextBox t = new TextBox { Location = new System.Drawing.Point(110, y), Width = 195, CharacterCasing = CharacterCasing.Upper };
                dados.Controls.Add(t);
                y += 28;
                return t;
            }
            dados.Controls.Add(new Label { Text = "CNPJ: " + utilitarios.RetornaMascaraCPFCNPJ(Cnpj), AutoSize = true, Location = new System.Drawing.Point(10, y) });
            y += 26;
            txtNome = Campo("Razão social:");
            txtFantasia = Campo("Nome fantasia:");
            txtCep = Campo("CEP:");
            txtNumero = Campo("Número:");
            txtComplemento = Campo("Complemento:");
            Button btnOk = new Meus_Controles.Button_2 { Text = "OK", Location = new System.Drawing.Point(110, y + 6), Size = new System.Drawing.Size(90, 27) };
            Button btnCancelar = new Meus_Controles.Button_2 { Text = "Cancelar", Location = new System.Drawing.Point(210, y + 6), Size = new System.Drawing.Size(90, 27) };
            btnOk.Click += btnOk_Click;
            btnCancelar.Click += (s, e) => Close();
            dados.Controls.Add(btnOk);
            dados.Controls.Add(btnCancelar);
            navegador = new WebBrowser { Dock = DockStyle.Fill, ScriptErrorsSuppressed = true };
            // The right-hand panel is added after the Fill browser so it is docked first and the
            // browser takes the remaining width.
            Controls.Add(navegador);
            Controls.Add(dados);
            painelGradiente_Controles.SendToBack();
            label_Controles.Text = "CONSULTA CNPJ - RECEITA FEDERAL";
            Name = "Ge_04_30";
            Text = "Ge_04_30 - Consulta CNPJ";
            ClientSize = new System.Drawing.Size(1000, 600);
            StartPosition = FormStartPosition.CenterScreen;
            Shown += Ge_04_30_Shown;
        }

        private void Ge_04_30_Shown(object sender, EventArgs e)
        {
            // The setting must contain {0} for the CNPJ, which is escaped before insertion; a
            // malformed format or a navigation error is shown, and the form stays open.
            string endereco = ConfigurationManager.AppSettings["consulta_cnpj"];
            if (string.IsNullOrEmpty(endereco))
                endereco = "http://localhost/cnpj?cnpj={0}";
            try
            {
                navegador.Navigate(string.Format(endereco, Uri.EscapeDataString(Cnpj)));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Não foi possível abrir a consulta: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Ge_04_00 cadastro = Ge_04_00.ge_04_00;
            // If the registration form is already closed, the typed values are dropped without
            // notice and this dialog still closes.
            if (cadastro != null && !cadastro.IsDisposed)
            {
                if (txtNome.Text.Trim() != "") cadastro.txtNome.Text = txtNome.Text.Trim();
                if (txtFantasia.Text.Trim() != "") cadastro.txtFantasia.Text = txtFantasia.Text.Trim();
                // The CEP is reduced to digits, so "01310-100" becomes "01310100", the 8
                // characters ValidarDados requires.
                if (txtCep.Text.Trim() != "") cadastro.txtCep.Text = utilitarios.RetornaNumeros(txtCep.Text);
                if (txtNumero.Text.Trim() != "") cadastro.txtNumero.Text = txtNumero.Text.Trim();
                if (txtComplemento.Text.Trim() != "") cadastro.txtComplemento.Text = txtComplemento.Text.Trim();
            }
            Close();
        }
    }
}
