/*
 * Takes an order number and a contract kind and passes them on to the contract screen. When the
 * order box loses focus, it shows the client name for that order within the current company. OK
 * hands the trimmed text to the open contract screen, if there is one, and closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;

namespace financeiro2
{
    /// <summary>
    /// New contract (novo contrato): the order the contract is made from (its number) and the kind of
    /// contract (1 rental, 2 sale, 3 purchase). OK puts them on the contract screen
    /// (Fn_06_00.fn_06_00), which loads the order and then saves the contract.
    /// </summary>
    public class Fn_06_10 : Meus_Controles.Form_pai2
    {
        private int Tipo;
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private Meus_Controles.TextBox_global txtPedido;
        private Label lblCliente;
        private Meus_Controles.BotaoGrad2 btnOk;

        /// <param name="tipo">1 rental (locação), 2 sale, 3 purchase</param>
        public Fn_06_10(int tipo)
        {
            InitializeComponent();
            Tipo = tipo;
        }

        private void txtPedido_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            int pedido;
            // Non-numeric text clears the client label and skips the query; e.Cancel is never set,
            // so focus still leaves the box.
            if (!int.TryParse(txtPedido.Text.Trim(), out pedido)) { lblCliente.Text = ""; return; }
            comandos_sql sql = new comandos_sql();
            // Kind 3 matches orders with uso 2, and every other kind matches uso 1.
            DataTable cliente = sql.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT d.nome FROM pedido p JOIN diversos d ON d.record_id = p.cliente_id WHERE p.pedido = @pedido AND p.empresa_id = @empresa AND p.uso = @uso",
                new NpgsqlParameter("pedido", pedido), new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("uso", Tipo == 3 ? 2 : 1))).Tables[0];
            lblCliente.Text = cliente.Rows.Count > 0 ? cliente.Rows[0]["nome"].ToString() : "Pedido não encontrado.";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Fn_06_00 contratos = Fn_06_00.fn_06_00;
            // The text goes on unparsed, even when the lookup found no order. With no contract
            // screen open, the dialog just closes.
            if (contratos != null) contratos.NovoContratoDoPedido(Tipo, txtPedido.Text.Trim());
            Close();
        }

        private void InitializeComponent()
        {
            this.txtPedido = new Meus_Controles.TextBox_global();
            this.lblCliente = new Label();
            this.btnOk = new Meus_Controles.BotaoGrad2();
            this.SuspendLayout();
            this.Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(12, 50), Text = "Pedido do contrato" });
            this.txtPedido.Location = new System.Drawing.Point(130, 47);
            this.txtPedido.Name = "txtPedido";
            this.txtPedido.Size = new System.Drawing.Size(90, 20);
            this.txtPedido.Validating += new System.ComponentModel.CancelEventHandler(this.txtPedido_Validating);
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(12, 76);
            this.lblCliente.Name = "lblCliente";
            this.btnOk.Location = new System.Drawing.Point(232, 96);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(90, 28);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.ClientSize = new System.Drawing.Size(334, 136);
            this.Controls.Add(this.txtPedido);
            this.Controls.Add(this.lblCliente);
            this.Controls.Add(this.btnOk);
            this.Name = "Fn_06_10";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "NOVO CONTRATO";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
