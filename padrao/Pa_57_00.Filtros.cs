using Meus_Controles;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Mestre.classes;

namespace padrao
{
    public partial class Pa_57_00 : Form_pai3
    {
        #region Public Methods

        private void Pa_57_00_Shown(object sender, EventArgs e)
        {
            CarregaCodEnqIPI();


            PreencheServicos();

            // The results are read back below as "table", "table1", "table2" and "table3", so the
            // order in which these four queries are added must match those names.
            List<string> Campos = new List<string>();
            Campos.Add("SELECT * FROM unidade ORDER BY abreviado");
            Campos.Add("SELECT * FROM empresa_grupo WHERE empresa_id = " + Empresa.ToString() + " ORDER BY filho,  descricao, sequencia");
            Campos.Add("SELECT record_id, descricao FROM mensagens WHERE empresa_id = " + Empresa.ToString() + " AND tipo = '14'");
            // Returns the row of the current company plus every row whose matriz is that company,
            // ordered by matriz and then name.
            Campos.Add("SELECT d.record_id, d.nome, d.matriz FROM diversos d WHERE d.record_id = " + Empresa.ToString() + " or d.matriz = " + Empresa.ToString() + " ORDER BY matriz, d.nome");
            DataSet ds = ConsultaSQL.RetornaDataSet(Campos);

            // MissingSchemaAction.Add lets dtUnidade take the query's columns even if it was
            // created without them.
            dtUnidade.Merge(ds.Tables["table"], true, MissingSchemaAction.Add);

            DataRow drUnidade = dtUnidade.NewRow();

            drUnidade["record_id"] = -1;
            drUnidade["abreviado"] = "Todos";

            dtUnidade.Rows.Add(drUnidade);

            dtUnidadeSaida.Merge(dtUnidade, true, MissingSchemaAction.Add);
            dtUnidadeEntrada.Merge(dtUnidade, true, MissingSchemaAction.Add);

            dtGrupos.Merge(ds.Tables["table1"], true, MissingSchemaAction.Add);
            dtSetoresProducao.Merge(ds.Tables["table2"], true, MissingSchemaAction.Add);
            dtMatriz.Merge(ds.Tables["table3"], true, MissingSchemaAction.Add);

            DataRow drSetoresProducao = dtSetoresProducao.NewRow();
            drSetoresProducao["record_id"] = -1;
            drSetoresProducao["descricao"] = "Todos";

            dtSetoresProducao.Rows.Add(drSetoresProducao);

            // Any exception from selecting the current company is swallowed, so the combo simply
            // keeps its previous selection.
            try
            {
                cbMatrizFilial.SelectedValue = Empresa;
            }
            catch { }

            // Each call pairs a database column name with the label shown to the user.
            AddCampo("codigo_barra", "Código Barras");
            AddCampo("tipo", "Tipo Produto");
            AddCampo("icms", "ICMS");
            AddCampo("ipi", "IPI");
            AddCampo("unidade", "Unidade");
            AddCampo("medida_saida", "Unid Entrada");
            AddCampo("medida_entrada", "Unid Saída");
            AddCampo("abc", "Entrada Produo");
            AddCampo("local", "Local");
            AddCampo("data", "Data Cadastro");
            AddCampo("st", "CST ICMS");
            AddCampo("marckup", "Markup");
            AddCampo("quantidade", "Estoque");
            AddCampo("giro", "Ponto Reposição");
            AddCampo("minimo", "Estoque Mínino");
            AddCampo("maximo", "Estoque Máximo");
            AddCampo("desconto", "teto");
            AddCampo("comissao", "Lead Time");
            AddCampo("peso", "Peso Bruto");
            AddCampo("peso_liquido", "Peso Líquido");
            AddCampo("r_b_icms", "Red Base ICMS");
            AddCampo("icmsv", "ICMS Venda");
            AddCampo("icmsc", "ICMS Compra");
            AddCampo("cfo_entrada", "CFOP Entrada");
            AddCampo("cfo_saida", "CFOP Saída");
            AddCampo("grupo", "Grupo");
            AddCampo("marca", "Marca");
            AddCampo("prazo_vencimento", "Departamento");
            AddCampo("cf", "Referência");
            AddCampo("cf_codigo", "NCM");
            AddCampo("percentual_ipi", "% IPI");
            AddCampo("cst_pis", "CST PIS");
            AddCampo("aliquota_pis", "$%PIS");
            AddCampo("cst_cofins", "CST COFINS");
            AddCampo("aliquota_cofins", "% COFINS");
            AddCampo("situacao", "Ativo");
            AddCampo("iva", "IVA");
            AddCampo("codigo_servico", "Código Serviço");
            AddCampo("csosn", "CSOSN");
            AddCampo("cst_ipi", "CST IPI");
            AddCampo("gtin", "GTIN");
            AddCampo("controla_lote", "Controla Lote");
            AddCampo("qtd_estocagem", "Qtde Estocaem");
            AddCampo("fci", "FCI");
            AddCampo("nbs", "NBS");
            AddCampo("propriedade_estoque", "Proprietário");
            AddCampo("cest", "CEST");
            AddCampo("cenq", "Cód Enquadramento");
            AddCampo("pauta", "Pauta");
            AddCampo("modalidade_st", "Modalidade ST");
            AddCampo("codigo_anp", "ANP");
            AddCampo("dados_tecnicos", "Dados Técnicos");
            AddCampo("nacional", "Nacional");
            AddCampo("aquisicao", "Tipo Entrada");
            AddCampo("desc_anp", "ANP(Descrição)");
            AddCampo("codigo_anvisa", "Anvisa");
            AddCampo("fornecedor", "Fornecedor");
            AddCampo("indescala", "Escala");


            // dtCampos2 is copied from dtCampos before the AddCampo2 calls below, so "Nenhum",
            // "Código" and "Nome" are added on top of the full field list only in the second
            // table.
            dtCampos2.Merge(dtCampos, true, MissingSchemaAction.Add);

            AddCampo2("", "Nenhum");
            AddCampo2("codigo", "Código");
            AddCampo2("nome", "Nome");

            cbEntradaProduto.Text = "Todos";
            cbDepartamento.Text = "Todos";
            cbPropProduto.Text = "Todos";
            cbIndEscala.Text = "Todos";
            cbTipoEntrada.Text = "Todos";
            // Starting the date range fifty years back makes the default date filter cover
            // practically every record.
            dtInicio.Value = DateTime.Now.Date.AddYears(-50);
            cbTipoProduto.Text = "Todos";
            cbMatrizFilial.Text = "Todos";
            cbModalidadeST.Text = "Todos";
            cbCSTICMS.Text = "Todos";
            cbCSOSN.Text = "Todos";
            cbCSTIPI.Text = "Todos";
            cbCodEnqIPI.Text = "Todos";
            cbCSTPIS.Text = "Todos";
            cbCSTCofins.Text = "Todos";
            cbUnidadeEstocagem.Text = "Todos";
            cbUnidadeEntrada.Text = "Todos";
            cbUnidadeSaida.Text = "Todos";
            cbNBS.Text = "Todos";
            cbServicos.Text = "Todos";
            // The three binding sources are sorted by their "campo" column, so the field lists
            // appear in that order.
            bsOrdenacao.Sort = "campo";
            bsGrupo.Sort = "campo";
            bsCampos.Sort = "campo";
            cbOrdenadoPor.Text = "Nenhum";
            cbAgrupar.Text = "Nenhum";

        }

