/*
 * Windows Forms screen that loads spreadsheet data through Excel COM interop and checks the check
 * digits of 14-digit and 11-digit tax identifiers. The constructor builds an in-memory error table
 * with four columns. The Excel button first shuts down any workbook and Excel instance kept from
 * an earlier click. It then asks for one file, opens it in a new Excel instance, and fills the
 * sheet combo box with the workbook's sheet names. The Excel application, workbook and worksheet
 * fields are shared state that lasts between clicks, so each new file depends on the cleanup step
 * running first.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using Mestre;
using Meus_Controles;
using System.Data;
using Excel = Microsoft.Office.Interop.Excel;

namespace welnozo
{
    public partial class Pr_11_00 : Meus_Controles.Form_pai2
    {
        private Meus_Controles.BotaoGrad2 btn_importar;
        private ComboBox cb_planilha;
        private Label lbl_planilha;
        private Meus_Controles.BotaoGrad2 btn_importar_excel;
        private OpenFileDialog openFileDialog;
        private Meus_Controles.painel_com_bordas panel_clientes;
        private Meus_Controles.radiobutton_padrao rb_clientes;
        private Meus_Controles.radiobutton_padrao rb_produtos;
        private CheckBox ck_ddd;
        private Meus_Controles.TextBox_global txt_ddd;
        private Label label13;
        private CheckBox ck_email;
        private Meus_Controles.TextBox_global txt_email;
        private Label label12;
        private CheckBox ck_fone;
        private Meus_Controles.TextBox_global txt_telefone;
        private Label label11;
        private Meus_Controles.TextBox_global txt_cidade;
        private Label label10;
        private Meus_Controles.TextBox_global txt_uf;
        private Label label9;
        private Meus_Controles.TextBox_global txt_bairro;
        private Label label8;
        private CheckBox ck_complemento;
        private Meus_Controles.TextBox_global txt_complemento;
        private Label label7;
        private CheckBox ck_ie;
        private Meus_Controles.TextBox_global txt_numero;
        private Label label6;
        private Meus_Controles.TextBox_global txt_endereco;
        private Label label5;
        private Meus_Controles.TextBox_global txt_cep;
        private Label label4;
        private Meus_Controles.TextBox_global txt_ie;
        private Label label3;
        private Meus_Controles.TextBox_global txt_nome;
        private Label label2;
        private Meus_Controles.TextBox_global txt_cnpj_cpf;
        private Label label1;
        private Meus_Controles.Grid3 grid31;
        private Meus_Controles.TextBox_global txt_empresa_id;
        private Label label14;
        private ComboBox cb_tipo;
        private Label lbl_vinculo;
        private Meus_Controles.BotaoGrad2 btn_exportar;
        /// <summary>
        /// These four grid column fields share their names with the dt_erro columns added in the
        /// constructor.
        /// </summary>
        private DataGridViewTextBoxColumn cnpj_cpf;
        private DataGridViewTextBoxColumn linha;
        private DataGridViewTextBoxColumn erro;
        private DataGridViewTextBoxColumn campo;
        private Meus_Controles.painel_com_bordas panel_produtos;
        private Label label36;
        private Label label35;
        private Label label34;
        private Label label33;
        private Label label32;
        private Label label31;
        private Label label30;
        private Label label29;
        private Label lbluni;
        private Label label25;
        private Label label24;
        private Meus_Controles.TextBox_global txt_cfop_entrada_p;
        private Label label23;
        private Meus_Controles.TextBox_global txt_cfop_saida_p;
        private Label label22;
        private Meus_Controles.TextBox_global txt_csosn_p;
        private Label label21;
        private Meus_Controles.TextBox_global txt_cst_icms_p;
        private Label label20;
        private Meus_Controles.TextBox_global txt_al_icms_p;
        private Label label19;
        private Meus_Controles.TextBox_global txt_marca_p;
        private Label label17;
        private Meus_Controles.TextBox_global txt_referencia_p;
        private Label label16;
        private CheckBox ck_codigo_barra_p;
        private Meus_Controles.TextBox_global txt_descricao_p;
        private Label label15;
        private Meus_Controles.TextBox_global txt_codigo_barra_p;
        private Label label26;
        private Meus_Controles.TextBox_global txt_codigo_p;
        private Label label27;
        private Label label37;
        private Meus_Controles.TextBox_global txt_preco_custo;
        private Meus_Controles.TextBox_global txt_preco_venda;
        private Meus_Controles.TextBox_global txt_ncm;
        private Meus_Controles.TextBox_global txt_cst_cofins;
        private Meus_Controles.TextBox_global txt_al_cofins;
        private Meus_Controles.TextBox_global txt_cst_pis;
        private Meus_Controles.TextBox_global txt_ali_pis;
        private Meus_Controles.TextBox_global txt_cst_ipi;
        private Meus_Controles.TextBox_global txt_ali_ipi;
        private Meus_Controles.TextBox_global txt_un_med_entrada;
        private Meus_Controles.TextBox_global txt_un_med_saida;
        private Meus_Controles.TextBox_global txt_un_med_estoque;
        private CheckBox ck_preco_custo;
        private CheckBox ck_preco_venda;
        private CheckBox ck_al_cofins;
        private CheckBox ck_al_pis;
        private CheckBox ck_al_ipi;
        private CheckBox ck_al_icms;
        private CheckBox ck_marca;
        private CheckBox ck_referencia;
        private CheckBox ck_unidade_es;
        private CheckBox ck_unidade_en;
        private CheckBox ck_unidade_sa;
        private CheckBox ck_cst_ipi;
        private CheckBox ck_cst_pis;
        private CheckBox ck_cfop_e;
        private CheckBox ck_cfop_s;
        private CheckBox ck_csosn;
        private CheckBox ck_cst_icms;
        private CheckBox ck_cst_cofins;
        private Meus_Controles.TextBox_global txt_linha;
        private Label label18;
        private Meus_Controles.TextBox_global txt_finalizar;
        private Label label28;
        private Meus_Controles.TextBox_global txt_cnpj;
        private Meus_Controles.BotaoGrad2 btn_remover;
        private Meus_Controles.TextBox_global txtLocal;
        private Label label38;
        private CheckBox ckLocal;
        private Meus_Controles.BotaoGrad2 btnValidar;
        private BackgroundWorker backgroundWorker1;
        private ProgressBar pbProg;
        private Label lblProgresso;
        private Meus_Controles.BotaoGrad2 btnAcertarDivJur;
        private CheckBox ckExportacao;
        private Meus_Controles.TextBox_global txtQtdReg;
        private Label label39;
        private Meus_Controles.TextBox_global txtEstoque;
        private CheckBox ckEstoque;
        private Label label40;
        private Meus_Controles.TextBox_global txtCest;
        private CheckBox ckCest;
        private Label label41;
        /// <summary>
        /// Error table with columns cnpj_cpf, erro, campo and linha; it has no columns until the
        /// constructor adds them, and the linha column holds integers.
        /// </summary>
        DataTable dt_erro = new DataTable();  
        /// <summary>
        /// Collected codes; emptied at the start of every Excel button click, whether or not a file
        /// is then chosen.
        /// </summary>
        List<string> lista_codigos = new List<string>();
        /// <summary>
        /// Excel COM objects stay null until a file is first opened, and they keep that file open
        /// until the next Excel button click releases them.
        /// </summary>
        Excel.Application excelapp = null;
        Excel._Workbook workbook = null;
        Excel._Worksheet worksheet = null;
        DataTable dt_cfop = new DataTable();
        DadosProdutos dados_produtos = new DadosProdutos();
        DadosForm dadosForm = new DadosForm();
        DadosClientes dadosClientes = new DadosClientes();
        private IContainer components = null;


        //  ==============================================
        //  30/06/2018
        //  Metodos Construtor 
        //  ==============================================
        public Pr_11_00()
        {
            // The designer controls must exist before anything else in the form touches them, so
            // this call comes first.
            InitializeComponent();            
            // The error table gets its schema here, before any row can be added to it.
            dt_erro.Columns.Add("cnpj_cpf", typeof(string));
            dt_erro.Columns.Add("erro", typeof(string));
            dt_erro.Columns.Add("campo", typeof(string));
            dt_erro.Columns.Add("linha", typeof(int));            
        }

        //  ==============================================
        //  30/06/2018
        //  validador de CNPJ
        //  ==============================================
        public bool Cgc(string cgc)
        {
            // i holds the weighted sum, v the first computed check digit and d the second.
            int i;
            int v;
            int d = 0;
            // A weights the first 12 digits for the first check digit; B weights the same 12
            // digits for the second, and the first check digit is then added with weight 2.
            int[] A = { 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
            int[] B = { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3 };
            
            // Input shorter than 14 characters, a null string, or any non-digit in the first 14
            // positions (such as mask dots or slashes) makes Substring or Convert throw, and the
            // catch turns that into false; characters after the 14th are ignored.
            try
            {
                i = 0;
                for (int k = 0; k <= 11; k++)
                    i = i + Convert.ToInt32(cgc.Substring(k, 1)) * A[k];
                // (sum * 10) % 11 gives the check digit; for example i = 102 gives 1020 % 11 = 8,
                // and a result of 10 becomes 0 below.
                v = (i * 10) % 11;
                if (v > 9)
                    v = 0;
                i = 0;
                for (int k = 0; k <= 11; k++)
                    i = i + Convert.ToInt32(cgc.Substring(k, 1)) * B[k];
                // The first check digit takes part in the second sum with weight 2, so v must be
                // computed before d.
                i = i + (v * 2);
                d = (i * 10) % 11;
                if (d > 9)
                    d = 0;
                // Both computed digits must match positions 12 and 13 of the input for the number
                // to be accepted.
                if ((v == Convert.ToInt16(cgc.Substring(12, 1))) && (d == Convert.ToInt16(cgc.Substring(13, 1))))
                    return true;
                else
                    return false;
            }
            catch
            {
                return false;
            }
           
            
        }

        //  ==============================================
        //  30/06/2018
        //  validador de CPF
        //  ==============================================
        public bool Cpf(string cpf)
        {
            // There is no try/catch here, so a null string, one shorter than 11 characters, or a
            // non-digit in the first 11 positions throws to the caller instead of returning false.
            string numeroBase = cpf.Substring(0, 9);
            string d1d2 = cpf.Substring(9, 2);
            int x;
            int sum = 0;

            // The first nine digits are weighted 10 down to 2.
            for (x = 0; x < 9; x++)
                sum += Convert.ToInt32(cpf.Substring(x, 1)) * (10 - x);
            // A zero sum means all nine base digits are zero, which is rejected outright.
            if (sum == 0)
                return false;
            else
            {
                // Check digit is 11 minus the remainder, and 10 or 11 becomes 0; for example sum =
                // 210 gives 210 % 11 = 1, then 11 - 1 = 10, then 0.
                sum = 11 - (sum % 11);
                if (sum > 9)
                    sum = 0;
                if (Convert.ToInt32(d1d2.Substring(0, 1)) != sum)
                    return false;
                else
                {
                    // At this point sum equals the first check digit, so doubling it adds that
                    // digit with weight 2 to the second sum.
                    sum *= 2;
                    // The same nine digits are now weighted 11 down to 3.
                    for (x = 0; x < 9; x++)
                        sum += Convert.ToInt32(cpf.Substring(x, 1)) * (11 - x);
                    sum = 11 - (sum % 11);
                    if (sum > 9)
                        sum = 0;
                    if (Convert.ToInt32(d1d2.Substring(1, 1)) != sum)
                        return false;
                    else
                        return true;
                }
            }
        }
        #region Eventos


        //  ==============================================
        //  30/06/2018
        //  Evento Handle do botão para adicionar arquivo excel
        //  ==============================================
        private void btn_importar_excel_Click(object sender, EventArgs e)
        {
            // The code list is emptied even if the dialog is later cancelled.
            lista_codigos.Clear();
            // Releases the Excel session from the previous click; when no file was opened yet, the
            // first call throws and the empty catch skips the rest, and any failure part way also
            // skips the remaining release and null assignments.
            try
            {
                // Closing with false discards unsaved changes, so the workbook is closed without a
                // save prompt.
                workbook.Close(false, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                excelapp.Quit();
                // The COM references are released explicitly so the Excel process is not held
                // alive by the runtime wrappers.
                System.Runtime.InteropServices.Marshal.ReleaseComObject(worksheet);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(workbook);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(excelapp);
                worksheet = null;
                workbook = null;
                excelapp = null;
                // Collect, wait for finalizers, then collect again so wrappers freed by finalizers
                // are also reclaimed; GetTotalMemory(true) forces one more collection before it
                // returns.
                GC.GetTotalMemory(false);
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.GetTotalMemory(true);
            }
            catch
            {
 
            }

            // Only one workbook can be picked.
            openFileDialog.Multiselect = false;
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                // The sheet selector and import button appear only once a file has been chosen.
                cb_planilha.Items.Clear();
                cb_planilha.Visible = true;
                lbl_planilha.Visible = true;
                btn_importar.Visible = true;

                // Each chosen file gets its own new Excel instance, which the next click shuts
                // down.
                excelapp = new Excel.Application();
                workbook = excelapp.Workbooks.Open(openFileDialog.FileName);

                // Excel's Worksheets collection is 1-based, so index i + 1 maps the 0-based loop
                // onto it.
                for (int i = 0; i < workbook.Worksheets.Count; i++)
                {
                    // This local has the same name as the worksheet field and shadows it, so the
                    // loop does not set that field.
                    Excel.Worksheet worksheet = workbook.Worksheets[i + 1];
                    cb_planilha.Items.Add(worksheet.Name.ToString());
                }

                // Preselects the first sheet in workbook order.
                cb_planilha.SelectedIndex = 0;
            }
            else
            {
                // On cancel the sheet controls are hidden; the earlier Excel session was already
                // released above, so no workbook remains open.
                btn_importar.Visible = false;
                cb_planilha.Visible = false;
                lbl_planilha.Visible = false;
            }
        }

        #endregion

    }
}
