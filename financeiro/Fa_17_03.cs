/*
 * Builds a sales commission report for the current company. The four radio buttons share
 * rbPedido_Click, which clears earlier input and enables only the fields for the chosen mode:
 * order number, date range, client or representative. btnPesquisar_Click stores the picked
 * record's id in txtCNPJ.Tag. btnGerar_Click reads that Tag or the other inputs to build a SQL
 * filter, loads the rows into dts1.comissao and, if any come back, binds them to a Crystal report
 * in the maximized viewer. Closing while the viewer is visible only returns the form to its filter
 * layout. Fa_17_03_Shown fills dts2.diversos with the company's clients.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Mestre;
using padrao;
using CrystalDecisions.CrystalReports.Engine;

using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;

namespace financeiro
{
    public partial class Fa_17_03 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Each constructor run overwrites this static reference, so it always points at the most
        /// recently created instance.
        /// </summary>
        public static Fa_17_03 fa_17_03;
        public Fa_17_03()
        {
            InitializeComponent();
            // The viewer is docked here but stays hidden until a report has rows, so only its
            // Visible flag decides which view the user sees.
            Crv.Dock = DockStyle.Fill;
            fa_17_03 = this;
        }
        /// <summary>
        /// Read once per form instance and spliced into both queries below, so a settings change
        /// after opening is not picked up.
        /// </summary>
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        Meus_Controles.TextBox_global txtPedido;
        Label label1;
        /// <summary>
        /// Used only by Fa_17_03_Shown; btnGerar_Click creates its own instance for each run.
        /// </summary>
        Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();
        private void btnGerar_Click(object sender, EventArgs e)
        {
            Mestre.classes.comandos_sql sql_aux = new Mestre.classes.comandos_sql();
            string sql = "";
            string filter = "";
            string tipo = "";

            try
            {
                // The radios share one panel, so normally exactly one is checked; if none were,
                // filter and tipo stay empty and only the company condition applies.
                if (rbPedido.Checked)
                {
                    long numeroPedido;
                    // The number is parsed before being placed in the SQL, e.g. " 123 " gives "
                    // AND p.pedido = 123", while "12a" or blank throws, and the outer catch shows
                    // the message.
                    if(!String.IsNullOrEmpty(txtPedido.Text) && long.TryParse(txtPedido.Text.Trim(), out numeroPedido))
                        filter = " AND p.pedido = " + numeroPedido;
                    else
                        throw new Exception("Digite um número do pedido!");
                    tipo = " pedido ";
                }
                else if (rbPeriodo.Checked)
                {
                    // Compares full DateTime values, time of day included.
                    if (dtFim.Value < dtInicio.Value)
                        throw new Exception("Período informado incorreto!");

                    // The end bound runs to the last second of the final day, e.g. an end date of
                    // 10/03 becomes 10/03 23:59:59, so that whole day is included; both dates are
                    // turned into text in the current culture's format.
                    filter = "and p.emissao between '" + dtInicio.Value.Date.ToString() + "' AND '" + dtFim.Value.Date.AddDays(1).AddSeconds(-1) + "'";
                    tipo = " período ";
                }
                else if (rbFornecedor.Checked)
                {
                    String cnpj = "";
                    try
                    {
                        // A null Tag throws here and falls back to "0"; rbPedido_Click sets Tag to
                        // 0, so "0" also means nothing was picked.
                        cnpj = txtCNPJ.Tag.ToString();
                    }
                    catch
                    {
                        cnpj = "0";
                    }
                    // Client mode filters on both the chosen client and the date range, so the
                    // dates matter here too.
                    if (cnpj != "0")
                        filter = "AND cliente_id = " + cnpj + " and p.emissao between '" + dtInicio.Value.Date.ToString() + "' AND '" + dtFim.Value.Date.AddDays(1).AddSeconds(-1) + "'";
                    else
                        throw new Exception("Escolha um cliente!");
                    tipo = " cliente ";
                }
                else if (rbRepresentante.Checked)
                {
                    String repr = "";
                    try
                    {
                        // The same Tag is reused as the representative id and matched against
                        // c.vendedor instead of the client.
                        repr = txtCNPJ.Tag.ToString();
                    }
                    catch
                    {
                        repr = "0";
                    }
                    if (repr != "0")
                        filter = "AND c.vendedor = " + repr + " and p.emissao between '" + dtInicio.Value.Date.ToString() + "' AND '" + dtFim.Value.Date.AddDays(1).AddSeconds(-1) + "'";
                    else
                        throw new Exception("Escolha um cliente!");
                    tipo = " representante ";
                }

                // Joins commissions to seller, product, order, client and address, with subqueries
                // for the client's phone (tipo 1) and email (tipo 3); filter is inserted right
                // after the company condition, which is why each filter begins with AND.
                sql = "SELECT " +
                    "  c.empresa_id, " +
                    "  c.pedido, " +
                    "  c.produtos, " +
                    "  c.vendedor, " +
                    "  c.comissao, " +
                    "  c.valor, " +
                    "  c.total, " +
                    "  c.nrocomum, " +
                    "  d.nome, " +
                    "  d.cgc_cic, " +
                    "  e.nome AS produto, " +
                    "  d2.nome as nome_cliente, " +
                    "  d2.cgc_cic, " +


                    "  de.endereco, " +
                    "  de.numero_imovel , " +
                    "  de.cep, " +
                    "  de.cidade, " +
                    "  de.estado, " +
                    "  de.bairro " +

                    "  ,(SELECT dc.descricao FROM diversos_contatos dc WHERE " +
                    "  d2.record_id = dc.empresa_id and dc.local = 1 and dc.tipo = 1) as telefone " +

                    "  ,(SELECT dc.descricao FROM diversos_contatos dc WHERE " +
                    "  d2.record_id = dc.empresa_id and dc.local = 1 and dc.tipo = 3) as email " +

                    "  FROM " +
                    "  comissao c, " +
                    "  diversos d, " +
                    "  estoque e, " +
                    "  pedido p, " +
                    "  diversos d2, " +
                    "  diversos_enderecos de " +

                    "  WHERE " +
                    "  c.vendedor = d.record_id   " +
                    " AND e.codigo = c.produtos   " +
                    " AND c.empresa_id = e.empresa_id " +
                    "  AND (c.empresa_id = " + Empresa + ") " + filter +
                    "  AND d2.record_id = p.cliente_id  "+
                    "  AND  de.empresa_id = p.empresa_id AND de.tipo_endereco = 1 "+ 
                    "  AND  p.uso = 1 "+
                    "  and p.pedido = c.pedido "+
                    "  and c.empresa_id = p.empresa_id "+
                    "  and p.situacao = true";

                // Clearing first keeps rows from an earlier run from piling up;
                // MissingSchemaAction.Add lets columns absent from the typed table be added.
                dts1.comissao.Rows.Clear();
                dts1.comissao.Merge(sql_aux.RetornaDataSet(sql).Tables[0], true, MissingSchemaAction.Add);

                // With no rows, tipo fills the message, e.g. "Este pedido não existe ou não tem
                // comissões!".
                if (dts1.comissao.Rows.Count > 0)
                {
                    Crv.Visible = true;
                    Crv.Dock = DockStyle.Fill;
                    this.MaximizeBox = true;
                    this.WindowState = FormWindowState.Maximized;
                    Fa_17_04 report = new Fa_17_04();

                    //Passando valores dos parâmetros
                    ParameterValues pfv = new ParameterValues();
                    // The report reads its rows straight from dts1.comissao rather than querying
                    // the database itself.
                    report.Database.Tables["comissao"].SetDataSource(dts1.comissao);
                    ParameterDiscreteValue pdvNEmpresa = new ParameterDiscreteValue();
                    pdvNEmpresa.Value = Ge_00_00.mestre.nome_empresa;
                    pfv.Add(pdvNEmpresa);
                    report.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(pfv);

                    ParameterDiscreteValue Usr = new ParameterDiscreteValue();
                    Usr.Value = Mestre.Properties.Settings.Default.SettingUsuario;
                    // A new collection is needed for each parameter; reusing pfv would carry the
                    // company name into "usuario".
                    pfv = new ParameterValues();
                    pfv.Add(Usr);
                    report.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(pfv);

                    Crv.ReportSource = report;
                }
                else 
                    MessageBox.Show("Este" + tipo + "não existe ou não tem comissões!", "Comissões", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);


            }
            catch (Exception erro)
            {
                // Catches both the validation messages thrown above and any query or report
                // failure.
                MessageBox.Show(erro.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void txtPedido_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter or Tab in the order field runs generation at once, with the same validation as
            // the button.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                btnGerar_Click(sender, new EventArgs());
            }
        }

        private void Fa_17_03_Shown(object sender, EventArgs e)
        {
            // Constraints are removed before merging so incoming rows are not rejected by the
            // typed table's keys.
            dts2.diversos.Constraints.Clear();
            dts2.diversos.Clear();
            // The WHERE conditions on dc and ec keep only clients linked to this company that have
            // a local phone contact, excluding the name 'CONSUMIDOR'.
            dts2.Merge(sql_.RetornaDataSet("SELECT " +
                 "      DISTINCT d.record_id, d.nome, d.cgc_cic, d.razao, de.tipo_endereco, dc.descricao as fone, ec.status, " +
                 "      de.numero_imovel, de.complemento, de.cep, de.endereco, de.cidade, de.bairro, de.estado, df.rg,dj.inscricao_estadual," +
                 "      de.tipo_endereco " +
                 "      FROM diversos d " +
                 "       inner join diversos_enderecos de  " +
                 "       on d.record_id = de.empresa_id" +
                 "       left JOIN   " +
                 "      diversos_fisica df ON d.record_id = df.empresa_id " +
                 " LEFT  JOIN diversos_juridica dj ON  d.record_id = dj.empresa_id " +
                 "      left join diversos_contatos dc on d.record_id = dc.empresa_id "+
                 " LEFT JOIN empresa_clientes ec on ec.cliente_id =  " +
                 "        d.record_id    " +
                 "  WHERE ec.empresa_id = " + Empresa +
                 " and   dc.tipo = 1 AND NOME <> 'CONSUMIDOR' and dc.local = 1 order by d.nome").Tables[0]);
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            // A null drRetorno after the modal dialog means nothing was chosen, so the current
            // selection is kept.
            Ge_63_00 ger = new Ge_63_00(this.Name);
            ger.ShowDialog();

            if (ger.drRetorno != null)
            {
                //Localiza o fornecedor
                txtCNPJ.Text = ger.drRetorno["cgc_cic"].ToString();
                txtNome.Text = ger.drRetorno["nome"].ToString();
                // The text boxes only display; btnGerar_Click uses the record_id kept in Tag.
                txtCNPJ.Tag = Convert.ToInt32(ger.drRetorno["record_id"]);
                dtInicio.Focus();

            }
        }

        private void Fa_17_03_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The first close while a report is showing is cancelled and restores the small,
            // non-maximizable filter layout; a second close really closes.
            if (Crv.Visible)
            {
                e.Cancel = true;
                this.WindowState = FormWindowState.Normal;
                this.MaximizeBox = false;
                this.Width = 576;
                this.Height = 376;
                Crv.Visible = false;
            }
        }

        /// <summary>
        /// Shared by all four radios; resetting Tag to 0 stops a previous client or representative
        /// from carrying over into the new mode.
        /// </summary>
        private void rbPedido_Click(object sender, EventArgs e)
        {
           
            txtCNPJ.Clear();
            txtNome.Clear();
            txtPedido.Clear();
            txtCNPJ.Tag = 0;

            if (rbPedido.Checked == true)
            {
                txtPedido.Enabled = true;
                txtPedido.Focus();
                groupCnpj.Enabled = false;
                dtInicio.Enabled = false;
                dtFim.Enabled = false;
            }
            else if (rbPeriodo.Checked == true)
            {
                txtPedido.Enabled = false;
                groupCnpj.Enabled = false;
                dtInicio.Enabled = true;
                dtFim.Enabled = true;
                dtInicio.Focus();
            }
            else if (rbFornecedor.Checked == true)
            {
                // Client and representative modes enable both the picker and the dates, because
                // their filters also use the period.
                txtPedido.Enabled = false;
                groupCnpj.Enabled = true;
                dtInicio.Enabled = true;
                dtFim.Enabled = true;
            }
            else if (rbRepresentante.Checked == true)
            {
                txtPedido.Enabled = false;
                groupCnpj.Enabled = true;
                dtInicio.Enabled = true;
                dtFim.Enabled = true;
            }
        }
       

    }
}
