/*
 * Prints a product report for the current company, either for all products or for one product
 * picked through a search dialog. The search button opens that dialog and hooks its grid so that
 * Enter or a double click copies the chosen code and name into this form. The report button builds
 * a query, gives the rows to a Crystal report along with two parameters taken from the checkboxes,
 * and opens the report.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Mestre.classes;
using Meus_Controles;

namespace padrao
{
    public partial class Pa_73_00 : Meus_Controles.Form_pai3
    {
        #region VARIÁVEIS PRIVADAS E PUBLICAS DECLARADAS       
         
        /// <summary>
        /// Read once when the form is built; every report query filters on this company.
        /// </summary>
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

        Mestre.classes.comandos_sql ConsultaSQL = new Mestre.classes.comandos_sql();        

        #endregion

        /// <summary>
        /// Set by each search click; the grid handlers read it, so they only work while that dialog
        /// exists.
        /// </summary>
        private Re_05_00 re_05_00;

        public Pa_73_00()
        {
            InitializeComponent();
           txtCodigo.Tag=0;
        }

        private void btn_busca_Click(object sender, EventArgs e)
        {
            // A new dialog is made on each click, and its grid events are wired before the modal
            // ShowDialog call blocks.
            re_05_00 = new Re_05_00(Name);
            re_05_00.grid31.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(gridbusca_PreviewKeyDown);
            re_05_00.grid31.DoubleClick += new EventHandler(gridbusca_DoubleClick);
            re_05_00.ShowDialog();
        }

        public void gridbusca_DoubleClick(object sender, EventArgs e)
        {
            // An empty grid has no current row, so nothing is copied and the dialog stays open.
            if (re_05_00.grid31.CurrentRow == null)
                return;
            txtCodigo.Text = re_05_00.grid31.Rows[re_05_00.grid31.CurrentRow.Index].Cells["codigo"].Value.ToString();
            txtDescricaoProduto.Text = re_05_00.grid31.Rows[re_05_00.grid31.CurrentRow.Index].Cells["nome"].Value.ToString();

            // Closing the dialog lets ShowDialog in btn_busca_Click return.
            re_05_00.Close();

            txtCodigo.Focus();
            txtCodigo.SelectAll();
        }

        private void gridbusca_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            // Keys.Return and Keys.Enter are the same value; either one acts like a double click.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                gridbusca_DoubleClick(re_05_00.grid31, new EventArgs());

            if (e.KeyCode == Keys.Escape)
            {
                re_05_00.Close();
            }
        }
        
        private void rbTodosProdutos_CheckedChanged(object sender, EventArgs e)
        {
            // Only rbTodosProdutos raises this event, but it fires on both checking and
            // unchecking, so choosing rbEscolherProdutos lands in the else branch.
            if (rbTodosProdutos.Checked)
            {                
                pnCliente.Enabled = false;                
            }
            else if (rbEscolherProdutos.Checked)
            {
                painelGradiente3.Visible = true;
                pnCliente.Enabled = true;                
            }
        }
        
        private void btnRelatorio_Click(object sender, EventArgs e)
        {
            Pa_73_10 f = new Pa_73_10();
            
            string where = "";

            if (rbEscolherProdutos.Checked)
            {
                // Choosing a product without picking one from the search dialog stops here,
                // because an empty code would filter on a blank product code.
                if (txtCodigo.Text == "")
                {
                    MessageBox.Show("Selecione um produto!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    where = " AND e.codigo = '" + txtCodigo.Text.Replace("'", "''") + "'";
                }
            }

            // For code 123, the filter becomes " AND e.codigo = '123'", with any single quotes
            // doubled. Rows need a non-empty grade other than '0', and descricao_detalhada is the
            // second '|' field of grade.
            DataTable dt = ConsultaSQL.RetornaDataSet(
                " SELECT e.codigo, e.nome, SPLIT_PART(e.grade, '|',2) as descricao_detalhada, e.quantidade, ev.valor as giro " +
                " FROM estoque e, estoque_venda ev " +
                " WHERE e.codigo = ev.codigo " +
                " AND e.empresa_id = ev.empresa_id " +
                " AND ev.tabela = 1 " +
                " AND grade IS NOT null " +
                " AND grade <> '0' " +
                " AND grade <> '' " + 
                where + 
                " AND e.empresa_id = " + Empresa.ToString()).Tables[0];

            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("Não há produtos a serem impressos!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {    
                f.Database.Tables["estoque"].SetDataSource(dt);
                // The parameters are inverted, so a checked "Mostrar Preço" sends suprimir_preco
                // as false.
                f.DataDefinition.ParameterFields["suprimir_preco"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ckMostrarPreco.Checked));
                f.DataDefinition.ParameterFields["suprimir_estoque"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!ckMostrarEstoque.Checked));

                relatorios_crystal.AbreTela(f);
            }           
            
        }
    }
}//fim do namespace
