// Parties of the e-Frete PEF messages: the kinds of Pessoa named by Pessoa's XmlInclude list. No member of
// their own (nothing in the program reads or sets one).
namespace nota.wsEFretePFServico
{
    using System.Xml.Serialization;

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class Destinatario : Pessoa
    {
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class Subcontratante : Pessoa
    {
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class Consignatario : Pessoa
    {
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class TomadorServico : Pessoa
    {
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class Remetente : Pessoa
    {
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class ProprietarioCarga : Pessoa
    {
    }
}
