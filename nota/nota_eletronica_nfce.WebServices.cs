/*
 * Declares the columns of the shared dtEnderecoWebService table, then passes 626 web service
 * address entries to CriaLinhaWebService, and finally calls CriaColunasWebServiceScan. Each entry
 * is a state code, an address, an operation code (tipo), a versao value of "1" or "2", and a
 * layout value (versao_cte) of "3.10" or "4.00". The calls fall into twenty-four blocks: twelve
 * with layout "3.10", then twelve with "4.00". Within each layout the operation codes run 0, 1, 2,
 * 4, 3, 5, each once with versao "1" and once with "2". Three locals carry a block's settings into
 * all of its calls. Many entries pass an empty address, so code that reads an address has to
 * handle an empty one.
 */
namespace nota
{
    using System.Data.SqlClient;
    using System.Security.Cryptography;
    using System.Windows.Forms;

    public partial class nota_eletronica_nfce
    {
        //metodo para criar os dados do webservice da nfe
        private void CriaColunasWebService()
        {
            // This table is a lookup keyed by state code, environment, layout version and
            // operation type. DataTable.Columns.Add throws DuplicateNameException if a column name
            // already exists, so this method can run only once per instance of
            // dtEnderecoWebService.
            dtEnderecoWebService.Columns.Add("uf", typeof(string));
            // This column is typed int, while every call below passes string codes such as "1" and
            // "2".
            dtEnderecoWebService.Columns.Add("ambiente", typeof(int));
            // Declared as string, like uf and tipo. Across all 626 calls, the two locals versao
            // and versao_cte together take only four values: "1" and "2" for versao, and "3.10"
            // and "4.00" for versao_cte.
            dtEnderecoWebService.Columns.Add("versao", typeof(string));
            // The address column holds the web service address passed as the second argument of
            // each CriaLinhaWebService call.
            dtEnderecoWebService.Columns.Add("endereco", typeof(string));
            // Declared as string. The local tipo takes only the six values "0" to "5" across the
            // whole method, and it is set once at the top of each block, before that block's
            // calls.
            dtEnderecoWebService.Columns.Add("tipo", typeof(string));

            // These three values are reassigned before every block. Each block sets all three, so
            // a block never inherits the values of the one above, and blocks can be moved without
            // changing their rows.
            string versao = "";
            // This holds the layout version of the block: "3.10" for the first twelve blocks and
            // "4.00" for the twelve after the "layout 4.00" marker.
            string versao_cte = "";
            // This holds the operation code. The blocks use 0 for query, 1 for authorization, 2
            // for authorization result, 3 for number voiding, 4 for service status and 5 for
            // events.
            string tipo = "";

            //**********************************************************************************************************************************
            //AMBIENTE DE PRODUÇÃO
            //NFE CONSULTA

            versao = "1";
            // Every row in this half of the method carries layout "3.10". A lookup for "4.00"
            // finds only the rows from the second half.
            versao_cte = "3.10";
            // Each call passes state code first and address second, then tipo, versao and
            // versao_cte. This differs from the column order declared above, so keep each argument
            // in its place.
            tipo = "0";

            // Each state code is a two-digit string. Every block lists the same states in nearly
            // the same order, so one state's rows can be found across blocks by its code.
            CriaLinhaWebService("35", "https://nfce.fazenda.sp.gov.br/ws/nfeconsulta2.asmx", tipo, versao, versao_cte);
            // In this block, states 35, 50, 43, 31, 41, 13, 29, 23, 52, 51 and 26 each get an
            // address of their own, and no two of these eleven share one. Editing one of their
            // lines changes only that state's entry.
            CriaLinhaWebService("50", "https://nfe.fazenda.ms.gov.br/producao/services2/NfeConsulta2", tipo, versao, versao_cte);
            // State 43 uses the same service path as the twelve states from 27 to 17 at the end of
            // this block, but on a different host. The two stay separate entries, so changing the
            // group's host does not reach state 43.
            CriaLinhaWebService("43", "https://nfe.sefazrs.rs.gov.br/ws/NfeConsulta/NfeConsulta2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("31", "https://nfe.fazenda.mg.gov.br/nfe2/services/NfeConsulta2", tipo, versao, versao_cte);
            CriaLinhaWebService("41", "https://nfe.fazenda.pr.gov.br/nfe/NFeConsulta3?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("13", "https://nfe.sefaz.am.gov.br/services2/services/NfeConsulta2", tipo, versao, versao_cte);
            // No address in this method is built from another. Each block spells out every address
            // in full, so state 29's query, authorization, result, status, voiding and events
            // entries must each be changed on their own line.
            CriaLinhaWebService("29", "https://nfe.sefaz.ba.gov.br/webservices/nfenw/NfeConsulta2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("23", "https://nfe.sefaz.ce.gov.br/nfe2/services/NfeConsulta2?wsdl", tipo, versao, versao_cte);
            // In the "3.10" production blocks, state 52 uses one host and folder for query,
            // authorization, result, status, voiding and events. Only the final service name
            // changes from block to block.
            CriaLinhaWebService("52", "https://nfe.sefaz.go.gov.br/nfe/services/v2/NfeConsulta2?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("51", "https://nfe.sefaz.mt.gov.br/nfews/v2/services/NfeConsulta2?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("26", "https://nfe.sefaz.pe.gov.br/nfe-service/services/NfeConsulta2", tipo, versao, versao_cte);
            // States 21, 22 and 15 share the same address here and in most other blocks. Changing
            // the address for one of them means changing the matching lines for the others.
            CriaLinhaWebService("21", "https://www.sefazvirtual.fazenda.gov.br/NfeConsulta2/NfeConsulta2.asmx", tipo, versao, versao_cte);
            // Worked example: a lookup for state 22 with versao "1", tipo "0" and layout "3.10"
            // meets this entry. The same lookup with layout "4.00" meets state 22's entry in the
            // "4.00" production query block, which has an empty address.
            CriaLinhaWebService("22", "https://www.sefazvirtual.fazenda.gov.br/NfeConsulta2/NfeConsulta2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("15", "https://www.sefazvirtual.fazenda.gov.br/NfeConsulta2/NfeConsulta2.asmx", tipo, versao, versao_cte);
            // State 12 appears only in the production query blocks, here and in the "4.00" query
            // block. No other operation or environment has a row for state 12.
            CriaLinhaWebService("12", "https://nfce.svrs.rs.gov.br/ws/NfeConsulta/NfeConsulta2.asmx", tipo, versao, versao_cte);
            // From here to the end of the block, many states share the same address. A change to
            // that address must be repeated on each of these lines.
            CriaLinhaWebService("27", "https://nfce.svrs.rs.gov.br/ws/NfeConsulta/NfeConsulta2.asmx", tipo, versao, versao_cte);
            // Counting state 12, thirteen calls in this block pass this exact address. Of those
            // thirteen, only state 12's call has no counterpart in the homologation query block
            // below.
            CriaLinhaWebService("16", "https://nfce.svrs.rs.gov.br/ws/NfeConsulta/NfeConsulta2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("53", "https://nfce.svrs.rs.gov.br/ws/NfeConsulta/NfeConsulta2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("32", "https://nfce.svrs.rs.gov.br/ws/NfeConsulta/NfeConsulta2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("25", "https://nfce.svrs.rs.gov.br/ws/NfeConsulta/NfeConsulta2.asmx", tipo, versao, versao_cte);
            // States 27, 16, 53, 32, 25, 33, 24, 11, 14, 42, 28 and 17 appear in this relative
            // order in every block of both layouts. Any one of them can therefore be found in a
            // block by its place after state 15.
            CriaLinhaWebService("33", "https://nfce.svrs.rs.gov.br/ws/NfeConsulta/NfeConsulta2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("24", "https://nfce.svrs.rs.gov.br/ws/NfeConsulta/NfeConsulta2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("11", "https://nfce.svrs.rs.gov.br/ws/NfeConsulta/NfeConsulta2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("14", "https://nfce.svrs.rs.gov.br/ws/NfeConsulta/NfeConsulta2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("42", "https://nfce.svrs.rs.gov.br/ws/NfeConsulta/NfeConsulta2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("28", "https://nfce.svrs.rs.gov.br/ws/NfeConsulta/NfeConsulta2.asmx", tipo, versao, versao_cte);
            // With state 17 this block ends at 27 calls. Every other "3.10" block has 26, because
            // state 12 appears in no other "3.10" block.
            CriaLinhaWebService("17", "https://nfce.svrs.rs.gov.br/ws/NfeConsulta/NfeConsulta2.asmx", tipo, versao, versao_cte);

            //**********************************************************************************************************************************
            //AMBIENTE DE HOMOLOGAÇÃO
            versao = "2";
            // The test block for query has no row for state 12, unlike the production block above
            // it.
            versao_cte = "3.10";
            // Operation code "0" and layout "3.10" are the same as in the block above. Only versao
            // changes, from "1" to "2", so that value alone separates these entries from the
            // production query entries for each shared state.
            tipo = "0";
            // State 35's homologation query address has the same path as its production one, on a
            // different host. The same holds for most of its "3.10" homologation entries.
            CriaLinhaWebService("35", "https://homologacao.nfce.fazenda.sp.gov.br/ws/nfeconsulta2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("50", "https://homologacao.nfe.ms.gov.br/homologacao/services2/NfeConsulta2", tipo, versao, versao_cte);
            CriaLinhaWebService("43", "https://homologacao.nfe.sefaz.rs.gov.br/ws/NfeConsulta/NfeConsulta2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("31", "https://hnfe.fazenda.mg.gov.br/nfe2/services/NfeConsulta2", tipo, versao, versao_cte);
            CriaLinhaWebService("41", "https://homologacao.nfe.fazenda.pr.gov.br/nfe/NFeConsulta3?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("13", "https://homnfe.sefaz.am.gov.br/services2/services/NfeConsulta2", tipo, versao, versao_cte);
            CriaLinhaWebService("29", "https://hnfe.sefaz.ba.gov.br/webservices/nfenw/NfeConsulta2.asmx", tipo, versao, versao_cte);
            // This row is added with an empty address. A lookup for state 23 in this environment
            // and operation finds a row but gets no address from it.
            CriaLinhaWebService("23", "", tipo, versao, versao_cte);
            CriaLinhaWebService("52", "https://homolog.sefaz.go.gov.br/nfe/services/v2/NfeConsulta2?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("51", "https://homologacao.sefaz.mt.gov.br/nfews/v2/services/NfeConsulta2?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("26", "https://nfehomolog.sefaz.pe.gov.br/nfe-service/services/NfeConsulta2", tipo, versao, versao_cte);
            // In this block, states 21, 22 and 15 use a homologation host of their own rather than
            // the one shared by states 27 to 17. The authorization homologation block is the only
            // "3.10" block where they join that group.
            CriaLinhaWebService("21", "https://hom.sefazvirtual.fazenda.gov.br/NfeConsulta2/NfeConsulta2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("22", "https://hom.sefazvirtual.fazenda.gov.br/NfeConsulta2/NfeConsulta2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("15", "https://hom.sefazvirtual.fazenda.gov.br/NfeConsulta2/NfeConsulta2.asmx", tipo, versao, versao_cte);
            // The twelve states from 27 to 17 share this homologation address. In the production
            // query block above, state 12 also carried the group's address.
            CriaLinhaWebService("27", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeConsulta/NfeConsulta2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("16", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeConsulta/NfeConsulta2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("53", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeConsulta/NfeConsulta2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("32", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeConsulta/NfeConsulta2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("25", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeConsulta/NfeConsulta2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("33", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeConsulta/NfeConsulta2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("24", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeConsulta/NfeConsulta2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("11", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeConsulta/NfeConsulta2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("14", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeConsulta/NfeConsulta2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("42", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeConsulta/NfeConsulta2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("28", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeConsulta/NfeConsulta2.asmx", tipo, versao, versao_cte);
            // Worked example: a lookup for state 12 with versao "2", tipo "0" and layout "3.10"
            // finds no entry at all. The same lookup for state 23 finds an entry whose address is
            // empty. Code reading the address has to handle both outcomes.
            CriaLinhaWebService("17", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeConsulta/NfeConsulta2.asmx", tipo, versao, versao_cte);

            //**********************************************************************************************************************************
            //NFE -AUTORIZAÇÃO
            //AMBIENTE DE PRODUÇÃO

            versao = "1";
            // Authorization rows use tipo "1". The state list matches the query block, except that
            // state 12 is left out.
            versao_cte = "3.10";
            // Operation code "1" is set here, before any call in this block. A call moved above
            // this assignment would still carry the previous block's code "0", paired with this
            // block's versao "1", and would be filed as a query entry.
            tipo = "1";
            // State 35's authorization address shares host and folder with its query address. Only
            // the service name at the end differs.
            CriaLinhaWebService("35", "https://nfce.fazenda.sp.gov.br/ws/nfeautorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("50", "https://nfe.fazenda.ms.gov.br/producao/services2/NfeAutorizacao", tipo, versao, versao_cte);
            CriaLinhaWebService("43", "https://nfe.sefazrs.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("31", "https://nfe.fazenda.mg.gov.br/nfe2/services/NfeAutorizacao", tipo, versao, versao_cte);
            // In the "3.10" production blocks, state 41 keeps one host for query, authorization,
            // result, status and voiding. Its events entry further down is the exception.
            CriaLinhaWebService("41", "https://nfe.fazenda.pr.gov.br/nfe/NFeAutorizacao3?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("13", "https://nfe.sefaz.am.gov.br/services2/services/NfeAutorizacao", tipo, versao, versao_cte);
            CriaLinhaWebService("29", "https://nfe.sefaz.ba.gov.br/webservices/NfeAutorizacao/NfeAutorizacao.asmx", tipo, versao, versao_cte);
            // State 23 has a full address in every "3.10" production block. In every "3.10"
            // homologation block it is empty.
            CriaLinhaWebService("23", "https://nfe.sefaz.ce.gov.br/nfe2/services/NfeAutorizacao?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("52", "https://nfe.sefaz.go.gov.br/nfe/services/v2/NfeAutorizacao?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("51", "https://nfe.sefaz.mt.gov.br/nfews/v2/services/NfeAutorizacao?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("26", "https://nfe.sefaz.pe.gov.br/nfe-service/services/NfeAutorizacao?wsdl", tipo, versao, versao_cte);
            // State 21 has its own line here, separate from 22 and 15, even though all three point
            // to the same host.
            CriaLinhaWebService("21", "https://www.sefazvirtual.fazenda.gov.br/NfeAutorizacao/NfeAutorizacao.asmx ", tipo, versao, versao_cte);
            CriaLinhaWebService("22", "https://www.sefazvirtual.fazenda.gov.br/NfeAutorizacao/NfeAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("15", "https://www.sefazvirtual.fazenda.gov.br/NfeAutorizacao/NfeAutorizacao.asmx", tipo, versao, versao_cte);
            // As in the query block, the group of twelve uses a different host from state 43 for
            // the same authorization service path. A change to one of these hosts does not carry
            // over to the other.
            CriaLinhaWebService("27", "https://nfce.svrs.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("16", "https://nfce.svrs.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("53", "https://nfce.svrs.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("32", "https://nfce.svrs.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("25", "https://nfce.svrs.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("33", "https://nfce.svrs.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("24", "https://nfce.svrs.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("11", "https://nfce.svrs.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("14", "https://nfce.svrs.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("42", "https://nfce.svrs.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("28", "https://nfce.svrs.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao.asmx", tipo, versao, versao_cte);
            // This is the block's 26th call. Every "3.10" block after the production query block
            // lists the same 26 states in the same order, so blocks line up call by call when
            // compared side by side.
            CriaLinhaWebService("17", "https://nfce.svrs.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao.asmx", tipo, versao, versao_cte);

            //**********************************************************************************************************************************
            //AMBIENTE DE HOMOLOGAÇÃO
            versao = "2";
            versao_cte = "3.10";
            tipo = "1";
            // This homologation address for state 35 is passed again, unchanged, in the "4.00"
            // authorization homologation block. The two entries differ only in layout.
            CriaLinhaWebService("35", "https://homologacao.nfce.fazenda.sp.gov.br/ws/nfeautorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("50", "https://homologacao.nfe.ms.gov.br/homologacao/services2/NfeAutorizacao", tipo, versao, versao_cte);
            CriaLinhaWebService("43", "https://homologacao.nfe.sefaz.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("31", "https://hnfe.fazenda.mg.gov.br/nfe2/services/NfeAutorizacao", tipo, versao, versao_cte);
            CriaLinhaWebService("41", "https://homologacao.nfe.fazenda.pr.gov.br/nfe/NFeAutorizacao3?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("13", "https://homnfe.sefaz.am.gov.br/services2/services/NfeAutorizacao", tipo, versao, versao_cte);
            CriaLinhaWebService("29", "https://hnfe.sefaz.ba.gov.br/webservices/NfeAutorizacao/NfeAutorizacao.asmx", tipo, versao, versao_cte);
            // As in the query test block, state 23 gets a row with an empty address.
            CriaLinhaWebService("23", "", tipo, versao, versao_cte);
            CriaLinhaWebService("52", "https://homolog.sefaz.go.gov.br/nfe/services/v2/NfeAutorizacao?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("51", "https://homologacao.sefaz.mt.gov.br/nfews/v2/services/NfeAutorizacao?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("26", "https://nfehomolog.sefaz.pe.gov.br/nfe-service/services/NfeAutorizacao?wsdl", tipo, versao, versao_cte);
            // In this test block, states 21, 22 and 15 point to the same host as the group of
            // states below them, not to the host used for them in production.
            CriaLinhaWebService("21", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao.asmx", tipo, versao, versao_cte);
            // With states 21, 22 and 15 joining the group here, fifteen calls in this block pass
            // one identical address. That is the longest run of a shared address anywhere in the
            // method.
            CriaLinhaWebService("22", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("15", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("27", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("16", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("53", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("32", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("25", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("33", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("24", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("11", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("14", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("42", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("28", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao.asmx", tipo, versao, versao_cte);
            // After this call the authorization homologation block holds 26 entries, 25 of them
            // with an address. Only state 23 is empty.
            CriaLinhaWebService("17", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao.asmx", tipo, versao, versao_cte);

            //**********************************************************************************************************************************
            //NFE - RET AUTORIZACAO
            //AMBIENTE DE PRODUÇÃO

            versao = "1";
            // Authorization result rows use tipo "2" and follow the same state order as
            // authorization.
            versao_cte = "3.10";
            // In this block, each state's address differs from its authorization address only
            // where the service name appears. The 26 states keep the same order as in
            // authorization.
            tipo = "2";
            CriaLinhaWebService("35", "https://nfce.fazenda.sp.gov.br/ws/nferetautorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("50", "https://nfe.fazenda.ms.gov.br/producao/services2/NfeRetAutorizacao", tipo, versao, versao_cte);
            CriaLinhaWebService("43", "https://nfe.sefazrs.rs.gov.br/ws/NfeRetAutorizacao/NFeRetAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("31", "https://nfe.fazenda.mg.gov.br/nfe2/services/NfeRetAutorizacao", tipo, versao, versao_cte);
            CriaLinhaWebService("41", "https://nfe.fazenda.pr.gov.br/nfe/NFeRetAutorizacao3?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("13", "https://nfe.sefaz.am.gov.br/services2/services/NfeRetAutorizacao", tipo, versao, versao_cte);
            CriaLinhaWebService("29", "https://nfe.sefaz.ba.gov.br/webservices/NfeRetAutorizacao/NfeRetAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("23", "https://nfe.sefaz.ce.gov.br/nfe2/services/NfeRetAutorizacao?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("52", "https://nfe.sefaz.go.gov.br/nfe/services/v2/NfeRetAutorizacao?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("51", "https://nfe.sefaz.mt.gov.br/nfews/v2/services/NfeRetAutorizacao?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("26", "https://nfe.sefaz.pe.gov.br/nfe-service/services/NfeRetAutorizacao?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("21", "https://www.sefazvirtual.fazenda.gov.br/NfeRetAutorizacao/NfeRetAutorizacao.asmx ", tipo, versao, versao_cte);
            CriaLinhaWebService("22", "https://www.sefazvirtual.fazenda.gov.br/NfeRetAutorizacao/NfeRetAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("15", "https://www.sefazvirtual.fazenda.gov.br/NfeRetAutorizacao/NfeRetAutorizacao.asmx", tipo, versao, versao_cte);
            // Here the group of twelve keeps the production host it uses for query and
            // authorization. Among the "3.10" production blocks, only voiding moves the group to
            // another host.
            CriaLinhaWebService("27", "https://nfce.svrs.rs.gov.br/ws/NfeRetAutorizacao/NFeRetAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("16", "https://nfce.svrs.rs.gov.br/ws/NfeRetAutorizacao/NFeRetAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("53", "https://nfce.svrs.rs.gov.br/ws/NfeRetAutorizacao/NFeRetAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("32", "https://nfce.svrs.rs.gov.br/ws/NfeRetAutorizacao/NFeRetAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("25", "https://nfce.svrs.rs.gov.br/ws/NfeRetAutorizacao/NFeRetAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("33", "https://nfce.svrs.rs.gov.br/ws/NfeRetAutorizacao/NFeRetAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("24", "https://nfce.svrs.rs.gov.br/ws/NfeRetAutorizacao/NFeRetAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("11", "https://nfce.svrs.rs.gov.br/ws/NfeRetAutorizacao/NFeRetAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("14", "https://nfce.svrs.rs.gov.br/ws/NfeRetAutorizacao/NFeRetAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("42", "https://nfce.svrs.rs.gov.br/ws/NfeRetAutorizacao/NFeRetAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("28", "https://nfce.svrs.rs.gov.br/ws/NfeRetAutorizacao/NFeRetAutorizacao.asmx", tipo, versao, versao_cte);
            // The production result block ends with 26 calls, all with an address. This holds for
            // every "3.10" production block; the query block is the only one with 27 calls.
            CriaLinhaWebService("17", "https://nfce.svrs.rs.gov.br/ws/NfeRetAutorizacao/NFeRetAutorizacao.asmx", tipo, versao, versao_cte);

            //**********************************************************************************************************************************
            //AMBIENTE DE HOMOLOGAÇÃO
            versao = "2";
            versao_cte = "3.10";
            tipo = "2";
            // State 35's homologation result address is passed again, unchanged, in the "4.00"
            // result homologation block.
            CriaLinhaWebService("35", "https://homologacao.nfce.fazenda.sp.gov.br/ws/nferetautorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("50", "https://homologacao.nfe.ms.gov.br/homologacao/services2/NfeRetAutorizacao", tipo, versao, versao_cte);
            CriaLinhaWebService("43", "https://homologacao.nfe.sefaz.rs.gov.br/ws/NfeRetAutorizacao/NFeRetAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("31", "https://hnfe.fazenda.mg.gov.br/nfe2/services/NfeRetAutorizacao", tipo, versao, versao_cte);
            CriaLinhaWebService("41", "https://homologacao.nfe.fazenda.pr.gov.br/nfe/NFeRetAutorizacao3?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("13", "https://homnfe.sefaz.am.gov.br/services2/services/NfeRetAutorizacao", tipo, versao, versao_cte);
            CriaLinhaWebService("29", "https://hnfe.sefaz.ba.gov.br/webservices/NfeRetAutorizacao/NfeRetAutorizacao.asmx", tipo, versao, versao_cte);
            // State 23 again gets a row with an empty address in the test environment.
            CriaLinhaWebService("23", "", tipo, versao, versao_cte);
            CriaLinhaWebService("52", "https://homolog.sefaz.go.gov.br/nfe/services/v2/NfeRetAutorizacao?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("51", "https://homologacao.sefaz.mt.gov.br/nfews/v2/services/NfeRetAutorizacao?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("26", "https://nfehomolog.sefaz.pe.gov.br/nfe-service/services/NfeRetAutorizacao?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("21", "https://hom.sefazvirtual.fazenda.gov.br/NfeRetAutorizacao/NfeRetAutorizacao.asmx ", tipo, versao, versao_cte);
            // In this block, states 21, 22 and 15 go back to their own shared homologation host.
            // In the authorization homologation block just above, they had joined the group of
            // twelve.
            CriaLinhaWebService("22", "https://hom.sefazvirtual.fazenda.gov.br/NfeRetAutorizacao/NfeRetAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("15", "https://hom.sefazvirtual.fazenda.gov.br/NfeRetAutorizacao/NfeRetAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("27", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeRetAutorizacao/NFeRetAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("16", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeRetAutorizacao/NFeRetAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("53", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeRetAutorizacao/NFeRetAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("32", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeRetAutorizacao/NFeRetAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("25", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeRetAutorizacao/NFeRetAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("33", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeRetAutorizacao/NFeRetAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("24", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeRetAutorizacao/NFeRetAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("11", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeRetAutorizacao/NFeRetAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("14", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeRetAutorizacao/NFeRetAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("42", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeRetAutorizacao/NFeRetAutorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("28", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeRetAutorizacao/NFeRetAutorizacao.asmx", tipo, versao, versao_cte);
            // The result homologation block ends with 26 calls and one empty address, for state
            // 23. The query and authorization homologation blocks have the same counts.
            CriaLinhaWebService("17", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeRetAutorizacao/NFeRetAutorizacao.asmx", tipo, versao, versao_cte);

            //**********************************************************************************************************************************
            //AMBIENTE DE PRODUÇÃO
            //NFE STATUSSERVIÇO

            versao = "1";
            // Service status uses tipo "4". This block comes before number voiding (tipo "3"), so
            // the blocks are not in tipo order. Any lookup must match on tipo, not on where a row
            // sits in the table.
            versao_cte = "3.10";
            tipo = "4";

            // State 35's status address ends in a file name carrying a version digit, as its query
            // and voiding addresses do. Its authorization, result and events addresses carry none.
            CriaLinhaWebService("35", "https://nfce.fazenda.sp.gov.br/ws/nfestatusservico2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("50", "https://nfe.fazenda.ms.gov.br/producao/services2/NfeStatusServico2", tipo, versao, versao_cte);
            CriaLinhaWebService("43", "https://nfe.sefazrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico2.asmx", tipo, versao, versao_cte);
            // State 31's status service name is shorter than the one most states use in this
            // block. A text search for the common service name across this method will not find
            // this line.
            CriaLinhaWebService("31", "https://nfe.fazenda.mg.gov.br/nfe2/services/NfeStatus2", tipo, versao, versao_cte);
            CriaLinhaWebService("41", "https://nfe.fazenda.pr.gov.br/nfe/NFeStatusServico3?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("13", "https://nfe.sefaz.am.gov.br/services2/services/NfeStatusServico2", tipo, versao, versao_cte);
            // State 29's status service name carries no version digit, unlike most of its
            // neighbours. A search for the versioned name also misses it.
            CriaLinhaWebService("29", "https://nfe.sefaz.ba.gov.br/webservices/NfeStatusServico/NfeStatusServico.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("23", "https://nfe.sefaz.ce.gov.br/nfe2/services/NfeStatusServico2?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("52", "https://nfe.sefaz.go.gov.br/nfe/services/v2/NfeStatusServico2?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("51", "https://nfe.sefaz.mt.gov.br/nfews/v2/services/NfeStatusServico2?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("26", "https://nfe.sefaz.pe.gov.br/nfe-service/services/NfeStatusServico2 ", tipo, versao, versao_cte);
            CriaLinhaWebService("21", "https://www.sefazvirtual.fazenda.gov.br/NfeStatusServico2/NfeStatusServico2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("22", "https://www.sefazvirtual.fazenda.gov.br/NfeStatusServico2/NfeStatusServico2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("15", "https://www.sefazvirtual.fazenda.gov.br/NfeStatusServico2/NfeStatusServico2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("27", "https://nfce.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("16", "https://nfce.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("53", "https://nfce.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("32", "https://nfce.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("25", "https://nfce.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("33", "https://nfce.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("24", "https://nfce.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("11", "https://nfce.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("14", "https://nfce.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("42", "https://nfce.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("28", "https://nfce.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico2.asmx", tipo, versao, versao_cte);
            // Worked example: a lookup for state 17 with versao "1", tipo "4" and layout "3.10"
            // meets this entry. With layout "4.00" it meets an entry with an empty address,
            // because the "4.00" production status block gives the group of twelve no address.
            CriaLinhaWebService("17", "https://nfce.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico2.asmx", tipo, versao, versao_cte);

            //**********************************************************************************************************************************
            //NFE STATUSSERVIÇO
            //AMBIENTE DE HOMOLOGAÇÃO

            versao = "2";
            // In the test environment for service status, states 23 and 51 get rows with empty
            // addresses.
            versao_cte = "3.10";
            tipo = "4";

            CriaLinhaWebService("35", "https://homologacao.nfce.fazenda.sp.gov.br/ws/nfestatusservico2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("50", "https://homologacao.nfe.ms.gov.br/homologacao/services2/NfeStatusServico2", tipo, versao, versao_cte);
            CriaLinhaWebService("43", "https://homologacao.nfe.sefaz.rs.gov.br/ws/NfeStatusServico/NfeStatusServico2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("31", "https://hnfe.fazenda.mg.gov.br/nfe2/services/NfeStatus2", tipo, versao, versao_cte);
            CriaLinhaWebService("41", "https://homologacao.nfe.fazenda.pr.gov.br/nfe/NFeStatusServico3?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("13", "https://homnfe.sefaz.am.gov.br/services2/services/NfeStatusServico2", tipo, versao, versao_cte);
            CriaLinhaWebService("29", "https://hnfe.sefaz.ba.gov.br/webservices/NfeStatusServico/NfeStatusServico.asmx", tipo, versao, versao_cte);
            // This row is added with an empty address.
            CriaLinhaWebService("23", "", tipo, versao, versao_cte);
            // State 52 keeps an address in this block although its neighbours 23 and 51 are empty.
            // The empty entries here are therefore not one contiguous run.
            CriaLinhaWebService("52", "https://homolog.sefaz.go.gov.br/nfe/services/v2/NfeStatusServico2?wsdl", tipo, versao, versao_cte);
            // This row is added with an empty address.
            CriaLinhaWebService("51", "", tipo, versao, versao_cte);
            CriaLinhaWebService("26", "https://nfehomolog.sefaz.pe.gov.br/nfe-service/services/NfeStatusServico2", tipo, versao, versao_cte);
            CriaLinhaWebService("21", "https://hom.sefazvirtual.fazenda.gov.br/NfeStatusServico2/NfeStatusServico2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("22", "https://hom.sefazvirtual.fazenda.gov.br/NfeStatusServico2/NfeStatusServico2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("15", "https://hom.sefazvirtual.fazenda.gov.br/NfeStatusServico2/NfeStatusServico2.asmx", tipo, versao, versao_cte);
            // The group of twelve uses the same homologation host here as in the other "3.10"
            // homologation blocks, except authorization, where three more states join it.
            CriaLinhaWebService("27", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("16", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("53", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("32", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("25", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("33", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("24", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("11", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("14", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("42", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("28", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico2.asmx", tipo, versao, versao_cte);
            // The status homologation block ends with 26 calls and 24 addresses, one fewer than
            // the query homologation block's 25.
            CriaLinhaWebService("17", "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico2.asmx", tipo, versao, versao_cte);

            //**********************************************************************************************************************************
            //AMBIENTE DE PRODUÇÃO
            //NFE INUTILIZAÇÃO

            versao = "1";
            // Number voiding uses tipo "3".
            versao_cte = "3.10";
            // Operation code "3" is set only after both status blocks. Within "3.10", the two
            // voiding blocks below are the only ones carrying it.
            tipo = "3";

            CriaLinhaWebService("35", "https://nfce.fazenda.sp.gov.br/ws/nfeinutilizacao2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("50", "https://nfe.fazenda.ms.gov.br/producao/services2/NfeInutilizacao2", tipo, versao, versao_cte);
            // State 43's voiding address is written in lower case, while its other production
            // addresses use mixed case. The host is the same as in its other production entries.
            CriaLinhaWebService("43", "https://nfe.sefazrs.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("31", "https://nfe.fazenda.mg.gov.br/nfe2/services/NfeInutilizacao2", tipo, versao, versao_cte);
            CriaLinhaWebService("41", "https://nfe.fazenda.pr.gov.br/nfe/NFeInutilizacao3?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("13", "https://nfe.sefaz.am.gov.br/services2/services/NfeInutilizacao2", tipo, versao, versao_cte);
            CriaLinhaWebService("29", "https://nfe.sefaz.ba.gov.br/webservices/NfeInutilizacao/NfeInutilizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("23", "https://nfe.sefaz.ce.gov.br/nfe2/services/NfeInutilizacao2?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("52", "https://nfe.sefaz.go.gov.br/nfe/services/v2/NfeInutilizacao2?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("51", "https://nfe.sefaz.mt.gov.br/nfews/v2/services/NfeInutilizacao2?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("26", "https://nfe.sefaz.pe.gov.br/nfe-service/services/NfeInutilizacao2", tipo, versao, versao_cte);
            CriaLinhaWebService("21", "https://www.sefazvirtual.fazenda.gov.br/NfeInutilizacao2/NfeInutilizacao2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("22", "https://www.sefazvirtual.fazenda.gov.br/NfeInutilizacao2/NfeInutilizacao2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("15", "https://www.sefazvirtual.fazenda.gov.br/NfeInutilizacao2/NfeInutilizacao2.asmx", tipo, versao, versao_cte);
            // In this block, states 27 through 17 share one address on a host different from the
            // one used for them in the other production blocks.
            CriaLinhaWebService("27", "https://nfe.sefazvirtual.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao2.asmx", tipo, versao, versao_cte);
            // The group's voiding host here differs from the one the group uses in the other
            // "3.10" production blocks. It also differs from the one in the "4.00" production
            // voiding block, so the group has three production hosts in all.
            CriaLinhaWebService("16", "https://nfe.sefazvirtual.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("53", "https://nfe.sefazvirtual.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("32", "https://nfe.sefazvirtual.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("25", "https://nfe.sefazvirtual.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("33", "https://nfe.sefazvirtual.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("24", "https://nfe.sefazvirtual.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("11", "https://nfe.sefazvirtual.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("14", "https://nfe.sefazvirtual.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("42", "https://nfe.sefazvirtual.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("28", "https://nfe.sefazvirtual.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao2.asmx", tipo, versao, versao_cte);
            // Worked example: a lookup for state 17 with versao "1" and tipo "3" finds two
            // entries, one per layout. Both have an address, on different hosts, so a filter on
            // layout decides which one is returned.
            CriaLinhaWebService("17", "https://nfe.sefazvirtual.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao2.asmx", tipo, versao, versao_cte);

            //**********************************************************************************************************************************
            //NFE INUTILIZAÇÃO
            //AMBIENTE DE HOMOLOGAÇÃO

            versao = "2";
            // In the voiding test block, states 23 and 51 again get rows with empty addresses.
            versao_cte = "3.10";
            tipo = "3";

            CriaLinhaWebService("35", "https://homologacao.nfce.fazenda.sp.gov.br/ws/nfeinutilizacao2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("50", "https://homologacao.nfe.ms.gov.br/homologacao/services2/NfeInutilizacao2", tipo, versao, versao_cte);
            CriaLinhaWebService("43", "https://homologacao.nfe.sefaz.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("31", "https://hnfe.fazenda.mg.gov.br/nfe2/services/NfeInutilizacao2", tipo, versao, versao_cte);
            CriaLinhaWebService("41", "https://homologacao.nfe.fazenda.pr.gov.br/nfe/NFeInutilizacao3?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("13", "https://homnfe.sefaz.am.gov.br/services2/services/NfeInutilizacao2", tipo, versao, versao_cte);
            CriaLinhaWebService("29", "https://hnfe.sefaz.ba.gov.br/webservices/NfeInutilizacao/NfeInutilizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("23", "", tipo, versao, versao_cte);
            CriaLinhaWebService("52", "https://homolog.sefaz.go.gov.br/nfe/services/v2/NfeInutilizacao2?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("51", "", tipo, versao, versao_cte);
            CriaLinhaWebService("26", "https://nfehomolog.sefaz.pe.gov.br/nfe-service/services/NfeInutilizacao2 ", tipo, versao, versao_cte);
            CriaLinhaWebService("21", "https://hom.sefazvirtual.fazenda.gov.br/NfeInutilizacao2/NfeInutilizacao2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("22", "https://hom.sefazvirtual.fazenda.gov.br/NfeInutilizacao2/NfeInutilizacao2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("15", "https://hom.sefazvirtual.fazenda.gov.br/NfeInutilizacao2/NfeInutilizacao2.asmx", tipo, versao, versao_cte);
            // In homologation the group of twelve keeps the host of the other "3.10" homologation
            // blocks. In production, the voiding block had moved the group to another host.
            CriaLinhaWebService("27", "https://nfce-homologacao.svrs.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("16", "https://nfce-homologacao.svrs.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("53", "https://nfce-homologacao.svrs.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("32", "https://nfce-homologacao.svrs.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("25", "https://nfce-homologacao.svrs.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("33", "https://nfce-homologacao.svrs.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("24", "https://nfce-homologacao.svrs.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("11", "https://nfce-homologacao.svrs.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("14", "https://nfce-homologacao.svrs.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("42", "https://nfce-homologacao.svrs.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("28", "https://nfce-homologacao.svrs.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao2.asmx", tipo, versao, versao_cte);
            // The voiding homologation block ends with 26 calls and 24 addresses, the same counts
            // as the status homologation block.
            CriaLinhaWebService("17", "https://nfce-homologacao.svrs.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao2.asmx", tipo, versao, versao_cte);

            //**********************************************************************************************************************************
            //EVENTO CANCELAMENTO E CCE
            //AMBIENTE DE PRODUÇÃO

            versao = "1";
            // Events use tipo "5". These rows are shared by every kind of event sent through this
            // operation, such as cancellation.
            versao_cte = "3.10";
            // Operation code "5" is the last code set in each layout half. No block after an
            // events block uses a higher code.
            tipo = "5";

            CriaLinhaWebService("35", "https://nfce.fazenda.sp.gov.br/ws/recepcaoevento.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("50", "https://nfe.fazenda.ms.gov.br/producao/services2/RecepcaoEvento", tipo, versao, versao_cte);
            CriaLinhaWebService("43", "https://nfe.sefazrs.rs.gov.br/ws/recepcaoevento/recepcaoevento.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("31", "https://nfe.fazenda.mg.gov.br/nfe2/services/RecepcaoEvento", tipo, versao, versao_cte);
            // State 41's events address uses a host and folder that none of its other production
            // entries use.
            CriaLinhaWebService("41", "https://nfe2.fazenda.pr.gov.br/nfe-evento/NFeRecepcaoEvento?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("13", "https://nfe.sefaz.am.gov.br/services2/services/RecepcaoEvento", tipo, versao, versao_cte);
            // State 29's events address sits under a folder that none of its other entries use.
            CriaLinhaWebService("29", "https://nfe.sefaz.ba.gov.br/webservices/sre/recepcaoevento.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("23", "https://nfe.sefaz.ce.gov.br/nfe2/services/RecepcaoEvento", tipo, versao, versao_cte);
            CriaLinhaWebService("52", "https://nfe.sefaz.go.gov.br/nfe/services/v2/RecepcaoEvento?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("51", "https://nfe.sefaz.mt.gov.br/nfews/v2/services/RecepcaoEvento?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("26", "https://nfe.sefaz.pe.gov.br/nfe-service/services/RecepcaoEvento", tipo, versao, versao_cte);
            CriaLinhaWebService("21", "https://www.sefazvirtual.fazenda.gov.br/RecepcaoEvento/RecepcaoEvento.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("22", "https://www.sefazvirtual.fazenda.gov.br/RecepcaoEvento/RecepcaoEvento.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("15", "https://www.sefazvirtual.fazenda.gov.br/RecepcaoEvento/RecepcaoEvento.asmx", tipo, versao, versao_cte);
            // For the group of twelve, the events address is back on the host used for query,
            // authorization, result and status, after the voiding block's different host.
            CriaLinhaWebService("27", "https://nfce.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("16", "https://nfce.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("53", "https://nfce.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("32", "https://nfce.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("25", "https://nfce.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("33", "https://nfce.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("24", "https://nfce.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("11", "https://nfce.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("14", "https://nfce.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("42", "https://nfce.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("28", "https://nfce.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento.asmx", tipo, versao, versao_cte);
            // The production events block has 26 calls, all with an address. Together with the
            // five production blocks before it, the "3.10" production side totals 27 + 5 × 26 =
            // 157 calls.
            CriaLinhaWebService("17", "https://nfce.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento.asmx", tipo, versao, versao_cte);

            //**********************************************************************************************************************************
            //EVENTO CANCELAMENTO E CCE
            //AMBIENTE DE HOMOLOGAÇÃO

            versao = "2";
            // In this events test block, as in the other "3.10" test blocks, state 23 has no
            // address.
            versao_cte = "3.10";
            tipo = "5";

            CriaLinhaWebService("35", "https://homologacao.nfce.fazenda.sp.gov.br/ws/recepcaoevento.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("50", "https://homologacao.nfe.ms.gov.br/homologacao/services2/RecepcaoEvento", tipo, versao, versao_cte);
            CriaLinhaWebService("43", "https://homologacao.nfe.sefaz.rs.gov.br/ws/recepcaoevento/recepcaoevento.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("31", "https://hnfe.fazenda.mg.gov.br/nfe2/services/RecepcaoEvento", tipo, versao, versao_cte);
            CriaLinhaWebService("41", "https://homologacao.nfe.fazenda.pr.gov.br/nfe/NFeRecepcaoEvento?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("13", "https://homnfe.sefaz.am.gov.br/services2/services/RecepcaoEvento", tipo, versao, versao_cte);
            CriaLinhaWebService("29", "https://hnfe.sefaz.ba.gov.br/webservices/sre/recepcaoevento.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("23", "", tipo, versao, versao_cte);
            CriaLinhaWebService("52", "https://homolog.sefaz.go.gov.br/nfe/services/v2/RecepcaoEvento?wsdl", tipo, versao, versao_cte);
            // State 51 has an address in this block, although it is empty in the status and
            // voiding homologation blocks. Whether an entry is empty depends on the block, not on
            // the state alone.
            CriaLinhaWebService("51", "https://homologacao.sefaz.mt.gov.br/nfews/v2/services/RecepcaoEvento?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("26", "https://nfehomolog.sefaz.pe.gov.br/nfe-service/services/RecepcaoEvento", tipo, versao, versao_cte);
            CriaLinhaWebService("21", "https://hom.sefazvirtual.fazenda.gov.br/RecepcaoEvento/RecepcaoEvento.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("22", "https://hom.sefazvirtual.fazenda.gov.br/RecepcaoEvento/RecepcaoEvento.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("15", "https://hom.sefazvirtual.fazenda.gov.br/RecepcaoEvento/RecepcaoEvento.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("27", "https://nfce-homologacao.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("16", "https://nfce-homologacao.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("53", "https://nfce-homologacao.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("32", "https://nfce-homologacao.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("25", "https://nfce-homologacao.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("33", "https://nfce-homologacao.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("24", "https://nfce-homologacao.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("11", "https://nfce-homologacao.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("14", "https://nfce-homologacao.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("42", "https://nfce-homologacao.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("28", "https://nfce-homologacao.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento.asmx", tipo, versao, versao_cte);
            // This is the 313th call and the last one with layout "3.10": the twelve "3.10" blocks
            // make 27 + 11 × 26 calls. The "3.10" homologation side alone makes 6 × 26 = 156 of
            // them.
            CriaLinhaWebService("17", "https://nfce-homologacao.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento.asmx", tipo, versao, versao_cte);


            // layout 4.00
            //**********************************************************************************************************************************
            //AMBIENTE DE PRODUÇÃO
            //NFE CONSULTA

            versao = "1";
            // From here on, every row carries layout "4.00". Rows for "3.10" and "4.00" exist side
            // by side for the same state, environment and operation. A lookup that does not filter
            // on the layout column will find both.
            versao_cte = "4.00";
            // From here the "4.00" blocks repeat the "3.10" sequence of operation codes and versao
            // values. Each block below has a twin above with the same versao and tipo, and the two
            // differ only in layout and addresses.
            tipo = "0";

            // Most production rows for "4.00" are added with empty addresses. Each one still
            // creates a row, so the row count per block stays the same as in the "3.10" blocks.
            CriaLinhaWebService("35", "", tipo, versao, versao_cte);
            // These empty entries match their "3.10" twins in state, versao and tipo. Only the
            // layout and the missing address tell them apart.
            CriaLinhaWebService("50", "", tipo, versao, versao_cte);
            CriaLinhaWebService("43", "", tipo, versao, versao_cte);
            CriaLinhaWebService("31", "", tipo, versao, versao_cte);
            CriaLinhaWebService("41", "", tipo, versao, versao_cte);
            CriaLinhaWebService("13", "", tipo, versao, versao_cte);
            CriaLinhaWebService("29", "", tipo, versao, versao_cte);
            CriaLinhaWebService("23", "", tipo, versao, versao_cte);
            CriaLinhaWebService("52", "", tipo, versao, versao_cte);
            // In this block, only state 51 has a non-empty address.
            CriaLinhaWebService("51", "https://nfe.sefaz.mt.gov.br/nfews/v2/services/NfeConsulta4?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("26", "", tipo, versao, versao_cte);
            CriaLinhaWebService("21", "", tipo, versao, versao_cte);
            CriaLinhaWebService("22", "", tipo, versao, versao_cte);
            // Worked example: in this block, a lookup for state 15 with versao "1", tipo "0" and
            // layout "4.00" finds an entry with no address. Dropping the layout filter also
            // returns the "3.10" entry for state 15, which has one.
            CriaLinhaWebService("15", "", tipo, versao, versao_cte);
            // State 12 appears here with an empty address, as the only "4.00" row for that state.
            CriaLinhaWebService("12", "", tipo, versao, versao_cte);
            // The whole group of twelve is empty here. In the "3.10" production query block, all
            // twelve share one address.
            CriaLinhaWebService("27", "", tipo, versao, versao_cte);
            CriaLinhaWebService("16", "", tipo, versao, versao_cte);
            CriaLinhaWebService("53", "", tipo, versao, versao_cte);
            CriaLinhaWebService("32", "", tipo, versao, versao_cte);
            CriaLinhaWebService("25", "", tipo, versao, versao_cte);
            CriaLinhaWebService("33", "", tipo, versao, versao_cte);
            CriaLinhaWebService("24", "", tipo, versao, versao_cte);
            CriaLinhaWebService("11", "", tipo, versao, versao_cte);
            CriaLinhaWebService("14", "", tipo, versao, versao_cte);
            CriaLinhaWebService("42", "", tipo, versao, versao_cte);
            CriaLinhaWebService("28", "", tipo, versao, versao_cte);
            // With this call the "4.00" production query block matches its "3.10" twin call for
            // call: the same 27 states in the same order, state 12 included.
            CriaLinhaWebService("17", "", tipo, versao, versao_cte);

            //**********************************************************************************************************************************
            //AMBIENTE DE HOMOLOGAÇÃO

            versao = "2";
            // The "4.00" query test block fills addresses for only some states. The rest get rows
            // with empty addresses.
            versao_cte = "4.00";
            tipo = "0";

            // In the "4.00" homologation blocks, state 35 uses two hosts. One serves query,
            // voiding and events; the other serves authorization, result and status. The second is
            // the host of its "3.10" homologation entries.
            CriaLinhaWebService("35", "https://homologacao.nfe.fazenda.sp.gov.br/ws/nfeconsulta4.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("50", "https://homologacao.nfe.ms.gov.br/ws/NFeConsultaProtocolo4", tipo, versao, versao_cte);
            // State 43's "4.00" homologation host differs from its "3.10" one. All six of its
            // "4.00" homologation entries use it.
            CriaLinhaWebService("43", "https://nfe-homologacao.sefazrs.rs.gov.br/ws/NfeConsulta/NfeConsulta4.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("31", "https://hnfe.fazenda.mg.gov.br/nfe2/services/NFeConsultaProtocolo4", tipo, versao, versao_cte);
            // State 41's "4.00" homologation entries all use one host, which differs from its
            // "3.10" homologation host.
            CriaLinhaWebService("41", "https://homologacao.nfe.sefa.pr.gov.br/nfe/NFeConsultaProtocolo4", tipo, versao, versao_cte);
            // State 13 is empty in every "4.00" homologation block except status.
            CriaLinhaWebService("13", "", tipo, versao, versao_cte);
            // State 29 is empty in all six "4.00" homologation blocks. In four of the six "4.00"
            // production blocks it has an address: result, status, voiding and events.
            CriaLinhaWebService("29", "", tipo, versao, versao_cte);
            // State 23 has an address in five of the six "4.00" homologation blocks, all but
            // events. In the "3.10" homologation blocks it has none.
            CriaLinhaWebService("23", "https://nfeh.sefaz.ce.gov.br/nfe4/services/NFeConsultaProtocolo4?WSDL", tipo, versao, versao_cte);
            // State 52 follows the same pattern as state 23 in "4.00" homologation: it has an
            // address in every block except events.
            CriaLinhaWebService("52", "https://homolog.sefaz.go.gov.br/nfe/services/NFeConsultaProtocolo4?wsdl", tipo, versao, versao_cte);
            // State 51 is empty in all six "4.00" homologation blocks. In production it has an
            // address in five of the six "4.00" blocks, all but authorization.
            CriaLinhaWebService("51", "", tipo, versao, versao_cte);
            CriaLinhaWebService("26", "", tipo, versao, versao_cte);
            // States 21, 22 and 15 are empty in every "4.00" block of both environments, with one
            // exception: the status homologation block, where only state 22 has an address.
            CriaLinhaWebService("21", "", tipo, versao, versao_cte);
            CriaLinhaWebService("22", "", tipo, versao, versao_cte);
            CriaLinhaWebService("15", "", tipo, versao, versao_cte);
            // In "4.00" homologation, the group of twelve has addresses only in the status block.
            CriaLinhaWebService("27", "", tipo, versao, versao_cte);
            CriaLinhaWebService("16", "", tipo, versao, versao_cte);
            CriaLinhaWebService("53", "", tipo, versao, versao_cte);
            CriaLinhaWebService("32", "", tipo, versao, versao_cte);
            CriaLinhaWebService("25", "", tipo, versao, versao_cte);
            CriaLinhaWebService("33", "", tipo, versao, versao_cte);
            CriaLinhaWebService("24", "", tipo, versao, versao_cte);
            CriaLinhaWebService("11", "", tipo, versao, versao_cte);
            CriaLinhaWebService("14", "", tipo, versao, versao_cte);
            CriaLinhaWebService("42", "", tipo, versao, versao_cte);
            CriaLinhaWebService("28", "", tipo, versao, versao_cte);
            // The "4.00" query homologation block ends with 26 calls and 7 addresses. The same
            // seven states, 35, 50, 43, 31, 41, 23 and 52, have addresses in the authorization,
            // result and voiding homologation blocks.
            CriaLinhaWebService("17", "", tipo, versao, versao_cte);

            //**********************************************************************************************************************************
            //AMBIENTE DE PRODUÇÃO
            //NFE AUTORIZACAO

            versao = "1";
            // Every production authorization row for "4.00" is added with an empty address.
            versao_cte = "4.00";
            tipo = "1";
            // Worked example: a lookup for state 35 with versao "1" and tipo "1" finds two
            // entries: the "3.10" one with an address and this "4.00" one without. The "3.10"
            // calls come first in this method, so code keeping the first match depends on that
            // order.
            CriaLinhaWebService("35", "", tipo, versao, versao_cte);
            CriaLinhaWebService("50", "", tipo, versao, versao_cte);
            CriaLinhaWebService("43", "", tipo, versao, versao_cte);
            CriaLinhaWebService("31", "", tipo, versao, versao_cte);
            CriaLinhaWebService("41", "", tipo, versao, versao_cte);
            CriaLinhaWebService("13", "", tipo, versao, versao_cte);
            CriaLinhaWebService("29", "", tipo, versao, versao_cte);
            CriaLinhaWebService("23", "", tipo, versao, versao_cte);
            CriaLinhaWebService("52", "", tipo, versao, versao_cte);
            // State 51 has an address in every other "4.00" production block, but here it is empty
            // like every other state.
            CriaLinhaWebService("51", "", tipo, versao, versao_cte);
            CriaLinhaWebService("26", "", tipo, versao, versao_cte);
            CriaLinhaWebService("21", "", tipo, versao, versao_cte);
            CriaLinhaWebService("22", "", tipo, versao, versao_cte);
            CriaLinhaWebService("15", "", tipo, versao, versao_cte);
            CriaLinhaWebService("27", "", tipo, versao, versao_cte);
            CriaLinhaWebService("16", "", tipo, versao, versao_cte);
            CriaLinhaWebService("53", "", tipo, versao, versao_cte);
            CriaLinhaWebService("32", "", tipo, versao, versao_cte);
            CriaLinhaWebService("25", "", tipo, versao, versao_cte);
            CriaLinhaWebService("33", "", tipo, versao, versao_cte);
            CriaLinhaWebService("24", "", tipo, versao, versao_cte);
            CriaLinhaWebService("11", "", tipo, versao, versao_cte);
            CriaLinhaWebService("14", "", tipo, versao, versao_cte);
            CriaLinhaWebService("42", "", tipo, versao, versao_cte);
            CriaLinhaWebService("28", "", tipo, versao, versao_cte);
            // None of the 26 calls in this block passes an address. It is the only block in the
            // method with no address at all.
            CriaLinhaWebService("17", "", tipo, versao, versao_cte);

            //**********************************************************************************************************************************
            //AMBIENTE DE HOMOLOGAÇÃO

            versao = "2";
            // In the "4.00" authorization test block, only states 35, 50, 43, 31, 41, 23 and 52
            // have addresses.
            versao_cte = "4.00";
            tipo = "1";
            CriaLinhaWebService("35", "https://homologacao.nfce.fazenda.sp.gov.br/ws/nfeautorizacao.asmx", tipo, versao, versao_cte);
            // State 50's "4.00" homologation entries share one host and folder across all six
            // operations. Only the service name at the end differs.
            CriaLinhaWebService("50", "https://homologacao.nfe.ms.gov.br/ws/NFeAutorizacao4", tipo, versao, versao_cte);
            CriaLinhaWebService("43", "https://nfe-homologacao.sefazrs.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao4.asmx", tipo, versao, versao_cte);
            // State 31's "4.00" homologation entries keep the host and folder of its "3.10"
            // homologation entries. Only the service name changes.
            CriaLinhaWebService("31", "https://hnfe.fazenda.mg.gov.br/nfe2/services/NFeAutorizacao4", tipo, versao, versao_cte);
            CriaLinhaWebService("41", "https://homologacao.nfe.sefa.pr.gov.br/nfe/NFeAutorizacao4", tipo, versao, versao_cte);
            CriaLinhaWebService("13", "", tipo, versao, versao_cte);
            CriaLinhaWebService("29", "", tipo, versao, versao_cte);
            CriaLinhaWebService("23", "https://nfeh.sefaz.ce.gov.br/nfe4/services/NFeAutorizacao4?WSDL", tipo, versao, versao_cte);
            CriaLinhaWebService("52", "https://homolog.sefaz.go.gov.br/nfe/services/NFeAutorizacao4?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("51", "", tipo, versao, versao_cte);
            CriaLinhaWebService("26", "", tipo, versao, versao_cte);
            CriaLinhaWebService("21", "", tipo, versao, versao_cte);
            CriaLinhaWebService("22", "", tipo, versao, versao_cte);
            CriaLinhaWebService("15", "", tipo, versao, versao_cte);
            CriaLinhaWebService("27", "", tipo, versao, versao_cte);
            CriaLinhaWebService("16", "", tipo, versao, versao_cte);
            CriaLinhaWebService("53", "", tipo, versao, versao_cte);
            CriaLinhaWebService("32", "", tipo, versao, versao_cte);
            CriaLinhaWebService("25", "", tipo, versao, versao_cte);
            CriaLinhaWebService("33", "", tipo, versao, versao_cte);
            CriaLinhaWebService("24", "", tipo, versao, versao_cte);
            CriaLinhaWebService("11", "", tipo, versao, versao_cte);
            CriaLinhaWebService("14", "", tipo, versao, versao_cte);
            CriaLinhaWebService("42", "", tipo, versao, versao_cte);
            CriaLinhaWebService("28", "", tipo, versao, versao_cte);
            // The authorization homologation block ends with 26 calls and 7 addresses. Since the
            // production block above has none, a "4.00" authorization lookup finds an address only
            // with versao "2", and only for those seven states.
            CriaLinhaWebService("17", "", tipo, versao, versao_cte);

            //**********************************************************************************************************************************
            //AMBIENTE DE PRODUÇÃO
            //NFE RETORNO AUTORIZACAO

            versao = "1";
            // In the "4.00" production authorization result block, only states 35, 29 and 51 have
            // addresses.
            versao_cte = "4.00";
            tipo = "2";
            // State 35's "4.00" production host differs from the one its "3.10" production entries
            // use. All four of its filled "4.00" production entries use this newer host.
            CriaLinhaWebService("35", "https://nfe.fazenda.sp.gov.br/ws/nferetautorizacao4.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("50", "", tipo, versao, versao_cte);
            CriaLinhaWebService("43", "", tipo, versao, versao_cte);
            CriaLinhaWebService("31", "", tipo, versao, versao_cte);
            CriaLinhaWebService("41", "", tipo, versao, versao_cte);
            CriaLinhaWebService("13", "", tipo, versao, versao_cte);
            // State 29 has an address in the "4.00" result, status, voiding and events production
            // blocks. Each address sits under its own folder named after the service.
            CriaLinhaWebService("29", "https://nfe.sefaz.ba.gov.br/webservices/NFeRetAutorizacao4/NFeRetAutorizacao4.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("23", "", tipo, versao, versao_cte);
            CriaLinhaWebService("52", "", tipo, versao, versao_cte);
            // State 51's "4.00" production entries keep the host and folders of its "3.10"
            // entries. Only the service name changes.
            CriaLinhaWebService("51", "https://nfe.sefaz.mt.gov.br/nfews/v2/services/NfeRetAutorizacao4?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("26", "", tipo, versao, versao_cte);
            CriaLinhaWebService("21", "", tipo, versao, versao_cte);
            CriaLinhaWebService("22", "", tipo, versao, versao_cte);
            CriaLinhaWebService("15", "", tipo, versao, versao_cte);
            // The group of twelve is empty in this block, but it gets addresses in the voiding and
            // events production blocks further down.
            CriaLinhaWebService("27", "", tipo, versao, versao_cte);
            CriaLinhaWebService("16", "", tipo, versao, versao_cte);
            CriaLinhaWebService("53", "", tipo, versao, versao_cte);
            CriaLinhaWebService("32", "", tipo, versao, versao_cte);
            CriaLinhaWebService("25", "", tipo, versao, versao_cte);
            CriaLinhaWebService("33", "", tipo, versao, versao_cte);
            CriaLinhaWebService("24", "", tipo, versao, versao_cte);
            CriaLinhaWebService("11", "", tipo, versao, versao_cte);
            CriaLinhaWebService("14", "", tipo, versao, versao_cte);
            CriaLinhaWebService("42", "", tipo, versao, versao_cte);
            CriaLinhaWebService("28", "", tipo, versao, versao_cte);
            // Worked example: a result lookup for state 43 with versao "1" finds a "3.10" entry
            // with an address and this block's empty "4.00" entry. For state 35, both layouts have
            // addresses, on different hosts.
            CriaLinhaWebService("17", "", tipo, versao, versao_cte);

            //**********************************************************************************************************************************
            //AMBIENTE DE HOMOLOGAÇÃO

            versao = "2";
            // The "4.00" authorization result test block fills the same states as the "4.00"
            // authorization test block.
            versao_cte = "4.00";
            tipo = "2";
            // This entry repeats state 35's "3.10" result homologation address unchanged, so both
            // layouts point state 35 at the same result address in homologation.
            CriaLinhaWebService("35", "https://homologacao.nfce.fazenda.sp.gov.br/ws/nferetautorizacao.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("50", "https://homologacao.nfe.ms.gov.br/ws/NFeRetAutorizacao4", tipo, versao, versao_cte);
            CriaLinhaWebService("43", "https://nfe-homologacao.sefazrs.rs.gov.br/ws/NfeRetAutorizacao/NFeRetAutorizacao4.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("31", "https://hnfe.fazenda.mg.gov.br/nfe2/services/NFeRetAutorizacao4", tipo, versao, versao_cte);
            CriaLinhaWebService("41", "https://homologacao.nfe.sefa.pr.gov.br/nfe/NFeRetAutorizacao4", tipo, versao, versao_cte);
            CriaLinhaWebService("13", "", tipo, versao, versao_cte);
            CriaLinhaWebService("29", "", tipo, versao, versao_cte);
            CriaLinhaWebService("23", "https://nfeh.sefaz.ce.gov.br/nfe4/services/NFeRetAutorizacao4?WSDL", tipo, versao, versao_cte);
            CriaLinhaWebService("52", "https://homolog.sefaz.go.gov.br/nfe/services/NFeRetAutorizacao4?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("51", "", tipo, versao, versao_cte);
            CriaLinhaWebService("26", "", tipo, versao, versao_cte);
            CriaLinhaWebService("21", "", tipo, versao, versao_cte);
            CriaLinhaWebService("22", "", tipo, versao, versao_cte);
            CriaLinhaWebService("15", "", tipo, versao, versao_cte);
            CriaLinhaWebService("27", "", tipo, versao, versao_cte);
            CriaLinhaWebService("16", "", tipo, versao, versao_cte);
            CriaLinhaWebService("53", "", tipo, versao, versao_cte);
            CriaLinhaWebService("32", "", tipo, versao, versao_cte);
            CriaLinhaWebService("25", "", tipo, versao, versao_cte);
            CriaLinhaWebService("33", "", tipo, versao, versao_cte);
            CriaLinhaWebService("24", "", tipo, versao, versao_cte);
            CriaLinhaWebService("11", "", tipo, versao, versao_cte);
            CriaLinhaWebService("14", "", tipo, versao, versao_cte);
            CriaLinhaWebService("42", "", tipo, versao, versao_cte);
            CriaLinhaWebService("28", "", tipo, versao, versao_cte);
            // After this call the "4.00" half has made 27 + 5 × 26 = 157 calls, and the method 313
            // + 157 = 470 in total.
            CriaLinhaWebService("17", "", tipo, versao, versao_cte);

            //**********************************************************************************************************************************
            //AMBIENTE DE PRODUÇÃO
            //NFE STATUSSERVIÇO

            versao = "1";
            // In the "4.00" production status block, only states 35, 29 and 51 have addresses.
            versao_cte = "4.00";
            tipo = "4";

            // State 35's "4.00" production status address is on the same host as its other filled
            // "4.00" production entries: result, voiding and events.
            CriaLinhaWebService("35", "https://nfe.fazenda.sp.gov.br/ws/nfestatusservico4.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("50", "", tipo, versao, versao_cte);
            CriaLinhaWebService("43", "", tipo, versao, versao_cte);
            CriaLinhaWebService("31", "", tipo, versao, versao_cte);
            CriaLinhaWebService("41", "", tipo, versao, versao_cte);
            CriaLinhaWebService("13", "", tipo, versao, versao_cte);
            CriaLinhaWebService("29", "https://nfe.sefaz.ba.gov.br/webservices/NFeStatusServico4/NFeStatusServico4.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("23", "", tipo, versao, versao_cte);
            CriaLinhaWebService("52", "", tipo, versao, versao_cte);
            CriaLinhaWebService("51", "https://nfe.sefaz.mt.gov.br/nfews/v2/services/NfeStatusServico4?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("26", "", tipo, versao, versao_cte);
            CriaLinhaWebService("21", "", tipo, versao, versao_cte);
            CriaLinhaWebService("22", "", tipo, versao, versao_cte);
            CriaLinhaWebService("15", "", tipo, versao, versao_cte);
            // The group of twelve is empty in the "4.00" production status block but filled in the
            // status homologation block below. This is the reverse of the "4.00" voiding and
            // events blocks, where production is filled and homologation is empty.
            CriaLinhaWebService("27", "", tipo, versao, versao_cte);
            CriaLinhaWebService("16", "", tipo, versao, versao_cte);
            CriaLinhaWebService("53", "", tipo, versao, versao_cte);
            CriaLinhaWebService("32", "", tipo, versao, versao_cte);
            CriaLinhaWebService("25", "", tipo, versao, versao_cte);
            CriaLinhaWebService("33", "", tipo, versao, versao_cte);
            CriaLinhaWebService("24", "", tipo, versao, versao_cte);
            CriaLinhaWebService("11", "", tipo, versao, versao_cte);
            CriaLinhaWebService("14", "", tipo, versao, versao_cte);
            CriaLinhaWebService("42", "", tipo, versao, versao_cte);
            CriaLinhaWebService("28", "", tipo, versao, versao_cte);
            CriaLinhaWebService("17", "", tipo, versao, versao_cte);

            //**********************************************************************************************************************************
            //AMBIENTE DE HOMOLOGAÇÃO
            versao = "2";
            // In the "4.00" status test block, state 22 has an address while states 21 and 15 are
            // empty. This breaks the pattern in which those three states share their rows.
            versao_cte = "4.00";
            tipo = "4";
            CriaLinhaWebService("35", "https://homologacao.nfce.fazenda.sp.gov.br/ws/NFeStatusServico4.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("50", "https://homologacao.nfe.ms.gov.br/ws/NFeStatusServico4", tipo, versao, versao_cte);
            CriaLinhaWebService("43", "https://nfe-homologacao.sefazrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico4.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("31", "https://hnfe.fazenda.mg.gov.br/nfe2/services/NFeStatusServico4", tipo, versao, versao_cte);
            CriaLinhaWebService("41", "https://homologacao.nfe.sefa.pr.gov.br/nfe/NFeStatusServico4", tipo, versao, versao_cte);
            // State 13 has an address in this block only, among all the "4.00" blocks. Its host
            // matches the one in its "3.10" homologation entries.
            CriaLinhaWebService("13", "https://homnfe.sefaz.am.gov.br/services2/services/NfeStatusServico4", tipo, versao, versao_cte);
            CriaLinhaWebService("29", "", tipo, versao, versao_cte);
            CriaLinhaWebService("23", "https://nfeh.sefaz.ce.gov.br/nfe4/services/NFeStatusServico4?WSDL", tipo, versao, versao_cte);
            CriaLinhaWebService("52", "https://homolog.sefaz.go.gov.br/nfe/services/NFeStatusServico4?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("51", "", tipo, versao, versao_cte);
            CriaLinhaWebService("26", "", tipo, versao, versao_cte);
            CriaLinhaWebService("21", "", tipo, versao, versao_cte);
            // State 22's address here is the same one passed for the twelve states from 27 to 17
            // just below, so thirteen calls in this block share it.
            CriaLinhaWebService("22", "https://nfe-homologacao.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico4.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("15", "", tipo, versao, versao_cte);
            // The group's "4.00" status homologation host differs from the host it uses in "3.10"
            // homologation.
            CriaLinhaWebService("27", "https://nfe-homologacao.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico4.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("16", "https://nfe-homologacao.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico4.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("53", "https://nfe-homologacao.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico4.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("32", "https://nfe-homologacao.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico4.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("25", "https://nfe-homologacao.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico4.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("33", "https://nfe-homologacao.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico4.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("24", "https://nfe-homologacao.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico4.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("11", "https://nfe-homologacao.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico4.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("14", "https://nfe-homologacao.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico4.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("42", "https://nfe-homologacao.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico4.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("28", "https://nfe-homologacao.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico4.asmx", tipo, versao, versao_cte);
            // This block has 21 addresses out of 26 calls, the most of any "4.00" block. Only
            // states 29, 51, 26, 21 and 15 are empty.
            CriaLinhaWebService("17", "https://nfe-homologacao.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico4.asmx", tipo, versao, versao_cte);

            //**********************************************************************************************************************************
            //AMBIENTE DE PRODUÇÃO
            //NFE INUTILIZAÇÃO

            versao = "1";
            // In the "4.00" production voiding block, states 35, 29 and 51 have addresses, and
            // states 27 through 17 share one address.
            versao_cte = "4.00";
            tipo = "3";

            CriaLinhaWebService("35", "https://nfe.fazenda.sp.gov.br/ws/nfeinutilizacao4.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("50", "", tipo, versao, versao_cte);
            CriaLinhaWebService("43", "", tipo, versao, versao_cte);
            CriaLinhaWebService("31", "", tipo, versao, versao_cte);
            CriaLinhaWebService("41", "", tipo, versao, versao_cte);
            CriaLinhaWebService("13", "", tipo, versao, versao_cte);
            CriaLinhaWebService("29", "https://nfe.sefaz.ba.gov.br/webservices/NFeInutilizacao4/NFeInutilizacao4.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("23", "", tipo, versao, versao_cte);
            CriaLinhaWebService("52", "", tipo, versao, versao_cte);
            CriaLinhaWebService("51", "https://nfe.sefaz.mt.gov.br/nfews/v2/services/NfeInutilizacao4?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("26", "", tipo, versao, versao_cte);
            CriaLinhaWebService("21", "", tipo, versao, versao_cte);
            CriaLinhaWebService("22", "", tipo, versao, versao_cte);
            CriaLinhaWebService("15", "", tipo, versao, versao_cte);
            // The group's "4.00" production voiding address has the same folder and file as its
            // "3.10" production voiding entries, on a different host.
            CriaLinhaWebService("27", "https://nfe.svrs.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("16", "https://nfe.svrs.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("53", "https://nfe.svrs.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("32", "https://nfe.svrs.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("25", "https://nfe.svrs.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("33", "https://nfe.svrs.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("24", "https://nfe.svrs.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("11", "https://nfe.svrs.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("14", "https://nfe.svrs.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("42", "https://nfe.svrs.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao2.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("28", "https://nfe.svrs.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao2.asmx", tipo, versao, versao_cte);
            // Worked example: for state 33, voiding lookups with versao "1" find an address in
            // both layouts. With versao "2" only the "3.10" entry has one.
            CriaLinhaWebService("17", "https://nfe.svrs.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao2.asmx", tipo, versao, versao_cte);

            //**********************************************************************************************************************************
            //AMBIENTE DE HOMOLOGAÇÃO
            versao = "2";
            // In the "4.00" voiding test block, addresses exist only for states 35, 50, 43, 31,
            // 41, 23 and 52.
            versao_cte = "4.00";
            tipo = "3";

            CriaLinhaWebService("35", "https://homologacao.nfe.fazenda.sp.gov.br/ws/nfeinutilizacao4.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("50", "https://homologacao.nfe.ms.gov.br/ws/NFeInutilizacao4", tipo, versao, versao_cte);
            CriaLinhaWebService("43", "https://nfe-homologacao.sefazrs.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao4.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("31", "https://hnfe.fazenda.mg.gov.br/nfe2/services/NFeInutilizacao4", tipo, versao, versao_cte);
            CriaLinhaWebService("41", "https://homologacao.nfe.sefa.pr.gov.br/nfe/NFeInutilizacao4", tipo, versao, versao_cte);
            CriaLinhaWebService("13", "", tipo, versao, versao_cte);
            CriaLinhaWebService("29", "", tipo, versao, versao_cte);
            CriaLinhaWebService("23", "https://nfeh.sefaz.ce.gov.br/nfe4/services/NFeInutilizacao4?WSDL", tipo, versao, versao_cte);
            CriaLinhaWebService("52", "https://homolog.sefaz.go.gov.br/nfe/services/NFeInutilizacao4?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("51", "", tipo, versao, versao_cte);
            CriaLinhaWebService("26", "", tipo, versao, versao_cte);
            CriaLinhaWebService("21", "", tipo, versao, versao_cte);
            CriaLinhaWebService("22", "", tipo, versao, versao_cte);
            CriaLinhaWebService("15", "", tipo, versao, versao_cte);
            CriaLinhaWebService("27", "", tipo, versao, versao_cte);
            CriaLinhaWebService("16", "", tipo, versao, versao_cte);
            CriaLinhaWebService("53", "", tipo, versao, versao_cte);
            CriaLinhaWebService("32", "", tipo, versao, versao_cte);
            CriaLinhaWebService("25", "", tipo, versao, versao_cte);
            CriaLinhaWebService("33", "", tipo, versao, versao_cte);
            CriaLinhaWebService("24", "", tipo, versao, versao_cte);
            CriaLinhaWebService("11", "", tipo, versao, versao_cte);
            CriaLinhaWebService("14", "", tipo, versao, versao_cte);
            CriaLinhaWebService("42", "", tipo, versao, versao_cte);
            CriaLinhaWebService("28", "", tipo, versao, versao_cte);
            // This is call 574 of 626. The two events blocks that follow add the last 52 calls.
            CriaLinhaWebService("17", "", tipo, versao, versao_cte);

            //**********************************************************************************************************************************
            //AMBIENTE DE PRODUÇÃO
            //NFE EVENTOS

            versao = "1";
            // In the "4.00" production events block, states 35, 29 and 51 have their own
            // addresses, and states 27 through 17 share one address.
            versao_cte = "4.00";
            tipo = "5";
            CriaLinhaWebService("35", "https://nfe.fazenda.sp.gov.br/ws/nferecepcaoevento4.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("50", "", tipo, versao, versao_cte);
            CriaLinhaWebService("43", "", tipo, versao, versao_cte);
            CriaLinhaWebService("31", "", tipo, versao, versao_cte);
            CriaLinhaWebService("41", "", tipo, versao, versao_cte);
            CriaLinhaWebService("13", "", tipo, versao, versao_cte);
            CriaLinhaWebService("29", "https://nfe.sefaz.ba.gov.br/webservices/NFeRecepcaoEvento4/NFeRecepcaoEvento4.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("23", "", tipo, versao, versao_cte);
            CriaLinhaWebService("52", "", tipo, versao, versao_cte);
            CriaLinhaWebService("51", "https://nfe.sefaz.mt.gov.br/nfews/v2/services/RecepcaoEvento4?wsdl", tipo, versao, versao_cte);
            CriaLinhaWebService("26", "", tipo, versao, versao_cte);
            CriaLinhaWebService("21", "", tipo, versao, versao_cte);
            CriaLinhaWebService("22", "", tipo, versao, versao_cte);
            CriaLinhaWebService("15", "", tipo, versao, versao_cte);
            // The group's "4.00" events address has the same path as its "3.10" events entries.
            // Its host is the one used by the group's "4.00" voiding entries.
            CriaLinhaWebService("27", "https://nfe.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("16", "https://nfe.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("53", "https://nfe.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("32", "https://nfe.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("25", "https://nfe.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("33", "https://nfe.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("24", "https://nfe.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("11", "https://nfe.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("14", "https://nfe.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("42", "https://nfe.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("28", "https://nfe.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("17", "https://nfe.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento.asmx", tipo, versao, versao_cte);

            //**********************************************************************************************************************************
            //NFE EVENTOS
            //AMBIENTE DE HOMOLOGAÇÃO

            versao = "2";
            // In the "4.00" events test block, only states 35, 50, 43, 31 and 41 have addresses.
            versao_cte = "4.00";
            tipo = "5";

            // State 35's events homologation address shares its host with its "4.00" query and
            // voiding homologation entries.
            CriaLinhaWebService("35", "https://homologacao.nfe.fazenda.sp.gov.br/ws/nferecepcaoevento4.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("50", "https://homologacao.nfe.ms.gov.br/ws/NFeRecepcaoEvento4", tipo, versao, versao_cte);
            CriaLinhaWebService("43", "https://nfe-homologacao.sefazrs.rs.gov.br/ws/recepcaoevento/recepcaoevento4.asmx", tipo, versao, versao_cte);
            CriaLinhaWebService("31", "https://hnfe.fazenda.mg.gov.br/nfe2/services/NFeRecepcaoEvento4", tipo, versao, versao_cte);
            CriaLinhaWebService("41", "https://homologacao.nfe.sefa.pr.gov.br/nfe/NFeRecepcaoEvento4", tipo, versao, versao_cte);
            CriaLinhaWebService("13", "", tipo, versao, versao_cte);
            CriaLinhaWebService("29", "", tipo, versao, versao_cte);
            // States 23 and 52 have addresses in the other five "4.00" homologation blocks but are
            // empty here. That is why this block has five addresses instead of the usual seven.
            CriaLinhaWebService("23", "", tipo, versao, versao_cte);
            CriaLinhaWebService("52", "", tipo, versao, versao_cte);
            CriaLinhaWebService("51", "", tipo, versao, versao_cte);
            CriaLinhaWebService("26", "", tipo, versao, versao_cte);
            CriaLinhaWebService("21", "", tipo, versao, versao_cte);
            CriaLinhaWebService("22", "", tipo, versao, versao_cte);
            CriaLinhaWebService("15", "", tipo, versao, versao_cte);
            CriaLinhaWebService("27", "", tipo, versao, versao_cte);
            CriaLinhaWebService("16", "", tipo, versao, versao_cte);
            CriaLinhaWebService("53", "", tipo, versao, versao_cte);
            CriaLinhaWebService("32", "", tipo, versao, versao_cte);
            CriaLinhaWebService("25", "", tipo, versao, versao_cte);
            CriaLinhaWebService("33", "", tipo, versao, versao_cte);
            CriaLinhaWebService("24", "", tipo, versao, versao_cte);
            CriaLinhaWebService("11", "", tipo, versao, versao_cte);
            CriaLinhaWebService("14", "", tipo, versao, versao_cte);
            CriaLinhaWebService("42", "", tipo, versao, versao_cte);
            CriaLinhaWebService("28", "", tipo, versao, versao_cte);
            // This is the last of the method's 626 calls to CriaLinhaWebService, 313 for each
            // layout. The table has now been given every entry before CriaColunasWebServiceScan is
            // called.
            CriaLinhaWebService("17", "", tipo, versao, versao_cte);

            // This call runs only after every row above has been added, so any code it runs sees
            // the complete table.
            CriaColunasWebServiceScan();
        }
    }
}
