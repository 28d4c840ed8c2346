// Stand-in for Crystal Reports' report engine (CrystalDecisions.CrystalReports.Engine: ReportDocument,
// ReportClass and the parts of a report the code touches), which no registry here serves and which
// needs Windows. There is no layout renderer: a report keeps what the code hands it (data tables,
// parameter values, sub-reports) and "prints" it as a plain text listing of those values, written to
// the file Export/ExportToDisk are told, to a file in the temp folder (PrintToPrinter), or shown by
// the viewer stand-in (CrystalReportViewer).
namespace CrystalDecisions.CrystalReports.Engine
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using CrystalDecisions.Shared;

    /// <summary>
    /// A report: its data (Database.Tables), its parameters (DataDefinition.ParameterFields), its
    /// sections and sub-reports, and how it is exported (ExportOptions).
    /// </summary>
    public class ReportDocument : Component
    {
        private readonly Database database = new Database();
        private readonly DataDefinition dataDefinition = new DataDefinition();
        private readonly ReportDefinition reportDefinition = new ReportDefinition();
        private readonly Subreports subreports = new Subreports();
        private readonly ExportOptions exportOptions = new ExportOptions();
        private string nomeArquivo;
        private string nomeSubrelatorio;

        public Database Database { get { return database; } }

        public DataDefinition DataDefinition { get { return dataDefinition; } }

        public ReportDefinition ReportDefinition { get { return reportDefinition; } }

        /// <summary>The report's sub-reports, by name; one is made the first time it is named.</summary>
        public Subreports Subreports { get { return subreports; } }

        /// <summary>Where Export writes; the code sets its members.</summary>
        public ExportOptions ExportOptions { get { return exportOptions; } }

        /// <summary>The report's name as the listing shows it.</summary>
        internal virtual string NomeRelatorio
        {
            get
            {
                if (!string.IsNullOrEmpty(nomeSubrelatorio)) return nomeSubrelatorio;
                if (!string.IsNullOrEmpty(nomeArquivo)) return Path.GetFileName(nomeArquivo.Replace('\\', '/'));
                return GetType().Name;
            }
        }

        /// <summary>Takes the report file to use. There is no layout to read: only its name is kept.</summary>
        public void Load(string filename)
        {
            nomeArquivo = filename;
        }

        /// <summary>Hands the report its data: every table of a DataSet, or one table (or view).</summary>
        public void SetDataSource(object dataSet)
        {
            DataSet ds = dataSet as DataSet;
            if (ds != null)
            {
                foreach (DataTable tabela in ds.Tables)
                    database.Tables[tabela.TableName].SetDataSource(tabela);
                return;
            }
            DataTable dt = ComoTabela(dataSet);
            string nome = dt != null && !string.IsNullOrEmpty(dt.TableName) ? dt.TableName : "Tabela" + database.Tables.Count;
            database.Tables[nome].SetDataSource(dataSet);
        }

        public ReportDocument OpenSubreport(string subreportName)
        {
            return subreports[subreportName];
        }

        /// <summary>Writes the listing where ExportOptions says (a disk file).</summary>
        public void Export()
        {
            DiskFileDestinationOptions destino = exportOptions.DestinationOptions as DiskFileDestinationOptions;
            if (destino == null || string.IsNullOrEmpty(destino.DiskFileName))
                throw new InvalidOperationException("Nenhum arquivo de destino foi informado para exportar o relatório " + NomeRelatorio + ".");
            ExportToDisk(exportOptions.ExportFormatType, destino.DiskFileName);
        }

        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            string pasta = Path.GetDirectoryName(Path.GetFullPath(fileName));
            if (!string.IsNullOrEmpty(pasta)) Directory.CreateDirectory(pasta);
            File.WriteAllText(fileName, Listagem(formatType), Encoding.UTF8);
        }

        /// <summary>
        /// "Prints" the report: there is no printer behind the stand-in, so the listing is written,
        /// once per copy, to a file "Impressao <report> <time>.txt" in the temp folder.
        /// </summary>
        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            string listagem = Listagem();
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < Math.Max(1, nCopies); i++)
            {
                if (i > 0) sb.AppendLine().AppendLine(new string('-', 60)).AppendLine();
                sb.Append(listagem);
            }
            string nome = Path.GetFileNameWithoutExtension(NomeRelatorio);
            foreach (char c in Path.GetInvalidFileNameChars()) nome = nome.Replace(c, '_');
            string arquivo = Path.Combine(Path.GetTempPath(), "Impressao " + nome + " " + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".txt");
            File.WriteAllText(arquivo, sb.ToString(), Encoding.UTF8);
        }

        /// <summary>Lets go of the data the report was given.</summary>
        public void Close()
        {
            database.Tables.Limpar();
            dataDefinition.ParameterFields.Limpar();
            subreports.Limpar();
        }

        /// <summary>The plain text listing of what the report would print.</summary>
        internal string Listagem()
        {
            return Listagem(ExportFormatType.NoFormat);
        }

        private string Listagem(ExportFormatType formato)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Relatório: " + NomeRelatorio);
            if (formato != ExportFormatType.NoFormat)
                sb.AppendLine("Formato pedido: " + formato + " (listagem em texto)");
            sb.AppendLine("Gerado em: " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture));
            Escrever(sb, "");
            return sb.ToString();
        }

        private void Escrever(StringBuilder sb, string recuo)
        {
            if (dataDefinition.ParameterFields.Count > 0)
            {
                sb.AppendLine();
                sb.AppendLine(recuo + "Parâmetros:");
                foreach (ParameterFieldDefinition campo in dataDefinition.ParameterFields)
                    sb.AppendLine(recuo + "  " + campo.Name + " = " + campo.CurrentValues);
            }
            foreach (Table tabela in database.Tables)
            {
                DataTable dt = tabela.Dados;
                sb.AppendLine();
                sb.AppendLine(recuo + "Tabela " + tabela.Name + " (" + (dt == null ? 0 : dt.Rows.Count) + " linhas)");
                if (dt == null) continue;
                List<string> colunas = new List<string>();
                foreach (DataColumn coluna in dt.Columns) colunas.Add(coluna.ColumnName);
                sb.AppendLine(recuo + "  " + string.Join(" | ", colunas.ToArray()));
                foreach (DataRow linha in dt.Rows)
                {
                    if (linha.RowState == DataRowState.Deleted) continue;
                    List<string> valores = new List<string>();
                    foreach (DataColumn coluna in dt.Columns) valores.Add(Texto(linha[coluna]));
                    sb.AppendLine(recuo + "  " + string.Join(" | ", valores.ToArray()));
                }
            }
            foreach (ReportDocument sub in subreports)
            {
                sb.AppendLine();
                sb.AppendLine(recuo + "Sub-relatório " + sub.NomeRelatorio + ":");
                sub.Escrever(sb, recuo + "    ");
            }
        }

        private static string Texto(object valor)
        {
            if (valor == null || valor == DBNull.Value) return "";
            if (valor is byte[]) return "(imagem " + ((byte[])valor).Length + " bytes)";
            return Convert.ToString(valor).Replace("\r", " ").Replace("\n", " ");
        }

        internal static DataTable ComoTabela(object dados)
        {
            if (dados is DataTable) return (DataTable)dados;
            if (dados is DataView) return ((DataView)dados).ToTable();
            return null;
        }

        internal void DefinirNomeSubrelatorio(string nome)
        {
            nomeSubrelatorio = nome;
        }
    }

    /// <summary>
    /// Base of the typed report classes the parts hold (one per embedded .rpt). They name their layout
    /// through ResourceName / FullResourceName.
    /// </summary>
    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }

        public virtual string FullResourceName { get; set; }

        public virtual bool NewGenerator { get; set; }

        internal override string NomeRelatorio
        {
            get { return string.IsNullOrEmpty(ResourceName) ? base.NomeRelatorio : ResourceName; }
        }
    }

    public class Database
    {
        private readonly Tables tables = new Tables();

        public Tables Tables { get { return tables; } }
    }

    /// <summary>The report's tables, by name or position; one is made the first time it is named.</summary>
    public class Tables : IEnumerable<Table>
    {
        private readonly List<Table> lista = new List<Table>();

        internal int Count { get { return lista.Count; } }

        public Table this[string name]
        {
            get
            {
                foreach (Table t in lista)
                    if (string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase)) return t;
                Table nova = new Table(name);
                lista.Add(nova);
                return nova;
            }
        }

        public Table this[int index]
        {
            get
            {
                while (lista.Count <= index) lista.Add(new Table("Tabela" + lista.Count));
                return lista[index];
            }
        }

        internal void Limpar()
        {
            lista.Clear();
        }

        public IEnumerator<Table> GetEnumerator()
        {
            return lista.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return lista.GetEnumerator();
        }
    }

    /// <summary>One table of the report and the rows it was given.</summary>
    public class Table
    {
        internal Table(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        /// <summary>The rows handed over, copied at the time they are given.</summary>
        internal DataTable Dados { get; private set; }

        public void SetDataSource(object val)
        {
            DataSet ds = val as DataSet;
            DataTable dt = ds != null
                ? (ds.Tables.Contains(Name) ? ds.Tables[Name] : (ds.Tables.Count > 0 ? ds.Tables[0] : null))
                : ReportDocument.ComoTabela(val);
            Dados = dt == null ? null : dt.Copy();
        }
    }

    public class DataDefinition
    {
        private readonly ParameterFieldDefinitions parameterFields = new ParameterFieldDefinitions();

        public ParameterFieldDefinitions ParameterFields { get { return parameterFields; } }
    }

    /// <summary>The report's parameters, by name or position; one is made the first time it is named.</summary>
    public class ParameterFieldDefinitions : IEnumerable<ParameterFieldDefinition>
    {
        private readonly List<ParameterFieldDefinition> lista = new List<ParameterFieldDefinition>();

        internal int Count { get { return lista.Count; } }

        public ParameterFieldDefinition this[string fieldName]
        {
            get
            {
                foreach (ParameterFieldDefinition p in lista)
                    if (string.Equals(p.Name, fieldName, StringComparison.OrdinalIgnoreCase)) return p;
                ParameterFieldDefinition novo = new ParameterFieldDefinition(fieldName);
                lista.Add(novo);
                return novo;
            }
        }

        public ParameterFieldDefinition this[int index]
        {
            get
            {
                while (lista.Count <= index) lista.Add(new ParameterFieldDefinition("Parametro" + lista.Count));
                return lista[index];
            }
        }

        internal void Limpar()
        {
            lista.Clear();
        }

        public IEnumerator<ParameterFieldDefinition> GetEnumerator()
        {
            return lista.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return lista.GetEnumerator();
        }
    }

    /// <summary>One parameter and the values last applied to it.</summary>
    public class ParameterFieldDefinition : IParameterField
    {
        private ParameterValues valores = new ParameterValues();

        internal ParameterFieldDefinition(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        internal ParameterValues CurrentValues { get { return valores; } }

        public void ApplyCurrentValues(ParameterValues CurrentValues)
        {
            ParameterValues copia = new ParameterValues();
            if (CurrentValues != null) copia.AddRange(CurrentValues);
            valores = copia;
        }
    }

    public class ReportDefinition
    {
        private readonly Sections sections = new Sections();

        public Sections Sections { get { return sections; } }
    }

    /// <summary>The report's sections by position, as the typed report classes read them.</summary>
    public class Sections
    {
        private readonly List<Section> lista = new List<Section>();

        public Section this[int index]
        {
            get
            {
                while (lista.Count <= index) lista.Add(new Section("Section" + (lista.Count + 1)));
                return lista[index];
            }
        }
    }

    public class Section
    {
        internal Section(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    /// <summary>The sub-reports of a report, by name.</summary>
    public class Subreports : IEnumerable<ReportDocument>
    {
        private readonly List<ReportDocument> lista = new List<ReportDocument>();

        public ReportDocument this[string subreportName]
        {
            get
            {
                foreach (ReportDocument r in lista)
                    if (string.Equals(r.NomeRelatorio, subreportName, StringComparison.OrdinalIgnoreCase)) return r;
                ReportDocument novo = new ReportDocument();
                novo.DefinirNomeSubrelatorio(subreportName);
                lista.Add(novo);
                return novo;
            }
        }

        /// <summary>The sub-report at that position; made (named "Subrelatorio N") if there is none yet.</summary>
        public ReportDocument this[int index]
        {
            get
            {
                while (lista.Count <= index)
                {
                    ReportDocument novo = new ReportDocument();
                    novo.DefinirNomeSubrelatorio("Subrelatorio" + lista.Count);
                    lista.Add(novo);
                }
                return lista[index];
            }
        }

        internal void Limpar()
        {
            lista.Clear();
        }

        public IEnumerator<ReportDocument> GetEnumerator()
        {
            return lista.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return lista.GetEnumerator();
        }
    }
}
