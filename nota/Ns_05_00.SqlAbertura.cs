/*
 * Builds the SQL INSERT texts that record an opened NFS-e in the ledger, contra entries, titles
 * and cash movement, and runs the form's events around them. When the form is shown it loads its
 * lookup tables and parameters 26 and 66, and lists pending notes in dtXML. The user picks a
 * provider, fills the form and defines the payment plan, and saving goes through only when the
 * plan adds up to Total à Pagar. The INSERT builders read shared form state: Empresa, the provider
 * labels, txtNRPS and dtFinanceiro.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using Mestre.classes;
using System.Net.Mail;

namespace nota
{
    public partial class Ns_05_00 : Meus_Controles.Form_pai3
    {
        /// <summary>
        /// Doubles each single quote so text can sit inside a quoted SQL literal, e.g. D'Avila
        /// becomes D''Avila; null stays null, which string concatenation renders as nothing between
        /// the quotes.
        /// </summary>
        private static string TextoSQL(string texto)
        {
            return texto == null ? null : texto.Replace("'", "''");
        }

        /// <summary>
        /// The nota column is not taken from a parameter: it comes from txtNRPS converted to Int64,
        /// so a blank or non-numeric field throws FormatException here. The last two values are
        /// fixed literals, and lancamento and hora both come from the current clock.
        /// </summary>
        public string CriaSQLCorrente(int historico_id, double valor, bool status, string complemento, int caixa_id, int aux_conta, int id_diversos, int auxCentroCusto, string historico, string nome_conta, int numero, string tipo, int pedido, bool contra, bool situacao, int titulo, int baixa, int nrocomum, DateTime data, int rps, int nota, int uso, int modelo_nota)
        {
            return "INSERT INTO CORRENTE(empresa_id,historico_id,valor,data,status,complemento,caixa_id,auxiliar_conta,diversos_id,auxiliar_centrocusto,historico,  " +
            "hora,nome_conta,lancamento,numero,tipo,numero_banco,cartao,operacao,convenio_id,pedido,contra,situacao,titulo,baixa,nrocomum, nota, uso, modelo_nota) VALUES(" + Empresa.ToString() + "," +
            historico_id.ToString() + "," + valor.ToString().Replace(".", "").Replace(",", ".") + ",'" + data.ToString() +
            "'," + status.ToString() + ",'" + TextoSQL(complemento) + "'," + caixa_id.ToString() + "," + aux_conta.ToString() +
            "," + id_diversos.ToString() + "," + auxCentroCusto.ToString() + ",'" + TextoSQL(historico) + "','" +
            DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00") + "','" +
            TextoSQL(nome_conta.Length > 50 ? nome_conta.Substring(0, 50) : nome_conta) + "','" + DateTime.Now.ToString() + "'," + numero.ToString() + "," +
            tipo + "," + rps.ToString() + ", 0, 0, 0, " + pedido.ToString() + "," + contra.ToString() + "," +
            situacao.ToString() + "," + titulo.ToString() + "," + baixa.ToString() + "," + nrocomum.ToString() + "," + Convert.ToInt64(this.txtNRPS.Text.Trim()).ToString() +",28, 28)";
        }

        /// <summary>
        /// Pairs a posting account with its contra account under the same nrocomum, the shared
        /// number that links the related rows.
        /// </summary>
        public string CriaSQLContraPartida(int partida, int contra, long nrocomum)
        {
            return "INSERT INTO contrapartida(empresa_id, conta, nrocomum, contra)  VALUES(" + Empresa.ToString() + ", " + partida.ToString() + ", " + nrocomum.ToString() + ", " + contra.ToString() + ")";
        }

        /// <summary>
        /// Writes the same converted amount into both saldo and valor, and situacao is written as
        /// true with zero baixas. Numbering comes only from origem, nrocomum and seq_titulo.
        /// </summary>
        public string CriaSQLTitulos(int origem, int nrocomum, int seq_titulo, DateTime vencimento, double valor, int tipo, int parcela, string linha_digitavel, int seq_duplicata, int pedido, int parcelas, string complemento)
        {
            return "INSERT INTO titulos(origem,vencimento,saldo,comissao,empresa_id,valor,situacao,baixas,complemento,nrocomum,titulo,posicao,sispag,sequencia_duplicata) " +
                            "VALUES(" + origem.ToString() + ",'" + vencimento.ToString() + "'," + valor.ToString().Replace(".", "").Replace(",", ".") + ",0," + Empresa.ToString() + "," + valor.ToString().Replace(".", "").Replace(",", ".") +
                            ",true ,0,'" + TextoSQL(complemento) + "'," + nrocomum.ToString() + "," + seq_titulo.ToString() + ",false,false,0)";
        }

        /// <summary>
        /// The row is filled from the form as well as from the parameters. parcelas is the row
        /// count of dtFinanceiro. cnpj_cic holds only the digits of the provider's CNPJ/CPF.
        /// diversos_id is the provider record_id stored in the label Tag during the provider
        /// search. nome_conta is the company name cut to 50 characters. nrocomum fills both numero
        /// and nrocomum.
        /// </summary>
        public string CriaSQLCaixaMovimento(int Pedido, double total, long nrocomum, int nota,
           int cupom, DateTime vencimento, int caixa_id, int tipo, int titulo, int auxiliar, int parcela, string banco, string agencia, string conta, string cheque)
        {
            return "INSERT INTO caixa_movimento(empresa_id, caixa_id,tipo,vencimento,pedido,uso,parcela,parcelas,cnpj_cic,valor,  " +
            "auxiliar,diversos_id,nome_conta, hora,nota,cupom,data,status,numero,nrocomum, titulo,modelo_nota,historico, banco, agencia,conta,cheque) " +
            "VALUES( " + Empresa.ToString() + "," + caixa_id.ToString() + "," + tipo.ToString() + ",'" + vencimento.ToString() + "'," + Pedido.ToString() + ",28," +
            parcela.ToString() + "," + this.dtFinanceiro.Rows.Count.ToString() + ",'" + TextoSQL(padrao.utilitarios.RetornaNumeros(this.lblCNPJCPFPrestador.Text)) + "'," + total.ToString().Replace(".", "").Replace(",", ".") + "," + auxiliar.ToString() +
            ",'" + TextoSQL(this.lblCNPJCPFPrestador.Tag?.ToString()) + "','" + TextoSQL(lblRazaoSocialPrestador.Text.Length > 50 ? lblRazaoSocialPrestador.Text.Substring(0, 50) : lblRazaoSocialPrestador.Text) + "','" + DateTime.Now.ToString("HH:mm") +
            "'," + nota.ToString() + "," + cupom.ToString() + ",'" + DateTime.Now.ToString() + "',false," + nrocomum.ToString() + "," + nrocomum.ToString() +
            "," + titulo + ",28,23, '" + TextoSQL(banco) + "','" + TextoSQL(agencia) + "','" + TextoSQL(conta) + "','" + TextoSQL(cheque) + "')";
        }

        /// <summary>
        /// Blank or all-space input becomes "0". Otherwise a Brazilian-formatted amount is turned
        /// into SQL form, e.g. "1.234,56" becomes "1234.56". A null argument throws at Trim.
        /// </summary>
        public string ConverteValor(string valor)
        {
            if (string.IsNullOrEmpty(valor.Trim()))
                valor = "0";
            return valor.Replace(".", "").Replace(",", ".");
        }

        public void CarregaNotas()
        {
            // Selects notes where the current company is the client, uso is 12, the number is
            // positive, and the note is neither reversed nor inactive. It leaves out notes this
            // company has already recorded under uso 28 for that issuer. The rows are merged into
            // dtXML, and missing columns are added to its schema.
            dtXML.Merge(ConsultaSQL.RetornaDataSet("SELECT n.nota, n.data_emissao as emissao, d.nome, n.empresa_id, " +
                                                                  "n.cliente_id, n.empresa_id, n.pedido " +
                                             "FROM nota n, diversos d  " +
                                                 "WHERE n.empresa_id = d.record_id AND n.cliente_id = "+Empresa.ToString()+" " +
                                                        "AND n.uso = 12 AND n.nota > 0 and n.estornada = false " +
                                                        "and n.status = true " +
                                                        " AND n.nota not in (SELECT n2.nota FROM nota n2 WHERE n2.empresa_id = "+Empresa.ToString()+" and n2.cliente_id = n.empresa_id and n2.uso = 28) " +
                                   " Order by n.nota").Tables[0],true, MissingSchemaAction.Add);
            return;
        }

        #region Eventos do form

        /// <summary>
        /// Runs after Load, so the lookup tables and parameters are in memory before dtXML is
        /// checked and the parameter rows are read.
        /// </summary>
        public void Ns_05_00_Shown(object sender, EventArgs e)
        {
            CarregaImposto();
            CarregaDespesa();
            CarregaEstados();
            CarregarParametros();
            CarregaNotas();

            // The integration panel appears only when some issued notes have not yet been
            // imported.
            if (dtXML.Rows.Count > 0)
            {
                pnIntegra.Visible = true;
            }

            combUF.Text = "SP";
            // Adds one city row so the city combo has a value before the city list is loaded.
            DataRow dr = dtCidades.NewRow();
            dr["nome_cidade"] = "SAO CARLOS";
            dtCidades.Rows.Add(dr);

            try  
            {
                // Parameter 26 supplies the cash account and its auxiliary number, and parameter
                // 66 supplies the supplier (credit) account. A missing row, or an auxiliar that
                // Convert.ToInt32 cannot read, lands in the catch, which warns the user and closes
                // the form.
                DataRow[] linha = dtParametros.Select("item = 26");

                if (linha.Length > 0)
                {
                    conta_caixa = linha[0]["descricao"].ToString();
                    auxiliar_de_caixa = Convert.ToInt32(linha[0]["auxiliar"]);
                }
                else
                {
                    throw new Exception("Conta analítica caixa não localizada. Verifique se a conta caixa consta no plano de contas analítico e se o número auxiliar dessa conta está configurado no parâmetro 26!");
                }

                linha = dtParametros.Select("item = 66");
                if (linha.Length > 0)
                {
                    conta_credito = linha[0]["descricao"].ToString();
                    auxiliar_de_credito = Convert.ToInt32(linha[0]["auxiliar"]);
                }
                else
                {
                    throw new Exception("Conta fornecedor não localizada. Verifique se a conta fornecedor consta no plano de contas analítico e se o número auxiliar dessa conta está configurado no parâmetro 66!");
                }
            }
            catch (Exception erro) 
            {
                MessageBox.Show(erro.Message,"Atenção!",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                this.Close();
            }

            if (dtXML.Rows.Count > 0)
            {
                toolTip1.ToolTipTitle = "Importação de NFS-e...";
                toolTip1.Active = true;
                // The second call keeps the hint on btnIntegrarNFSe visible for 5000 milliseconds.
                toolTip1.Show("Há " + dtXML.Rows.Count.ToString() + " notas a serem importadas",btnIntegrarNFSe,0);
                toolTip1.Show("Há " + dtXML.Rows.Count.ToString() + " notas a serem importadas", btnIntegrarNFSe, 5000);
            }

        }

        private void combCidade_Click(object sender, EventArgs e)
        {
            // The city list is loaded only when the user opens the combo, using whatever state
            // combUF holds then.
            CarregaCidades();
        }

        private void combUF_Click(object sender, EventArgs e)
        {
            // Clears the cities when the state combo is clicked, so the next city click loads them
            // for the newly chosen state.
            dtCidades.Rows.Clear();
        }

        private void btnNovaNFSe_Click(object sender, EventArgs e)
        {
            // Reloads the tax and expense lists and clears the fields, then opens the provider
            // search at once, because each new entry starts with a provider.
            CarregaImposto();
            CarregaDespesa();
            LimpaCampos();
            btnSalvarNFSe.Enabled = true;
            btnPesquisarPrestador_Click(new object(), new System.EventArgs());
        }

        private void btnPesquisarPrestador_Click(object sender, EventArgs e)
        {            
            btnSalvarNFSe.Enabled = true;
            ge_63_00 = new padrao.Ge_63_00(this.Name);
            ge_63_00.label_Controles.Text = "PESQUISA PRESTADOR";
            // Modal search. drRetorno stays null when nothing is chosen, and then every provider
            // field keeps its earlier value.
            ge_63_00.ShowDialog();
            if (ge_63_00.drRetorno != null) 
            {
                // The record_id kept in Tag is later written as diversos_id in caixa_movimento.
                lblCNPJCPFPrestador.Tag = ge_63_00.drRetorno["record_id"].ToString();
                // Masks the CNPJ/CPF and then strips the separators, leaving digits only, e.g.
                // 12.345.678/0001-90 becomes 12345678000190.
                lblCNPJCPFPrestador.Text = padrao.utilitarios.RetornaMascaraCPFCNPJ(ge_63_00.drRetorno["cgc_cic"].ToString()).Replace(".", "").Replace("-", "").Replace("/", "");
                lblRazaoSocialPrestador.Text = padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(ge_63_00.drRetorno["nome"].ToString()));
                lblCEPPrestador.Text = padrao.utilitarios.RetornaMascaraCep(ge_63_00.drRetorno["cep"].ToString());
                lblEnderecoPrestador.Text = padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(ge_63_00.drRetorno["endereco"].ToString()));
                lblNImovelPrestador.Text = padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(ge_63_00.drRetorno["numero_imovel"].ToString()));
                lblBairroPrestador.Text = padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(ge_63_00.drRetorno["bairro"].ToString()));
                lblCidadePrestador.Text = padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(ge_63_00.drRetorno["cidade"].ToString()));
                lblUFPrestador.Text = ge_63_00.drRetorno["estado"].ToString();
                lblComplementoPrestador.Text = ge_63_00.drRetorno["complemento"].ToString();
                combUF.Text = ge_63_00.drRetorno["estado"].ToString();
                combCidade.Text = ge_63_00.drRetorno["cidade"].ToString();
                txtNRPS.Focus();
            }     
        }

        private void btnSalvarNFSe_Click(object sender, EventArgs e)
        {
            // Each installment is rounded to 2 decimals before summing, so 33.33 + 33.33 + 33.34
            // gives 100.00 and matches a total of 100.00 exactly. Any difference aborts the save.
            decimal TotalParcelas = 0;            
            for (int i = 0; i < gridFinanceiro.RowCount; i++)
            {
                TotalParcelas = TotalParcelas + Math.Round(Convert.ToDecimal(this.gridFinanceiro.Rows[i].Cells["Valor"].Value),2);
            }

            // txtTotalPagar must hold a number, or Convert.ToDecimal throws.
            if (TotalParcelas != Convert.ToDecimal(this.txtTotalPagar.Text)) 
            {
                MessageBox.Show("O valor do campo Total à Pagar não coincide com o valor total das parcelas definidas no plano de pagamento!","Atenção",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                return;
            }
            SalvaDados();
            // After saving, the expense and tax lists are reloaded for the next entry.
            CarregaDespesa();
            CarregaImposto();
        }

        private void btnDefinirFinanceiro_Click(object sender, EventArgs e)
        {
            // The payment plan dialog opens only for a positive total. Focus goes back to the
            // total field in both cases.
            if (Convert.ToDouble(this.txtTotalPagar.Text) > 0)
            {
                DataTable dtReceber = new DataTable();
                dtReceber.Rows.Clear();
                dtReceber.Merge(dtFinanceiro, true, MissingSchemaAction.Add);
                Ns_04_10 financeiro = new Ns_04_10(this.Name);
                financeiro.ShowDialog();
            }
            else
                MessageBox.Show("Não será possível gerar o plano de pagamento com o campo Total à Pagar igual ou menor que zero!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            txtTotalPagar.Focus();
        }

        #endregion

        /// <summary>
        /// Runs before Shown. It resets the status label to ABERTA, hides the ISS launch checkbox
        /// and defaults the tax due date to today.
        /// </summary>
        private void Ns_05_00_Load(object sender, EventArgs e)
        {
            lblSituacao.Text = "ABERTA";
            chLancaIss.Visible = false;
            dataVencimentoImposto.Value = DateTime.Now;
        }
    }
}
