/*
 * Lets the user override ten invoice totals by hand, each with a tick box and an amount field. The
 * constructor records which screen opened the dialog. The Shown handler then copies the ten manual
 * totals from Ge_76_00.frmGe_76_00 or Ge_79_00.frmGe_79_00 into the controls, where -1 means the
 * total is left to automatic calculation. While the dialog is open, each tick box's Click handler
 * either enables and focuses its field, or disables the field and resets it to "0". On closing,
 * valor_invalido checks every ticked field, and only when all of them parse does the closing
 * handler write the ten values back to the same screen, storing -1 for each unticked box.
 */
using System;
using System.Windows.Forms;
using Meus_Controles;

namespace nota
{
    public partial class Ge_76_20 : Form_pai2
    {
        /// <summary>
        /// form_ names the invoice screen whose manual totals this dialog reads and writes. Passing
        /// "Ge_76_00" selects that screen, and any other value selects Ge_79_00.
        /// </summary>
        public Ge_76_20(string form_)
        {
            // The value is stored before InitializeComponent runs. It is only read in the Shown
            // and FormClosing handlers, so the order here is not required for those handlers to
            // work.
            formulario = form_;
            // InitializeComponent builds the ten tick boxes and ten text fields that the Shown
            // handler fills. None of them holds the opener's values until that handler has run.
            InitializeComponent();
        }

