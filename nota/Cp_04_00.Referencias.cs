using System.Windows.Forms;
using System.Data.OleDb;
using Mestre;
using Meus_Controles;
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
