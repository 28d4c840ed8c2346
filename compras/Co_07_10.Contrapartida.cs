/*
 * Records one side of a purchase's accounting in the shared dataset of the ComprasCompleto form.
 * CriaCorrenteContra adds an entry to its corrente table, numbered by incrementing MAX_Corrente.
 * It then links that entry to the entry numbered by Numeropartida with two contrapartida rows, one
 * for each direction. The entry's text, pedido and note numbers come from ComprasCompleto's
 * note-number box and its first pedido row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Meus_Controles;
using CrystalDecisions.CrystalReports.Engine;
using padrao;
using dataset;
using requisicao;

namespace compras
{
    public partial class Co_07_10 : Form_pai2
    {
        public void CriaCorrenteContra(double valor, DateTime emissao, Int32 caixa, Int32 aux_conta, Int32 tipo, Int32 nrocomum)
        {
            System.Data.DataRow[] foundRows = Co_07_00.ComprasCompleto.dts1.contas.Select("auxiliar='" + aux_conta.ToString() + "'");
            // Insert a new row in the corrente dataTable
            MAX_Corrente++;
            // MAX_Corrente has already been incremented, so this entry's numero and both
            // contrapartida links use the new value.
            dts1.correnteRow TRlinha = Co_07_00.ComprasCompleto.dts1.corrente.NewcorrenteRow();
            TRlinha.empresa_id = Empresa;

            TRlinha.historico_id = 6;
            TRlinha.valor = valor;
            TRlinha.data = emissao;
            TRlinha.status = true;
            TRlinha.complemento = "COMPRA N°" + Co_07_00.ComprasCompleto.txtNumeroNota.Text.Trim() + " PEDIDO " + Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["pedido"].ToString() + " " + txtComplemento.Text.Trim();
            TRlinha.caixa_id = caixa;
            TRlinha.auxiliar_conta = aux_conta;
            TRlinha.diversos_id = 0;
            TRlinha.auxiliar_centrocusto = 0;

            TRlinha.historico = "COMPRA";
            TRlinha.hora = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
            // The description is cut to 50 characters before single quotes are removed. For
            // example, a 60-character name containing two quotes ends up 48 characters long.
            TRlinha.nome_conta = foundRows[0]["descricao"].ToString().Length > 50 ? foundRows[0]["descricao"].ToString().Substring(0, 50).Replace("'", "") : foundRows[0]["descricao"].ToString().Replace("'", "");
            TRlinha.lancamento = DateTime.Now;
            TRlinha.numero = MAX_Corrente;
            TRlinha.tipo = tipo;

            // Both numero_banco and nota parse the note-number text with Convert.ToInt32, so text
            // that is not numeric throws a FormatException here.
            TRlinha.numero_banco = Convert.ToInt32(Co_07_00.ComprasCompleto.txtNumeroNota.Text);
            TRlinha.cartao = 0;
            TRlinha.operacao = 0;
            TRlinha.convenio_id = 0;
            // Reads the first pedido row, the same one used in the complemento text, so that table
            // needs at least one row.
            TRlinha.pedido = Convert.ToInt32(Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["pedido"]);
            TRlinha.contra = true;
            TRlinha.situacao = true;
            TRlinha.titulo = 0;

            TRlinha.baixa = 0;
            TRlinha.nrocomum = nrocomum;
            TRlinha.nota = Convert.ToInt32(Co_07_00.ComprasCompleto.txtNumeroNota.Text.Trim());
            TRlinha.modelo_nota = Co_07_00.ComprasCompleto.modelo_nota;
            TRlinha.uso = 7;


            Co_07_00.ComprasCompleto.dts1.corrente.Rows.Add(TRlinha);
            //CORRENTE - X CONTA
            dts1.contrapartidaRow Crlinha = Co_07_00.ComprasCompleto.dts1.contrapartida.NewcontrapartidaRow();


            Crlinha.empresa_id = Empresa;


            // The first link points from Numeropartida to the new entry, and the second row
            // reverses it. Both use the field NumeroComum.
            Crlinha.conta = Numeropartida;
            Crlinha.contra = MAX_Corrente;
            Crlinha.nrocomum = NumeroComum;
            Co_07_00.ComprasCompleto.dts1.contrapartida.Rows.Add(Crlinha);

            //CONTA - X CORRENTE
            dts1.contrapartidaRow Crlinha2 = Co_07_00.ComprasCompleto.dts1.contrapartida.NewcontrapartidaRow();

            Crlinha2.empresa_id = Empresa;
            Crlinha2.conta = MAX_Corrente;
            Crlinha2.contra = Numeropartida;
            Crlinha2.nrocomum = NumeroComum;
            Co_07_00.ComprasCompleto.dts1.contrapartida.Rows.Add(Crlinha2);
        }


        public void GeraTituloTransp(int MAX_Corrente, int MaxTitulos)
        {
            
        }
        protected override void Dispose(bool disposing)
        {
            // Components are freed only on an explicit dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The checkbox text turns maroon when checked and royal blue when unchecked.
        /// </summary>
        private void checkBox_nao_gera_financeiro_CheckedChanged(object sender, EventArgs e)
        {
            ((CheckBox)sender).ForeColor = ((CheckBox)sender).Checked ? Color.Maroon : Color.RoyalBlue;
        }
    }
}