        /// <summary>
        /// Fills the ten tick boxes and amount fields from the manual totals held by the opening
        /// screen. A stored -1 means the total is calculated automatically, so the box is unticked
        /// and its field is disabled and shows "0". Any other value ticks the box and shows the
        /// amount with "n2", so 1234.5 appears as 1,234.50 under a culture that uses a comma to
        /// group thousands.
        /// </summary>
        private void Ge_76_20_Shown(object sender, EventArgs e)
        {
            // Only the exact string "Ge_76_00" selects that screen. Every other value falls
            // through to Ge_79_00, so Ge_79_00.frmGe_79_00 is reached even for an unexpected
            // caller name.
            if (formulario == "Ge_76_00")
            {
                // This is an exact comparison with -1. Only the sentinel written by the closing
                // handler takes this branch, and any other value, 0 included, is shown as a ticked
                // manual amount.
                if (Ge_76_00.frmGe_76_00.base_calculo_icms_manual == -1)
                {
                    // Disabling the field and writing "0" matches the state the Click handler
                    // leaves after the user unticks a box. A field loaded this way and a field
                    // unticked by the user therefore look the same, and the closing handler
                    // ignores both.
                    this.checkBox_bc_icms.Checked = false;
                    txt_bc_icms.Enabled = false;
                    txt_bc_icms.Text = "0";
                }
                else
                {
                    this.checkBox_bc_icms.Checked = true;
                    txt_bc_icms.Enabled = true;
                    txt_bc_icms.Text = Ge_76_00.frmGe_76_00.base_calculo_icms_manual.ToString("n2");
                }
                if (Ge_76_00.frmGe_76_00.valor_icms_manual == -1)
                {
                    this.checkBox_valor_icms.Checked = false;
                    txt_valor_icms.Enabled = false;
                    txt_valor_icms.Text = "0";
                }
                else
                {
                    this.checkBox_valor_icms.Checked = true;
                    txt_valor_icms.Enabled = true;
                    txt_valor_icms.Text = Ge_76_00.frmGe_76_00.valor_icms_manual.ToString("n2");
                }
                if (Ge_76_00.frmGe_76_00.base_calculo_icms_s_manual == -1)
                {
                    // The names differ here: the tick box is checkBox_base_icms_s and its text
                    // field is txt_bc_icms_s. The Click handler and the closing handler pair these
                    // two controls in the same way.
                    this.checkBox_base_icms_s.Checked = false;
                    txt_bc_icms_s.Enabled = false;
                    txt_bc_icms_s.Text = "0";
                }
                else
                {
                    this.checkBox_base_icms_s.Checked = true;
                    txt_bc_icms_s.Enabled = true;
                    txt_bc_icms_s.Text = Ge_76_00.frmGe_76_00.base_calculo_icms_s_manual.ToString("n2");
                }
                if (Ge_76_00.frmGe_76_00.valor_icms_s_manual == -1)
                {
                    this.checkBox_valor_icms_s.Checked = false;
                    txt_valor_icms_s.Enabled = false;
                    txt_valor_icms_s.Text = "0";
                }
                else
                {
                    this.checkBox_valor_icms_s.Checked = true;
                    txt_valor_icms_s.Enabled = true;
                    txt_valor_icms_s.Text = Ge_76_00.frmGe_76_00.valor_icms_s_manual.ToString("n2");
                }
                if (Ge_76_00.frmGe_76_00.total_produtos_manual == -1)
                {
                    this.checkBox_total_produtos.Checked = false;
                    txt_total_produtos.Enabled = false;
                    txt_total_produtos.Text = "0";
                }
                else
                {
                    this.checkBox_total_produtos.Checked = true;
                    txt_total_produtos.Enabled = true;
                    txt_total_produtos.Text = Ge_76_00.frmGe_76_00.total_produtos_manual.ToString("n2");
                }
                if (Ge_76_00.frmGe_76_00.frete_manual == -1)
                {
                    this.checkBox_frete.Checked = false;
                    txt_frete.Enabled = false;
                    txt_frete.Text = "0";
                }
                else
                {
                    this.checkBox_frete.Checked = true;
                    txt_frete.Enabled = true;
                    txt_frete.Text = Ge_76_00.frmGe_76_00.frete_manual.ToString("n2");
                }
                // A stored 0 takes this branch and shows as a ticked "0.00" under a culture that
                // uses a period for decimals. That differs from an unticked box, whose field shows
                // "0".
                if (Ge_76_00.frmGe_76_00.seguro_manual == -1)
                {
                    this.checkBox_seguro.Checked = false;
                    txt_seguro.Enabled = false;
                    txt_seguro.Text = "0";
                }
                else
                {
                    this.checkBox_seguro.Checked = true;
                    txt_seguro.Enabled = true;
                    txt_seguro.Text = Ge_76_00.frmGe_76_00.seguro_manual.ToString("n2");
                }
                if (Ge_76_00.frmGe_76_00.outras_despesas_manual == -1)
                {
                    this.checkBox_outras.Checked = false;
                    txt_outras.Enabled = false;
                    txt_outras.Text = "0";
                }
                else
                {
                    this.checkBox_outras.Checked = true;
                    txt_outras.Enabled = true;
                    txt_outras.Text = Ge_76_00.frmGe_76_00.outras_despesas_manual.ToString("n2");
                }
                if (Ge_76_00.frmGe_76_00.total_ipi_manual == -1)
                {
                    this.checkBox_total_ipi.Checked = false;
                    txt_total_ipi.Enabled = false;
                    txt_total_ipi.Text = "0";
                }
                else
                {
                    this.checkBox_total_ipi.Checked = true;
                    txt_total_ipi.Enabled = true;
                    txt_total_ipi.Text = Ge_76_00.frmGe_76_00.total_ipi_manual.ToString("n2");
                }
                // Like the other nine totals, this one is loaded on its own. The dialog does not
                // compute it from the other fields or check it against them, so it accepts any mix
                // of ticked and unticked boxes.
                if (Ge_76_00.frmGe_76_00.total_nota_manual == -1)
                {
                    this.checkBox_total_nota.Checked = false;
                    txt_total_nota.Enabled = false;
                    txt_total_nota.Text = "0";
                }
                else
                {
                    this.checkBox_total_nota.Checked = true;
                    txt_total_nota.Enabled = true;
                    txt_total_nota.Text = Ge_76_00.frmGe_76_00.total_nota_manual.ToString("n2");
                }
            }
            else
            {
                // This mirrors the Ge_76_00 branch above field for field. A change to one branch
                // needs the same change in the other.
                if (Ge_79_00.frmGe_79_00.base_calculo_icms_manual == -1)
                {
                    // These values come from Ge_79_00.frmGe_79_00, which is also the object the
                    // closing handler writes to for this caller. Values typed for one screen
                    // therefore never reach the other.
                    this.checkBox_bc_icms.Checked = false;
                    txt_bc_icms.Enabled = false;
                    txt_bc_icms.Text = "0";
                }
                else
                {
                    this.checkBox_bc_icms.Checked = true;
                    txt_bc_icms.Enabled = true;
                    txt_bc_icms.Text = Ge_79_00.frmGe_79_00.base_calculo_icms_manual.ToString("n2");
                }
                if (Ge_79_00.frmGe_79_00.valor_icms_manual == -1)
                {
                    this.checkBox_valor_icms.Checked = false;
                    txt_valor_icms.Enabled = false;
                    txt_valor_icms.Text = "0";
                }
                else
                {
                    this.checkBox_valor_icms.Checked = true;
                    txt_valor_icms.Enabled = true;
                    txt_valor_icms.Text = Ge_79_00.frmGe_79_00.valor_icms_manual.ToString("n2");
                }
                if (Ge_79_00.frmGe_79_00.base_calculo_icms_s_manual == -1)
                {
                    this.checkBox_base_icms_s.Checked = false;
                    txt_bc_icms_s.Enabled = false;
                    txt_bc_icms_s.Text = "0";
                }
                else
                {
                    this.checkBox_base_icms_s.Checked = true;
                    txt_bc_icms_s.Enabled = true;
                    txt_bc_icms_s.Text = Ge_79_00.frmGe_79_00.base_calculo_icms_s_manual.ToString("n2");
                }
                if (Ge_79_00.frmGe_79_00.valor_icms_s_manual == -1)
                {
                    this.checkBox_valor_icms_s.Checked = false;
                    txt_valor_icms_s.Enabled = false;
                    txt_valor_icms_s.Text = "0";
                }
                else
                {
                    this.checkBox_valor_icms_s.Checked = true;
                    txt_valor_icms_s.Enabled = true;
                    txt_valor_icms_s.Text = Ge_79_00.frmGe_79_00.valor_icms_s_manual.ToString("n2");
                }
                if (Ge_79_00.frmGe_79_00.total_produtos_manual == -1)
                {
                    this.checkBox_total_produtos.Checked = false;
                    txt_total_produtos.Enabled = false;
                    txt_total_produtos.Text = "0";
                }
                else
                {
                    this.checkBox_total_produtos.Checked = true;
                    txt_total_produtos.Enabled = true;
                    txt_total_produtos.Text = Ge_79_00.frmGe_79_00.total_produtos_manual.ToString("n2");
                }
                if (Ge_79_00.frmGe_79_00.frete_manual == -1)
                {
                    this.checkBox_frete.Checked = false;
                    txt_frete.Enabled = false;
                    txt_frete.Text = "0";
                }
                else
                {
                    this.checkBox_frete.Checked = true;
                    txt_frete.Enabled = true;
                    txt_frete.Text = Ge_79_00.frmGe_79_00.frete_manual.ToString("n2");
                }
                if (Ge_79_00.frmGe_79_00.seguro_manual == -1)
                {
                    this.checkBox_seguro.Checked = false;
                    txt_seguro.Enabled = false;
                    txt_seguro.Text = "0";
                }
                else
                {
                    this.checkBox_seguro.Checked = true;
                    txt_seguro.Enabled = true;
                    txt_seguro.Text = Ge_79_00.frmGe_79_00.seguro_manual.ToString("n2");
                }
                if (Ge_79_00.frmGe_79_00.outras_despesas_manual == -1)
                {
                    this.checkBox_outras.Checked = false;
                    txt_outras.Enabled = false;
                    txt_outras.Text = "0";
                }
                else
                {
                    this.checkBox_outras.Checked = true;
                    txt_outras.Enabled = true;
                    txt_outras.Text = Ge_79_00.frmGe_79_00.outras_despesas_manual.ToString("n2");
                }
                if (Ge_79_00.frmGe_79_00.total_ipi_manual == -1)
                {
                    this.checkBox_total_ipi.Checked = false;
                    txt_total_ipi.Enabled = false;
                    txt_total_ipi.Text = "0";
                }
                else
                {
                    this.checkBox_total_ipi.Checked = true;
                    txt_total_ipi.Enabled = true;
                    txt_total_ipi.Text = Ge_79_00.frmGe_79_00.total_ipi_manual.ToString("n2");
                }
                // After this last pair, all ten tick boxes and fields have been set in either
                // branch. No control keeps the state InitializeComponent gave it.
                if (Ge_79_00.frmGe_79_00.total_nota_manual == -1)
                {
                    this.checkBox_total_nota.Checked = false;
                    txt_total_nota.Enabled = false;
                    txt_total_nota.Text = "0";
                }
                else
                {
                    this.checkBox_total_nota.Checked = true;
                    txt_total_nota.Enabled = true;
                    txt_total_nota.Text = Ge_79_00.frmGe_79_00.total_nota_manual.ToString("n2");
                }
            }
        }

