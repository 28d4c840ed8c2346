using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace estoque
{
    /// <summary>
    /// Parts used by a rework or a scrap of the production order (opened from Op_06_00's rework grid): lists the order's
    /// structure parts of the given types (tipos, as in an SQL IN list, e.g. "'2', '4'") with the quantity they use for
    /// the reworked/scrapped quantity, lets the user correct it, and on OK keeps them in the table of that kind (modo
    /// 1/2 rework, 3 assembly scrap, 4 BR scrap) for the rework row id_retrabalho; Op_06_00.SalvarOrdem writes them.
    /// </summary>
    public class Op_06_03 : Meus_Controles.Form_pai2
    {
        private readonly DataTable destino;
        private readonly int modo;
        private readonly int id_retrabalho;
        private readonly DataTable dtPecas;
        public Label label_Controles;
        public DataGridView gridPecas;
        public Button btnOk;

        /// <summary>The columns of the parts tables kept by Op_06_00 (dtEstruturaRetrabalho1/2, dtSucataMont, dtSucataBR).</summary>
        public static DataTable NovaTabela()
        {
            DataTable t = new DataTable();
            t.Columns.Add("record_id", typeof(int));
            t.Columns.Add("codigo", typeof(string));
            t.Columns.Add("produto", typeof(string));
            t.Columns.Add("unidade", typeof(string));
            t.Columns.Add("quantidade", typeof(double));
            t.Columns.Add("id_retrabalho", typeof(int));
            return t;
        }

        public Op_06_03(DataTable destino, double quantidade, int modo, int id_retrabalho, string tipos)
        {
            this.destino = destino;
            this.modo = modo;
            this.id_retrabalho = id_retrabalho;
            InitializeComponent();
            dtPecas = NovaTabela();
            DataRow[] ja = destino.Select("id_retrabalho = " + id_retrabalho.ToString());
            if (ja.Length > 0)
                foreach (DataRow r in ja)
                    dtPecas.ImportRow(r);
            else if (Op_06_00.op_06_00 != null)
                foreach (DataRow e in Op_06_00.op_06_00.dtEstrutura.Select("tipo IN (" + tipos + ")"))
                {
                    DataRow r = dtPecas.NewRow();
                    r["record_id"] = e["record_id"];
                    r["codigo"] = e["codigo"];
                    r["produto"] = e["produto"];
                    r["unidade"] = e["unidade"];
                    double usada = e["qtd_utilizada"] == DBNull.Value ? 0 : Convert.ToDouble(e["qtd_utilizada"]);
                    r["quantidade"] = Math.Round(usada * quantidade, Op_06_00.op_06_00.casas_quantidade);
                    r["id_retrabalho"] = id_retrabalho;
                    dtPecas.Rows.Add(r);
                }
            gridPecas.DataSource = dtPecas;
            gridPecas.Columns["record_id"].Visible = false;
            gridPecas.Columns["id_retrabalho"].Visible = false;
            foreach (DataGridViewColumn c in gridPecas.Columns)
                c.ReadOnly = c.Name != "quantidade";
        }

        private void InitializeComponent()
        {
            label_Controles = new Label { Name = "label_Controles", Dock = DockStyle.Top, Height = 28, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold) };
            gridPecas = new DataGridView { Name = "gridPecas", Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = true };
            btnOk = new Button { Name = "btnOk", Text = "OK", Dock = DockStyle.Bottom, Height = 30 };
            Controls.Add(gridPecas);
            Controls.Add(btnOk);
            Controls.Add(label_Controles);
            Name = "Op_06_03";
            Text = "PEÇAS UTILIZADAS";
            ClientSize = new Size(600, 360);
            StartPosition = FormStartPosition.CenterParent;
            btnOk.Click += btnOk_Click;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            gridPecas.EndEdit();
            foreach (DataRow r in destino.Select("id_retrabalho = " + id_retrabalho.ToString()))
                r.Delete();
            foreach (DataRow r in dtPecas.Select())
                destino.ImportRow(r);
            destino.AcceptChanges();
            Close();
        }
    }
}
