using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace Mestre.classes
{
    /// <summary>
    /// Preferências de uma tela guardadas neste computador, para o usuário do Windows
    /// (arquivo XML em ApplicationData\Mestre\custom_settings\&lt;tela&gt;.xml).
    /// </summary>
    public class custom_settings
    {
        private readonly string arquivo;

        public custom_settings(string tela)
        {
            string pasta = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Mestre", "custom_settings");
            arquivo = Path.Combine(pasta, tela + ".xml");
        }

        /// <summary>O valor guardado (texto); lança exceção se a preferência não existe.</summary>
        public object RetornaPropriedade(string nome)
        {
            Dictionary<string, string> valores = Le();
            string valor;
            if (!valores.TryGetValue(nome, out valor))
                throw new KeyNotFoundException("Configuração '" + nome + "' não encontrada.");
            return valor;
        }

        /// <summary>Guarda as preferências (Key = nome, Value = valor), mantendo as demais já guardadas.</summary>
        public void SalvarCofig(List<DictionaryEntry> configuracoes)
        {
            Dictionary<string, string> valores = Le();
            foreach (DictionaryEntry de in configuracoes)
                valores[Convert.ToString(de.Key)] = de.Value == null ? "" : Convert.ToString(de.Value, System.Globalization.CultureInfo.InvariantCulture);

            XElement raiz = new XElement("configuracoes");
            foreach (KeyValuePair<string, string> kv in valores)
                raiz.Add(new XElement("item", new XAttribute("nome", kv.Key), kv.Value));
            Directory.CreateDirectory(Path.GetDirectoryName(arquivo));
            new XDocument(raiz).Save(arquivo);
        }

        private Dictionary<string, string> Le()
        {
            Dictionary<string, string> valores = new Dictionary<string, string>();
            if (File.Exists(arquivo))
                foreach (XElement item in XDocument.Load(arquivo).Root.Elements("item"))
                    valores[(string)item.Attribute("nome")] = item.Value;
            return valores;
        }
    }
}