        /// <summary>
        /// e.CloseReason is not checked, so this runs on every close, including the window's close
        /// button, and every close saves. All ten fields are validated before anything is written.
        /// The opener's values therefore change all together or not at all.
        /// </summary>
        private void Ge_76_20_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The || chain stops at the first ticked field whose text does not parse, so later
            // fields are not checked once one fails. Unticked fields pass whatever their text
            // holds. For example, a ticked frete box holding "abc" fails, and so does a ticked
            // field left empty, because an empty string does not parse.
            if (valor_invalido(checkBox_bc_icms.Checked, txt_bc_icms.Text) ||
                valor_invalido(checkBox_valor_icms.Checked, txt_valor_icms.Text) ||
                valor_invalido(checkBox_base_icms_s.Checked, txt_bc_icms_s.Text) ||
                valor_invalido(checkBox_valor_icms_s.Checked, txt_valor_icms_s.Text) ||
                valor_invalido(checkBox_total_produtos.Checked, txt_total_produtos.Text) ||
                valor_invalido(checkBox_frete.Checked, txt_frete.Text) ||
                valor_invalido(checkBox_seguro.Checked, txt_seguro.Text) ||
                valor_invalido(checkBox_outras.Checked, txt_outras.Text) ||
                valor_invalido(checkBox_total_ipi.Checked, txt_total_ipi.Text) ||
                valor_invalido(checkBox_total_nota.Checked, txt_total_nota.Text))
            {
                // One message covers all ten fields and does not say which field failed.
                MessageBox.Show("Informe um valor numérico válido.");
                // Setting Cancel keeps the dialog open with the user's entries intact. The return
                // skips both write-back branches, so neither screen's totals change.
                e.Cancel = true;
                return;
            }
            // This must compare against the same literal used in the Shown handler, so that values
            // are loaded from and saved to the same screen. Any other value of formulario,
            // including null, is sent to Ge_79_00.
            if (formulario == "Ge_76_00")
            {
                // A ticked box holding "0" stores 0.0, which is a real manual value and differs
                // from the -1 stored for an unticked box.
                Ge_76_00.frmGe_76_00.base_calculo_icms_manual = this.checkBox_bc_icms.Checked ? Convert.ToDouble(txt_bc_icms.Text) : -1;
                Ge_76_00.frmGe_76_00.valor_icms_manual = this.checkBox_valor_icms.Checked ? Convert.ToDouble(txt_valor_icms.Text) : -1;
                Ge_76_00.frmGe_76_00.base_calculo_icms_s_manual = this.checkBox_base_icms_s.Checked ? Convert.ToDouble(txt_bc_icms_s.Text) : -1;
                Ge_76_00.frmGe_76_00.valor_icms_s_manual = this.checkBox_valor_icms_s.Checked ? Convert.ToDouble(txt_valor_icms_s.Text) : -1;
                Ge_76_00.frmGe_76_00.total_produtos_manual = this.checkBox_total_produtos.Checked ? Convert.ToDouble(txt_total_produtos.Text) : -1;
                Ge_76_00.frmGe_76_00.frete_manual = this.checkBox_frete.Checked ? Convert.ToDouble(txt_frete.Text) : -1;
                Ge_76_00.frmGe_76_00.seguro_manual = this.checkBox_seguro.Checked ? Convert.ToDouble(txt_seguro.Text) : -1;
                Ge_76_00.frmGe_76_00.outras_despesas_manual = this.checkBox_outras.Checked ? Convert.ToDouble(txt_outras.Text) : -1;
                Ge_76_00.frmGe_76_00.total_ipi_manual = this.checkBox_total_ipi.Checked ? Convert.ToDouble(txt_total_ipi.Text) : -1;
                // A ticked box holding -1 also stores -1 here, and the Shown handler later reads
                // that value back as an unticked box.
                Ge_76_00.frmGe_76_00.total_nota_manual = this.checkBox_total_nota.Checked ? Convert.ToDouble(txt_total_nota.Text) : -1;
            }
            else
            {
                // This branch receives every caller that is not "Ge_76_00", including null. It
                // writes the same ten fields to Ge_79_00.frmGe_79_00 in the same order as the
                // branch above.
                Ge_79_00.frmGe_79_00.base_calculo_icms_manual = this.checkBox_bc_icms.Checked ? Convert.ToDouble(txt_bc_icms.Text) : -1;
                Ge_79_00.frmGe_79_00.valor_icms_manual = this.checkBox_valor_icms.Checked ? Convert.ToDouble(txt_valor_icms.Text) : -1;
                Ge_79_00.frmGe_79_00.base_calculo_icms_s_manual = this.checkBox_base_icms_s.Checked ? Convert.ToDouble(txt_bc_icms_s.Text) : -1;
                Ge_79_00.frmGe_79_00.valor_icms_s_manual = this.checkBox_valor_icms_s.Checked ? Convert.ToDouble(txt_valor_icms_s.Text) : -1;
                Ge_79_00.frmGe_79_00.total_produtos_manual = this.checkBox_total_produtos.Checked ? Convert.ToDouble(txt_total_produtos.Text) : -1;
                Ge_79_00.frmGe_79_00.frete_manual = this.checkBox_frete.Checked ? Convert.ToDouble(txt_frete.Text) : -1;
                Ge_79_00.frmGe_79_00.seguro_manual = this.checkBox_seguro.Checked ? Convert.ToDouble(txt_seguro.Text) : -1;
                Ge_79_00.frmGe_79_00.outras_despesas_manual = this.checkBox_outras.Checked ? Convert.ToDouble(txt_outras.Text) : -1;
                Ge_79_00.frmGe_79_00.total_ipi_manual = this.checkBox_total_ipi.Checked ? Convert.ToDouble(txt_total_ipi.Text) : -1;
                // As in the other branch, an unticked box discards whatever text its field holds
                // and stores -1.
                Ge_79_00.frmGe_79_00.total_nota_manual = this.checkBox_total_nota.Checked ? Convert.ToDouble(txt_total_nota.Text) : -1;
            }
        }

