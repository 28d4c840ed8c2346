/*
 * Handles Return or Tab in the CTe number box: a positive number enables the forward and back
 * buttons and calls CarregarCTe, while blank, zero or negative input disables both buttons.
 */
using System;
using Npgsql;
using System.Windows.Forms;
using Meus_Controles;
using Ionic.Zip;

namespace nota
{
    public partial class Cp_01_00 : Form
    {
        public void txtCTe_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                if (!string.IsNullOrEmpty(txtCTe.Text.Trim()))
                {
                    // Convert.ToInt32 throws on text that is not an integer or falls outside the
                    // Int32 range, so such input leaves both buttons as they were.
                    if (Convert.ToInt32(txtCTe.Text.Trim()) > 0)
                    {
                        btnAvancarP.Enabled = true;
                        btnVoltarP.Enabled = true;
                        CarregarCTe();
                    }
                    else
                    {
                        btnAvancarP.Enabled = false;
                        btnVoltarP.Enabled = false;
                    }
                }

                else
                {
                    btnAvancarP.Enabled = false;
                    btnVoltarP.Enabled = false;
                }
            }
        }
    }

}
