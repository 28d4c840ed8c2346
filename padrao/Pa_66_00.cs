using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace padrao
{
    public partial class Pa_66_00 : Meus_Controles.Form_pai3
    {
        public Mestre.classes.comandos_sql ConsultaSQL = new Mestre.classes.comandos_sql();
        /// <summary>
        /// Read once when the form is created; every query filters by this company.
        /// </summary>
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        public static Pa_66_00 pa_66_00;
        public System.Data.DataTable dtFornecedores = new System.Data.DataTable();
        public System.Data.DataTable dtValoresFinais = new System.Data.DataTable();
        public System.Data.DataTable dtValores = new System.Data.DataTable();

        public Pa_66_00()
        {
            InitializeComponent();
            this.dtFornecedores.Columns.Add("record_id", typeof(int));
            this.dtFornecedores.Columns.Add("nome", typeof(string));
        }

        //FUNÇÃO DE CARREGAR OS FORNECEDORES
        private void carrega_fornecedores()
        {
            // Clearing on each call stops supplier rows from piling up if the form is shown again.
            dtFornecedores.Clear();
            System.Data.DataRow row = dtFornecedores.NewRow();
            row["record_id"] = 0;
            row["nome"] = "TODOS";
            dtFornecedores.Rows.Add(row);

            string sql = "SELECT d.record_id,(d.nome || '-' || d.cgc_cic) as nome , d.cgc_cic, ec.* FROM diversos d, empresa_clientes ec WHERE ec.empresa_id = " + Empresa + " AND ec.tipo_cadastro not in(0,7) AND ec.cliente_id = d.record_id ORDER BY d.nome";

            dtFornecedores.Merge(ConsultaSQL.RetornaDataSet(sql).Tables[0], true, System.Data.MissingSchemaAction.Add);
            cb_fornecedor.DataSource = this.dtFornecedores;
            cb_fornecedor.DisplayMember = "nome";
            cb_fornecedor.ValueMember = "record_id";
        }

        //FUNÇÃO DE ATUALIZAR A TELA
        private void Pa_66_00_Shown(object sender, EventArgs e)
        {
            carrega_fornecedores();
        }

        //FUNÇÃO DE CLICK NO BOTÃO RELATORIO
        private void btnRelatorio_Click(object sender, EventArgs e)
        {
            try
            {
                string filtro1 = "";
                List<string> filtro2 = new List<string>();
                if (cb_fornecedor.Text != "TODOS")
                {
                    filtro1 = " AND p.cliente_id = " + cb_fornecedor.SelectedValue?.ToString() + " ";
                }
                this.dtValores.Clear();
                // This returns one row per order with its latest emission date; only the order
                // number is used below.
                this.dtValores.Merge(ConsultaSQL.RetornaDataSet("SELECT MAX(p.emissao) AS ultima_compra, p.pedido FROM pedido p WHERE p.empresa_id = " + Empresa + " AND p.uso = 7 " + filtro1 + " GROUP BY p.pedido").Tables[0], true, System.Data.MissingSchemaAction.Add);
                for (int i = 0; i < this.dtValores.Rows.Count; i++)
                {
                    // Each order number becomes a quoted literal with inner quotes doubled, for
                    // example A'1 becomes 'A''1'.
                    filtro2.Add("'" + this.dtValores.Rows[i]["pedido"]?.ToString().Replace("'", "''") + "'");
                }
                // With no orders, the IN list below would be empty and the SQL would be invalid,
                // so the method stops here.
                if (filtro2.Count == 0)
                {
                    throw new Exception("Sem movimentação!");
                }
                this.dtValoresFinais.Clear();
                // Only items that updated stock and have a unit are kept. The price is rounded to
                // 4 places and given a decimal comma, for example 12.5 becomes "12,5000". filtro1
                // is applied again.
                this.dtValoresFinais.Merge(ConsultaSQL.RetornaDataSet("SELECT to_char(p.emissao,'dd/MM/yyyy') AS ultima_compra, d.nome AS nome_administradora, pi.codigo, pi.produto, pi.unidade, REPLACE(CAST(round((pi.unitario)::numeric,4) AS text), '.',',') AS preco FROM pedido p, pedido_item pi, diversos d WHERE p.empresa_id = " + Empresa + " AND d.record_id = p.cliente_id AND p.empresa_id = pi.empresa_id AND p.uso = pi.uso AND p.pedido = pi.pedido AND p.uso = 7 AND pi.atualizou_estoque = true AND pi.unidade <> '' AND p.pedido IN(" + String.Join(",", filtro2) + ") " + filtro1 + " ").Tables[0], true, System.Data.MissingSchemaAction.Add);
                if (this.dtValoresFinais.Rows.Count <= 0)
                {
                    throw new Exception("Sem movimentação!");
                }
                else
                {
                    Pa_66_01 relatorio = new Pa_66_01();
                    //carrega o conteudo da tabela offline dos tabelas selecionadas na consulta
                    relatorio.Database.Tables["caixa_movimento"].SetDataSource(dtValoresFinais);
                    //carrega os parametros do relatorio de forma manual
                    relatorio.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(Mestre.Ge_00_00.mestre.nome_empresa));
                    relatorio.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(Mestre.Properties.Settings.Default.SettingUsuario));


                    //abre a tela mostrando o relatorio
                    Mestre.classes.relatorios_crystal.AbreTela(relatorio);
                }
            }
            catch (Exception ex)
            {
                // This shows "Sem movimentação!" from either empty-result check, as well as
                // database or report errors.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
