using System;
using System.ComponentModel;
using System.Windows.Forms;
using Meus_Controles;

namespace compras
{
    public partial class Co_01_20 : Form_pai2
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// marca and modelo choose the layout panel shown on Load, and Formulario names the screen
        /// whose static Etiqueta field receives the chosen position.
        /// </summary>
        public Co_01_20(int marca, int modelo, string Formulario)
        {
            InitializeComponent();

            Marca = marca;
            TipoEtiqueta = modelo;
            Chamando = Formulario;
        }
        private void Co_01_20_Load(object sender, EventArgs e)
        {
            // Each model opens one panel, checks its first position and writes 0 to the caller, so
            // leaving the dialog without a click still hands back a defined starting position. A
            // pair of Marca and TipoEtiqueta values with no matching branch shows no panel and
            // writes nothing, so the caller keeps whatever value it already held.
            if (Marca == 0 && TipoEtiqueta == 0)
            {
                panelA4348.Visible = true;
                // In this branch the radio button is checked before the caller value is written,
                // while the other branches write first; both orders end with 0 stored.
                A4348_0.Checked = true;
                if (Chamando == "Co_01_00")
                {
                    Co_01_00.Etiquetas.Etiqueta = 0;
                }
                if (Chamando == "Et_07_00")
                {
                    padrao.Et_07_00.et_07_00.Etiqueta = 0;
                }
            }
            if (Marca == 0 && TipoEtiqueta == 2)
            {
                panelA4250.Visible = true;
                if (Chamando == "Co_01_00")
                {
                    Co_01_00.Etiquetas.Etiqueta = 0;
                }
                if (Chamando == "Et_07_00")
                {
                    padrao.Et_07_00.et_07_00.Etiqueta = 0;
                }
                A4250_0.Checked = true;
            }
            if (Marca == 0 && TipoEtiqueta == 3)
            {
                panelA4251.Visible = true;
                if (Chamando == "Co_01_00")
                {
                    Co_01_00.Etiquetas.Etiqueta = 0;
                }
                if (Chamando == "Et_07_00")
                {
                    padrao.Et_07_00.et_07_00.Etiqueta = 0;
                }
                A4251_0.Checked = true;
            }
            if (Marca == 0 && TipoEtiqueta == 4)
            {
                panelA4254.Visible = true;
                if (Chamando == "Co_01_00")
                {
                    Co_01_00.Etiquetas.Etiqueta = 0;
                }
                if (Chamando == "Et_07_00")
                {
                    padrao.Et_07_00.et_07_00.Etiqueta = 0;
                }
                A4254_0.Checked = true;
            }
            if (Marca == 0 && TipoEtiqueta == 5)
            {
                panelA4255.Visible = true;
                if (Chamando == "Co_01_00")
                {
                    Co_01_00.Etiquetas.Etiqueta = 0;
                }
                if (Chamando == "Et_07_00")
                {
                    padrao.Et_07_00.et_07_00.Etiqueta = 0;
                }
                A4255_0.Checked = true;
            }
            if (Marca == 0 && TipoEtiqueta == 6)
            {
                panelA4256.Visible = true;
                if (Chamando == "Co_01_00")
                {
                    Co_01_00.Etiquetas.Etiqueta = 0;
                }
                if (Chamando == "Et_07_00")
                {
                    padrao.Et_07_00.et_07_00.Etiqueta = 0;
                }
                A4256_0.Checked = true;
            }
            if (Marca == 0 && TipoEtiqueta == 7)
            {
                panelA4260.Visible = true;
                if (Chamando == "Co_01_00")
                {
                    Co_01_00.Etiquetas.Etiqueta = 0;
                }
                if (Chamando == "Et_07_00")
                {
                    padrao.Et_07_00.et_07_00.Etiqueta = 0;
                }
                A4260_0.Checked = true;
            }
            if (Marca == 0 && TipoEtiqueta == 8)
            {
                panelA4261.Visible = true;
                if (Chamando == "Co_01_00")
                {
                    Co_01_00.Etiquetas.Etiqueta = 0;
                }
                if (Chamando == "Et_07_00")
                {
                    padrao.Et_07_00.et_07_00.Etiqueta = 0;
                }
                A4261_0.Checked = true;
            }
            if (Marca == 0 && TipoEtiqueta == 9)
            {
                panelA4262.Visible = true;
                if (Chamando == "Co_01_00")
                {
                    Co_01_00.Etiquetas.Etiqueta = 0;
                }
                if (Chamando == "Et_07_00")
                {
                    padrao.Et_07_00.et_07_00.Etiqueta = 0;
                }
                A4262_0.Checked = true;
            }
            if (Marca == 0 && TipoEtiqueta == 10)
            {
                panelA4263.Visible = true;
                if (Chamando == "Co_01_00")
                {
                    Co_01_00.Etiquetas.Etiqueta = 0;
                }
                if (Chamando == "Et_07_00")
                {
                    padrao.Et_07_00.et_07_00.Etiqueta = 0;
                }
                A4263_0.Checked = true;
            }
            if (Marca == 0 && TipoEtiqueta == 11)
            {
                panelA4264.Visible = true;
                if (Chamando == "Co_01_00")
                {
                    Co_01_00.Etiquetas.Etiqueta = 0;
                }
                if (Chamando == "Et_07_00")
                {
                    padrao.Et_07_00.et_07_00.Etiqueta = 0;
                }
                A4264_0.Checked = true;
            }
            if (Marca == 0 && TipoEtiqueta == 12)
            {
                panelA4265.Visible = true;
                if (Chamando == "Co_01_00")
                {
                    Co_01_00.Etiquetas.Etiqueta = 0;
                }
                if (Chamando == "Et_07_00")
                {
                    padrao.Et_07_00.et_07_00.Etiqueta = 0;
                }
                A4265_0.Checked = true;
            }
            if (Marca == 0 && TipoEtiqueta == 13)
            {
                panelA4266.Visible = true;
                if (Chamando == "Co_01_00")
                {
                    Co_01_00.Etiquetas.Etiqueta = 0;
                }
                if (Chamando == "Et_07_00")
                {
                    padrao.Et_07_00.et_07_00.Etiqueta = 0;
                }
                A4266_0.Checked = true;
            }
            // No branch handles TipoEtiqueta 14 for Marca 0, so that model opens with no panel
            // visible and the caller's value is left unchanged.
            if (Marca == 0 && TipoEtiqueta == 15)
            {
                panelA4268.Visible = true;
                if (Chamando == "Co_01_00")
                {
                    Co_01_00.Etiquetas.Etiqueta = 0;
                }
                if (Chamando == "Et_07_00")
                {
                    padrao.Et_07_00.et_07_00.Etiqueta = 0;
                }
                A4268_0.Checked = true;
            }
            if (Marca == 0 && TipoEtiqueta == 16)
            {
                panelA4291F.Visible = true;
                if (Chamando == "Co_01_00")
                {
                    Co_01_00.Etiquetas.Etiqueta = 0;
                }
                if (Chamando == "Et_07_00")
                {
                    padrao.Et_07_00.et_07_00.Etiqueta = 0;
                }
                A4291F_0.Checked = true;
            }
            if (Marca == 0 && TipoEtiqueta == 17)
            {
                panelA4291L.Visible = true;
                if (Chamando == "Co_01_00")
                {
                    Co_01_00.Etiquetas.Etiqueta = 0;
                }
                if (Chamando == "Et_07_00")
                {
                    padrao.Et_07_00.et_07_00.Etiqueta = 0;
                }
                // The control here is named A42491L_0, so its handler strips the prefix "A42491L_"
                // and not "A4291L_"; the panel and control prefixes must keep matching the string
                // in A42491L_15_Click.
                A42491L_0.Checked = true;
            }
            if (Marca == 0 && TipoEtiqueta == 18)
            {
                panelA4292.Visible = true;
                if (Chamando == "Co_01_00")
                {
                    Co_01_00.Etiquetas.Etiqueta = 0;
                }
                if (Chamando == "Et_07_00")
                {
                    padrao.Et_07_00.et_07_00.Etiqueta = 0;
                }
                A4292_0.Checked = true;
            }
            if (Marca == 0 && TipoEtiqueta == 19)
            {
                panelA4293.Visible = true;
                if (Chamando == "Co_01_00")
                {
                    Co_01_00.Etiquetas.Etiqueta = 0;
                }
                if (Chamando == "Et_07_00")
                {
                    padrao.Et_07_00.et_07_00.Etiqueta = 0;
                }
                A4293_0.Checked = true;
            }
            // Model 1 sits after model 19 in this sequence, but the conditions are mutually
            // exclusive, so the order does not change which panel opens. Its panel is panelA4249
            // while the button set is A4349, and the handler A4349_105_Click strips "A4349_".
            if (Marca == 0 && TipoEtiqueta == 1)
            {
                panelA4249.Visible = true;
                if (Chamando == "Co_01_00")
                {
                    Co_01_00.Etiquetas.Etiqueta = 0;
                }
                if (Chamando == "Et_07_00")
                {
                    padrao.Et_07_00.et_07_00.Etiqueta = 0;
                }
                A4349_0.Checked = true;
            }
            // Marca 1 has a single layout here; any other TipoEtiqueta under that brand falls
            // through with no panel shown.
            if (Marca == 1 && TipoEtiqueta == 0)
            {
                panelEJFF23.Visible = true;
                if (Chamando == "Co_01_00")
                {
                    Co_01_00.Etiquetas.Etiqueta = 0;
                }
                if (Chamando == "Et_07_00")
                {
                    padrao.Et_07_00.et_07_00.Etiqueta = 0;
                }
                EJFF23_0.Checked = true;
            }
        }
        /// <summary>
        /// One handler serves the whole radio1 to radioButton18 set and maps them in order to
        /// positions 0 to 17, so radioButton3 gives 2. The mapping rests on these control names,
        /// not on parsing, and if several buttons were checked the last matching block would decide
        /// the stored value.
        /// </summary>
        private void radio1_Click(object sender, EventArgs e)
        {
            if (radio1.Checked)
            {
                if (Chamando == "Co_01_00")
                {
                    Co_01_00.Etiquetas.Etiqueta = 0;
                }
                if (Chamando == "Et_07_00")
                {
                    padrao.Et_07_00.et_07_00.Etiqueta = 0;
                }
            }
            // Each block writes to both possible callers only when Chamando matches, so the same
            // dialog can serve either screen without knowing its type.
            if (radio2.Checked)
            {
                if (Chamando == "Co_01_00")
                {
                    Co_01_00.Etiquetas.Etiqueta = 1;
                }
                if (Chamando == "Et_07_00")
                {
                    padrao.Et_07_00.et_07_00.Etiqueta = 1;
                }
            }
            if (radioButton3.Checked)
            {
                if (Chamando == "Co_01_00")
                {
                    Co_01_00.Etiquetas.Etiqueta = 2;
                }
                if (Chamando == "Et_07_00")
                {
                    padrao.Et_07_00.et_07_00.Etiqueta = 2;
                }
            }
            if (radioButton4.Checked)
            {
                if (Chamando == "Co_01_00")
                {
                    Co_01_00.Etiquetas.Etiqueta = 3;
                }
                if (Chamando == "Et_07_00")
                {
                    padrao.Et_07_00.et_07_00.Etiqueta = 3;
                }
            }
            if (radioButton5.Checked)
            {
                if (Chamando == "Co_01_00")
                {
                    Co_01_00.Etiquetas.Etiqueta = 4;
                }
                if (Chamando == "Et_07_00")
                {
                    padrao.Et_07_00.et_07_00.Etiqueta = 4;
                }
            }
            if (radioButton6.Checked)
            {
                if (Chamando == "Co_01_00")
                {
                    Co_01_00.Etiquetas.Etiqueta = 5;
                }
                if (Chamando == "Et_07_00")
                {
                    padrao.Et_07_00.et_07_00.Etiqueta = 5;
                }
            }
            if (radioButton7.Checked)
            {
                if (Chamando == "Co_01_00")
                {
                    Co_01_00.Etiquetas.Etiqueta = 6;
                }
                if (Chamando == "Et_07_00")
                {
                    padrao.Et_07_00.et_07_00.Etiqueta = 6;
                }
            }
            if (radioButton8.Checked)
            {
                if (Chamando == "Co_01_00")
                {
                    Co_01_00.Etiquetas.Etiqueta = 7;
                }
                if (Chamando == "Et_07_00")
                {
                    padrao.Et_07_00.et_07_00.Etiqueta = 7;
                }
            }
            if (radioButton9.Checked)
            {
                if (Chamando == "Co_01_00")
                {
                    Co_01_00.Etiquetas.Etiqueta = 8;
                }
                if (Chamando == "Et_07_00")
                {
                    padrao.Et_07_00.et_07_00.Etiqueta = 8;
                }
            }
            if (radioButton10.Checked)
            {
                if (Chamando == "Co_01_00")
                {
                    Co_01_00.Etiquetas.Etiqueta = 9;
                }
                if (Chamando == "Et_07_00")
                {
                    padrao.Et_07_00.et_07_00.Etiqueta = 9;
                }
            }
            if (radioButton11.Checked)
            {
                if (Chamando == "Co_01_00")
                {
                    Co_01_00.Etiquetas.Etiqueta = 10;
                }
                if (Chamando == "Et_07_00")
                {
                    padrao.Et_07_00.et_07_00.Etiqueta = 10;
                }
            }
            if (radioButton12.Checked)
            {
                if (Chamando == "Co_01_00")
                {
                    Co_01_00.Etiquetas.Etiqueta = 11;
                }
                if (Chamando == "Et_07_00")
                {
                    padrao.Et_07_00.et_07_00.Etiqueta = 11;
                }
            }
            if (radioButton13.Checked)
            {
                if (Chamando == "Co_01_00")
                {
                    Co_01_00.Etiquetas.Etiqueta = 12;
                }
                if (Chamando == "Et_07_00")
                {
                    padrao.Et_07_00.et_07_00.Etiqueta = 12;
                }
            }
            if (radioButton14.Checked)
            {
                if (Chamando == "Co_01_00")
                {
                    Co_01_00.Etiquetas.Etiqueta = 13;
                }
                if (Chamando == "Et_07_00")
                {
                    padrao.Et_07_00.et_07_00.Etiqueta = 13;
                }
            }
            if (radioButton15.Checked)
            {
                if (Chamando == "Co_01_00")
                {
                    Co_01_00.Etiquetas.Etiqueta = 14;
                }
                if (Chamando == "Et_07_00")
                {
                    padrao.Et_07_00.et_07_00.Etiqueta = 14;
                }
            }
            if (radioButton16.Checked)
            {
                if (Chamando == "Co_01_00")
                {
                    Co_01_00.Etiquetas.Etiqueta = 15;
                }
                if (Chamando == "Et_07_00")
                {
                    padrao.Et_07_00.et_07_00.Etiqueta = 15;
                }
            }
            if (radioButton17.Checked)
            {
                if (Chamando == "Co_01_00")
                {
                    Co_01_00.Etiquetas.Etiqueta = 16;
                }
                if (Chamando == "Et_07_00")
                {
                    padrao.Et_07_00.et_07_00.Etiqueta = 16;
                }
            }
            if (radioButton18.Checked)
            {
                if (Chamando == "Co_01_00")
                {
                    Co_01_00.Etiquetas.Etiqueta = 17;
                }
                if (Chamando == "Et_07_00")
                {
                    padrao.Et_07_00.et_07_00.Etiqueta = 17;
                }
            }
        }
        private void A4251_60_Click(object sender, EventArgs e)
        {
            // The position index is the part of the control name after the prefix, so a button
            // named A4251_60 stores 60. Renaming a button to anything not ending in digits makes
            // Convert.ToInt32 throw a FormatException on click.
            Nome = ((RadioButton)sender).Name.ToString().Replace("A4251_", "");

            if (Chamando == "Co_01_00")
            {
                Co_01_00.Etiquetas.Etiqueta = Convert.ToInt32(Nome);
            }
            if (Chamando == "Et_07_00")
            {
                // Only the two caller names "Co_01_00" and "Et_07_00" receive the choice; any
                // other value passed as Formulario leaves both targets untouched, and the dialog
                // has no effect.
                padrao.Et_07_00.et_07_00.Etiqueta = Convert.ToInt32(Nome);
            }
        }
        /// <summary>
        /// All per-layout handlers below follow the same rule: strip the layout prefix from the
        /// sender's name and store the remaining number as the starting position. The cast assumes
        /// the sender is a RadioButton, so attaching one of these handlers to another control type
        /// throws an InvalidCastException.
        /// </summary>
        private void A4348_95_Click(object sender, EventArgs e)
        {
            // The call to ToString on Name adds nothing, since Name is already a string.
            Nome = ((RadioButton)sender).Name.ToString().Replace("A4348_", "");

            if (Chamando == "Co_01_00")
            {
                Co_01_00.Etiquetas.Etiqueta = Convert.ToInt32(Nome);
            }
            if (Chamando == "Et_07_00")
            {
                padrao.Et_07_00.et_07_00.Etiqueta = Convert.ToInt32(Nome);
            }
        }
        private void A4349_105_Click(object sender, EventArgs e)
        {
            // Although this handler strips "A4349_", it is the one to wire to buttons of the panel
            // opened for model 1.
            Nome = ((RadioButton)sender).Name.ToString().Replace("A4349_", "");

            if (Chamando == "Co_01_00")
            {
                Co_01_00.Etiquetas.Etiqueta = Convert.ToInt32(Nome);
            }
            if (Chamando == "Et_07_00")
            {
                padrao.Et_07_00.et_07_00.Etiqueta = Convert.ToInt32(Nome);
            }
        }
        private void A4256_0_Click(object sender, EventArgs e)
        {
            Nome = ((RadioButton)sender).Name.ToString().Replace("A4256_", "");

            if (Chamando == "Co_01_00")
            {
                Co_01_00.Etiquetas.Etiqueta = Convert.ToInt32(Nome);
            }
            if (Chamando == "Et_07_00")
            {
                padrao.Et_07_00.et_07_00.Etiqueta = Convert.ToInt32(Nome);
            }
        }
        private void A4260_0_Click(object sender, EventArgs e)
        {
            Nome = ((RadioButton)sender).Name.ToString().Replace("A4260_", "");

            if (Chamando == "Co_01_00")
            {
                Co_01_00.Etiquetas.Etiqueta = Convert.ToInt32(Nome);
            }
            if (Chamando == "Et_07_00")
            {
                padrao.Et_07_00.et_07_00.Etiqueta = Convert.ToInt32(Nome);
            }
        }
        private void A4250_8_Click(object sender, EventArgs e)
        {
            Nome = ((RadioButton)sender).Name.ToString().Replace("A4250_", "");

            if (Chamando == "Co_01_00")
            {
                Co_01_00.Etiquetas.Etiqueta = Convert.ToInt32(Nome);
            }
            if (Chamando == "Et_07_00")
            {
                padrao.Et_07_00.et_07_00.Etiqueta = Convert.ToInt32(Nome);
            }
        }
        private void A4261_0_Click(object sender, EventArgs e)
        {
            Nome = ((RadioButton)sender).Name.ToString().Replace("A4261_", "");

            if (Chamando == "Co_01_00")
            {
                Co_01_00.Etiquetas.Etiqueta = Convert.ToInt32(Nome);
            }
            if (Chamando == "Et_07_00")
            {
                padrao.Et_07_00.et_07_00.Etiqueta = Convert.ToInt32(Nome);
            }
        }
        private void A4262_0_Click(object sender, EventArgs e)
        {
            Nome = ((RadioButton)sender).Name.ToString().Replace("A4262_", "");

            if (Chamando == "Co_01_00")
            {
                Co_01_00.Etiquetas.Etiqueta = Convert.ToInt32(Nome);
            }
            if (Chamando == "Et_07_00")
            {
                padrao.Et_07_00.et_07_00.Etiqueta = Convert.ToInt32(Nome);
            }
        }
        private void A4263_0_Click(object sender, EventArgs e)
        {
            Nome = ((RadioButton)sender).Name.ToString().Replace("A4263_", "");

            if (Chamando == "Co_01_00")
            {
                Co_01_00.Etiquetas.Etiqueta = Convert.ToInt32(Nome);
            }
            if (Chamando == "Et_07_00")
            {
                padrao.Et_07_00.et_07_00.Etiqueta = Convert.ToInt32(Nome);
            }
        }
        private void A4264_0_Click(object sender, EventArgs e)
        {
            Nome = ((RadioButton)sender).Name.ToString().Replace("A4264_", "");

            if (Chamando == "Co_01_00")
            {
                Co_01_00.Etiquetas.Etiqueta = Convert.ToInt32(Nome);
            }
            if (Chamando == "Et_07_00")
            {
                padrao.Et_07_00.et_07_00.Etiqueta = Convert.ToInt32(Nome);
            }
        }
        private void A4265_0_Click(object sender, EventArgs e)
        {
            Nome = ((RadioButton)sender).Name.ToString().Replace("A4265_", "");

            if (Chamando == "Co_01_00")
            {
                Co_01_00.Etiquetas.Etiqueta = Convert.ToInt32(Nome);
            }
            if (Chamando == "Et_07_00")
            {
                padrao.Et_07_00.et_07_00.Etiqueta = Convert.ToInt32(Nome);
            }
        }
        private void A4266_0_Click(object sender, EventArgs e)
        {
            Nome = ((RadioButton)sender).Name.ToString().Replace("A4266_", "");

            if (Chamando == "Co_01_00")
            {
                Co_01_00.Etiquetas.Etiqueta = Convert.ToInt32(Nome);
            }
            if (Chamando == "Et_07_00")
            {
                padrao.Et_07_00.et_07_00.Etiqueta = Convert.ToInt32(Nome);
            }
        }
        private void A4268_0_Click(object sender, EventArgs e)
        {
            Nome = ((RadioButton)sender).Name.ToString().Replace("A4268_", "");

            if (Chamando == "Co_01_00")
            {
                Co_01_00.Etiquetas.Etiqueta = Convert.ToInt32(Nome);
            }
            if (Chamando == "Et_07_00")
            {
                padrao.Et_07_00.et_07_00.Etiqueta = Convert.ToInt32(Nome);
            }
        }
        private void A4254_0_Click(object sender, EventArgs e)
        {
            Nome = ((RadioButton)sender).Name.ToString().Replace("A4254_", "");

            if (Chamando == "Co_01_00")
            {
                Co_01_00.Etiquetas.Etiqueta = Convert.ToInt32(Nome);
            }
            if (Chamando == "Et_07_00")
            {
                padrao.Et_07_00.et_07_00.Etiqueta = Convert.ToInt32(Nome);
            }
        }
        private void A4255_0_Click(object sender, EventArgs e)
        {
            Nome = ((RadioButton)sender).Name.ToString().Replace("A4255_", "");

            if (Chamando == "Co_01_00")
            {
                Co_01_00.Etiquetas.Etiqueta = Convert.ToInt32(Nome);
            }
            if (Chamando == "Et_07_00")
            {
                padrao.Et_07_00.et_07_00.Etiqueta = Convert.ToInt32(Nome);
            }
        }
        private void A4291F_0_Click(object sender, EventArgs e)
        {
            // Here the prefix contains a letter, so the name must be exactly "A4291F_" plus
            // digits; a button whose name differs only in case would keep the prefix and fail to
            // parse.
            Nome = ((RadioButton)sender).Name.ToString().Replace("A4291F_", "");

            if (Chamando == "Co_01_00")
            {
                Co_01_00.Etiquetas.Etiqueta = Convert.ToInt32(Nome);
            }
            if (Chamando == "Et_07_00")
            {
                padrao.Et_07_00.et_07_00.Etiqueta = Convert.ToInt32(Nome);
            }
        }
        private void A42491L_15_Click(object sender, EventArgs e)
        {
            Nome = ((RadioButton)sender).Name.ToString().Replace("A42491L_", "");

            if (Chamando == "Co_01_00")
            {
                Co_01_00.Etiquetas.Etiqueta = Convert.ToInt32(Nome);
            }
            if (Chamando == "Et_07_00")
            {
                padrao.Et_07_00.et_07_00.Etiqueta = Convert.ToInt32(Nome);
            }
        }
        private void A4292_0_Click(object sender, EventArgs e)
        {
            Nome = ((RadioButton)sender).Name.ToString().Replace("A4292_", "");

            if (Chamando == "Co_01_00")
            {
                Co_01_00.Etiquetas.Etiqueta = Convert.ToInt32(Nome);
            }
            if (Chamando == "Et_07_00")
            {
                padrao.Et_07_00.et_07_00.Etiqueta = Convert.ToInt32(Nome);
            }
        }
        private void A4293_20_Click(object sender, EventArgs e)
        {
            Nome = ((RadioButton)sender).Name.ToString().Replace("A4293_", "");

            if (Chamando == "Co_01_00")
            {
                Co_01_00.Etiquetas.Etiqueta = Convert.ToInt32(Nome);
            }
            if (Chamando == "Et_07_00")
            {
                padrao.Et_07_00.et_07_00.Etiqueta = Convert.ToInt32(Nome);
            }
        }
        private void EJFF23_0_Click(object sender, EventArgs e)
        {
            // The EJFF23 prefix belongs to Marca 1; position numbers for that sheet are read the
            // same way as for the Marca 0 layouts.
            Nome = ((RadioButton)sender).Name.ToString().Replace("EJFF23_", "");

            if (Chamando == "Co_01_00")
            {
                Co_01_00.Etiquetas.Etiqueta = Convert.ToInt32(Nome);
            }
            if (Chamando == "Et_07_00")
            {
                padrao.Et_07_00.et_07_00.Etiqueta = Convert.ToInt32(Nome);
            }
        }
        /// <summary>
        /// components is only disposed when Dispose is called with disposing set to true; the
        /// finalizer path leaves managed components to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
