using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using Xunit;
using static Tests.Compras;

namespace Tests
{
    /// <summary>
    /// The PDV's receipt (Fn_19_00 "Emitir cupom" → Nt_08_00): the sale is saved, its NFC-e is made from the order, signed,
    /// sent to the tax authority's stand-in (stubs/sefaz), authorized, stored with its protocol and shown.
    /// </summary>
    [Collection("Banco")]
    public class Cupom
    {
        private static int Empresa { get { return Mestre.Properties.Settings.Default.SettingEmpresa; } }

        /// <summary>
        /// A sale of two products paid in cash to the given client (CPF typed, or "99999" for the consumer who gives none),
        /// then "Emitir cupom"; returns the order's number, the notices shown and the listing of the receipt shown.
        /// </summary>
        private static int VendeEEmite(string cpf, List<string> avisos, out string cupom)
        {
            Sefaz.Prepara();
            new Mestre.classes.comandos_sql().RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "INSERT INTO caixa (empresa_id, usuario, abertura_dia, status, descricao) SELECT @e, 'CAIXA 1', @d, TRUE, '' " +
                "WHERE NOT EXISTS (SELECT 1 FROM caixa WHERE empresa_id = @e AND usuario = 'CAIXA 1' AND abertura_dia = @d)",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", DateTime.Today)));
            Form tela = Abre("Fn_19_00");
            Mestre.Ge_00_00.mestre.primeira_entrada_caixa = "CAIXA 1|" + DateTime.Today;
            try
            {
                Campo<ComboBox>(tela, "CB_tabela").Text = "1";
                foreach (string codigo in new[] { "0001", "0003" })
                {
                    Campo<Control>(tela, "txt_codigo").Text = codigo;
                    Campo<Control>(tela, "txt_qtd").Text = "2,00";
                    avisos.AddRange(Respondendo(DialogResult.OK, () => Chama(tela, "txt_qtd_PreviewKeyDown", tela, new PreviewKeyDownEventArgs(Keys.Return))));
                }
                Campo<Control>(tela, "txt_CNPJ_cliente").Text = cpf;
                Chama(tela, "txt_CNPJ_cliente_PreviewKeyDown", tela, new PreviewKeyDownEventArgs(Keys.Return));
                int pedido = Convert.ToInt32(Consulta("SELECT campo_valor FROM empresa_parametro WHERE empresa_id = @e AND item = 5", new NpgsqlParameter("e", Empresa)).Rows[0][0]) + 1;
                avisos.AddRange(NosDialogos(new Dictionary<string, Action<Form>> { { "Fi_26_00", pagamento => Chama(pagamento, "btnSalvar_Click", pagamento, EventArgs.Empty) } },
                    () => Chama(tela, "SelecionaFormas", 1)));
                avisos.AddRange(Respondendo(DialogResult.OK, () => Chama(tela, "btn_emitir_cupom_Click", tela, EventArgs.Empty)));
                cupom = Financeiro2.RelatorioAberto(avisos);
                return pedido;
            }
            finally
            {
                Mestre.Ge_00_00.mestre.primeira_entrada_caixa = "";
                foreach (Form f in Mestre.Ge_00_00.mestre.MdiChildren.Where(f => f.Name == "Nt_08_00").ToList())
                {
                    avisos.AddRange(((nota.Nt_08_00)f).dtErros.Rows.Cast<DataRow>().Select(r => "Nt_08_00: " + r[0]));
                    Fecha(f);
                }
                Fecha(tela);
            }
        }

        /// <summary>The sale's note (uso 22, model 65): authorized by the stand-in, its protocol stored, its DANFE shown.</summary>
        private static Stubs.Sefaz.ServidorSefaz.Documento Autorizada(int pedido, List<string> avisos, string cupom)
        {
            DataTable nota = Consulta("SELECT nfe_chave_acesso, protocolo_nfe FROM nota WHERE empresa_id = @e AND pedido = @p AND uso = 22 AND modelo_nota = 65",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", pedido));
            Assert.True(nota.Rows.Count == 1, string.Join(" / ", avisos));
            Stubs.Sefaz.ServidorSefaz.Documento autorizada;
            Assert.True(Stubs.Sefaz.ServidorSefaz.Atual.Documentos.TryGetValue(nota.Rows[0]["nfe_chave_acesso"].ToString(), out autorizada), string.Join(" / ", avisos));
            Assert.Equal("65", autorizada.Modelo);
            Assert.Equal(autorizada.Protocolo, nota.Rows[0]["protocolo_nfe"].ToString());
            Assert.Contains("danfe_nfce", cupom);
            Assert.DoesNotContain(avisos, a => a.Contains("DBNull"));
            return autorizada;
        }

        /// <summary>
        /// PDV (Fn_19_00) to the consumer who gives no CPF (diversos 233, "99999"): "Emitir cupom" saves the sale and its NFC-e,
        /// without a recipient, is authorized and shown.
        /// </summary>
        [Fact]
        public void CupomDoConsumidorSemCpfAutorizadoEMostrado()
        {
            List<string> avisos = new List<string>();
            string cupom;
            int pedido = VendeEEmite("99999", avisos, out cupom);
            Assert.DoesNotContain("<dest>", Autorizada(pedido, avisos, cupom).Xml);
        }

        /// <summary>
        /// PDV (Fn_19_00) to a client identified by CPF: "Emitir cupom" saves the sale with no error, and its NFC-e, with the
        /// client as recipient, is authorized and shown.
        /// </summary>
        [Fact]
        public void CupomDoClienteIdentificadoAutorizadoEMostrado()
        {
            List<string> avisos = new List<string>();
            string cupom;
            int pedido = VendeEEmite("52998224725", avisos, out cupom);
            Assert.Contains("<CPF>52998224725</CPF>", Autorizada(pedido, avisos, cupom).Xml);
        }
    }
}
