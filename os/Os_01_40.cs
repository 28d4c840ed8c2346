using CrystalDecisions.CrystalReports.Engine;

namespace os
{
    /// <summary>
    /// Certificado da ordem de serviço (tbrCertificacao), impresso pelo OS_01_00. Os dados (SetDataSource) e os parâmetros (DataDefinition.ParameterFields) vêm de quem
    /// o chama; o layout é o "Os_01_40.rpt".
    /// </summary>
    public class Os_01_40 : ReportClass
    {
        public override string ResourceName
        {
            get { return "Os_01_40.rpt"; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "os.Os_01_40.rpt"; }
            set { }
        }
    }
}
