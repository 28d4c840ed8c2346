/*
 * Lists orders from one query and sends the chosen one to the PDV form. The search runs once when
 * the form is first shown, through the Shown handler wired in InitializeComponent, and again on
 * every Pesquisar click. Both runs read the two date pickers and the client box and replace the
 * grid's DataSource with the new table. Escolhe then writes the selected number into the PDV's
 * order field and runs that field's key handler before this form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;
using NpgsqlTypes;

namespace financeiro2
{
    /// <summary>
    /// Search of the PDV's sales (localizar pedido): the orders of a period, optionally of one client
    /// by name. Double click or Enter puts the order number on the PDV (Fn_19_00.fn_19_00) and loads
    /// it there, as typing it in its order field does.
    /// </summary>
    public class Fn_19_10 : Meus_Controles.Form_pai2
    {
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private DateTimePicker dtInicio;
        private DateTimePicker dtFim;
        private Meus_Controles.TextBox_global txtCliente;
        private Meus_Controles.BotaoGrad2 btnPesquisar;
        private Meus_Controles.Grid3 gridPedidos;

        public Fn_19_10()
        {
            InitializeComponent();
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            comandos_sql sql = new comandos_sql();
            // Both pickers are cut to the date and compared with emissao cast to date, so the end
            // day counts in full. The client text is trimmed and wrapped in %, so an empty box
            // matches every name, and ILIKE ignores case. Only this company's rows with uso 1 are
            // listed, newest first.
            gridPedidos.DataSource = sql.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT p.pedido, p.emissao, p.hora, d.nome AS cliente, p.total_pedido, CASE WHEN p.situacao THEN 'FECHADO' ELSE 'ABERTO' END AS situacao " +
                "FROM pedido p JOIN diversos d ON d.record_id = p.cliente_id " +
                "WHERE p.empresa_id = @empresa AND p.uso = 1 AND CAST(p.emissao AS date) BETWEEN @inicio AND @fim AND d.nome ILIKE @cliente " +
                "ORDER BY p.emissao DESC, p.pedido DESC",
                new NpgsqlParameter("empresa", Empresa),
                new NpgsqlParameter("inicio", NpgsqlDbType.Date) { Value = dtInicio.Value.Date },
                new NpgsqlParameter("fim", NpgsqlDbType.Date) { Value = dtFim.Value.Date },
                new NpgsqlParameter("cliente", "%" + txtCliente.Text.Trim() + "%"))).Tables[0];
        }

        private void Escolhe()
        {
            // Nothing happens when no grid row is current or the PDV form is not open, and this
            // form then stays open.
            if (gridPedidos.CurrentRow == null || Fn_19_00.fn_19_00 == null) return;
            string pedido = Convert.ToString(gridPedidos.CurrentRow.Cells["pedido"].Value);
            Fn_19_00.fn_19_00.txt_loc_pedido.Text = pedido;
            // The order field is filled before the handler runs, and Close follows only after the
            // handler returns, so this form stays open while the PDV loads the order.
            Fn_19_00.fn_19_00.txt_loc_pedido_PreviewKeyDown(Fn_19_00.fn_19_00.txt_loc_pedido, new PreviewKeyDownEventArgs(Keys.Return));
            Close();
        }

        private void gridPedidos_DoubleClick(object sender, EventArgs e)
        {
            Escolhe();
        }

        private void gridPedidos_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return) Escolhe();
        }

        private void InitializeComponent()
        {
            this.dtInicio = new DateTimePicker();
            this.dtFim = new DateTimePicker();
            this.txtCliente = new Meus_Controles.TextBox_global();
            this.btnPesquisar = new Meus_Controles.BotaoGrad2();
            this.gridPedidos = new Meus_Controles.Grid3();
            ((System.ComponentModel.ISupportInitialize)(this.gridPedidos)).BeginInit();
            this.SuspendLayout();
            this.Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(12, 48), Text = "Período" });
            this.dtInicio.Format = DateTimePickerFormat.Short;
            this.dtInicio.Location = new System.Drawing.Point(12, 66);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.Size = new System.Drawing.Size(100, 20);
            this.dtFim.Format = DateTimePickerFormat.Short;
            this.dtFim.Location = new System.Drawing.Point(118, 66);
            this.dtFim.Name = "dtFim";
            this.dtFim.Size = new System.Drawing.Size(100, 20);
            this.Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(226, 48), Text = "Cliente" });
            this.txtCliente.Location = new System.Drawing.Point(226, 66);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(250, 20);
            this.btnPesquisar.Location = new System.Drawing.Point(484, 62);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(100, 27);
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.Click += new EventHandler(this.btnPesquisar_Click);
            this.gridPedidos.AllowUserToAddRows = false;
            this.gridPedidos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridPedidos.Location = new System.Drawing.Point(12, 96);
            this.gridPedidos.Name = "gridPedidos";
            this.gridPedidos.ReadOnly = true;
            this.gridPedidos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridPedidos.Size = new System.Drawing.Size(572, 300);
            this.gridPedidos.DoubleClick += new EventHandler(this.gridPedidos_DoubleClick);
            this.gridPedidos.PreviewKeyDown += new PreviewKeyDownEventHandler(this.gridPedidos_PreviewKeyDown);
            this.ClientSize = new System.Drawing.Size(596, 410);
            this.Controls.Add(this.dtInicio);
            this.Controls.Add(this.dtFim);
            this.Controls.Add(this.txtCliente);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.gridPedidos);
            this.Name = "Fn_19_10";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "LOCALIZAR PEDIDO";
            this.Shown += new EventHandler(this.btnPesquisar_Click);
            ((System.ComponentModel.ISupportInitialize)(this.gridPedidos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