        /// <summary>
        /// Returns true only for a ticked box whose text does not parse as a double under the
        /// current culture. For example, (true, "") and (true, "abc") give true, while (false,
        /// "abc") gives false because the closing handler never reads an unticked field.
        /// </summary>
        private bool valor_invalido(bool marcado, string texto)
        {
            double valor;
            return marcado && !double.TryParse(texto, out valor);
        }

        /// <summary>
        /// This handler runs on Click, after the CheckBox has already toggled, so Checked holds the
        /// new state. Setting Checked in code, as the Shown handler does, does not raise Click, so
        /// loading the dialog never resets a field.
        /// </summary>
        private void checkBox_bc_icms_Click(object sender, EventArgs e)
        {
            // Ticking keeps whatever text the field already holds, which is "0" after loading or
            // after unticking. The user therefore starts from "0", and SelectAll lets the first
            // keystroke replace it.
            if (this.checkBox_bc_icms.Checked)
            {
                txt_bc_icms.Enabled = true;
                // The field must be enabled on the line above before Focus can take focus.
                // SelectAll then lets the first keystroke replace the current text.
                txt_bc_icms.Focus();
                txt_bc_icms.SelectAll();
            }
            else
            {
                txt_bc_icms.Enabled = false;
                // Resetting the field to "0" keeps the text parseable. The closing handler ignores
                // this field while the box is unticked and stores -1 for it instead.
                txt_bc_icms.Text = "0";
            }
        }

