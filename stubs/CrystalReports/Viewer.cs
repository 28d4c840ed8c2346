// Stand-in for Crystal Reports' viewer control (CrystalDecisions.Windows.Forms.CrystalReportViewer),
// which no registry here serves and which needs Windows. It shows the report stand-in's text listing
// (report name, parameters, each table's rows) in a read-only text box.
namespace CrystalDecisions.Windows.Forms
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;

    public enum ToolPanelViewType
    {
        None,
        GroupTree,
        ParameterPanel
    }

    public class CrystalReportViewer : Control
    {
        private readonly TextBox caixa = new TextBox();
        private object reportSource;
        private ReportDocument relatorio;
        private BorderStyle borderStyle = BorderStyle.None;

        public CrystalReportViewer()
        {
            caixa.Multiline = true;
            caixa.ReadOnly = true;
            caixa.WordWrap = false;
            caixa.ScrollBars = ScrollBars.Both;
            caixa.BackColor = SystemColors.Window;
            caixa.Font = new Font(FontFamily.GenericMonospace, 9f);
            caixa.Dock = DockStyle.Fill;
            caixa.BorderStyle = borderStyle;
            Controls.Add(caixa);
        }

        /// <summary>
        /// The report to show: a ReportDocument, a cached-report component (its CreateReport is
        /// used) or the path of a report file.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                if (value is ReportDocument)
                    relatorio = (ReportDocument)value;
                else if (value is ICachedReport)
                    relatorio = ((ICachedReport)value).CreateReport();
                else if (value is string)
                {
                    relatorio = new ReportDocument();
                    relatorio.Load((string)value);
                }
                else
                    relatorio = null;
                Mostrar();
            }
        }

        public int ActiveViewIndex { get; set; }

        public string SelectionFormula { get; set; }

        public string ViewTimeSelectionFormula { get; set; }

        public bool ShowPrintButton { get; set; } = true;

        public bool ShowExportButton { get; set; } = true;

        public bool ShowGroupTreeButton { get; set; } = true;

        public bool DisplayGroupTree { get; set; } = true;

        public bool DisplayStatusBar { get; set; } = true;

        public ToolPanelViewType ToolPanelView { get; set; }

        public int CachedPageNumberPerDoc { get; set; }

        public BorderStyle BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                caixa.BorderStyle = value;
            }
        }

        /// <summary>Reads the report again (its data may have changed) and shows it.</summary>
        public override void Refresh()
        {
            Mostrar();
            base.Refresh();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            if (Visible) Mostrar();
            base.OnVisibleChanged(e);
        }

        private void Mostrar()
        {
            caixa.Text = relatorio == null ? "" : relatorio.Listagem().Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
        }
    }
}
