/*
 * Appends a new approval row to dtAprovacao with today's date, zeroed quantities, invoice and
 * order, and the stock-updated flag cleared.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace estoque
{
    partial class Op_06_00
    {
        void btnAddAprovacao_Click(Object sender, EventArgs e)
        {
            DataRow drAprovacao = dtAprovacao.NewRow();

            drAprovacao["data"] = DateTime.Now.ToString("dd/MM/yyyy");
            drAprovacao["qtdFaturar"] = "0,00";
            drAprovacao["volume"] = "0,00";
            drAprovacao["nota"] = "0";
            drAprovacao["pedido"] = "0";
            // gridAprovacao_CellClick branches on this text, and this value leads to its
            // order-creation path.
            drAprovacao["gera_ped"] = "Gerar Pedido";
            drAprovacao["atualizou_estoque"] = false;
            dtAprovacao.Rows.Add(drAprovacao);
        }
    }
}
