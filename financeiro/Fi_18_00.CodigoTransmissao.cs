/*
 * Returns a fixed-width transmission code chosen by the Empresa value, and releases the form's
 * components when it is disposed.
 */
using Mestre;
using System.Windows.Forms;
using Meus_Controles;
using System.Data.SqlClient;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports;

namespace financeiro
{
    public partial class Fi_18_00 : Form_pai2
    {
        public string BuscaCodigoTransmissaoSantander()
        {
            // Each listed Empresa value maps to exactly one code; any other value falls through to
            // default.
            switch (Empresa)
            {
                case 9312:
                    // PadLeft(15, ' ') puts leading spaces before a shorter code to make it 15
                    // wide (e.g. "ABC" becomes 12 spaces plus "ABC"); a code of 15 or more
                    // characters comes back unchanged.
                    return "CODTRANSMISSAO1".PadLeft(15, ' ');
                case 25255:
                    return "CODTRANSMISSAO2".PadLeft(15, ' ');
                case 12125:
                    return "CODTRANSMISSAO3".PadLeft(15, ' ');
                case 51056:
                    return "CODTRANSMISSAO4".PadLeft(15, ' ');
                case 248:
                    return "CODTRANSMISSAO5".PadLeft(15, ' ');
                case 60474:
                    return "CODTRANSMISSAO6".PadLeft(15, ' ');
                // An unlisted company gets an empty string rather than an exception, so callers
                // must handle an empty code.
                default:
                    return "";
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The null check skips disposing when there is no components container, while
            // base.Dispose still runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
