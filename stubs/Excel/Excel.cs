// Stand-in for Microsoft Excel's COM interop (Microsoft.Office.Interop.Excel), which no registry here
// serves and which needs Excel installed on Windows. It keeps a workbook's cells in memory: Open reads
// a spreadsheet file (.xlsx, or .csv/.txt with ';' or ',' between cells) into them, and the code reads
// cells through Cells[row, column].Value / Value2. Legacy binary .xls files cannot be read here. (The
// parts only read spreadsheets; nothing writes cells or saves a workbook, so no such members are here.)
namespace Microsoft.Office.Interop.Excel
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.IO.Compression;
    using System.Text;
    using System.Xml.Linq;

    /// <summary>The Excel program: its open workbooks.</summary>
    public class Application
    {
        private readonly Workbooks workbooks = new Workbooks();

        public Workbooks Workbooks { get { return workbooks; } }

        /// <summary>Ends the program: the workbooks it holds are dropped.</summary>
        public void Quit()
        {
            workbooks.Limpar();
        }
    }

    public class Workbooks
    {
        private readonly List<Workbook> lista = new List<Workbook>();

        /// <summary>Reads the spreadsheet file into a new workbook. The other arguments are not used.</summary>
        public Workbook Open(string Filename, params object[] opcoes)
        {
            Workbook wb = LeitorPlanilha.Ler(Filename);
            lista.Add(wb);
            return wb;
        }

        internal void Limpar()
        {
            lista.Clear();
        }
    }

    /// <summary>A workbook as the code declares it (the interop's interface type).</summary>
    public class _Workbook
    {
        private readonly Sheets worksheets = new Sheets();

        public Sheets Worksheets { get { return worksheets; } }

        /// <summary>The first sheet (the one a workbook opens on).</summary>
        public Worksheet ActiveSheet { get { return worksheets.Count > 0 ? worksheets[1] : null; } }

        /// <summary>Closes the workbook (the file is left as it was).</summary>
        public void Close(params object[] opcoes)
        {
        }
    }

    public class Workbook : _Workbook
    {
    }

    /// <summary>The sheets of a workbook, by position (from 1) or by name.</summary>
    public class Sheets
    {
        private readonly List<Worksheet> lista = new List<Worksheet>();

        public int Count { get { return lista.Count; } }

        [System.Runtime.CompilerServices.IndexerName("Planilha")]
        public Worksheet this[object Index]
        {
            get { return get_Item(Index); }
        }

        public Worksheet get_Item(object Index)
        {
            if (Index is string)
            {
                foreach (Worksheet ws in lista)
                    if (string.Equals(ws.Name, (string)Index, StringComparison.OrdinalIgnoreCase)) return ws;
                throw new ArgumentException("A planilha '" + Index + "' não existe na pasta de trabalho.");
            }
            int i = Convert.ToInt32(Index);
            if (i < 1 || i > lista.Count) throw new ArgumentOutOfRangeException("Index", "Não há planilha na posição " + i + ".");
            return lista[i - 1];
        }

        internal Worksheet Adicionar(string nome)
        {
            Worksheet ws = new Worksheet { Name = nome };
            lista.Add(ws);
            return ws;
        }
    }

    /// <summary>A sheet as the code declares it (the interop's interface type): its cells by row and column, from 1.</summary>
    public class _Worksheet
    {
        private readonly Dictionary<long, object> celulas = new Dictionary<long, object>();

        public _Worksheet()
        {
            Cells = new Range(this, 0, 0);
            Rows = new Linhas();
        }

        public string Name { get; internal set; }

        public Range Cells { get; private set; }

        /// <summary>The sheet's rows; Rows.Count is one past the last row that holds a value.</summary>
        public Linhas Rows { get; private set; }

        internal object Valor(int linha, int coluna)
        {
            object v;
            return celulas.TryGetValue(Chave(linha, coluna), out v) ? v : null;
        }

        internal void DefinirValor(int linha, int coluna, object valor)
        {
            if (valor == null || (valor is string && (string)valor == "")) return;
            celulas[Chave(linha, coluna)] = valor;
            Rows.Count = Math.Max(Rows.Count, linha + 1);
        }

        private static long Chave(int linha, int coluna)
        {
            return ((long)linha << 20) | (uint)coluna;
        }

        /// <summary>The rows of a sheet, as the loops over them read Rows.Count.</summary>
        public class Linhas
        {
            public int Count { get; internal set; } = 1;
        }
    }

    public class Worksheet : _Worksheet
    {
    }

    /// <summary>
    /// A cell (or, for Cells, the whole sheet indexed by [row, column]). Value gives dates as
    /// DateTime; Value2 gives them as the spreadsheet's day number.
    /// </summary>
    public class Range
    {
        private readonly _Worksheet planilha;
        private readonly int linha;
        private readonly int coluna;

        internal Range(_Worksheet planilha, int linha, int coluna)
        {
            this.planilha = planilha;
            this.linha = linha;
            this.coluna = coluna;
        }

        public Range this[object RowIndex, object ColumnIndex]
        {
            get { return new Range(planilha, Convert.ToInt32(RowIndex), Convert.ToInt32(ColumnIndex)); }
        }

        public object Value
        {
            get
            {
                object v = planilha.Valor(linha, coluna);
                return v is Data ? ((Data)v).Valor : v;
            }
        }

        public object Value2
        {
            get
            {
                object v = planilha.Valor(linha, coluna);
                if (v is Data) return ((Data)v).Valor.ToOADate();
                if (v is DateTime) return ((DateTime)v).ToOADate();
                return v;
            }
        }

        /// <summary>A date read from a file, kept apart from plain numbers so Value and Value2 differ.</summary>
        internal sealed class Data
        {
            public DateTime Valor;

            public override string ToString()
            {
                return Valor.ToString();
            }
        }
    }

    /// <summary>Reads .xlsx (Office Open XML) and .csv/.txt files into a workbook.</summary>
    internal static class LeitorPlanilha
    {
        private static readonly XNamespace ns = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
        private static readonly XNamespace nsRel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
        private static readonly XNamespace nsPkg = "http://schemas.openxmlformats.org/package/2006/relationships";

        public static Workbook Ler(string arquivo)
        {
            if (!File.Exists(arquivo)) throw new FileNotFoundException("Arquivo não encontrado: " + arquivo, arquivo);
            Workbook wb = new Workbook();
            string ext = Path.GetExtension(arquivo).ToLowerInvariant();
            if (ext == ".csv" || ext == ".txt")
                LerCsv(wb, arquivo);
            else if (ext == ".xlsx" || ext == ".xlsm")
                LerXlsx(wb, arquivo);
            else
                throw new NotSupportedException("Formato de planilha não suportado (" + ext + "): salve a planilha como .xlsx ou .csv.");
            return wb;
        }

        private static void LerCsv(Workbook wb, string arquivo)
        {
            Worksheet ws = wb.Worksheets.Adicionar(Path.GetFileNameWithoutExtension(arquivo));
            string[] linhas = File.ReadAllLines(arquivo, Encoding.UTF8);
            char separador = linhas.Length > 0 && linhas[0].IndexOf(';') < 0 && linhas[0].IndexOf(',') >= 0 ? ',' : ';';
            for (int r = 0; r < linhas.Length; r++)
            {
                List<string> campos = Campos(linhas[r], separador);
                for (int c = 0; c < campos.Count; c++)
                    ws.DefinirValor(r + 1, c + 1, Numero(campos[c]));
            }
        }

        private static List<string> Campos(string linha, char separador)
        {
            List<string> campos = new List<string>();
            StringBuilder atual = new StringBuilder();
            bool aspas = false;
            for (int i = 0; i < linha.Length; i++)
            {
                char ch = linha[i];
                if (aspas)
                {
                    if (ch == '"' && i + 1 < linha.Length && linha[i + 1] == '"') { atual.Append('"'); i++; }
                    else if (ch == '"') aspas = false;
                    else atual.Append(ch);
                }
                else if (ch == '"') aspas = true;
                else if (ch == separador) { campos.Add(atual.ToString()); atual.Clear(); }
                else atual.Append(ch);
            }
            campos.Add(atual.ToString());
            return campos;
        }

        /// <summary>A cell text that is a plain number is kept as a number, as Excel would.</summary>
        private static object Numero(string texto)
        {
            double d;
            if (texto.Length > 0 && texto.Trim() == texto && double.TryParse(texto, NumberStyles.Float, CultureInfo.CurrentCulture, out d))
                return d;
            return texto;
        }

        private static void LerXlsx(Workbook wb, string arquivo)
        {
            using (FileStream fs = File.OpenRead(arquivo))
            using (ZipArchive zip = new ZipArchive(fs, ZipArchiveMode.Read))
            {
                List<string> compartilhadas = new List<string>();
                XDocument sst = Xml(zip, "xl/sharedStrings.xml");
                if (sst != null)
                    foreach (XElement si in sst.Root.Elements(ns + "si"))
                        compartilhadas.Add(TextoRico(si));

                HashSet<int> estilosData = EstilosDeData(Xml(zip, "xl/styles.xml"));

                Dictionary<string, string> alvos = new Dictionary<string, string>();
                XDocument rels = Xml(zip, "xl/_rels/workbook.xml.rels");
                if (rels != null)
                    foreach (XElement rel in rels.Root.Elements(nsPkg + "Relationship"))
                        alvos[(string)rel.Attribute("Id")] = (string)rel.Attribute("Target");

                XDocument livro = Xml(zip, "xl/workbook.xml");
                foreach (XElement sheet in livro.Root.Element(ns + "sheets").Elements(ns + "sheet"))
                {
                    Worksheet ws = wb.Worksheets.Adicionar((string)sheet.Attribute("name"));
                    string alvo;
                    if (!alvos.TryGetValue((string)sheet.Attribute(nsRel + "id") ?? "", out alvo)) continue;
                    alvo = alvo.StartsWith("/") ? alvo.TrimStart('/') : "xl/" + alvo;
                    XDocument dados = Xml(zip, alvo);
                    if (dados == null) continue;
                    foreach (XElement c in dados.Descendants(ns + "c"))
                    {
                        int linha, coluna;
                        if (!Referencia((string)c.Attribute("r"), out linha, out coluna)) continue;
                        ws.DefinirValor(linha, coluna, ValorCelula(c, compartilhadas, estilosData));
                    }
                }
            }
        }

        private static object ValorCelula(XElement c, List<string> compartilhadas, HashSet<int> estilosData)
        {
            string tipo = (string)c.Attribute("t");
            string v = (string)c.Element(ns + "v");
            switch (tipo)
            {
                case "s":
                    int i;
                    return int.TryParse(v, out i) && i >= 0 && i < compartilhadas.Count ? compartilhadas[i] : null;
                case "inlineStr":
                    XElement ist = c.Element(ns + "is");
                    return ist == null ? null : TextoRico(ist);
                case "str":
                case "e":
                    return v;
                case "b":
                    return v == "1";
                default:
                    double d;
                    if (v == null || !double.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return v;
                    int estilo;
                    if (int.TryParse((string)c.Attribute("s"), out estilo) && estilosData.Contains(estilo))
                        return new Range.Data { Valor = DateTime.FromOADate(d) };
                    return d;
            }
        }

        /// <summary>The cell styles (cellXfs positions) whose number format shows a date.</summary>
        private static HashSet<int> EstilosDeData(XDocument estilos)
        {
            HashSet<int> resultado = new HashSet<int>();
            if (estilos == null) return resultado;
            HashSet<int> formatosData = new HashSet<int>();
            for (int f = 14; f <= 22; f++) formatosData.Add(f);
            for (int f = 45; f <= 47; f++) formatosData.Add(f);
            XElement numFmts = estilos.Root.Element(ns + "numFmts");
            if (numFmts != null)
                foreach (XElement nf in numFmts.Elements(ns + "numFmt"))
                {
                    string codigo = ((string)nf.Attribute("formatCode") ?? "").ToLowerInvariant();
                    // Quoted text and [colour] parts are not date letters.
                    codigo = System.Text.RegularExpressions.Regex.Replace(codigo, "\"[^\"]*\"|\\[[^\\]]*\\]", "");
                    int id;
                    if (int.TryParse((string)nf.Attribute("numFmtId"), out id) && codigo.IndexOfAny(new char[] { 'd', 'y' }) >= 0)
                        formatosData.Add(id);
                }
            XElement cellXfs = estilos.Root.Element(ns + "cellXfs");
            if (cellXfs != null)
            {
                int pos = 0;
                foreach (XElement xf in cellXfs.Elements(ns + "xf"))
                {
                    int id;
                    if (int.TryParse((string)xf.Attribute("numFmtId"), out id) && formatosData.Contains(id)) resultado.Add(pos);
                    pos++;
                }
            }
            return resultado;
        }

        private static string TextoRico(XElement e)
        {
            StringBuilder sb = new StringBuilder();
            foreach (XElement t in e.Descendants(ns + "t"))
            {
                if (t.Ancestors(ns + "rPh").GetEnumerator().MoveNext()) continue;
                sb.Append(t.Value);
            }
            return sb.ToString();
        }

        /// <summary>"B12" → row 12, column 2.</summary>
        private static bool Referencia(string r, out int linha, out int coluna)
        {
            linha = 0;
            coluna = 0;
            if (string.IsNullOrEmpty(r)) return false;
            int i = 0;
            while (i < r.Length && char.IsLetter(r[i]))
            {
                coluna = coluna * 26 + (char.ToUpperInvariant(r[i]) - 'A' + 1);
                i++;
            }
            return coluna > 0 && int.TryParse(r.Substring(i), out linha) && linha > 0;
        }

        private static XDocument Xml(ZipArchive zip, string nome)
        {
            ZipArchiveEntry entrada = zip.GetEntry(nome);
            if (entrada == null) return null;
            using (Stream s = entrada.Open())
                return XDocument.Load(s);
        }
    }
}
