/*
 * Reads an NF-e XML file into a local table and matches each product line against the estoque
 * register. The matched lines are then added to the order held by Ge_23_23's static ge_23_00.
 * btnAbrir_Click fills Itens, one row per det/prod, with an empty codigo when nothing matches.
 * btnInserir_Click walks Itens, re-reads each matched product, hands it to Ge_23_24.InsereItem and
 * then asks the order to recompute its total. Abrir must run before Inserir, because Inserir only
 * uses what is already in Itens.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Mestre.classes;
using Npgsql;

namespace financeiro
{
    /// <summary>
    /// Items of an NF-e XML file into the order open on Ge_23_23 (inserir XML): the products of the
    /// note (det/prod) are matched to the register by code or barcode; Inserir adds the matched ones
    /// with the note's quantity and unit price, through the product insertion of Ge_23_24.
    /// </summary>
    public class Ge_23_27 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Every element lookup is qualified with this namespace. A bare name such as "det" would
        /// find nothing in the note.
        /// </summary>
        private static readonly XNamespace Nfe = "http://www.portalfiscal.inf.br/nfe";
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private comandos_sql sql_ = new comandos_sql();
        /// <summary>
        /// Holds the lines of the last file read. Its columns are added in the constructor, and
        /// codigo is empty when the line has no register match.
        /// </summary>
        private DataTable Itens = new DataTable("itens");
        private Meus_Controles.TextBox_global txtArquivo;
        private Meus_Controles.BotaoGrad2 btnAbrir;
        private Meus_Controles.Grid3 gridItens;
        private Meus_Controles.BotaoGrad2 btnInserir;

        public Ge_23_27()
        {
            InitializeComponent();
            Itens.Columns.Add("codigo_nota", typeof(string));
            Itens.Columns.Add("produto", typeof(string));
            Itens.Columns.Add("quantidade", typeof(double));
            Itens.Columns.Add("unitario", typeof(double));
            Itens.Columns.Add("codigo", typeof(string));
        }

        private void btnAbrir_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog arquivo = new OpenFileDialog { Filter = "XML da NF-e (*.xml)|*.xml" })
            {
                if (arquivo.ShowDialog() != DialogResult.OK) return;
                txtArquivo.Text = arquivo.FileName;
            }
            // Clearing before parsing means a new file replaces the old lines. If parsing fails
            // partway, the grid still shows the lines read before the error.
            Itens.Clear();
            try
            {
                XDocument xml = XDocument.Load(txtArquivo.Text);
                // A det element without prod is skipped.
                foreach (XElement prod in xml.Descendants(Nfe + "det").Select(d => d.Element(Nfe + "prod")).Where(p => p != null))
                {
                    // Missing code or barcode elements become empty strings. A missing quantity or
                    // unit price becomes 0.
                    string cProd = (string)prod.Element(Nfe + "cProd") ?? "";
                    string cEan = (string)prod.Element(Nfe + "cEAN") ?? "";
                    // Parsed with the invariant culture because the note uses a dot as decimal
                    // separator. "2.5000" gives 2.5 even on a comma-decimal machine.
                    double qCom = double.Parse((string)prod.Element(Nfe + "qCom") ?? "0", System.Globalization.CultureInfo.InvariantCulture);
                    double vUnCom = double.Parse((string)prod.Element(Nfe + "vUnCom") ?? "0", System.Globalization.CultureInfo.InvariantCulture);
                    // Matches on product code, or on barcode only when the barcode is not empty.
                    // LIMIT 1 and FirstOrDefault yield the first code found, or null when there is
                    // no match.
                    object codigo = sql_.RetornaDataSet(comandos_sql.ComParametros(
                        "SELECT codigo FROM estoque WHERE empresa_id = @empresa AND (codigo = @codigo OR (codigo_barra = @ean AND @ean <> '')) LIMIT 1",
                        new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("codigo", cProd), new NpgsqlParameter("ean", cEan))).Tables[0]
                        .Rows.Cast<DataRow>().Select(r => r["codigo"]).FirstOrDefault();
                    Itens.Rows.Add(cProd, (string)prod.Element(Nfe + "xProd") ?? "", qCom, vUnCom, codigo == null ? "" : codigo.ToString());
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show("Não foi possível ler o XML: " + erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            gridItens.DataSource = Itens;
        }

        private void btnInserir_Click(object sender, EventArgs e)
        {
            // Requires an order window with a loaded order row. Otherwise nothing is inserted and
            // this window stays open.
            Ge_23_23 pedido = Ge_23_23.ge_23_00;
            if (pedido == null || pedido.dts4.pedido.Rows.Count == 0)
            {
                MessageBox.Show("Abra um pedido para receber os itens!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Ge_23_24 insercao = new Ge_23_24();
            // Copies the order's unit table into the insertion form's dataset before any item is
            // inserted.
            insercao.dts5.unidade.Merge(pedido.dts5.unidade);
            int inseridos = 0, sem_cadastro = 0;
            foreach (DataRow item in Itens.Rows)
            {
                string codigo = item["codigo"].ToString();
                // Lines without a match are counted and skipped.
                if (codigo.Length == 0) { sem_cadastro++; continue; }
                DataTable estoque = sql_.RetornaDataSet(comandos_sql.ComParametros(
                    "SELECT e.*, e.codigo AS componente FROM estoque e WHERE e.empresa_id = @empresa AND e.codigo = @codigo",
                    new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("codigo", codigo))).Tables[0];
                // A code that no longer exists in estoque is counted the same way as an unmatched
                // line.
                if (estoque.Rows.Count == 0) { sem_cadastro++; continue; }
                // Passes the note's quantity and unit price, plus the order's CfoCliente.
                insercao.InsereItem(estoque, 0, 1, 1, Convert.ToDouble(item["quantidade"]), Convert.ToDouble(item["unitario"]), pedido.CfoCliente);
                inseridos++;
            }
            // Commits any pending edit on the order's item binding before totalpedido runs.
            pedido.pedido_itemBindingSource.EndEdit();
            pedido.totalpedido();
            // Five inserted and two unmatched shows "5 item(ns) inserido(s); 2 sem cadastro de
            // produto."
            MessageBox.Show(inseridos + " item(ns) inserido(s)" + (sem_cadastro > 0 ? "; " + sem_cadastro + " sem cadastro de produto." : "."), "Inserir XML", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        private void InitializeComponent()
        {
            this.txtArquivo = new Meus_Controles.TextBox_global();
            this.btnAbrir = new Meus_Controles.BotaoGrad2();
            this.gridItens = new Meus_Controles.Grid3();
            this.btnInserir = new Meus_Controles.BotaoGrad2();
            ((System.ComponentModel.ISupportInitialize)(this.gridItens)).BeginInit();
            this.SuspendLayout();
            this.Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(12, 50), Text = "Arquivo" });
            this.txtArquivo.Location = new System.Drawing.Point(70, 47);
            this.txtArquivo.Name = "txtArquivo";
            this.txtArquivo.ReadOnly = true;
            this.txtArquivo.Size = new System.Drawing.Size(400, 20);
            this.btnAbrir.Location = new System.Drawing.Point(478, 44);
            this.btnAbrir.Name = "btnAbrir";
            this.btnAbrir.Size = new System.Drawing.Size(94, 26);
            this.btnAbrir.Text = "Abrir XML";
            this.btnAbrir.Click += new EventHandler(this.btnAbrir_Click);
            this.gridItens.AllowUserToAddRows = false;
            this.gridItens.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridItens.Location = new System.Drawing.Point(12, 78);
            this.gridItens.Name = "gridItens";
            this.gridItens.ReadOnly = true;
            this.gridItens.Size = new System.Drawing.Size(560, 250);
            this.btnInserir.Location = new System.Drawing.Point(462, 336);
            this.btnInserir.Name = "btnInserir";
            this.btnInserir.Size = new System.Drawing.Size(110, 28);
            this.btnInserir.Text = "Inserir";
            this.btnInserir.Click += new EventHandler(this.btnInserir_Click);
            this.ClientSize = new System.Drawing.Size(584, 376);
            this.Controls.Add(this.txtArquivo);
            this.Controls.Add(this.btnAbrir);
            this.Controls.Add(this.gridItens);
            this.Controls.Add(this.btnInserir);
            this.Name = "Ge_23_27";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "INSERIR ITENS DE XML";
            ((System.ComponentModel.ISupportInitialize)(this.gridItens)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
