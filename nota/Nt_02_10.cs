/*
 * A Windows Forms dialog that shows only one tab page, chosen by name when it is built, and edits
 * the detail tables bound to that page. Import additions, trailers, volumes and seals each live in
 * a DataTable shown through a BindingSource and grid. Their add buttons append rows with default
 * values. A click in a grid's first column deletes that grid's current row after a Yes/No prompt.
 * Volumes and seals share the "item" value: removing a volume also removes its seals, and the seal
 * grid is filtered to the current volume. Some defaults are read from Nt_02_00.nt_02_00, and
 * CarregarContas reloads the account list from the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Mestre;
using Mestre.classes;

namespace nota
{
    public partial class Nt_02_10 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Set only by the constructor, and only when the selected page is tabVeiculos. It is then
        /// the constructor's sender cast to DataRow.
        /// </summary>
        private DataRow drProduto;
        private padrao.Re_05_00 re_05_00;
        private TabControl tabGeral;
        public Meus_Controles.Grid3 gridErros;
        private Meus_Controles.TextBox_global txtCMT;
        private ComboBox cbRestricao;
        private ComboBox cbTipoVeiculo;
        private Meus_Controles.TextBox_global txtSerial;
        private Meus_Controles.TextBox_global txtCapacidadeMaxima;
        private Meus_Controles.TextBox_global txtAnoFabricacao;
        private Meus_Controles.TextBox_global txtAnoModelo;
        public Meus_Controles.TextBox_Monetario txtPesoBruto;
        public Meus_Controles.TextBox_Monetario txtPesoLiquido;
        private Meus_Controles.TextBox_global txtDistanciaEixos;
        private ComboBox cbCondicaoVeiculo;
        private Meus_Controles.TextBox_global txtTipoPintura;
        private Meus_Controles.TextBox_global txtCilindradas;
        private Meus_Controles.TextBox_global txtPotenciaMotor;
        private ComboBox cbCorDenatran;
        private Meus_Controles.TextBox_global txtDescCorDenatram;
        private Meus_Controles.TextBox_global txtCodCor;
        private ComboBox cbEspecie;
        private ComboBox cbTipoCombustivel;
        private ComboBox cbTipoOperacao;
        public Label label22;
        private Meus_Controles.TextBox_global txtMarcaModelo;
        public Label label21;
        public Label label20;
        public Label label19;
        public Label label18;
        private ComboBox cbCondicaoVIN;
        public Label label17;
        public Label label16;
        public Label label15;
        public Label label14;
        public Label label13;
        public Label label12;
        public Label label11;
        public Label label10;
        public Label label9;
        private Meus_Controles.TextBox_global txtNumeroMotor;
        public Label label8;
        public Label label7;
        public Label label6;
        public Label label5;
        public Label label4;
        public Label label3;
        public Label label2;
        public Label label1;
        public Label Chassi;
        public Label label_X;
        private Meus_Controles.TextBox_global txtChassi;
        public DataSet dsManual;
        private DataColumn dataColumn68;
        private DataColumn dataColumn77;
        private DataColumn dataColumn78;
        private DataColumn dataColumn79;
        private DataColumn dataColumn80;
        private DataColumn dataColumn81;
        public Meus_Controles.Grid3 gridImportacaoAdicioanis;
        private DataGridViewImageColumn colExcImp;
        private DataGridViewTextBoxColumn nAdicaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nSeqAdicCDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn cFabricanteDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn vDescDIDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nDrawDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn codigo_produto;
        private BindingSource bsAdicionais;
        private ImageList imageList1;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;
        private DataColumn dataColumn12;
        private DataColumn dataColumn13;
        private DataColumn dataColumn14;
        private DataColumn dataColumn15;
        private DataColumn dataColumn16;
        private DataColumn dataColumn17;
        private DataColumn dataColumn18;
        private DataColumn dataColumn19;
        public Meus_Controles.Button_2 btnAddAdicoes;
        public Meus_Controles.Button_2 btnAddReboque;
        public Meus_Controles.Grid3 gridReboques;
        private BindingSource bsReboque;
        private BindingSource bsVeicTransp;
        private Meus_Controles.GroupBoxCustom gpReboques;
        private Meus_Controles.GroupBoxCustom gbVolumes;
        private Meus_Controles.GroupBoxCustom gbVeicTransp;
        private Meus_Controles.GroupBoxCustom gbLacres;
        public Meus_Controles.Button_2 btnAddLacre;
        public Meus_Controles.Grid3 gridVolumes;
        public Meus_Controles.Button_2 btnAddVolume;
        public Meus_Controles.Grid3 gridLacres;
        private BindingSource bsVolumes;
        private DataGridViewImageColumn dataGridViewImageColumn4;
        private DataGridViewTextBoxColumn itemDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn nLacreDataGridViewTextBoxColumn;
        private BindingSource bsLacres;
        public TabPage tabAdicionaisImp;
        public TabPage tabVeiculos;
        public TabPage tabVeicTransporte;
        public DataTable dtAdicoesImp;
        public DataTable dtVeiculoTransp;
        public DataTable dtReboqueTransp;
        public DataTable dtVolumes;
        public DataTable dtLacre;
        private DataGridViewImageColumn dataGridViewImageColumn2;
        private DataGridViewTextBoxColumn itemDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn placaDataGridViewTextBoxColumn1;
        private DataGridViewComboBoxColumn uFDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn rNTCDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn vagaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn balsaDataGridViewTextBoxColumn;
        private TabPage tabCriaNota;
        public Panel panel1;
        public PictureBox picDanfe;
        public PictureBox picEmail;
        public PictureBox picSefaz;
        public PictureBox picSalvar;
        public PictureBox pixXML;
        public PictureBox picValida;
        public Label lblDanfe;
        public Label lblEmail;
        public Label lblSefaz;
        public Label lblSalvar;
        public Label lblXML;
        public Label lblValida;
        public Label label23;
        private TabPage tabSomatoria;
        private DataTable dtSomaCFOP;
        private DataColumn dataColumn20;
        public Label label24;
        public Meus_Controles.Button_2 btnAddCFOP;
        private Meus_Controles.Grid3 gridSomaCFOPs;
        private BindingSource bsSomaCFOPs;
        private DataGridViewImageColumn dataGridViewImageColumn7;
        private DataGridViewTextBoxColumn cFOPDataGridViewTextBoxColumn;
        public Meus_Controles.TextBox_global txtCFOPs;
        private TabPage tabFormulas;
        private ComboBox cbFoperador;
        public Label label27;
        private TextBox txtFormula;
        private Meus_Controles.Button_2 btnLimpar;
        private Meus_Controles.Button_2 btnParenteses;
        public Label lblCalculo;
        public Label label28;
        private Meus_Controles.TextBox_global txtNomeFormula;
        private ComboBox cbUFSoma;
        public Label label30;
        public Meus_Controles.Button_2 btnAddUF;
        private Meus_Controles.Grid3 gridSomaUF;
        public Meus_Controles.TextBox_global txtSomaNCM;
        public Label label29;
        public Meus_Controles.Button_2 btnAddNCM;
        private Meus_Controles.Grid3 gridSomaNCM;
        private DataTable dtSomaNCM;
        private DataColumn dataColumn21;
        private DataTable dtSomaUF;
        private DataColumn dataColumn22;
        private DataGridViewImageColumn dataGridViewImageColumn6;
        private DataGridViewTextBoxColumn ufDataGridViewTextBoxColumn2;
        private BindingSource bsSomaUF;
        private DataGridViewImageColumn dataGridViewImageColumn5;
        private DataGridViewTextBoxColumn ncmDataGridViewTextBoxColumn;
        private BindingSource bsSomaNCM;
        public Meus_Controles.TextBox_global txtNomeSomatoria;
        public Label label31;
        private ComboBox cbRegimeTribSoma;
        public Label label32;
        private TreeView tvFormulas;
        private Meus_Controles.GroupBoxCustom groupBoxCustom1;
        private TabPage tabDados;
        private RadioButton rbExatamente;
        private RadioButton rbContem;
        private RadioButton tbTerminaCom;
        private RadioButton rbComecaCom;
        public Label lblDado;
        public Meus_Controles.TextBox_global txtDado;
        private Meus_Controles.GroupBoxCustom groupBoxCustom2;
        public Meus_Controles.Button_2 btnLocalizar;
        private Meus_Controles.GroupBoxCustom groupBoxCustom3;
        private Meus_Controles.GroupBoxCustom groupBoxCustom4;
        private RadioButton rbDiferente;
        public Meus_Controles.Button_2 btnAddNCMDest;
        public Meus_Controles.TextBox_global txtNCMDestino;
        public Label lblNCMDestino;
        public Label lblNCMOrigem;
        private Meus_Controles.GroupBoxCustom groupBoxCustom5;
        public Meus_Controles.Button_2 btnClonar;
        public ListBox lstDestino;
        public TabPage tabClonar;
        public Meus_Controles.Button_2 btnSalvaDados;
        public ComboBox cbOperadorDestino;
        public ComboBox cbNCMOrigem;
        public Meus_Controles.TextBox_Monetario txtValorCondicao;
        private ComboBox cbCondicao;
        public Label label35;
        public Label label34;
        private ComboBox cbCampoCondicao;
        private Meus_Controles.GroupBoxCustom gbCondicoesFormula;
        public Label label36;
        private ComboBox cbCampo2Condicao;
        private CheckBox ckValCondicao;
        public ComboBox cbCampoClonar;
        public Label label37;
        public Label lblOcorrencia;
        private DataTable dtCloneValor;
        private DataColumn dataColumn23;
        private DataColumn dataColumn24;
        private Meus_Controles.Grid3 gridCloneValores;
        private CheckBox ckClonePadroes;
        public Label label25;
        private DataColumn dataColumn25;
        private DataGridViewTextBoxColumn campoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn originalDataGridViewTextBoxColumn;
        private BindingSource bsClone;
        public ComboBox cbTipoConta;
        private DataTable dtContas;
        private DataColumn dataColumn26;
        private DataColumn dataColumn27;
        public TabPage tabContas;
        public Label label26;
        public Label label38;
        public Label label33;
        public Meus_Controles.TextBox_global txtPlacaVeiculo;
        public Meus_Controles.TextBox_global txtRNTCVeiculo;
        public ComboBox cbUFVeicTransp;
        private DataGridViewImageColumn dataGridViewImageColumn3;
        private DataGridViewTextBoxColumn qVolDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn espDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn marcaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nVolDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn pesoLDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn pesoBDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn itemDataGridViewTextBoxColumn2;
        private ToolTip toolTip1;
        public Label label39;
        /// <summary>
        /// The sender object given to the constructor. btnAddAdicoes_Click copies it into the
        /// "item" column of every new import-addition row, so those rows carry whatever identifies
        /// the caller's item.
        /// </summary>
        private object ObjetoEnviado = null;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// tabVisivel must match a TabPage's Name to survive. If no page matches, every page is
        /// removed. The sender's expected type depends on the page: tabVeiculos casts it to
        /// DataRow, while other pages only store it.
        /// </summary>
        public Nt_02_10(string tabVisivel, string titulo, object sender)
        {
            InitializeComponent();
            label_Controles.Text = titulo;

            // The pages are copied into an ArrayList before the loop. Removing pages from
            // tabGeral.TabPages while enumerating that same collection would throw
            // InvalidOperationException.
            foreach (TabPage tp in new System.Collections.ArrayList(tabGeral.TabPages))
            {
                if (tp.Name != tabVisivel)
                    tabGeral.Controls.Remove(tp);
            }
            ObjetoEnviado = sender;

            // These right-aligned columns hold weights, quantities and amounts, so their digits
            // line up in the grids.
            pesoLDataGridViewTextBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            pesoBDataGridViewTextBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            qVolDataGridViewTextBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            vDescDIDataGridViewTextBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            valorDataGridViewTextBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;



            // Any sender that is not a DataRow throws InvalidCastException here when the selected
            // page is tabVeiculos.
            if (tabGeral.SelectedTab == tabVeiculos)
                drProduto = (DataRow)sender;

            // SelectedIndex 0 needs the combo to already hold at least one item, or it throws
            // ArgumentOutOfRangeException. The other two defaults are set through Text, which does
            // not require a matching item.
            cbFoperador.SelectedIndex = 0;
            cbUFSoma.Text = "SP";
            cbRegimeTribSoma.Text = "0-Todos";
        }

        /// <summary>
        /// Replaces the account list rather than adding to it. The query returns only the rows for
        /// the company in the settings whose situacao is 4, sorted by description.
        /// </summary>
        public void CarregarContas()
        {
            Mestre.classes.comandos_sql comandos = new Mestre.classes.comandos_sql();
            // Clearing first stops the accounts from a previous call from piling up, because Merge
            // would otherwise add to the rows already present.
            dtContas.Rows.Clear();
            // descricao is aliased to "conta" so the merged columns line up with dtContas by name.
            // Only the first table of the returned DataSet is used. Passing true as
            // preserveChanges keeps any pending edits in dtContas if merged rows match them by
            // key.
            dtContas.Merge(comandos.RetornaDataSet("SELECT auxiliar, descricao as conta FROM contas WHERE  empresa_id = " + Mestre.Properties.Settings.Default.SettingEmpresa.ToString() + " AND situacao = 4  ORDER BY descricao ").Tables[0], true);
        }

        /// <summary>
        /// The new row gets an empty manufacturer, zero discount and draw values, and the caller's
        /// object as its item. "0,00" is a string using a comma as the decimal separator.
        /// </summary>
        private void btnAddAdicoes_Click(object sender, EventArgs e)
        {
            DataRow dr = dtAdicoesImp.NewRow();
            dr["cFabricante"] = "";
            dr["vDescDI"] = "0,00";
            dr["nDraw"] = "0";
            dr["item"] = ObjetoEnviado;
            dtAdicoesImp.Rows.Add(dr);
        }

        /// <summary>
        /// The first column is the delete image column. The action applies to bsAdicionais.Current,
        /// so it relies on the clicked row being the binding source's current row.
        /// </summary>
        private void gridImportacao_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                // DataRowView.Delete removes a row that was added and never accepted outright. A
                // row loaded earlier is only marked Deleted until AcceptChanges runs.
                if (DialogResult.Yes == MessageBox.Show("Deseja remover este item?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                    ((DataRowView)bsAdicionais.Current).Delete();
            }
        }

        private void btnAddReboque_Click(object sender, EventArgs e)
        {
            DataRow dr = dtReboqueTransp.NewRow();
            // The trailer's UF defaults to the "estado" of the first row of drEmitente. This
            // throws if that table has no rows.
            dr["UF"] = Nt_02_00.nt_02_00.drEmitente[0]["estado"];
            dtReboqueTransp.Rows.Add(dr);
        }

        private void gridReboques_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                if (DialogResult.Yes == MessageBox.Show("Deseja remover este item?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                    ((DataRowView)bsReboque.Current).Delete();
            }
        }

        /// <summary>
        /// A new volume starts with quantity "0,00". Net and gross weight both start at total_peso,
        /// so with total_peso = 12.5 both columns read 12.5 until edited.
        /// </summary>
        private void btnAddVolume_Click(object sender, EventArgs e)
        {
            DataRow dr = dtVolumes.NewRow();
            dr["qVol"] = "0,00";
            dr["pesoL"] = Nt_02_00.nt_02_00.total_peso;
            dr["pesoB"] = Nt_02_00.nt_02_00.total_peso;
            dtVolumes.Rows.Add(dr);
        }

        private void btnAddLacre_Click(object sender, EventArgs e)
        {
            DataRow dr = dtLacre.NewRow();
            dr["item"] = ((DataRowView)bsVolumes.Current)["item"];
            dtLacre.Rows.Add(dr);
        }

        /// <summary>
        /// Handles both deletion and selection: after any click, it refreshes the add-seal button
        /// and the seal filter for whichever volume is now current.
        /// </summary>
        private void gridVolumes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                if (DialogResult.Yes == MessageBox.Show("Deseja remover este item?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                {
                    // The loop runs backwards because Delete on an added row removes it from Rows
                    // and shifts later indexes. A forward loop would skip the row after each
                    // removal.
                    for (int i = dtLacre.Rows.Count - 1; i >= 0; i--)
                    {
                        int item_volume = Convert.ToInt32(((DataRowView)bsVolumes.Current)["item"]);
                        // Rows already marked Deleted are skipped, because reading their "item"
                        // field throws DeletedRowInaccessibleException. Example: with volume item
                        // 2 current, every live seal whose item is 2 is deleted, and seals of
                        // other volumes stay.
                        if (dtLacre.Rows[i].RowState != DataRowState.Deleted && Convert.ToInt32(dtLacre.Rows[i]["item"]) == item_volume)
                            dtLacre.Rows[i].Delete();
                    }
                    ((DataRowView)bsVolumes.Current).Delete();
                }
            }
            // This runs on every click, not only on deletion, so the button tracks whether any
            // volume rows remain.
            btnAddLacre.Enabled = gridVolumes.Rows.Count > 0;

            // Shows only the seals of the current volume. For example, item 3 gives the filter
            // "item = 3". With no volumes the previous filter is left in place.
            if (bsVolumes.Count > 0)
                bsLacres.Filter = "item = " + ((DataRowView)bsVolumes.Current)["item"]?.ToString();
        }

        private void gridLacres_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                // Deleting a seal leaves its volume untouched. Only the seal grid's current row is
                // affected.
                if (DialogResult.Yes == MessageBox.Show("Deseja remover este item?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                    ((DataRowView)bsLacres.Current).Delete();
            }
        }

        /// <summary>
        /// Fixed list of formula field tokens, each beginning with "#".
        /// </summary>
        private List<string> campos_formula = new List<string>()
        {
            {"#TOTAL_PRODUTOS" },
            {"#TOTAL_SERVICO" },
            {"#TOTAL_NOTA"},
            {"#VALOR_IPI"},
            {"#BASE_ICMS_V"},
            {"#VALOR_ICMS_V" },
            {"#BASE_ICMS_ST" },
            {"#VALOR_ICMS_ST" },
            {"#VALOR_ISS" },
            {"#VALOR_PIS" },
            {"#VALOR_COFINS"}

        };
        public string campo_enviado_dado = "";
    }
}
