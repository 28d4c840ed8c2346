namespace compras
{
    #region Using Directives

    using System.Windows.Forms;
    using Mestre;

    #endregion Using Directives

    public partial class Ct_06_00 : Meus_Controles.Form_pai2
    {
    }
}
