namespace Meus_Controles
{
    /// <summary>Funções compartilhadas com a parte welnozo (importadas por "using static" em Ge_31_10, que hoje não chama nenhuma).</summary>
    public static class welnozo_funcoes
    {
    }
}
