using System;
using System.Windows.Forms;

namespace nota
{
    partial class Cp_04_00 : Meus_Controles.Form_pai3
    {
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            switch (keyData)
            {              
                case System.Windows.Forms.Keys.F1:
                    tbrNovo_Click(new Object(), new System.EventArgs());
                    return true;
                case System.Windows.Forms.Keys.F2:
                    if (btnLocRemetente.Enabled)
                    {
                        btnLocRemetente_Click(btnLocEmitente, new System.EventArgs());
                    }
                    return true;
                case System.Windows.Forms.Keys.F3:
                    if (btnLocRemetente.Enabled)
                    {
                        btnLocRemetente_Click(btnLocRemetente, new System.EventArgs());
                    }
                    return true;
                case System.Windows.Forms.Keys.F4:
                    if (btnLocDest.Enabled)
                    {
                        btnLocRemetente_Click(btnLocDest, new System.EventArgs());
                    }
                    return true;
                case System.Windows.Forms.Keys.F5:
                    if (btnLocRemetente.Enabled)
                    {
                        btnLocRemetente_Click(btnLocExp, new System.EventArgs());
                    }
                    return true;
                case System.Windows.Forms.Keys.F6:
                    if (btnLocRemetente.Enabled)
                    {
                        btnLocRemetente_Click(btnLocRec, new System.EventArgs());
                    }
                    return true;
                case System.Windows.Forms.Keys.F7:
                    if (btnFinanceiro.Enabled)
                        btnFinanceiro_Click(new Object(), new System.EventArgs());
                    return true;
                case System.Windows.Forms.Keys.F9:
                    if (tbrSalvarCTe.Enabled)
                        tbrSalvarCTe_Click(new Object(), new System.EventArgs());
                    return true;
                case System.Windows.Forms.Keys.F10:
                    if (tbrEstornarCTe.Enabled)
                        tbrEstornarCTe_Click(new Object(), new System.EventArgs());
                    return true;
                case System.Windows.Forms.Keys.F11:
                    if (tbrCancelarCTe.Enabled)
                        tbrCancelarCTe_Click(new Object(), new System.EventArgs());
                    return true;
                case System.Windows.Forms.Keys.F12:
                    if (System.Windows.Forms.DialogResult.Yes == System.Windows.Forms.MessageBox.Show("Deseja fechar a tela?", "Atenção!", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk))
                        this.Close();
                    return true;
                case Keys.Control | Keys.L:
                    btnLocalizaCTe_Click(new Object(), new System.EventArgs());
                    return true;
                case Keys.Control | Keys.I:
                    btn_importXML_Click(new Object(), new System.EventArgs());
                    return true;
                default:
                    return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        public void txtCTe_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.Tab)
            {
                if (!string.IsNullOrEmpty(txtCTe.Text.Trim()))
                {
                    if (Convert.ToInt32(txtCTe.Text.Trim()) > 0)
                    {
                        CarregarCTe();
                    }
                }
            }
        }
    }
}
