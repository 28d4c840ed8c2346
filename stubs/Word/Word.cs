// Stand-in for Microsoft Word's COM interop (Microsoft.Office.Interop.Word), which no registry here
// serves and which needs Word installed on Windows. Documents.Open reads a document file (.docx text,
// .rtf or plain text); its Content can be copied to the clipboard, as the caller does to paste it into
// a rich text box.
namespace Microsoft.Office.Interop.Word
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.IO.Compression;
    using System.Text;
    using System.Xml.Linq;

    public enum WdSaveOptions
    {
        wdDoNotSaveChanges = 0,
        wdPromptToSaveChanges = -2,
        wdSaveChanges = -1
    }

    /// <summary>The Word program: its open documents.</summary>
    public class Application
    {
        private readonly Documents documents = new Documents();

        public Documents Documents { get { return documents; } }

        /// <summary>Ends the program: its documents are closed without saving.</summary>
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            documents.Limpar();
        }
    }

    public class Documents : IEnumerable
    {
        private readonly List<Document> lista = new List<Document>();

        public int Count { get { return lista.Count; } }

        /// <summary>Reads the document file. The other arguments are not used.</summary>
        public Document Open(ref object FileName, params object[] opcoes)
        {
            Document doc = new Document(this, Convert.ToString(FileName));
            lista.Add(doc);
            return doc;
        }

        internal void Remover(Document doc)
        {
            lista.Remove(doc);
        }

        internal void Limpar()
        {
            lista.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return new List<Document>(lista).GetEnumerator();
        }
    }

    public class Document
    {
        private readonly Documents dono;

        internal Document(Documents dono, string arquivo)
        {
            this.dono = dono;
            if (!File.Exists(arquivo)) throw new FileNotFoundException("Arquivo não encontrado: " + arquivo, arquivo);
            FullName = Path.GetFullPath(arquivo);
            string ext = Path.GetExtension(arquivo).ToLowerInvariant();
            if (ext == ".docx")
                Content = new Range(TextoDocx(arquivo), false);
            else if (ext == ".rtf" || File.ReadAllText(arquivo).StartsWith("{\\rtf"))
                Content = new Range(File.ReadAllText(arquivo), true);
            else
                Content = new Range(File.ReadAllText(arquivo, Encoding.UTF8), false);
        }

        public string FullName { get; private set; }

        /// <summary>The whole text of the document.</summary>
        public Range Content { get; private set; }

        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            dono.Remover(this);
        }

        /// <summary>The paragraphs of word/document.xml, one per line.</summary>
        private static string TextoDocx(string arquivo)
        {
            XNamespace w = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
            StringBuilder sb = new StringBuilder();
            using (FileStream fs = File.OpenRead(arquivo))
            using (ZipArchive zip = new ZipArchive(fs, ZipArchiveMode.Read))
            {
                ZipArchiveEntry entrada = zip.GetEntry("word/document.xml");
                if (entrada == null) return "";
                XDocument doc;
                using (Stream s = entrada.Open()) doc = XDocument.Load(s);
                foreach (XElement p in doc.Descendants(w + "p"))
                {
                    foreach (XElement e in p.Descendants())
                    {
                        if (e.Name == w + "t") sb.Append(e.Value);
                        else if (e.Name == w + "tab") sb.Append('\t');
                        else if (e.Name == w + "br") sb.AppendLine();
                    }
                    sb.AppendLine();
                }
            }
            return sb.ToString();
        }
    }

    /// <summary>A stretch of a document's text.</summary>
    public class Range
    {
        private readonly string conteudo;
        private readonly bool rtf;

        internal Range(string conteudo, bool rtf)
        {
            this.conteudo = conteudo;
            this.rtf = rtf;
        }

        public void Select()
        {
        }

        /// <summary>Puts the text on the clipboard (as rich text for an .rtf document).</summary>
        public void Copy()
        {
            System.Windows.Forms.DataObject dados = new System.Windows.Forms.DataObject();
            if (rtf) dados.SetData(System.Windows.Forms.DataFormats.Rtf, conteudo);
            else dados.SetData(System.Windows.Forms.DataFormats.UnicodeText, conteudo);
            System.Windows.Forms.Clipboard.SetDataObject(dados, true);
        }
    }
}
