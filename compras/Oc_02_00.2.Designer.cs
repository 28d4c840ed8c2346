namespace compras
{
	public partial class Oc_02_00 : Meus_Controles.Form_pai2
	{
	}
}
