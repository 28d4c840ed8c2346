/*
 * Windows Forms screen for cancelling a service receipt (note model 12) of the configured company,
 * looked up by the number typed in the RPS box. Leaving that box reads the row and shows whether
 * it is missing, cancelled, reversed or closed. Clicking the button rechecks the row, requires a
 * reason, asks for confirmation and then reaches rotina_cancelamento, either directly or through
 * Pa_08_00. rotina_cancelamento depends on caixa_id, which holds the register chosen for the day.
 * The static ns_02_00 exposes the open instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Npgsql;
using Mestre.classes;

namespace nota
{
    /// <summary>
    /// Cancelamento de RPS (nota de serviço, modelo 12): a nota escolhida tem o financeiro
    /// estornado (estorno, com o caixa do dia pedido ao Pa_08_00) e fica cancelada (status falso)
    /// com o motivo informado. O Pa_08_00 devolve o caixa em caixa_id e chama rotina_cancelamento.
    /// </summary>
    public class Ns_02_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Set on Load and cleared on FormClosed only while it still points to this instance, so
        /// closing an older window leaves a newer one registered.
        /// </summary>
        public static Ns_02_00 ns_02_00 = null;

        /// <summary>
        /// Stays 0 until a register is chosen; rotina_cancelamento does nothing while it is 0 or
        /// negative.
        /// </summary>
        public int caixa_id = 0;

        private comandos_sql sql_ = new comandos_sql();
        /// <summary>
        /// Read once when the form is built, so every query in this form uses the same company.
        /// </summary>
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private const int modelo_rps = 12;

        private TextBox txtNota;
        private TextBox txtMotivo;
        private Label lblSituacao;
        private Button btnCancelar;

        public Ns_02_00()
        {
            txtNota = new TextBox();
            txtMotivo = new TextBox();
            lblSituacao = new Label();
            btnCancelar = new Button();
            SuspendLayout();

            Label rNota = new Label(); rNota.Text = "RPS"; rNota.AutoSize = true; rNota.Location = new Point(12, 15);
            Label rMotivo = new Label(); rMotivo.Text = "Motivo"; rMotivo.AutoSize = true; rMotivo.Location = new Point(12, 43);
            txtNota.Location = new Point(80, 12);
            txtNota.Width = 100;
            txtNota.Leave += new EventHandler(txtNota_Leave);
            lblSituacao.Location = new Point(190, 15);
            lblSituacao.AutoSize = true;
            txtMotivo.Location = new Point(80, 40);
            txtMotivo.Size = new Size(380, 60);
            txtMotivo.Multiline = true;
            btnCancelar.Text = "Cancelar RPS";
            btnCancelar.Location = new Point(360, 108);
            btnCancelar.Size = new Size(100, 26);
            btnCancelar.Click += new EventHandler(btnCancelar_Click);

            ClientSize = new Size(480, 146);
            Controls.AddRange(new Control[] { rNota, txtNota, lblSituacao, rMotivo, txtMotivo, btnCancelar });
            Name = "Ns_02_00";
            Text = "CANCELAMENTO DE RPS";
            Load += delegate { ns_02_00 = this; };
            FormClosed += delegate { if (ns_02_00 == this) ns_02_00 = null; };
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Reads the row again on every call, so each check sees the current status. Text that is
        /// not an integer, such as "12a" or an empty box, returns an empty table, which callers
        /// treat as not found.
        /// </summary>
        private DataTable LeNota()
        {
            int nota;
            if (!int.TryParse(txtNota.Text.Trim(), out nota)) return new DataTable();
            return sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT nota, status, estornada FROM nota WHERE empresa_id = @empresa AND nota = @nota AND modelo_nota = @modelo",
                new NpgsqlParameter("@empresa", Empresa), new NpgsqlParameter("@nota", nota), new NpgsqlParameter("@modelo", modelo_rps))).Tables[0];
        }

        private void txtNota_Leave(object sender, EventArgs e)
        {
            DataTable dt = LeNota();
            // A false status shows CANCELADO whether or not the note was reversed. An empty box
            // clears the label instead of reporting not found.
            if (dt.Rows.Count == 0) lblSituacao.Text = txtNota.Text.Trim() == string.Empty ? string.Empty : "RPS não encontrado";
            else if (!Convert.ToBoolean(dt.Rows[0]["status"])) lblSituacao.Text = "CANCELADO";
            else lblSituacao.Text = Convert.ToBoolean(dt.Rows[0]["estornada"]) ? "ESTORNADO" : "FECHADO";
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DataTable dt = LeNota();
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("RPS não encontrado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (!Convert.ToBoolean(dt.Rows[0]["status"]))
            {
                MessageBox.Show("RPS já cancelado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The reason is trimmed first, so 14 letters surrounded by spaces are still refused.
            if (txtMotivo.Text.Trim().Length < 15)
            {
                MessageBox.Show("O motivo deve ter ao menos 15 caracteres!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (MessageBox.Show("Deseja realmente cancelar este RPS ?", "ATENÇÃO !!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // O caixa vem do Pa_08_00: sem entrada de caixa no dia ele se abre e depois chama
            // rotina_cancelamento; com caixa aberto a rotina segue aqui.
            padrao.Pa_08_00 pa_08_00 = new padrao.Pa_08_00("Ns_02_00");
            // When verifica_caixa returns 0 or less, the click ends with no message and nothing is
            // changed.
            if (string.IsNullOrEmpty(Mestre.Ge_00_00.mestre.primeira_entrada_caixa))
                pa_08_00.ShowDialog();
            else
            {
                caixa_id = pa_08_00.verifica_caixa();
                if (caixa_id > 0) rotina_cancelamento();
            }
        }

        /// <summary>Estorna o financeiro do RPS e o marca como cancelado, com o motivo.</summary>
        public void rotina_cancelamento()
        {
            DataTable dt = LeNota();
            // Guards the call made back from Pa_08_00 when no register was set or the note has
            // disappeared.
            if (dt.Rows.Count == 0 || caixa_id <= 0) return;

            // A note that is already reversed skips the reversal and goes straight to the
            // cancellation update.
            if (!Convert.ToBoolean(dt.Rows[0]["estornada"]))
            {
                new estorno(Name, dt.Rows[0]["nota"].ToString(), modelo_rps, Empresa, caixa_id);
                // O estorno avisa e para sozinho quando não pode estornar; aí o RPS não é cancelado.
                dt = LeNota();
                // The cancellation proceeds only if the fresh read shows estornada became true.
                if (dt.Rows.Count == 0 || !Convert.ToBoolean(dt.Rows[0]["estornada"])) return;
            }

            // Setting status to false is what the Leave handler and the button read as cancelled,
            // so a second attempt is refused with the already-cancelled message.
            sql_.RetornaUpdate(comandos_sql.ComParametros(
                "UPDATE nota SET status = false, motivo_cancelamento = @motivo WHERE empresa_id = @empresa AND nota = @nota AND modelo_nota = @modelo",
                new NpgsqlParameter("@motivo", txtMotivo.Text.Trim()),
                new NpgsqlParameter("@empresa", Empresa),
                new NpgsqlParameter("@nota", Convert.ToInt32(dt.Rows[0]["nota"])),
                new NpgsqlParameter("@modelo", modelo_rps)));
            lblSituacao.Text = "CANCELADO";
            MessageBox.Show("RPS cancelado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}
