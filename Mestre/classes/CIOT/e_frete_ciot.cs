/*
 * Builds and sends a Gravar request that registers the motorist or vehicle owner shown on the open
 * cadastro screen with the CIOT service, then reports the outcome in a message box. The document
 * typed on the screen is reduced to digits and used to load the registration row from the
 * database. The name, address, CEP and phone from that row go into the request body, and the body
 * is posted to a service whose host comes from the settings. Every failure, including a closed
 * screen or a missing registration, ends in a single error box; nothing is returned or rethrown.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Npgsql;

namespace Mestre.classes.CIOT
{
    /// <summary>
    /// Cadastro no e-Frete (CIOT) do motorista (1) ou do proprietário do veículo (2) aberto na tela de
    /// cadastro (Ge_04_00), pelo serviço do e-Frete (endereço da configuração
    /// nota_wsEFretePFServico_PefService; os serviços de cadastro ficam no mesmo servidor).
    /// </summary>
    public class e_frete_ciot
    {
        public void Acessa_eFrete(int tipo)
        {
            try
            {
                // When the cadastro form is not open the document is empty, and the exception
                // below turns that into an instruction to the user.
                string documento = padrao.Ge_04_00.ge_04_00 != null ? utilitarios.RetornaNumeros(padrao.Ge_04_00.ge_04_00.txtCgcCic.Text) : "";
                if (documento.Length == 0)
                    throw new Exception("Abra o cadastro do motorista ou do proprietário.");

                // Stripping non-digits on the database side lets a stored "111.222.333-44" match
                // the typed digits "11122233344". The document travels as a parameter rather than
                // inside the SQL text.
                DataTable dt = new sql_padrao1().CarregaDiversos(" AND regexp_replace(d.cgc_cic, '[^0-9]', '', 'g') = @documento", new System.Collections.Generic.List<string> { "1" },
                    new NpgsqlParameter("documento", documento));
                if (dt.Rows.Count == 0)
                    throw new Exception("Cadastro " + documento + " não encontrado!");
                // If several registrations share the same document, only the first row returned is
                // sent.
                DataRow d = dt.Rows[0];

                // Only tipo 1 selects the motorist service, element name and namespace; any other
                // value selects the owner ones.
                string servico = tipo == 1 ? "MotoristasService" : "ProprietariosService";
                string entidade = tipo == 1 ? "Motorista" : "Proprietario";
                string ns = "http://schemas.ipc.adm.br/efrete/" + (tipo == 1 ? "motoristas" : "proprietarios");
                StringBuilder x = new StringBuilder();
                // Every free-text value passes through Esc so that characters like & or < cannot
                // break the XML. The document and the CEP are not escaped because they hold only
                // digits.
                x.Append("<Gravar xmlns=\"" + ns + "\"><GravarRequest><Integrador>" + Esc(Mestre.Properties.Settings.Default.SettingCnpj) + "</Integrador><Versao>1</Versao>");
                x.Append("<" + entidade + "><CNPJCPF>" + documento + "</CNPJCPF><Nome>" + Esc(d["nome"].ToString()) + "</Nome>");
                x.Append("<Endereco><Rua>" + Esc(d["endereco"].ToString()) + "</Rua><Numero>" + Esc(d["numero_imovel"].ToString()) + "</Numero><Bairro>" + Esc(d["bairro"].ToString()) +
                         "</Bairro><CEP>" + utilitarios.RetornaNumeros(d["cep"].ToString()) + "</CEP><CodigoMunicipio>" + Esc(d["codigo_municipio"].ToString()) + "</CodigoMunicipio></Endereco>");
                x.Append("<Telefone>" + Esc(utilitarios.RetornaNumeros(d["fone"].ToString())) + "</Telefone></" + entidade + "></GravarRequest></Gravar>");

                string base_ = new Uri(Mestre.Properties.Settings.Default.nota_wsEFretePFServico_PefService).GetLeftPart(UriPartial.Authority);
                XmlDocument retorno = servico_sefaz.EnviarCorpo(base_ + "/" + servico, x.ToString(), null);
                // The request counts as accepted only when Sucesso reads "true" in any letter
                // case; any other value shows the service's Mensagem as a refusal.
                bool sucesso = string.Equals(servico_sefaz.Valor(retorno, "Sucesso"), "true", StringComparison.OrdinalIgnoreCase);
                string mensagem = sucesso ? entidade + " cadastrado no e-Frete!" : "O e-Frete recusou o cadastro: " + servico_sefaz.Valor(retorno, "Mensagem");
                MessageBox.Show(mensagem, "Atenção!", MessageBoxButtons.OK, sucesso ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                // Validation errors thrown above and transport or parse errors all end here as one
                // message that includes ex.Message.
                MessageBox.Show("Erro ao acessar o e-Frete!\n" + ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// SecurityElement.Escape replaces &lt;, &gt;, &amp;, " and ' with XML entities; a null
        /// value is turned into an empty string first, so the result is never null.
        /// </summary>
        private static string Esc(string s)
        {
            return System.Security.SecurityElement.Escape(s ?? "");
        }
    }
}