        /// <summary>
        /// Same steps as checkBox_bc_icms_Click, applied to checkBox_valor_icms and txt_valor_icms.
        /// Each of the remaining Click handlers repeats them for its own tick box and field.
        /// </summary>
        private void checkBox_valor_icms_Click(object sender, EventArgs e)
        {
            if (this.checkBox_valor_icms.Checked)
            {
                txt_valor_icms.Enabled = true;
                txt_valor_icms.Focus();
                txt_valor_icms.SelectAll();
            }
            else
            {
                txt_valor_icms.Enabled = false;
                txt_valor_icms.Text = "0";
            }
        }

        /// <summary>
        /// Here the tick box checkBox_base_icms_s drives txt_bc_icms_s, the same pairing the Shown
        /// and closing handlers use.
        /// </summary>
        private void checkBox_base_icms_s_Click(object sender, EventArgs e)
        {
            if (this.checkBox_base_icms_s.Checked)
            {
                txt_bc_icms_s.Enabled = true;
                txt_bc_icms_s.Focus();
                txt_bc_icms_s.SelectAll();
            }
            else
            {
                txt_bc_icms_s.Enabled = false;
                txt_bc_icms_s.Text = "0";
            }
        }

        private void checkBox_valor_icms_s_Click(object sender, EventArgs e)
        {
            if (this.checkBox_valor_icms_s.Checked)
            {
                txt_valor_icms_s.Enabled = true;
                txt_valor_icms_s.Focus();
                txt_valor_icms_s.SelectAll();
            }
            else
            {
                txt_valor_icms_s.Enabled = false;
                txt_valor_icms_s.Text = "0";
            }
        }

