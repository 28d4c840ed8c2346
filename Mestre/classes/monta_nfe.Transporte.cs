using System;
using System.Data;
using System.Text;

namespace Mestre.classes
{
    /// <summary>monta_nfe: os grupos transp (veículo, reboques, volumes e lacres) e exporta da NF-e.</summary>
    public partial class monta_nfe
    {
        /// <summary>
        /// O que a tela da nota (Nt_02_00) entrega pelo Nt_02_10: o veículo (placa, UF, RNTC), os
        /// reboques (placa, UF, RNTC), os volumes (item, qVol, esp, marca, nVol, pesoL, pesoB) e os
        /// lacres (nLacre, com o item do seu volume). Vazias, a nota vai só com a modalidade do frete.
        /// </summary>
        public DataTable dtVeiculoTransp = new DataTable();
        public DataTable dtReboqueTransp = new DataTable();
        public DataTable dtVolumes = new DataTable();
        public DataTable dtLacre = new DataTable();

        /// <summary>Os itens da nota na tela, com o veículo novo de cada um (colunas de VeicProd; cadastro quando preenchido).</summary>
        public DataTable dtItensNota = new DataTable();

        /// <summary>Os campos do grupo veicProd e as colunas do item em que Nt_02_10 (aba tabVeiculos) os grava.</summary>
        public static readonly string[,] VeicProd =
        {
            { "tpOp", "tipo_operacao" }, { "chassi", "chassi_veiculo" }, { "cCor", "cor_veiculo" }, { "xCor", "descricao_cor" }, { "pot", "potencia_motor" },
            { "cilin", "cilindradas" }, { "pesoL", "peso_liquido" }, { "pesoB", "peso_bruto" }, { "nSerie", "serial" }, { "tpComb", "tipo_combustivel" },
            { "nMotor", "numero_motor" }, { "CMT", "cap_max_tracao" }, { "dist", "distancia_eixos" }, { "anoMod", "ano_modelo" }, { "anoFab", "ano_fabricacao" },
            { "tpPint", "tipo_pintura" }, { "tpVeic", "tipo_veiculo" }, { "espVeic", "especie_veiculo" }, { "VIN", "condicao_vin" }, { "condVeic", "condicao_veiculo" },
            { "cMod", "condicao_marca" }, { "cCorDENATRAN", "codigo_cor" }, { "lota", "capacidade_maxima" }, { "tpRest", "restricao" }
        };

        /// <summary>Os detExport do item (nItem), dos registros da exportação dele ou da nota toda.</summary>
        private string ExportacaoProduto(int nItem)
        {
            if (uf_saida_pais.Length == 0 || !dtExportacao.Columns.Contains("item_produto")) return string.Empty;
            StringBuilder x = new StringBuilder();
            foreach (DataRow r in dtExportacao.Select())
            {
                if (Texto(r, "item_produto") != "0" && Texto(r, "item_produto") != nItem.ToString()) continue;
                bool indireta = Texto(r, "nRE").Length > 0 && Texto(r, "chNFe").Length > 0 && Numero(r, "qExport") > 0;
                if (Texto(r, "nDraw").Length == 0 && !indireta) continue;
                x.Append("<detExport>" + (Texto(r, "nDraw").Length > 0 ? "<nDraw>" + TextoXml(Texto(r, "nDraw")) + "</nDraw>" : "") +
                         (indireta ? "<exportInd><nRE>" + TextoXml(Texto(r, "nRE")) + "</nRE><chNFe>" + TextoXml(Texto(r, "chNFe")) + "</chNFe><qExport>" + NumeroXml(Numero(r, "qExport"), 4) + "</qExport></exportInd>" : "") +
                         "</detExport>");
            }
            return x.ToString();
        }

