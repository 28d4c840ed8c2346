using CrystalDecisions.Shared;

namespace Mestre.classes
{
    /// <summary>Ajudas para os parâmetros dos relatórios Crystal.</summary>
    public static class CrystalFuncoes
    {
        /// <summary>
        /// Os valores de um parâmetro de valor único, para ParameterFields[...].ApplyCurrentValues.
        /// </summary>
        public static ParameterValues DefinirParametros(object valor)
        {
            ParameterValues valores = new ParameterValues();
            ParameterDiscreteValue discreto = new ParameterDiscreteValue();
            discreto.Value = valor;
            valores.Add(discreto);
            return valores;
        }
    }
}