        private void checkBox_total_produtos_Click(object sender, EventArgs e)
        {
            if (this.checkBox_total_produtos.Checked)
            {
                txt_total_produtos.Enabled = true;
                txt_total_produtos.Focus();
                txt_total_produtos.SelectAll();
            }
            else
            {
                txt_total_produtos.Enabled = false;
                txt_total_produtos.Text = "0";
            }
        }

        private void checkBox_frete_Click(object sender, EventArgs e)
        {
            if (this.checkBox_frete.Checked)
            {
                txt_frete.Enabled = true;
                txt_frete.Focus();
                txt_frete.SelectAll();
            }
            else
            {
                // Unticking throws away the earlier amount. Ticking the box again starts from "0",
                // not from the amount that was there before.
                txt_frete.Enabled = false;
                txt_frete.Text = "0";
            }
        }

        private void checkBox_seguro_Click(object sender, EventArgs e)
        {
            if (this.checkBox_seguro.Checked)
            {
                txt_seguro.Enabled = true;
                txt_seguro.Focus();
                txt_seguro.SelectAll();
            }
            else
            {
                txt_seguro.Enabled = false;
                txt_seguro.Text = "0";
            }
        }

        private void checkBox_outras_Click(object sender, EventArgs e)
        {
            if (this.checkBox_outras.Checked)
            {
                txt_outras.Enabled = true;
                txt_outras.Focus();
                txt_outras.SelectAll();
            }
            else
            {
                txt_outras.Enabled = false;
                txt_outras.Text = "0";
            }
        }

        private void checkBox_total_ipi_Click(object sender, EventArgs e)
        {
            if (this.checkBox_total_ipi.Checked)
            {
                txt_total_ipi.Enabled = true;
                txt_total_ipi.Focus();
                txt_total_ipi.SelectAll();
            }
            else
            {
                txt_total_ipi.Enabled = false;
                txt_total_ipi.Text = "0";
            }
        }

        private void checkBox_total_nota_Click(object sender, EventArgs e)
        {
            if (this.checkBox_total_nota.Checked)
            {
                txt_total_nota.Enabled = true;
                txt_total_nota.Focus();
                txt_total_nota.SelectAll();
            }
            else
            {
                txt_total_nota.Enabled = false;
                // Resetting this field changes nothing on the opener until the dialog closes. At
                // that point -1 is written for total_nota_manual, because the box is unticked.
                txt_total_nota.Text = "0";
            }
        }
    }
}
