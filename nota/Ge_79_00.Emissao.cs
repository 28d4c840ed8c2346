using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Npgsql;
using Mestre.classes;

namespace nota
{
    public partial class Ge_79_00
    {
        /// <summary>Número da próxima NF-e (empresa_parametro item 44, o das notas que não são do modelo 1).</summary>
        public DataTable EmpresaParametroNota = new DataTable();
        private Mestre.classes.sql_padrao1 sql_padrao_ = new Mestre.classes.sql_padrao1();
        /// <summary>NF-e: modelo 9, uso 6 (os do monitor Ge_81_00).</summary>
        private int modelo_nota = 9;
        private int tipo_uso = 6;
        private bool erro_ = false;

        /// <summary>
        /// Carrega o pedido fechado aberto no Ge_23_23: cliente (endereço da nota, telefone, IE),
        /// estoque dos itens, parcelas do caixa e o CFOP do pedido. Pedido em aberto fecha a tela.
        /// </summary>
        public void CarregaPedido()
        {
            try
            {
                DataTable pedido = financeiro.Ge_23_23.ge_23_00.dts4.pedido;
                if (!Convert.ToBoolean(pedido.Rows[0]["situacao"]))
                {
                    MessageBox.Show("Não é possível emitir nota com pedido em aberto!!\nFavor verificar !!!", "Atenção !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                    return;
                }
                int cliente = Convert.ToInt32(pedido.Rows[0]["cliente_id"]);
                total_original = Convert.ToDouble(financeiro.Ge_23_23.ge_23_00.label7.Text);

                ClienteEnderecotelefone = sql_.RetornaDataSet(comandos_sql.ComParametros(
                    "SELECT d.nome, d.cgc_cic, d.tipo_cliente, de.empresa_id, de.cep, de.numero_imovel, de.complemento, de.endereco AS rua, de.bairro, de.cidade, " +
                    "de.estado AS uf, de.tipo_endereco, e.icms, p.nome AS pais, dc.descricao AS fone, dc.descricao AS contato, ec.bloqueio, ec.limite_credito, ec.motivo_bloqueio, " +
                    "CASE WHEN COALESCE(dj.inscricao_estadual, '') <> '' THEN '1' ELSE '0' END AS contribuinte " +
                    "FROM diversos d JOIN empresa_clientes ec ON ec.cliente_id = d.record_id AND ec.empresa_id = @empresa " +
                    "JOIN diversos_enderecos de ON de.empresa_id = d.record_id AND de.tipo_endereco = ec.endereco_nota " +
                    "LEFT JOIN estados e ON e.uf = de.estado LEFT JOIN pais p ON p.record_id = e.pais_id " +
                    "LEFT JOIN diversos_contatos dc ON dc.empresa_id = d.record_id AND dc.tipo = 1 " +
                    "LEFT JOIN diversos_juridica dj ON dj.empresa_id = d.record_id " +
                    "WHERE d.record_id = @cliente LIMIT 1",
                    new NpgsqlParameter("@empresa", Empresa), new NpgsqlParameter("@cliente", cliente))).Tables[0];
                nome_cliente = ClienteEnderecotelefone.Rows[0]["nome"].ToString();
                cnpj_cpf_cliente = ClienteEnderecotelefone.Rows[0]["cgc_cic"].ToString();
                label_entrega_rua.Text = "ENDEREÇO: " + ClienteEnderecotelefone.Rows[0]["rua"].ToString().Trim() + ", " + ClienteEnderecotelefone.Rows[0]["numero_imovel"].ToString().Trim();
                label_entrega_complemento.Text = ClienteEnderecotelefone.Rows[0]["complemento"].ToString().Trim();
                label_entrega_bairro.Text = ClienteEnderecotelefone.Rows[0]["bairro"].ToString().Trim();
                label_entrega_cidade.Text = ClienteEnderecotelefone.Rows[0]["cidade"].ToString().Trim() + " - " + ClienteEnderecotelefone.Rows[0]["uf"].ToString().Trim();

                IEcliente = sql_.RetornaDataSet(comandos_sql.ComParametros(
                    "SELECT d.nome, d.cgc_cic, dj.inscricao_estadual, dj.nome_fantasia, dj.inscricao_municipal, dj.cnae_fiscal, dj.suframa, dj.tipo_empresa " +
                    "FROM diversos d JOIN diversos_juridica dj ON dj.empresa_id = d.record_id WHERE d.record_id = @cliente",
                    new NpgsqlParameter("@cliente", cliente))).Tables[0];

                dts3.estoque.Clear();
                dts3.estoque.Merge(sql_.RetornaDataSet(comandos_sql.ComParametros(
                    "SELECT * FROM estoque WHERE empresa_id = @empresa AND situacao = true ORDER BY codigo1, marca, codigo",
                    new NpgsqlParameter("@empresa", Empresa))).Tables[0], true, MissingSchemaAction.Add);
                estoqueBindingSource.DataSource = dts3;
                estoqueBindingSource.DataMember = "estoque";

                dts1.caixa_movimento.Clear();
                dts1.caixa_movimento.Merge(sql_.RetornaDataSet(comandos_sql.ComParametros(
                    "SELECT * FROM caixa_movimento WHERE pedido = @pedido AND empresa_id = @empresa AND uso = 1 ORDER BY parcela",
                    new NpgsqlParameter("@pedido", Convert.ToInt32(pedido.Rows[0]["pedido"])), new NpgsqlParameter("@empresa", Empresa))).Tables[0], true, MissingSchemaAction.Add);
                nota_emitida = pedido.Columns.Contains("possui_nota") && pedido.Rows[0]["possui_nota"] != DBNull.Value && Convert.ToBoolean(pedido.Rows[0]["possui_nota"])
                    && pedido.Rows[0]["nota"] != DBNull.Value && Convert.ToInt32(pedido.Rows[0]["nota"]) > 0;
                if (nota_emitida)
                    numero_nota = Convert.ToInt32(pedido.Rows[0]["nota"]);

                foreach (Control c in new Control[] { txtValorFrete, txt_seguro, txt_outras, textBox_quantidadeTransportadora, textBox_pesobrutoTransportadora, textBox_pesoliquidotransportadora, masked_percentualICMS, masked_percentualISS })
                    if (c.Text.Trim() == string.Empty) c.Text = "0,00";
                checkBox_transmitir_nota.Checked = true;

                masked_cfo.Text = financeiro.Ge_23_23.ge_23_00.txtCFOP.Text.Trim();
                masked_cfo_Validating(masked_cfo, new System.ComponentModel.CancelEventArgs());
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problemas ao carregar o pedido !!!\n\n[Erro]\n" + ex.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnGerarNFe_Click(object sender, EventArgs e)
        {
            rotina_emitir();
        }

        /// <summary>
        /// Emite a NF-e do pedido: próximo número (item 44), cálculos da nota (Calculos_Nota) sobre
        /// os itens do pedido, gravação (nota, nota_item, número, parcelas e pedido) e, marcado
        /// "Transmitir a nota", o envio à SEFAZ com o protocolo gravado na nota.
        /// </summary>
        public void rotina_emitir()
        {
            DataTable pedido = financeiro.Ge_23_23.ge_23_00.dts4.pedido;
            if (Convert.ToInt32(pedido.Rows[0]["pedido"]) == 0)
            {
                MessageBox.Show("Número do pedido não gerado !!! Favor Verificar !!!", "Atenção !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (masked_cfo.Text.Trim() == string.Empty || txtNatOperacao.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe o CFOP da nota !!!", "Atenção !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Gerar financeiro num pedido ainda fora do caixa pede o caixa aberto (Pa_08_00), como a nota do pedido (Ge_76_00).
            if (checkBox_GeraFinanceiro.Checked && !Convert.ToBoolean(pedido.Rows[0]["caixa"]) && caixa_id == 0)
            {
                padrao.Pa_08_00 ss = new padrao.Pa_08_00(this.Name);
                if (String.IsNullOrEmpty(Mestre.Ge_00_00.mestre.primeira_entrada_caixa))
                    ss.ShowDialog();
                else
                    caixa_id = ss.verifica_caixa();
                if (caixa_id <= 0) return;
            }
            erro_ = false;
            try
            {
                EmpresaParametroNota = sql_.RetornaDataSet(comandos_sql.ComParametros(
                    "SELECT * FROM empresa_parametro WHERE empresa_id = @empresa AND item = 44",
                    new NpgsqlParameter("@empresa", Empresa))).Tables[0];
                if (!nota_emitida)
                {
                    EmpresaParametroNota.Rows[0]["campo_valor"] = Convert.ToInt32(EmpresaParametroNota.Rows[0]["campo_valor"]) + 1;
                    numero_nota = Convert.ToInt32(EmpresaParametroNota.Rows[0]["campo_valor"]);
                }

                dts3.nota.Clear();
                dts3.nota_item.Clear();
                calc_nota.calculos(Empresa, modelo_nota, pedido, financeiro.Ge_23_23.ge_23_00.dts4.pedido_item, EmpresaParametroNota, tipo_uso, this.Name);
                dts3.nota.Rows[0]["pedido"] = Convert.ToInt32(pedido.Rows[0]["pedido"]);
            }
            catch (Exception ex)
            {
                sql_padrao_.relata_erros(this.Name, ex.Message, "rotina_emitir()", ex.StackTrace);
                MessageBox.Show("Problemas nos cálculos da nota !!!\n" + ex.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            atualiza_banco_dados();
            if (erro_) return;
            nota_emitida = true;
            // o pedido aberto fica como gravado (no caixa), como a tela do pedido o releria
            if (checkBox_GeraFinanceiro.Checked) pedido.Rows[0]["caixa"] = true;

            if (checkBox_transmitir_nota.Checked)
                transmite_nota();
        }

        /// <summary>
        /// Grava a nota num lote só: o cabeçalho e os itens (os itens gravados antes são
        /// apagados), o número da nota nas parcelas e no pedido, com "Gerar financeiro" os
        /// lançamentos da nota (Ge_76_00) e o próximo número (item 44).
        /// </summary>
        private void atualiza_banco_dados()
        {
            List<string> strSQL = new List<string>();
            try
            {
                int pedido = Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"]);
                // Nota já emitida (emitida de novo): o cabeçalho gravado dá lugar ao novo.
                if (nota_emitida)
                    strSQL.Add(comandos_sql.ComParametros("DELETE FROM nota WHERE nota = @nota AND empresa_id = @empresa AND modelo_nota = @modelo",
                        new NpgsqlParameter("@nota", numero_nota), new NpgsqlParameter("@empresa", Empresa), new NpgsqlParameter("@modelo", modelo_nota)));
                int ordem = -1;
                for (int i = 0; i < dts3.nota_item.Rows.Count; i++)
                    dts3.nota_item.Rows[i]["record_id"] = ordem--;
                strSQL.AddRange(sql_padrao_.UpdateNota(dts3.nota));
                strSQL.Add(comandos_sql.ComParametros("DELETE FROM nota_item WHERE nota = @nota AND empresa_id = @empresa AND modelo_nota = @modelo",
                    new NpgsqlParameter("@nota", numero_nota), new NpgsqlParameter("@empresa", Empresa), new NpgsqlParameter("@modelo", modelo_nota)));
                strSQL.AddRange(sql_padrao_.UpdateNota_item(dts3.nota_item));
                strSQL.Add(comandos_sql.ComParametros("UPDATE caixa_movimento SET nota = @nota, modelo_nota = @modelo WHERE pedido = @pedido AND empresa_id = @empresa AND uso = 1",
                    new NpgsqlParameter("@nota", numero_nota), new NpgsqlParameter("@modelo", modelo_nota), new NpgsqlParameter("@pedido", pedido), new NpgsqlParameter("@empresa", Empresa)));
                // Gerar financeiro: os lançamentos da nota como a nota do pedido (Ge_76_00) os gera; o pedido passa ao caixa.
                if (checkBox_GeraFinanceiro.Checked)
                    using (Ge_76_00 fatura = new Ge_76_00())
                        strSQL.AddRange(fatura.LancamentosDaNota(dts3.nota, dts1.caixa_movimento, modelo_nota, caixa_id, nome_cliente, cnpj_cpf_cliente));
                strSQL.Add(comandos_sql.ComParametros("UPDATE pedido SET possui_nota = true, nota = @nota, caixa = caixa OR @financeiro WHERE pedido = @pedido AND empresa_id = @empresa AND uso = 1",
                    new NpgsqlParameter("@nota", numero_nota), new NpgsqlParameter("@financeiro", checkBox_GeraFinanceiro.Checked), new NpgsqlParameter("@pedido", pedido), new NpgsqlParameter("@empresa", Empresa)));
                if (!nota_emitida)
                    strSQL.Add(comandos_sql.ComParametros("UPDATE empresa_parametro SET campo_valor = @nota WHERE empresa_id = @empresa AND item = 44",
                        new NpgsqlParameter("@nota", numero_nota), new NpgsqlParameter("@empresa", Empresa)));
                if (sql_.RetornaUpdate(strSQL) <= 0)
                {
                    erro_ = true;
                    MessageBox.Show("Erro ao salvar dados", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception erro)
            {
                sql_padrao_.relata_erros(this.Name, erro.Message, "atualiza_banco_dados()", erro.StackTrace);
                erro_ = true;
                MessageBox.Show("Problemas ao atualizar no banco de dados!!!\n" + erro.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Transmite a nota gravada: monta_nfe monta o XML da nota, assina e manda o lote (o número
        /// da nota) pela nota_eletronica; o recibo do lote é consultado e a nota autorizada (100)
        /// recebe o protocolo e vira procNFe na pasta de enviadas (a do monitor Ge_81_00, onde a DANFE a acha);
        /// a rejeitada fica com o motivo.
        /// </summary>
        private void transmite_nota()
        {
            try
            {
                Mestre.classes.monta_nfe monta = new Mestre.classes.monta_nfe();
                monta.CarregarConfiguracoes(string.Empty, 52, 21, "");
                monta.nota_gerando = numero_nota;
                monta.chave_acesso = string.Empty;
                monta.EnviarNotaSefaz(this.Name);
                chave_acesso = monta.chave_acesso;

                nota_eletronica nf_e = new nota_eletronica("4.00");
                nf_e.oCertificado = monta.pega_certificado();
                nf_e.vAmbiente = calc_nota.Configuracoes.Ambiente_nota;
                nf_e.vUF = Convert.ToInt32(chave_acesso.Substring(0, 2));
                string arquivo = nf_e.vPastaXMLRetorno + "\\" + numero_nota.ToString().PadLeft(15, '0') + "-rec.xml";
                XmlDocument ret = new XmlDocument();
                ret.Load(arquivo);
                XmlNodeList recibo = ret.GetElementsByTagName("nRec");
                if (recibo.Count == 0)
                    throw new Exception(ret.GetElementsByTagName("cStat")[0].InnerText + " - " + ret.GetElementsByTagName("xMotivo")[0].InnerText);
                nf_e.RetRecepcao(recibo[0].InnerText);
                ret.Load(nf_e.vPastaXMLRetorno + "\\" + recibo[0].InnerText + "-pro-rec.xml");
                XmlElement inf = (XmlElement)ret.GetElementsByTagName("infProt")[0];
                if (inf == null)
                    throw new Exception(ret.GetElementsByTagName("cStat")[0].InnerText + " - " + ret.GetElementsByTagName("xMotivo")[0].InnerText);
                // o lote respondido sai da grade de recibos do monitor (Ge_81_00), como na consulta dos lotes
                File.Delete(nf_e.vPastaXMLRetorno + "\\" + recibo[0].InnerText + "-pro-rec.xml");
                File.Delete(arquivo);
                // o protocolo, ou o motivo da rejeição, fica na nota como na consulta dos lotes do monitor
                using (Ge_81_00 monitor = new Ge_81_00())
                    monitor.RegistraProtocolo(inf.ParentNode);
                string cStat = inf.GetElementsByTagName("cStat")[0].InnerText;
                if (cStat != "100")
                    throw new Exception(cStat + " - " + inf.GetElementsByTagName("xMotivo")[0].InnerText);
                protocolo_nfe = inf.GetElementsByTagName("nProt")[0].InnerText;
                MessageBox.Show("NF-e " + numero_nota + " autorizada !!!\nProtocolo: " + protocolo_nfe, "SUCESSO !!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                mensagem_erro = ex.Message;
                MessageBox.Show("A nota " + numero_nota + " foi gravada, mas não foi autorizada !!!\n" + ex.Message, "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
