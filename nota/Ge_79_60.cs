/*
 * Dialog for editing, row by row, the per-item ICMS destination and FCP values of an invoice
 * before they go back to the form reached as Ge_79_00.frmGe_79_00. The constructor merges the
 * caller's table into this form's own table, sets it as bs's source, and hides the FCP columns and
 * panels when that form's XML version combo reads "3.10". Clicking a cell copies the current row
 * into the read-out text boxes and help labels, then enables the panels that fit the row's CST or
 * CSOSN. A KeyPress handler, attached whenever a text editor appears in the grid, filters typing
 * in numeric cells. Saving checks the FCP percentage, recomputes five totals on
 * Ge_79_00.frmGe_79_00, replaces that form's table rows with this form's rows and closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace nota
{
    public partial class Ge_79_60 : Meus_Controles.Form_pai3
    {
        private System.Data.DataSet ds;
        /// <summary>
        /// This form's own table of item rows. It is filled in the constructor and set as bs's
        /// source, and btnSalvar_Click sums its rows and merges them back into
        /// Ge_79_00.frmGe_79_00.dtICMSUFDest, so edits reach that form only on save.
        /// </summary>
        private System.Data.DataTable dtICMSUFDest;
        private System.Windows.Forms.BindingSource bs;
        public Meus_Controles.Grid3 gridItens;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblInfo;
        public Meus_Controles.TextBox_Monetario txtPerComPob;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolTip toolTip1;
        public Meus_Controles.TextBox_Monetario txtICMSInter;
        private System.Windows.Forms.Label label1;
        public Meus_Controles.TextBox_Monetario txtProvIcms;
        private System.Windows.Forms.Label label3;
        public Meus_Controles.TextBox_Monetario txtAliqInterna;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblInfAdPro;
        private System.Windows.Forms.Label label6;
        private Meus_Controles.checkbox_padrao ckCalcMan;
        public Meus_Controles.BotaoGrad2 btnSalvar;
        private Meus_Controles.painel_com_bordas pnFCP;
        private System.Windows.Forms.Label label5;
        public Meus_Controles.TextBox_Monetario txtpICMSUFDest;
        private System.Windows.Forms.Label label9;
        public Meus_Controles.TextBox_Monetario txtvBCFCPUFDest;
        private System.Windows.Forms.Label label8;
        public Meus_Controles.TextBox_Monetario txtpFCPUFDest;
        private System.Windows.Forms.Label label7;
        private Meus_Controles.painel_com_bordas pnFCP_ICMS;
        public Meus_Controles.TextBox_Monetario txtvFCPICMS_Valor;
        private System.Windows.Forms.Label label10;
        public Meus_Controles.TextBox_Monetario txtvBCFCPICMS;
        private System.Windows.Forms.Label label11;
        public Meus_Controles.TextBox_Monetario txtvFCPICMSPerc;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private Meus_Controles.painel_com_bordas pnFCP_ICMS_ST;
        public Meus_Controles.TextBox_Monetario txtFCPValorICMS_ST;
        private System.Windows.Forms.Label label15;
        public Meus_Controles.TextBox_Monetario txtFCPBCICMS_ST;
        private System.Windows.Forms.Label label16;
        public Meus_Controles.TextBox_Monetario txtFCPPerICMS_ST;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private Meus_Controles.painel_com_bordas pnFCP_RetAnt;
        public Meus_Controles.TextBox_Monetario txtFCPValorRet;
        private System.Windows.Forms.Label label19;
        public Meus_Controles.TextBox_Monetario txtFCPBCRetido;
        private System.Windows.Forms.Label label20;
        public Meus_Controles.TextBox_Monetario txtFCPPerRetido;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private Meus_Controles.painel_com_bordas pnAliS_CF;
        public Meus_Controles.TextBox_Monetario txtpSt;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label26;
        public Meus_Controles.TextBox_Monetario txtvICMSUFRemet;
        public Meus_Controles.TextBox_Monetario txtvICMSUFDest;
        public Meus_Controles.TextBox_Monetario txtvFCPUFDest;
        public Meus_Controles.TextBox_Monetario txtvBCUFDest;
        public Meus_Controles.TextBox_Monetario txtpICMSInterPart;
        public Meus_Controles.TextBox_Monetario txtpICMSInter;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label23;
        private Meus_Controles.painel_com_bordas pnICMSV;
        public Meus_Controles.TextBox_Monetario txtICMSVenda;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private Meus_Controles.painel_com_bordas pnEfetivo;
        private System.Windows.Forms.Label label37;
        public Meus_Controles.TextBox_Monetario txtpICMSEfet;
        private System.Windows.Forms.Label label31;
        public Meus_Controles.TextBox_Monetario txtpRedBCEfet;
        private System.Windows.Forms.Label label32;
        public Meus_Controles.TextBox_Monetario txtvBCEfet;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        public Meus_Controles.TextBox_Monetario txtvICMSEfet;
        public Meus_Controles.TextBox_Monetario txtValICMSSub;
        private System.Windows.Forms.Label label38;
        public Meus_Controles.TextBox_Monetario txtBCSTRetido;
        private System.Windows.Forms.Label label39;
        public Meus_Controles.TextBox_Monetario txtvICMSSTRet;
        private System.Windows.Forms.Label label40;
        private Meus_Controles.painel_com_bordas pnFCPDif;
        public Meus_Controles.TextBox_Monetario txtvFCPEfet;
        public Meus_Controles.TextBox_Monetario txtpFCPDif;
        public Meus_Controles.TextBox_Monetario txtvFCPDif;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private Meus_Controles.painel_com_bordas pnICMSSTDeson;
        public Meus_Controles.TextBox_Monetario txtvICMSSTDeson;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label45;
        public System.Windows.Forms.ComboBox cbmotDesICMSST;
        private Meus_Controles.painel_com_bordas pnICMSDeson;
        public Meus_Controles.TextBox_Monetario txtValorICMSDesonerado;
        public System.Windows.Forms.ComboBox cbMotivoICMSDes;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        public Meus_Controles.TextBox_Monetario txtICMSDeson;
        private System.Windows.Forms.Label label51;
        /// <summary>
        /// Grid columns. Every handler below finds cells and help text by column Name strings such
        /// as "cst_csosn" or "vFCP", so renaming a column's Name silently breaks those lookups.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cst_csosn;
        private System.Windows.Forms.DataGridViewTextBoxColumn vBCUFDest;
        private System.Windows.Forms.DataGridViewTextBoxColumn vBCFCPUFDest;
        private System.Windows.Forms.DataGridViewTextBoxColumn pFCPUFDest;
        private System.Windows.Forms.DataGridViewTextBoxColumn pICMSUFDest;
        private System.Windows.Forms.DataGridViewTextBoxColumn pICMSInter;
        private System.Windows.Forms.DataGridViewTextBoxColumn pICMSInterPart;
        private System.Windows.Forms.DataGridViewTextBoxColumn vFCPUFDest;
        private System.Windows.Forms.DataGridViewTextBoxColumn vICMSUFDest;
        private System.Windows.Forms.DataGridViewTextBoxColumn vICMSUFRemet;
        private System.Windows.Forms.DataGridViewTextBoxColumn vBCFCP;
        private System.Windows.Forms.DataGridViewTextBoxColumn pFCP;
        private System.Windows.Forms.DataGridViewTextBoxColumn vFCP;
        private System.Windows.Forms.DataGridViewTextBoxColumn vBCFCPST;
        private System.Windows.Forms.DataGridViewTextBoxColumn pFCPST;
        private System.Windows.Forms.DataGridViewTextBoxColumn vFCPST;
        private System.Windows.Forms.DataGridViewTextBoxColumn vBCFCPSTRet;
        private System.Windows.Forms.DataGridViewTextBoxColumn pFCPSTRet;
        private System.Windows.Forms.DataGridViewTextBoxColumn vFCPSTRet;
        private System.Windows.Forms.DataGridViewTextBoxColumn icms_venda;
        private System.Windows.Forms.DataGridViewTextBoxColumn pst;
        private System.Windows.Forms.DataGridViewTextBoxColumn infAdProd;
        private System.Windows.Forms.DataGridViewTextBoxColumn pRedBCEfet;
        private System.Windows.Forms.DataGridViewTextBoxColumn vBCEfet;
        private System.Windows.Forms.DataGridViewTextBoxColumn pICMSEfet;
        private System.Windows.Forms.DataGridViewTextBoxColumn vICMSEfet;
        private System.Windows.Forms.DataGridViewTextBoxColumn vBCSTRet;
        private System.Windows.Forms.DataGridViewTextBoxColumn vICMSSubstituto;
        private System.Windows.Forms.DataGridViewTextBoxColumn vICMSSTRet;
        private System.Windows.Forms.DataGridViewTextBoxColumn vICMSSTDeson;
        private System.Windows.Forms.DataGridViewTextBoxColumn motDesICMSST;
        private System.Windows.Forms.DataGridViewTextBoxColumn pFCPDif;
        private System.Windows.Forms.DataGridViewTextBoxColumn vFCPDif;
        private System.Windows.Forms.DataGridViewTextBoxColumn vFCPEfet;
        private System.Windows.Forms.DataGridViewTextBoxColumn vICMSDeson;
        private System.Windows.Forms.DataGridViewTextBoxColumn motDesICMS;
        private System.Windows.Forms.DataGridViewTextBoxColumn total;
        public bool PassandoValores = true;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Receives the item rows from the caller and sets up the grid, the version-dependent
        /// layout and the manual-calculation check box.
        /// </summary>
        public Ge_79_60(DataTable dtICMSUFDest_)
        {
            InitializeComponent();
            // Merge with preserveChanges true copies the caller's rows into the local table and
            // adds any columns the local schema lacks, so the grid can show every column the
            // caller supplied.
            dtICMSUFDest.Merge(dtICMSUFDest_, true, MissingSchemaAction.Add);
            bs.DataSource = dtICMSUFDest;
            // The comparison is exact text, so only the literal "3.10" hides the FCP columns and
            // the four FCP panels; any other version text leaves them visible.
            if (Ge_79_00.frmGe_79_00.cbVersaoXML.Text == "3.10")
            {
                vBCFCPUFDest.Visible = false;
                vBCFCPST.Visible = false;
                pFCPST.Visible = false;
                vFCPST.Visible = false;
                vBCFCPSTRet.Visible = false;
                pFCPSTRet.Visible = false;
                vFCPSTRet.Visible = false;
                vBCFCP.Visible = false;
                pFCP.Visible = false;
                vFCP.Visible = false;
                pst.Visible = false;
                pnFCP_ICMS_ST.Visible = false;
                pnFCP_RetAnt.Visible = false;
                pnAliS_CF.Visible = false;
                pnFCP_ICMS.Visible = false;
            }
            // Starts from the flag already stored on Ge_79_00.frmGe_79_00, and btnSalvar_Click
            // writes the box's state back to the same flag.
            ckCalcMan.Checked = Ge_79_00.frmGe_79_00.Definiu_CalcManualICMS_Destino;
        }

        /// <summary>
        /// Fills the read-outs for the clicked row, then picks which detail panels are editable
        /// from its tax code.
        /// </summary>
        private void gridItens_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // This runs before the switch, so the read-outs and help text follow the clicked row
            // even when its code matches no case.
            PassaValoresTextBox();
            // Only the first character of the CRT combo text is used. A "1" means the cell holds a
            // full CSOSN; any other value means the CST carries a leading origin digit.
            string crt = Ge_79_00.frmGe_79_00.comboBox_crt.Text.Substring(0, 1);
            string cst = "";
            // Example: with CRT "3" and a cell of "070", Substring(1) gives "70", which enables
            // the FCP ICMS, FCP ICMS-ST, ICMS-ST desonerado and ICMS desonerado panels. With CRT
            // "1" and "102", the whole "102" is used.
            if (crt == "1")
                cst = gridItens.CurrentRow.Cells["cst_csosn"].Value.ToString();
            else
                cst = gridItens.CurrentRow.Cells["cst_csosn"].Value.ToString().Substring(1);

            // There is no default case, so an unlisted code leaves the panels exactly as the
            // previous click set them.
            switch (cst)
            {
                case "00":
                    HabilitarPaineis(true, false, false, false, false, false, false, false);
                    break;
                case "10":
                    HabilitarPaineis(true, true, false, false, false, true, false, false);
                    break;
                case "20":
                    HabilitarPaineis(true, false, false, false, false, false, false, true);
                    break;
                case "30":
                    HabilitarPaineis(false, true, false, false, false, false, false, true);
                    break;
                case "40":
                case "41":
                case "50":
                    HabilitarPaineis(false, false, false, false, false, false, false, true);
                    break;
                case "51":
                    HabilitarPaineis(true, false, false, false, false, false, true, false);
                    break;
                case "60":
                    HabilitarPaineis(false, false, true, true, true, false, false, false);
                    break;
                case "70":
                case "90":
                    HabilitarPaineis(true, true, false, false, false, true, false, true);
                    break;
                // These CSOSN codes leave every optional panel disabled; only pnFCP, which
                // HabilitarPaineis always enables, stays usable.
                case "101":
                case "102":
                    HabilitarPaineis(false, false, false, false, false, false, false, false);
                    break;
                case "201":
                case "202":
                case "900":
                    HabilitarPaineis(false, true, false, false, false, false, false, false);
                    break;
                // CSOSN 500 gets the same panels as CST 60: retido anteriormente, alíquota CF and
                // efetivo.
                case "500":
                    HabilitarPaineis(false, false, true, true, true, false, false, false);
                    break;
            }
        }

        /// <summary>
        /// Shows the help text for the current column and copies every tax value of the current row
        /// into the text boxes and combo boxes below the grid.
        /// </summary>
        public void PassaValoresTextBox()
        {
            // Columns not listed here leave lblInfo with whatever text it already had.
            switch (gridItens.Columns[gridItens.CurrentCell.ColumnIndex].Name)
            {
                case "colCodigo":
                    lblInfo.Text = "Código do Produto";
                    break;
                case "colDescricao":
                    lblInfo.Text = "Descrição do Produto";
                    break;
                case "vBCUFDest":
                    lblInfo.Text = "Valor da BC do ICMS na UF de destino";
                    break;
                case "pFCPUFDest":
                    lblInfo.Text = "Percentual do ICMS relativo ao Fundo de Combate à Pobreza (FCP) na UF de destino.\nPercentual adicional inserido na alíquota interna da UF de destino, relativo ao Fundo de Combate à Pobreza (FCP) naquela UF.\nNota: Percentual máximo de 2%, conforme a legislação ";
                    break;
                case "pICMSUFDest":
                    lblInfo.Text = "Alíquota interna da UF de destino.\nAlíquota adotada nas operações internas na UF de destino para o produto / mercadoria.\nA alíquota do Fundo de Combate a Pobreza, se existente para o produto / mercadoria, deve ser informada no campo próprio, não devendo ser somada à essa alíquota interna";
                    break;
                case "pICMSInter":
                    lblInfo.Text = "Alíquota interestadual das UF envolvidas:\n4% alíquota interestadual para produtos importados; \n7% para os Estados de origem do Sul e Sudeste (exceto ES), destinado para os Estados do Norte e Nordeste ou ES;\n12% para os demais casos.";
                    break;
                case "pICMSInterPart":
                    lblInfo.Text = "Percentual provisório de partilha do ICMS Interestadual.\nPercentual de ICMS Interestadual para a UF de destino:\n40% em 2016;\n60% em 2017;\n80% em 2018;\n100% a partir de 2019.";
                    break;
                case "vFCPUFDest":
                    lblInfo.Text = "Valor do ICMS relativo ao Fundo de Combate à Pobreza (FCP) da UF de destino";
                    break;
                case "vICMSUFDest":
                    lblInfo.Text = "Valor do ICMS Interestadual para a UF de destino\nValor do ICMS Interestadual para a UF de destino, já considerando o valor do ICMS relativo ao Fundo de Combate à Pobreza naquela UF.\nCálculo:\n(Base do ICMS X % Interno da UF Dest) - ICMS VENDA * % Prov. ICMS Inter + Valor ICMS Comb Pob";
                    break;
                case "vICMSUFRemet":
                    lblInfo.Text = "Valor do ICMS Interestadual para a UF do remetente. Valor do ICMS Interestadual para a UF do remetente. Nota: A partir de 2019, este valor será zero.\nCálculo:\nBC ICMS UF Dest * % Interno da UF Dest - ICMS VENDA - Val ICMS Inter UF Dest";
                    break;
                case "infAdProd":
                    lblInfo.Text = "Informações Adicionais do Produto.";
                    break;
                case "vBCFCPST":
                    lblInfo.Text = "Substituição Tributária E N23.1 N 1 - 1 13v2 Informar o valor da Base de Cálculo do FCP retido por Substituição Tributária";
                    break;
                case "pFCPST":
                    lblInfo.Text = "Percentual do FCP retido por Substituição Tributária.\n Nota: Percentual máximo de 2%, conforme a legislação";
                    break;
                case "vFCPST":
                    lblInfo.Text = "Valor do FCP retido por Substituição Tributária";
                    break;
                case "vBCFCPSTRet":
                    lblInfo.Text = "Valor da Base de Cálculo do FCP retido anteriormente por ST";
                    break;
                case "pFCPSTRet":
                    lblInfo.Text = "Percentual do FCP retido anteriormente por Substituição Tributária. \nNota: Percentual máximo de 2%, conforme a legislação. ";
                    break;
                case "vFCPSTRet":
                    lblInfo.Text = "Valor do FCP retido anteriormente por Substituição Tributária";
                    break;
                case "vBCFCP":
                    lblInfo.Text = "Informar o valor da Base de Cálculo do FCP.";
                    break;
                case "pFCP":
                    lblInfo.Text = "Percentual do Fundo de Combate à Pobreza.";
                    break;
                case "vFCP":
                    lblInfo.Text = "Valor do Fundo de Combate à Pobreza.";
                    break;
                case "pSt":
                    lblInfo.Text = "Deve ser informada a alíquota do cálculo do ICMS-ST, já incluso o FCP caso incida sobre a mercadoria. \nExemplo: alíquota da mercadoria na venda ao consumidor final = 18% e 2% de FCP. \nA alíquota a ser informada no campo pST deve ser 20%.";
                    break;
            }

            // The row is taken from CurrentRow, so the method needs a current cell and row to
            // exist.
            DataGridViewRow linha = gridItens.CurrentRow;
            lblInfAdPro.Text = linha.Cells["infAdProd"].Value.ToString();
            // Ending the edit first means a value still being typed is committed before the cells
            // below are read.
            gridItens.EndEdit();

            // Amounts are formatted with two decimals ("n2") and percentages with four ("n4"),
            // using the current culture. For example, 18 becomes "18,0000" under a comma-decimal
            // culture.
            txtvBCUFDest.Text = Convert.ToDouble(linha.Cells["vBCUFDest"].Value).ToString("n2");
            txtvBCFCPUFDest.Text = Convert.ToDouble(linha.Cells["vBCFCPUFDest"].Value).ToString("n2");
            txtpFCPUFDest.Text = Convert.ToDouble(linha.Cells["pFCPUFDest"].Value).ToString("n4");
            txtpICMSUFDest.Text = Convert.ToDouble(linha.Cells["pICMSUFDest"].Value).ToString("n4");
            txtpICMSInter.Text = Convert.ToDouble(linha.Cells["pICMSInter"].Value).ToString("n4");
            txtpICMSInterPart.Text = Convert.ToDouble(linha.Cells["pICMSInterPart"].Value).ToString("n4");
            txtvFCPUFDest.Text = Convert.ToDouble(linha.Cells["vFCPUFDest"].Value).ToString("n2");
            txtvICMSUFDest.Text = Convert.ToDouble(linha.Cells["vICMSUFDest"].Value).ToString("n2");
            txtvICMSUFRemet.Text = Convert.ToDouble(linha.Cells["vICMSUFRemet"].Value).ToString("n2");
            txtvBCFCPICMS.Text = Convert.ToDouble(linha.Cells["vBCFCP"].Value).ToString("n2");
            txtvFCPICMSPerc.Text = Convert.ToDouble(linha.Cells["pFCP"].Value).ToString("n4");
            txtvFCPICMS_Valor.Text = Convert.ToDouble(linha.Cells["vFCP"].Value).ToString("n2");
            txtFCPBCICMS_ST.Text = Convert.ToDouble(linha.Cells["vBCFCPST"].Value).ToString("n2");
            txtFCPPerICMS_ST.Text = Convert.ToDouble(linha.Cells["pFCPST"].Value).ToString("n4");
            txtFCPValorICMS_ST.Text = Convert.ToDouble(linha.Cells["vFCPST"].Value).ToString("n2");
            txtFCPBCRetido.Text = Convert.ToDouble(linha.Cells["vBCFCPSTRet"].Value).ToString("n2");
            txtFCPPerRetido.Text = Convert.ToDouble(linha.Cells["pFCPSTRet"].Value).ToString("n4");
            txtFCPValorRet.Text = Convert.ToDouble(linha.Cells["vFCPSTRet"].Value).ToString("n2");
            txtICMSVenda.Text = Convert.ToDouble(linha.Cells["icms_venda"].Value).ToString("n2");

            // These efetivo fields and the fields from vICMSSTDeson on take the cell's text as it
            // is, without the fixed decimal formatting used above.
            txtpRedBCEfet.Text = linha.Cells["pRedBCEfet"].Value.ToString();
            txtvBCEfet.Text = linha.Cells["vBCEfet"].Value.ToString();
            txtpICMSEfet.Text = linha.Cells["pICMSEfet"].Value.ToString();
            txtvICMSEfet.Text = linha.Cells["vICMSEfet"].Value.ToString();

            // These four go through ValorOuZero, so an empty cell shows "0,00" instead of a blank
            // box.
            txtpSt.Text = ValorOuZero(linha, "pst");
            txtBCSTRetido.Text = ValorOuZero(linha, "vBCSTRet");
            txtvICMSSTRet.Text = ValorOuZero(linha, "vICMSSTRet");
            txtValICMSSub.Text = ValorOuZero(linha, "vICMSSubstituto");

            txtvICMSSTDeson.Text = linha.Cells["vICMSSTDeson"].Value.ToString();
            // Setting the combo's Text puts the stored motive text in the box even when it matches
            // no list item.
            cbmotDesICMSST.Text = linha.Cells["motDesICMSST"].Value.ToString();
            txtpFCPDif.Text = linha.Cells["pFCPDif"].Value.ToString();
            txtvFCPDif.Text = linha.Cells["vFCPDif"].Value.ToString();
            txtvFCPEfet.Text = linha.Cells["vFCPEfet"].Value.ToString();
            txtValorICMSDesonerado.Text = linha.Cells["vICMSDeson"].Value.ToString();
            cbMotivoICMSDes.Text = linha.Cells["motDesICMS"].Value.ToString();
        }

        /// <summary>
        /// Returns the cell's text, or "0,00" when that text is null or empty. A DBNull cell's
        /// ToString gives an empty string and so also yields "0,00".
        /// </summary>
        private static string ValorOuZero(DataGridViewRow linha, string coluna)
        {
            string valor = linha.Cells[coluna].Value.ToString();
            return string.IsNullOrEmpty(valor) ? "0,00" : valor;
        }

        /// <summary>
        /// Sets which detail panels accept input. Each argument enables one panel in parameter
        /// order, from pnFCP_ICMS through pnICMSDeson.
        /// </summary>
        public void HabilitarPaineis(bool pnICMS, bool pnICMS_ST, bool pnRetAnt, bool pnAliqCF, bool pnEfet, bool pnICMSSTDesonerado, bool pnFCDiferimento, bool pnICSMDes)
        {
            // Whatever the arguments are, the ICMS venda panel is always locked and the main FCP
            // panel is always open.
            pnICMSV.Enabled = false;
            pnFCP.Enabled = true;
            pnFCP_ICMS.Enabled = pnICMS;
            pnFCP_ICMS_ST.Enabled = pnICMS_ST;
            pnFCP_RetAnt.Enabled = pnRetAnt;
            pnAliS_CF.Enabled = pnAliqCF;
            pnEfetivo.Enabled = pnEfet;
            pnICMSSTDeson.Enabled = pnICMSSTDesonerado;
            pnFCPDif.Enabled = pnFCDiferimento;
            pnICMSDeson.Enabled = pnICSMDes;
        }

        /// <summary>
        /// The grid reuses its text editing control, so the numeric key filter is hooked up here,
        /// where the control appears, rather than once on the grid.
        /// </summary>
        private void gridItens_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                e.Control.KeyPress += new KeyPressEventHandler(gridItens_KeyPress);
            }
        }

        /// <summary>
        /// Restricts keys typed into cells whose bound table column is Double or Decimal. Other
        /// column types are not filtered.
        /// </summary>
        private void gridItens_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The column type is read from dtICMSUFDest through the grid column's
                // DataPropertyName. If this lookup throws, the empty catch lets the key through
                // unfiltered.
                string tipo = dtICMSUFDest.Columns[gridItens.Columns[gridItens.CurrentCell.ColumnIndex].DataPropertyName].DataType.ToString();
                if (tipo == "System.Double" || tipo == "System.Decimal")
                {
                    // Digits (char.IsNumber), backspace, comma and minus are allowed. Any other
                    // key is swallowed by setting Handled.
                    if (!char.IsNumber(e.KeyChar) & !(e.KeyChar == (char)Keys.Back) & !(e.KeyChar == ',') & !(e.KeyChar == '-'))
                        e.Handled = true;

                    // posVirgula starts at 0 rather than -1, so the text "0,00" counts as already
                    // having a comma.
                    int posVirgula = 0;
                    string texto = gridItens.CurrentCell.EditedFormattedValue.ToString();
                    if (texto != "0,00")
                        posVirgula = texto.IndexOf(',');
                    // A second comma is blocked. For example, typing ',' into "12,5" finds a comma
                    // at index 2 and is rejected, into "125" finds -1 and is accepted, and into
                    // "0,00" is rejected because posVirgula stays 0.
                    if (e.KeyChar == ',' & posVirgula > -1)
                        e.Handled = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Validates the rows, recomputes the invoice totals on Ge_79_00.frmGe_79_00, stores the
        /// manual-calculation flag, replaces that form's item table with this form's rows and
        /// closes.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // Moving focus to the check box takes it off the grid before the edit is ended.
            ckCalcMan.Focus();
            // EndEdit commits the current cell so its value is part of the check, of the totals and
            // of the table copied back.
            gridItens.EndEdit();

            // The whole save is refused on the first row above 2; rows are checked before the
            // totals are zeroed, so the invoice form's fields are left untouched.
            foreach (DataRow linha in dtICMSUFDest.Rows)
            {
                // The limit is compared as decimal, so 2,00 passes and 2,01 stops the save with a
                // message and no other change.
                if (Convert.ToDecimal(linha["pFCPUFDest"]) > 2m)
                {
                    MessageBox.Show("Percentual de Fundo de Combate à Pobreza não pode ser maior que 2%!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            // The totals are zeroed before summing, so saving twice never adds the same rows
            // twice.
            Ge_79_00.frmGe_79_00.totalICMSPartUFDest = 0m;
            Ge_79_00.frmGe_79_00.totalICMSPartUFRem = 0m;
            Ge_79_00.frmGe_79_00.totalICMSCombPobre = 0m;
            Ge_79_00.frmGe_79_00.total_vFCP = 0m;
            Ge_79_00.frmGe_79_00.TotalvICMSDeson = 0d;

            // Every row adds to all five totals. For example, two rows with vFCP 1,50 and 2,25
            // give total_vFCP = 3,75.
            foreach (DataRow linha in dtICMSUFDest.Rows)
            {
                Ge_79_00.frmGe_79_00.totalICMSCombPobre += Convert.ToDecimal(linha["vFCPUFDest"]);
                Ge_79_00.frmGe_79_00.totalICMSPartUFDest += Convert.ToDecimal(linha["vICMSUFDest"]);
                Ge_79_00.frmGe_79_00.totalICMSPartUFRem += Convert.ToDecimal(linha["vICMSUFRemet"]);
                Ge_79_00.frmGe_79_00.total_vFCP += Convert.ToDecimal(linha["vFCP"]);
                Ge_79_00.frmGe_79_00.TotalvICMSDeson += Convert.ToDouble(linha["vICMSDeson"]);
            }

            // The flag is saved here, so the next time this dialog opens its constructor restores
            // the same check box state.
            Ge_79_00.frmGe_79_00.Definiu_CalcManualICMS_Destino = ckCalcMan.Checked;
            // Clearing first makes the merged result hold exactly this form's rows rather than
            // adding them next to the old ones.
            Ge_79_00.frmGe_79_00.dtICMSUFDest.Rows.Clear();
            Ge_79_00.frmGe_79_00.dtICMSUFDest.Merge(dtICMSUFDest, true, MissingSchemaAction.Add);
            Close();
        }

        /// <summary>
        /// Runs on every scroll event, so double buffering is requested again each time the grid
        /// scrolls instead of once at load.
        /// </summary>
        private void gridItens_Scroll(object sender, ScrollEventArgs e)
        {
            padrao.utilitarios.DoubleBufferedGrid(gridItens, true);
        }
    }
}
