using System.Windows.Forms;
using System.Data.OleDb;
using Mestre;
using BancoDados;
using Financeiro;
using Meus_Controles;
using Automacao.Funcoes;
using Relatorio;
using Automacao.DataSets;
using Ionic.Zip;
using System.Security.Policy;
using System.Net.NetworkInformation;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace nota
{
    public partial class Cp_04_00 : Form_pai3
    {

    }
}
