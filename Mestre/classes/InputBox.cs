using System.Drawing;
using System.Windows.Forms;

namespace Mestre.classes
{
    /// <summary>
    /// Caixa de entrada de texto. O construtor mostra a janela e espera o usuário: o texto digitado
    /// fica em FileName (vazio se cancelou) e o botão escolhido em dialogResult.
    /// </summary>
    public class InputBox
    {
        public string FileName = "";
        public DialogResult dialogResult = DialogResult.Cancel;

        public InputBox(string titulo, string mensagem, string valor_inicial)
            : this(titulo, mensagem, valor_inicial, 0)
        {
        }

        /// <param name="tamanho_maximo">Máximo de caracteres (0 = sem limite).</param>
        public InputBox(string titulo, string mensagem, string valor_inicial, int tamanho_maximo)
        {
            using (Form tela = new Form())
            {
                tela.Text = titulo;
                tela.FormBorderStyle = FormBorderStyle.FixedDialog;
                tela.StartPosition = FormStartPosition.CenterScreen;
                tela.MinimizeBox = false;
                tela.MaximizeBox = false;
                tela.ShowInTaskbar = false;
                tela.ClientSize = new Size(400, 110);

                Label lbl = new Label { Text = mensagem, Left = 10, Top = 10, Width = 380, Height = 30 };
                TextBox txt = new TextBox { Text = valor_inicial ?? "", Left = 10, Top = 42, Width = 380 };
                if (tamanho_maximo > 0)
                    txt.MaxLength = tamanho_maximo;
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 234, Top = 74, Width = 75 };
                Button cancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Left = 315, Top = 74, Width = 75 };
                tela.Controls.AddRange(new Control[] { lbl, txt, ok, cancelar });
                tela.AcceptButton = ok;
                tela.CancelButton = cancelar;

                dialogResult = tela.ShowDialog();
                FileName = dialogResult == DialogResult.OK ? txt.Text : "";
            }
        }
    }
}
