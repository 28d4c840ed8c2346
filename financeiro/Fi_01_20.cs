/*
 * The caller fills three public DataTables, and each one is bound to its own read-only grid when
 * the form is shown. The grids are built in code by one helper that stacks a caption and a grid at
 * fixed vertical positions.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace financeiro
{
    /// <summary>
    /// Breakdown of a title's entry (Fi_01_00): the financial account and payment method, the revenue
    /// or expense accounts and the cost centres (with their parent chain) of the same nrocomum. The
    /// titles screen fills the three tables before showing it.
    /// </summary>
    public class Fi_01_20 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// These tables are public so that the caller can fill them before calling Show; they are
        /// bound only in the Shown handler.
        /// </summary>
        public DataTable dtContaFinanceira = new DataTable("dtContaFinanceira");
        public DataTable dtDespesaReceita = new DataTable("dtDespesaReceita");
        public DataTable dtCentroCusto = new DataTable("dtCentroCusto");
        private Meus_Controles.Grid3 gridContaFinanceira;
        private Meus_Controles.Grid3 gridDespesaReceita;
        private Meus_Controles.Grid3 gridCentroCusto;

        public Fi_01_20()
        {
            InitializeComponent();
        }

        private void Fi_01_20_Shown(object sender, EventArgs e)
        {
            // Binding happens at Shown, so it sees whatever the caller put in the tables after
            // construction.
            gridContaFinanceira.DataSource = dtContaFinanceira;
            gridDespesaReceita.DataSource = dtDespesaReceita;
            gridCentroCusto.DataSource = dtCentroCusto;
        }

        /// <summary>
        /// This adds a caption at y and a 110-pixel-tall grid 18 pixels below it. For example, with
        /// y = 46, the grid spans 64 to 174, and the next caption starts at 180.
        /// </summary>
        private Meus_Controles.Grid3 Quadro(string titulo, int y)
        {
            Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(12, y), Text = titulo });
            Meus_Controles.Grid3 grade = new Meus_Controles.Grid3();
            ((System.ComponentModel.ISupportInitialize)(grade)).BeginInit();
            grade.AllowUserToAddRows = false;
            grade.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grade.Location = new System.Drawing.Point(12, y + 18);
            grade.ReadOnly = true;
            grade.Size = new System.Drawing.Size(620, 110);
            ((System.ComponentModel.ISupportInitialize)(grade)).EndInit();
            Controls.Add(grade);
            return grade;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.gridContaFinanceira = Quadro("Conta financeira", 46);
            this.gridContaFinanceira.Name = "gridContaFinanceira";
            this.gridDespesaReceita = Quadro("Receita / despesa", 180);
            this.gridDespesaReceita.Name = "gridDespesaReceita";
            this.gridCentroCusto = Quadro("Centros de custo", 314);
            this.gridCentroCusto.Name = "gridCentroCusto";
            this.ClientSize = new System.Drawing.Size(644, 450);
            this.Name = "Fi_01_20";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "DETALHES DO LANÇAMENTO";
            this.Shown += new EventHandler(this.Fi_01_20_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
