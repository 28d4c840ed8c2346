/*
 * Prints sales orders and consumer receipts as plain text on the default Windows printer. Each
 * public method reads its rows through Consulta, which always filters by the configured company
 * and one document number. It then builds the text in a StringBuilder that Cabecalho starts, Itens
 * fills and the formatting helpers pad to a fixed column width. Imprime finally splits the text
 * into lines and draws them page by page in a monospaced font.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Text;
using Npgsql;

namespace Mestre.classes
{
    /// <summary>
    /// Impressão em bobina na impressora não fiscal (Bematech MP-4200, instalada como impressora do
    /// Windows; a padrão é usada): o pedido de venda e o cupom da NFC-e/CF-e, em texto de 48 colunas.
    /// </summary>
    public class impressoras_nao_fiscais
    {
        /// <summary>
        /// Width used for separator lines, right alignment and item-name truncation; changing it
        /// reshapes every printed line.
        /// </summary>
        private const int COLUNAS = 48;
        private readonly comandos_sql sql_ = new comandos_sql();

        /// <summary>
        /// Read from the settings on every call, so each query follows the company configured at
        /// that moment.
        /// </summary>
        private static int Empresa { get { return Mestre.Properties.Settings.Default.SettingEmpresa; } }

        /// <summary>Imprime o pedido de venda (uso 1): cabeçalho, itens, total e parcelas.</summary>
        public void ImprimePedidoVendaBemaMP4200(int pedido)
        {
            // The LEFT JOIN keeps orders with no matching client; nome_cliente is then DBNull and
            // prints as an empty name.
            DataTable cab = Consulta("SELECT p.*, d.nome AS nome_cliente FROM pedido p LEFT JOIN diversos d ON d.record_id = p.cliente_id " +
                                     "WHERE p.empresa_id = @empresa AND p.pedido = @numero AND p.uso = 1", pedido);
            // Only the header is checked: an order without items or installments still prints,
            // with those sections empty.
            if (cab.Rows.Count == 0)
                throw new Exception("Pedido " + pedido + " não encontrado!");
            DataTable itens = Consulta("SELECT * FROM pedido_item WHERE empresa_id = @empresa AND pedido = @numero AND uso = 1 ORDER BY record_id", pedido);
            DataTable parcelas = Consulta("SELECT * FROM caixa_movimento WHERE empresa_id = @empresa AND pedido = @numero AND uso = 1 ORDER BY parcela", pedido);

            StringBuilder t = Cabecalho("PEDIDO DE VENDA " + pedido);
            t.AppendLine("Cliente: " + cab.Rows[0]["nome_cliente"]);
            t.AppendLine("Emissão: " + Data(cab.Rows[0]["emissao"]));
            Itens(t, itens, "produto", "quantidade", "unitario");
            t.AppendLine(Linha('-'));
            t.AppendLine(Direita("TOTAL: " + Valor(cab.Rows[0]["total_pedido"])));
            foreach (DataRow p in parcelas.Rows)
                t.AppendLine(Data(p["vencimento"]) + "  " + Direita(Valor(p["valor"]), COLUNAS - 12));
            Imprime(t.ToString());
        }

        /// <summary>Imprime o cupom (NFC-e/CF-e) da nota que a tela de notas está gerando.</summary>
        public void ImprimeCupomBemaMP4200()
        {
            // The number comes from the open notes screen; without it the query runs with 0, which
            // normally finds no row and throws below.
            int numero = nota.Nt_02_00.nt_02_00 != null ? nota.Nt_02_00.nt_02_00.numero_nota : 0;
            // Several rows can share a note number; only the one with the highest record_id is
            // used for the total and the key.
            DataTable cab = Consulta("SELECT * FROM nota WHERE empresa_id = @empresa AND nota = @numero ORDER BY record_id DESC LIMIT 1", numero);
            if (cab.Rows.Count == 0)
                throw new Exception("Nota " + numero + " não encontrada!");
            DataTable itens = Consulta("SELECT * FROM nota_item WHERE empresa_id = @empresa AND nota = @numero ORDER BY record_id", numero);
            StringBuilder t = Cabecalho("DOCUMENTO AUXILIAR DA NOTA FISCAL DE CONSUMIDOR ELETRÔNICA");
            t.AppendLine("Número: " + numero);
            Itens(t, itens, "produto", "quantidade", "unitario");
            t.AppendLine(Linha('-'));
            // When the table has no "total" column, the line prints 0,00 instead of failing.
            t.AppendLine(Direita("TOTAL: " + Valor(cab.Rows[0].Table.Columns.Contains("total") ? cab.Rows[0]["total"] : 0)));
            if (cab.Columns.Contains("nfe_chave_acesso"))
            {
                t.AppendLine("Chave de acesso:");
                t.AppendLine(cab.Rows[0]["nfe_chave_acesso"].ToString());
            }
            Imprime(t.ToString());
        }

        private DataTable Consulta(string sql, int numero)
        {
            return sql_.RetornaDataSet(comandos_sql.ComParametros(sql, new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("numero", numero))).Tables[0];
        }

        private static StringBuilder Cabecalho(string titulo)
        {
            StringBuilder t = new StringBuilder();
            // Prints an empty first line when the main form instance is not set.
            t.AppendLine(Mestre.Ge_00_00.mestre != null ? Mestre.Ge_00_00.mestre.nome_empresa : "");
            t.AppendLine(Linha('='));
            t.AppendLine(titulo);
            t.AppendLine(Linha('='));
            return t;
        }

        private static void Itens(StringBuilder t, DataTable itens, string descricao, string quantidade, string unitario)
        {
            foreach (DataRow r in itens.Rows)
            {
                // Falls back to the "codigo" column and then to an empty string, so item tables
                // with other column names still print.
                string nome = r.Table.Columns.Contains(descricao) ? r[descricao].ToString() : (r.Table.Columns.Contains("codigo") ? r["codigo"].ToString() : "");
                double q = r.Table.Columns.Contains(quantidade) && r[quantidade] != DBNull.Value ? Convert.ToDouble(r[quantidade]) : 0;
                double u = r.Table.Columns.Contains(unitario) && r[unitario] != DBNull.Value ? Convert.ToDouble(r[unitario]) : 0;
                t.AppendLine(nome.Length > COLUNAS ? nome.Substring(0, COLUNAS) : nome);
                // Numbers use the current culture; for example a quantity of 2 and a price of 3.5
                // print as 2 with three decimals, 3.5 with two, and 7 with two. PadLeft does not
                // cut text longer than 48 columns.
                t.AppendLine(Direita(q.ToString("n3") + " x " + u.ToString("n2") + " = " + (q * u).ToString("n2")));
            }
        }

        private static string Linha(char c) { return new string(c, COLUNAS); }
        private static string Direita(string s, int largura = COLUNAS) { return s.PadLeft(largura); }
        /// <summary>
        /// Null or DBNull gives the literal "0,00" whatever the culture, while real values follow
        /// the current culture's "n2" format.
        /// </summary>
        private static string Valor(object o) { return o == null || o == DBNull.Value ? "0,00" : Convert.ToDouble(o).ToString("n2"); }
        private static string Data(object o) { return o == null || o == DBNull.Value ? "" : Convert.ToDateTime(o).ToString("dd/MM/yyyy"); }

        /// <summary>Manda o texto à impressora padrão, em fonte de largura fixa.</summary>
        private static void Imprime(string texto)
        {
            // Dropping carriage returns before splitting on line feeds leaves clean lines; the
            // final AppendLine adds one empty line at the end.
            string[] linhas = texto.Replace("\r", "").Split('\n');
            // Kept outside the handler so that each PrintPage call resumes at the first line not
            // yet drawn.
            int proxima = 0;
            using (PrintDocument doc = new PrintDocument())
            using (Font fonte = new Font(FontFamily.GenericMonospace, 8f))
            {
                doc.DocumentName = "Mestre - bobina";
                doc.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top;
                    float altura = fonte.GetHeight(e.Graphics);
                    // Draws only while a whole line still fits above the bottom margin; the
                    // remaining lines go to the next page.
                    while (proxima < linhas.Length && y + altura <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(linhas[proxima++], fonte, Brushes.Black, e.MarginBounds.Left, y);
                        y += altura;
                    }
                    // Setting HasMorePages makes PrintDocument raise PrintPage again until every
                    // line is drawn.
                    e.HasMorePages = proxima < linhas.Length;
                };
                doc.Print();
            }
        }
    }
}
