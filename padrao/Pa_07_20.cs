namespace padrao
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report made by its cache wrapper CachedPa_07_20 (the Pa_07_00 area).
    /// </summary>
    public class Pa_07_20 : ReportClass
    {
        public Pa_07_20()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Pa_07_20.rpt";
            }
            set
            {
                // do nothing
            }
        }

        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
                // do nothing
            }
        }

        public override string FullResourceName
        {
            get
            {
                return "padrao.Pa_07_20.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
