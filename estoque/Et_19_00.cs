/*
 * Lets the user pick a stock adjustment and opens it as an MDI child of this form's own parent,
 * while the static et_19_00 field points to the open instance.
 */
using System;
using System.Windows.Forms;

namespace estoque
{
    /// <summary>
    /// Stock adjustments: chooses the adjustment to run. "Acerto de saldo da nota" opens Et_20_00, which hides this
    /// screen while it is open and, on closing, shows it again with rb_acerto_estoque checked.
    /// </summary>
    public class Et_19_00 : Meus_Controles.Form_pai2
    {
        public static Et_19_00 et_19_00;
        public RadioButton rb_acerto_estoque;
        private Button btnAbrir;
        private Button btnFechar;

        public Et_19_00()
        {
            et_19_00 = this;
            rb_acerto_estoque = new RadioButton { Name = "rb_acerto_estoque", Text = "Acerto de saldo da nota", AutoSize = true, Location = new System.Drawing.Point(20, 55), Checked = true };
            btnAbrir = new Meus_Controles.Button_2 { Name = "btnAbrir", Text = "Abrir", Location = new System.Drawing.Point(20, 90), Size = new System.Drawing.Size(90, 27) };
            btnFechar = new Meus_Controles.Button_2 { Name = "btnFechar", Text = "Fechar", Location = new System.Drawing.Point(120, 90), Size = new System.Drawing.Size(90, 27) };
            Controls.AddRange(new Control[] { rb_acerto_estoque, btnAbrir, btnFechar });
            label_Controles.Text = "ACERTOS DE ESTOQUE";
            Name = "Et_19_00";
            Text = "Et_19_00 - Acertos de Estoque";
            ClientSize = new System.Drawing.Size(360, 135);
            btnAbrir.Click += btnAbrir_Click;
            btnFechar.Click += (s, e) => Close();
            // The field is cleared only while it still points to this form, so closing an older
            // instance does not drop a newer one's reference.
            FormClosed += (s, e) => { if (et_19_00 == this) et_19_00 = null; };
        }

        private void btnAbrir_Click(object sender, EventArgs e)
        {
            // Only one adjustment is offered, so the button does nothing when that radio button is
            // not checked. Every click opens a new Et_20_00.
            if (rb_acerto_estoque.Checked)
            {
                Et_20_00 acerto = new Et_20_00(true);
                acerto.MdiParent = this.MdiParent;
                acerto.Show();
            }
        }
    }
}
