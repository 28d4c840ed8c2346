namespace Mestre.classes.datasets
{
    /// <summary>O DataSet1 tipado (tabelas de configuração das notas) com o nome usado pelas telas de Mestre.classes.datasets.</summary>
    public class DataSet1 : dataset.DataSet1
    {
    }
}