        /// <summary>O veicProd do item (pelo record_id de nota_item), quando o seu veículo foi preenchido na tela.</summary>
        private string VeiculoProduto(DataRow item)
        {
            if (!dtItensNota.Columns.Contains("cadastro") || !dtItensNota.Columns.Contains("record_id")) return string.Empty;
            foreach (DataRow r in dtItensNota.Select())
            {
                if (Texto(r, "record_id") != Texto(item, "record_id") || Texto(r, "cadastro") != bool.TrueString) continue;
                StringBuilder x = new StringBuilder("<veicProd>");
                for (int i = 0; i < VeicProd.GetLength(0); i++)
                    x.Append("<" + VeicProd[i, 0] + ">" + TextoXml(Texto(r, VeicProd[i, 1])) + "</" + VeicProd[i, 0] + ">");
                return x.Append("</veicProd>").ToString();
            }
            return string.Empty;
        }

        /// <summary>Exportação (Nt_02_30): UF e local de embarque e local de despacho; sem a UF, não há grupo exporta.</summary>
        public string uf_saida_pais = string.Empty;
        /// <summary>Os registros da exportação (nDraw, nRE, chNFe, qExport) por item (item_produto; 0 vale para todos).</summary>
        public DataTable dtExportacao = new DataTable();
        public string local_exportacao = string.Empty;
        public string local_despacho = string.Empty;

        /// <summary>veicTransp, reboque e vol (com os lacres) do grupo transp, depois de modFrete.</summary>
        private string GrupoTransporte()
        {
            StringBuilder x = new StringBuilder();
            foreach (DataRow v in dtVeiculoTransp.Select())
                x.Append(Veiculo("veicTransp", v));
            foreach (DataRow r in dtReboqueTransp.Select())
                x.Append(Veiculo("reboque", r));
            foreach (DataRow v in dtVolumes.Select())
            {
                x.Append("<vol>");
                if (Numero(v, "qVol") > 0) x.Append("<qVol>" + NumeroXml(Numero(v, "qVol"), 0) + "</qVol>");
                if (Texto(v, "esp").Length > 0) x.Append("<esp>" + TextoXml(Texto(v, "esp")) + "</esp>");
                if (Texto(v, "marca").Length > 0) x.Append("<marca>" + TextoXml(Texto(v, "marca")) + "</marca>");
                if (Texto(v, "nVol").Length > 0) x.Append("<nVol>" + TextoXml(Texto(v, "nVol")) + "</nVol>");
                if (Numero(v, "pesoL") > 0) x.Append("<pesoL>" + NumeroXml(Numero(v, "pesoL"), 3) + "</pesoL>");
                if (Numero(v, "pesoB") > 0) x.Append("<pesoB>" + NumeroXml(Numero(v, "pesoB"), 3) + "</pesoB>");
                foreach (DataRow l in dtLacre.Select())
                    if (Texto(l, "item") == Texto(v, "item") && Texto(l, "nLacre").Length > 0)
                        x.Append("<lacres><nLacre>" + TextoXml(Texto(l, "nLacre")) + "</nLacre></lacres>");
                x.Append("</vol>");
            }
            return x.ToString();
        }

        private static string Veiculo(string grupo, DataRow v)
        {
            return "<" + grupo + "><placa>" + TextoXml(Texto(v, "placa")).ToUpper() + "</placa><UF>" + Texto(v, "UF") + "</UF>" +
                   (Texto(v, "RNTC").Length > 0 ? "<RNTC>" + TextoXml(Texto(v, "RNTC")) + "</RNTC>" : "") + "</" + grupo + ">";
        }

        /// <summary>O grupo exporta (depois de infAdic), quando a nota é de exportação.</summary>
        private string GrupoExportacao()
        {
            if (uf_saida_pais.Length == 0) return string.Empty;
            return "<exporta><UFSaidaPais>" + uf_saida_pais + "</UFSaidaPais><xLocExporta>" + TextoXml(local_exportacao) + "</xLocExporta>" +
                   (local_despacho.Length > 0 ? "<xLocDespacho>" + TextoXml(local_despacho) + "</xLocDespacho>" : "") + "</exporta>";
        }
    }
}
