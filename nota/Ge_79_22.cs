/*
 * Lets the user print the DANFE for the note number held in Nota in a portrait, landscape or
 * simplified layout, taking the data from the database or from XML as chosen in cbOrigem. When
 * cbOrigem is at index 0, a handler opens another form modally, and which form depends on whether
 * Formulario equals "Ge_81_00". When it is at index 1, the handler passes the note to
 * monta_nfe.CarregarDanfe with a layout code. The simplified button only opens a context menu, and
 * its two items run the same branching with their own codes. Every handler reads Formulario and
 * Nota, which the constructor sets.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Meus_Controles;

namespace nota
{
    public partial class Ge_79_22 : Form_pai2
    {
        /// <summary>
        /// The handlers compare form with "Ge_81_00". They pass nota to the forms they open and to
        /// the XML loader. Setting SelectedIndex to 0 makes "Banco de Dados" the default origin, so
        /// a click made before any choice takes the database branch.
        /// </summary>
        public Ge_79_22(string form, int nota)
        {
            InitializeComponent();
            Formulario = form;
            Nota = nota;
            cbOrigem.SelectedIndex = 0;
        }

        private void btn_retrato_Click(object sender, EventArgs e)
        {
            // Index 0 is "Banco de Dados" and index 1 is "XML", following the item order set in
            // the designer.
            if (cbOrigem.SelectedIndex == 0)
            {
                // In the Ge_81_00 case the form that opens receives only that name, not Nota.
                if (Formulario == "Ge_81_00")
                {
                    Ge_81_10 tela = new nota.Ge_81_10("Ge_81_00");
                    tela.ShowDialog();
                }
                else
                {
                    Ge_79_10 tela = new nota.Ge_79_10(Nota, 0);
                    tela.ShowDialog();
                }
            }
            else
            {
                // The first argument is the layout code: 0 here, 1 in btn_paisagem_Click and 2 for
                // both printer items. The last argument is 0 for both full-page layouts.
                Mestre.classes.monta_nfe nfe = new Mestre.classes.monta_nfe();
                nfe.CarregarDanfe(0, Nota, 0);
            }
        }

        private void btn_paisagem_Click(object sender, EventArgs e)
        {
            if (cbOrigem.SelectedIndex == 0)
            {
                if (Formulario == "Ge_81_00")
                {
                    Ge_79_20 tela = new nota.Ge_79_20(Nota, "Ge_81_00", 2);
                    tela.ShowDialog();
                }
                else
                {
                    // this.Name is "Ge_79_22", as set in the designer. This branch differs from
                    // the Ge_81_00 one only in that name and in the third argument, 1 instead of
                    // 2.
                    Ge_79_20 tela = new nota.Ge_79_20(Nota, this.Name, 1);
                    tela.ShowDialog();
                }
            }
            else
            {
                Mestre.classes.monta_nfe nfe = new Mestre.classes.monta_nfe();
                nfe.CarregarDanfe(1, Nota, 0);
            }
        }

        private void bntRetrato2_Click(object sender, EventArgs e)
        {
        }

        public string Formulario = "";
        private int Nota = 0;
        /// <summary>
        /// Builds a query that joins atividade_economica with nota on the note number and company
        /// id. It keeps only rows for the company in SettingEmpresa, with situacao 8, for the
        /// current Nota. Only when at least one row comes back is the whole table passed to
        /// MontaDanfeVendaXML with the given orientation and print type; otherwise nothing happens.
        /// </summary>
        public void CarregarDanfe(int orientacao, int t_tipo_impressao)
        {

            Mestre.classes.comandos_sql cs = new Mestre.classes.comandos_sql();
            DataTable dt = cs.RetornaDataSet("SELECT ae.nota, ae.xml, n.status  FROM atividade_economica ae, nota n WHERE n.nota = ae.nota AND n.empresa_id = ae.empresa_id AND ae.empresa_id = " +
                Mestre.Properties.Settings.Default.SettingEmpresa.ToString() +
                " and situacao = 8 and ae.nota = " + Nota.ToString()).Tables[0];
            if (dt.Rows.Count > 0)
            {
                Mestre.classes.monta_nfe nfe = new Mestre.classes.monta_nfe();
                nfe.MontaDanfeVendaXML(orientacao, dt, true, true, t_tipo_impressao);
            }
            else
            {
            }
        }

        private void btnPaisagem2_Click(object sender, EventArgs e)
        {

        }

       

        private void btn_simplificado_MouseClick(object sender, MouseEventArgs e)
        {
            // Right and middle clicks are ignored. The menu position adds the click offset to the
            // button's client location, moves it 80 left and 23 up, and then converts it to screen
            // coordinates. For example, with the button at (13, 141) and a click at (100, 20), the
            // menu opens at client point (33, 138).
            if (e.Button == MouseButtons.Left)
            {
                Point point = new Point(btn_simplificado.Location.X + e.Location.X - 80, btn_simplificado.Location.Y + e.Location.Y - 23);
                this.contextMenuStrip1.Show(this.PointToScreen(point));
            }
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
        }

        private void btn_elgin_Click(object sender, EventArgs e)
        {
            if (cbOrigem.SelectedIndex == 0)
            {
                if (Formulario == "Ge_81_00")
                {
                    Ge_81_10 tela = new nota.Ge_81_10("Ge_81_00");
                    tela.ShowDialog();
                }
                else
                {
                    // The second argument is 1 here, 2 in btn_bematech_Click and 0 in
                    // btn_retrato_Click.
                    Ge_79_10 tela = new nota.Ge_79_10(Nota, 1);
                    tela.ShowDialog();
                }
            }
            else
            {
                Mestre.classes.monta_nfe nfe = new Mestre.classes.monta_nfe();
                // Both printer items use layout code 2 and differ only in the last argument: 1 for
                // Elgin and 2 for Bematech.
                nfe.CarregarDanfe(2, Nota, 1);
            }
        }

        private void btn_bematech_Click(object sender, EventArgs e)
        {
            if (cbOrigem.SelectedIndex == 0)
            {
                if (Formulario == "Ge_81_00")
                {
                    Ge_81_10 tela = new nota.Ge_81_10("Ge_81_00");
                    tela.ShowDialog();
                }
                else
                {
                    Ge_79_10 tela = new nota.Ge_79_10(Nota, 2);
                    tela.ShowDialog();
                }
            }
            else
            {
                Mestre.classes.monta_nfe nfe = new Mestre.classes.monta_nfe();
                nfe.CarregarDanfe(2, Nota, 2);
            }
        }
    }
}