        public void CarregaCodEnqIPI()
        {
            enquadramento_ipi ei = new enquadramento_ipi();
            List<string> codigosMostra = ei.MontaEnquadramento();

            cbCodEnqIPI.Items.Add("Todos");

            for (int i = 0; i < codigosMostra.Count; i++)
            {
                cbCodEnqIPI.Items.Add(codigosMostra[i]);
            }
        }
        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// The supplier search runs as a modal dialog; drRetorno is null when nothing was chosen,
        /// and then the text boxes stay unchanged.
        /// </summary>
        private void btnLocalizarFornecedor_Click(object sender, EventArgs e)
        {
            txtCgcCic.Focus();

            ge_63_00 = new Ge_63_00(this.Name);
            ge_63_00.ShowDialog();

            if (ge_63_00.drRetorno != null)
            {
                txtCgcCic.Text = ge_63_00.drRetorno["cgc_cic"].ToString();
                txtFornecedor.Text = ge_63_00.drRetorno["nome"].ToString();
                // The supplier's record_id is kept in the Tag of txtCgcCic, separate from the
                // displayed document number.
                txtCgcCic.Tag = ge_63_00.drRetorno["record_id"].ToString();
            }
        }

        /// <summary>
        /// The NBS list is loaded lazily: when the combo is empty, or holds exactly one item, it is
        /// cleared and refilled; with two or more items the existing list is kept.
        /// </summary>
        private void cbNBS_Click(object sender, EventArgs e)
        {
            if (cbNBS.Items.Count == 0)
            {
                Mestre.classes.busca_codigo_servico BuscaCodigoServico = new Mestre.classes.busca_codigo_servico();

                for (int j = 0; j < BuscaCodigoServico.dtNBS.Rows.Count; j++)
                {
                    // Each entry is built as code, a hyphen, then description, for example
                    // "123-Descrição".
                    cbNBS.Items.Add(BuscaCodigoServico.dtNBS.Rows[j]["codigo"].ToString() + "-" + BuscaCodigoServico.dtNBS.Rows[j]["descricao"].ToString());
                }
            }
            else if (cbNBS.Items.Count == 1)
            {
                cbNBS.Items.Clear();

                Mestre.classes.busca_codigo_servico BuscaCodigoServico = new Mestre.classes.busca_codigo_servico();

                for (int j = 0; j < BuscaCodigoServico.dtNBS.Rows.Count; j++)
                {
                    cbNBS.Items.Add(BuscaCodigoServico.dtNBS.Rows[j]["codigo"].ToString() + "-" + BuscaCodigoServico.dtNBS.Rows[j]["descricao"].ToString());  
                }
            }

            // The wider drop-down leaves room for the long code-description text.
            cbNBS.DropDownWidth = 600;
        }

        #endregion Private Methods
    }
}
