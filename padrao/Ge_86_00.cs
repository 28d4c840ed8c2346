/*
 * Shows the component structure of one product as a tree and lets the user edit, copy and delete
 * those structures. A code typed in txtCodigo, or picked in the Re_05_00 search dialog, goes
 * through pesquisaCodigo, which checks the product in estoque. monta_treeview then reloads the
 * shared dts4.produtos_receita table and builds the tree, either recursively from the root (new
 * mode, capped by the limit box) or by attaching rows under matching nodes (old mode). The same
 * Re_05_00 dialog is reused with different grid handlers to load a product, to copy a structure
 * in, or to fill the lists for copying out and deleting. The mode and limit are restored in
 * Ge_86_00_Shown and saved in Ge_86_00_FormClosing.
 */
using Mestre.classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace padrao
{
	/// <summary>
	/// painelGradiente_Controles, pictureBox_helpControles, label_Controles and checkBox_controles
	/// are not declared here, so they come from Form_pai2; InitializeComponent only adjusts them.
	/// </summary>
	public class Ge_86_00 : Meus_Controles.Form_pai2
	{
		/// <summary>
		/// Read once when the form is created, and joined into every query below, so all reads,
		/// inserts and deletes are limited to this company id.
		/// </summary>
		public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

		/// <summary>
		/// Assigned in Ge_86_00_Shown, so it stays null until an instance has been shown and then
		/// holds the most recently shown one.
		/// </summary>
		public static Ge_86_00 form_ge86_00;

		/// <summary>
		/// Each button creates a new dialog and attaches its own pair of grid handlers, and the
		/// grid handlers set this field again from the grid's Parent.
		/// </summary>
		private Re_05_00 re_05_00;

		/// <summary>
		/// Only Ge_86_00_Shown reads this, so it has to be set before the form is shown to have any
		/// effect.
		/// </summary>
		public bool externo = false;

		/// <summary>
		/// Holds the estoque row of the product found by the last pesquisaCodigo; its nome fills
		/// txtNome and its decimaisu sets ckEstrutura.
		/// </summary>
		public DataTable dtEstoque;

		/// <summary>
		/// A snapshot taken from dts4.produtos_receita after both loaders finish; only the old-mode
		/// builder reads it.
		/// </summary>
		private DataTable TableProdutosReceitaClone = new DataTable();

		private TreeNode nodeMestre;

		/// <summary>
		/// Set to the trimmed code on each search and cleared by EspelharEstrutura before it
		/// searches again.
		/// </summary>
		private string codigo_pesquisado = "";

		/// <summary>
		/// A scratch node reused by the old-mode builder and by Buscar; each use assigns a new
		/// TreeNode before touching it.
		/// </summary>
		private TreeNode nodeItem = null;

		/// <summary>
		/// Buscar adds one for each node it attaches.
		/// </summary>
		private int cont = 0;

		/// <summary>
		/// Settings store keyed by the form's Name; it holds the keys modo_antigo and limite.
		/// </summary>
		private Mestre.classes.custom_settings config;

		/// <summary>
		/// Collects every code BuscarComponentes visits during one build, repeats included; its
		/// Count is compared with the limit, and monta_treeview empties it first.
		/// </summary>
		private List<string> codigoPesqTeste = new List<string>();

		/// <summary>
		/// Holds the distinct quoted codes of the root and every component reached in the new mode;
		/// it is handed to Et_16_00 as lista_codigos_estrutura.
		/// </summary>
		private List<string> codigos_atualizar = new List<string>();

		public string codigo_selecionado = "";

		public bool recalcular_custos_iniciar = false;

		/// <summary>
		/// BuscarComponentes2 fills this table with record_id, codigo and componente for a product
		/// and all of its nested components.
		/// </summary>
		private dataset.dts4.produtos_receitaDataTable dtProdRecExc = new dataset.dts4.produtos_receitaDataTable();

		private Meus_Controles.TextBox_global txtNome;

		public Meus_Controles.TextBox_global txtCodigo;

		private Label label33;

		private Label label35;

		private ToolStrip toolStrip1;

		private ToolStripButton toolStripButton1;

		private TreeView treeView_estrutura;

		private BindingSource produtos_receitaBindingSource;

		private dataset.dts4 dts4;

		private ImageList imageList1;

		private ToolStripButton tbrGrafico;

		private CheckBox ckEstrutura;

		private ToolTip toolTip1;

		private Panel panel1;

		private Label label1;

		public Meus_Controles.BotaoGrad2 btn_localizar;

		private CheckBox ckModoAntigo;

		/// <summary>
		/// The position in CurrentNodeMatches of the next match to select; LocalizarNo resets it to
		/// 0 when the matches are rebuilt.
		/// </summary>
		private int LastNodeIndex = 0;

		/// <summary>
		/// The text the current matches were built for; when txtLoc holds different text,
		/// LocalizarNo rebuilds the list.
		/// </summary>
		private string LastSearchText = "";

		private List<TreeNode> CurrentNodeMatches = new List<TreeNode>();

		private Meus_Controles.TextBox_global txtLoc;

		private Label label2;

		private Panel panel2;

		private Meus_Controles.TextBox_global txtLimite;

		private Label lblLimite;

		/// <summary>
		/// Builds the write statement for a produtos_receita table; both mirror methods pass it the
		/// rows they prepared.
		/// </summary>
		private sql_padrao1 sqlPadrao_ = new sql_padrao1();

		private Panel pnFecharEspelho;

		private Label label10;

		private ListBox lstProdutosEspelho;

		public Meus_Controles.BotaoGrad2 btnAddNewSat;

		public Meus_Controles.BotaoGrad2 btnSalvarParametros;

		private PictureBox picFecharCancelar;

		private ToolStripSplitButton tbrEspelhar;

		private ToolStripMenuItem espelharVáriosToolStripMenuItem;

		private ToolStripMenuItem espelharUmaToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripMenuItem removerEstruturasToolStripMenuItem;

		private Panel pnExcluirEstr;

		private PictureBox pictureBox1;

		public Meus_Controles.BotaoGrad2 btnExcluirFrete;

		private ListBox lstExcluirEstr;

		public Meus_Controles.BotaoGrad2 botaoGrad22;

		private Label label3;

		private ToolStripButton toolStripButton2;

		private System.ComponentModel.IContainer components = null;

		public Ge_86_00()
		{
			InitializeComponent();
			// Both buttons stay disabled until a product is loaded; pesquisaCodigo and
			// btn_localizar_Click turn them on.
			toolStripButton1.Enabled = false;
			tbrEspelhar.Enabled = false;
			// Must follow InitializeComponent, which sets the form Name to "Ge_86_00"; the
			// settings are stored under that key.
			config = new Mestre.classes.custom_settings(base.Name);
		}

		private void Ge_86_00_Shown(object sender, EventArgs e)
		{
			txtCodigo.Focus();
			// Set here, not in the constructor, so only a form that has been shown is exposed.
			form_ge86_00 = this;
			// When opened from another screen, only viewing is allowed: search, the tree and the
			// edit buttons are all disabled.
			if (externo)
			{
				btn_localizar.Enabled = false;
				txtCodigo.Enabled = false;
				treeView_estrutura.Enabled = false;
				toolStripButton1.Enabled = false;
				tbrEspelhar.Enabled = false;
			}
			try
			{
				// If reading either setting throws, the mode falls back to the new one; the limit
				// keeps whatever it held and is then normalized below.
				ckModoAntigo.Checked = Convert.ToBoolean(config.RetornaPropriedade("modo_antigo"));
				txtLimite.Text = config.RetornaPropriedade("limite").ToString();
			}
			catch
			{
				ckModoAntigo.Checked = false;
			}
			// An empty limit becomes "0", which means no limit.
			txtLimite.Text = (string.IsNullOrEmpty(txtLimite.Text.Trim()) ? "0" : txtLimite.Text.Trim());
			comandos_sql comandos_sql = new comandos_sql();
			// Company parameter item 99 controls whether the cost window opens after a product
			// loads. A missing row is created with status false, so the window stays off on the
			// first run.
			DataTable dataTable = comandos_sql.RetornaDataSet("SELECT * FROM empresa_parametro WHERE item = 99 AND empresa_id = " + Empresa).Tables[0];
			if (dataTable.Rows.Count == 0)
			{
				comandos_sql.RetornaUpdate("INSERT INTO public.empresa_parametro(empresa_id, item, campo_valor, campo_string, status) VALUES(" + Empresa + ", 99, 0, '', false); ");
			}
			else
			{
				// When the row exists, its status flag decides whether monta_treeview opens the
				// cost window.
				recalcular_custos_iniciar = Convert.ToBoolean(dataTable.Rows[0]["status"]);
			}
		}

		private void btn_localizar_Click(object sender, EventArgs e)
		{
			// The handlers attached to grid31 decide what happens to the chosen row; this pair
			// loads it as the current product.
			re_05_00 = new Re_05_00(base.Name);
			re_05_00.grid31.DoubleClick += gridbusca_DoubleClick;
			re_05_00.grid31.PreviewKeyDown += gridbusca_PreviewKeyDown;
			// ShowDialog blocks until the dialog closes, whether gridbusca_DoubleClick closes it
			// or the user does, so Dispose runs only after a choice or a cancel.
			re_05_00.ShowDialog();
			re_05_00.Dispose();
			// The buttons are enabled only if the search dialog filled in a code.
			if (!string.IsNullOrEmpty(txtCodigo.Text))
			{
				toolStripButton1.Enabled = true;
				tbrEspelhar.Enabled = true;
			}
		}

		private void gridbusca_DoubleClick(object sender, EventArgs e)
		{
			// The grid's Parent is cast to Re_05_00, so this works only while grid31 sits directly
			// on the dialog.
			Meus_Controles.Grid3 grid = sender as Meus_Controles.Grid3;
			re_05_00 = (Re_05_00)grid.Parent;
			// If there is no current row, or any step throws, the exception is swallowed and the
			// dialog stays open.
			try
			{
				// Column 0 of the current row holds the product code.
				txtCodigo.Text = grid.Rows[grid.CurrentRow.Index].Cells[0].Value.ToString();
				// Runs the same lookup as leaving the field, so the tree is loaded before the
				// dialog closes.
				txtCodigo_Validating(txtCodigo, new System.ComponentModel.CancelEventArgs());
				re_05_00.Close();
			}
			catch
			{
			}
		}

		private void gridbusca_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			// Enter does the same as a double click; the dialog's grid is passed because the
			// handler reads the row from its sender.
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
			{
				gridbusca_DoubleClick(re_05_00.grid31, new EventArgs());
			}
		}

		private void gridbusca2_DoubleClick(object sender, EventArgs e)
		{
			Meus_Controles.Grid3 grid = sender as Meus_Controles.Grid3;
			re_05_00 = (Re_05_00)grid.Parent;
			try
			{
				// The chosen row's structure is copied into the product shown, and then the dialog
				// closes.
				EspelharEstrutura(grid.Rows[grid.CurrentRow.Index].Cells[0].Value.ToString());
				re_05_00.Close();
			}
			catch
			{
			}
		}

		private void gridbusca3_DoubleClick(object sender, EventArgs e)
		{
			Meus_Controles.Grid3 grid = sender as Meus_Controles.Grid3;
			re_05_00 = (Re_05_00)grid.Parent;
			try
			{
				// The dialog stays open, so several codes can be picked in one visit; picking the
				// same code twice lists it twice.
				lstProdutosEspelho.Items.Add(grid.Rows[grid.CurrentRow.Index].Cells[0].Value.ToString());
			}
			catch
			{
			}
		}

		private void gridbusca4_DoubleClick(object sender, EventArgs e)
		{
			Meus_Controles.Grid3 grid = sender as Meus_Controles.Grid3;
			re_05_00 = (Re_05_00)grid.Parent;
			try
			{
				// Fills the list of products whose structures btnExcluirFrete_Click will delete;
				// the dialog stays open between picks.
				lstExcluirEstr.Items.Add(grid.Rows[grid.CurrentRow.Index].Cells[0].Value.ToString());
			}
			catch
			{
			}
		}

		/// <summary>
		/// Like gridbusca_PreviewKeyDown, each of these Enter handlers forwards to its own
		/// double-click handler with the dialog's grid.
		/// </summary>
		private void gridbusca2_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
			{
				gridbusca2_DoubleClick(re_05_00.grid31, new EventArgs());
			}
		}

		private void gridbusca3_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
			{
				gridbusca3_DoubleClick(re_05_00.grid31, new EventArgs());
			}
		}

		private void gridbusca4_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
			{
				gridbusca4_DoubleClick(re_05_00.grid31, new EventArgs());
			}
		}

		private void txtCodigo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Leaving the field searches again even if Enter already did, so the tree is rebuilt
			// once for each trigger; e.Cancel is never set, so focus can always leave.
			pesquisaCodigo();
		}

		private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyValue == (int)Keys.Return)
			{
				pesquisaCodigo();
			}
		}

		public void pesquisaCodigo()
		{
			// The list is cleared before the tree is rebuilt, so it holds only the codes of the
			// product shown.
			codigos_atualizar.Clear();
			// The trimmed code is written back into the box, because monta_treeview and the
			// queries read txtCodigo.Text directly.
			txtCodigo.Text = txtCodigo.Text.Trim();
			if (txtCodigo.Text.Trim().Length > 0)
			{
				codigo_pesquisado = txtCodigo.Text.Trim();
				comandos_sql comandos_sql = new comandos_sql();
				// Only active products (situacao = true) of this company are found; EscapaSql
				// doubles any quote in the code.
				dtEstoque = comandos_sql.RetornaDataSet("SELECT * FROM estoque WHERE empresa_id = " + Empresa + " AND codigo = '" + EscapaSql(txtCodigo.Text.Trim()) + "' AND situacao = true").Tables[0];
				if (dtEstoque.Rows.Count == 0)
				{
					MessageBox.Show("Código do produto não cadastrado !!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					txtCodigo.Focus();
					txtCodigo.SelectAll();
					txtCodigo.Text = "";
					txtNome.Text = "";
					// On a code that is not found, the field, the name and the tree are cleared
					// and both buttons are disabled, the same as for an empty code.
					treeView_estrutura.Nodes.Clear();
					tbrEspelhar.Enabled = false;
					toolStripButton1.Enabled = false;
				}
				else
				{
					// The name has to be set before monta_treeview, because the root node takes
					// its Name and Text from txtNome.
					txtNome.Text = dtEstoque.Rows[0]["nome"].ToString();
					monta_treeview();
					tbrEspelhar.Enabled = true;
					toolStripButton1.Enabled = true;
					// Setting ckEstrutura.Checked next does not raise ckEstrutura_Click, which
					// fires only on user clicks, so loading a product never prompts or saves.
					treeView_estrutura.Focus();
					// The decimaisu column stores the sales-structure flag; "1" means the product
					// is sold by its structure.
					ckEstrutura.Checked = Convert.ToBoolean(dtEstoque.Rows[0]["decimaisu"].ToString() == "1");
				}
			}
			else
			{
				txtCodigo.SelectAll();
				txtCodigo.Text = "";
				txtNome.Text = "";
				treeView_estrutura.Nodes.Clear();
				tbrEspelhar.Enabled = false;
				toolStripButton1.Enabled = false;
			}
			treeView_estrutura.Refresh();
		}

		/// <summary>
		/// Rebuilds the whole structure tree for the code in txtCodigo from the loaded
		/// produtos_receita rows; pesquisaCodigo calls it only after the product was found in
		/// estoque.
		/// </summary>
		public void monta_treeview()
		{
			bool temEstrutura = true;
			comandos_sql comandos_sql = new comandos_sql();
			// Emptying the visited list makes the limit count from zero for each new product.
			codigoPesqTeste.Clear();
			// Rows of the previous product are dropped before the two loaders merge their results
			// into the same table.
			dts4.produtos_receita.Rows.Clear();
			// The scheduler comes from the UI synchronization context, so both loaders run as
			// tasks on the UI thread. The two Merge calls into dts4 therefore never run at the
			// same time, and this method blocks until both have finished.
			System.Threading.Tasks.ParallelOptions parallelOptions = new System.Threading.Tasks.ParallelOptions();
			parallelOptions.TaskScheduler = System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext();
			System.Threading.Tasks.Parallel.Invoke(parallelOptions, CarregaProdReceita1, CarregaProdReceita2);
			// When no structure rows exist at all, the root node is still shown, just with no
			// children.
			if (dts4.produtos_receita.Rows.Count == 0)
			{
				temEstrutura = false;
			}
			// The old mode reads its first level from this copy, while the second pass reads dts4
			// directly. Both hold the same rows at this point.
			TableProdutosReceitaClone = dts4.produtos_receita.Copy();
			// The tree is cleared before either mode adds nodes, so each search replaces the whole
			// tree.
			treeView_estrutura.Nodes.Clear();
			// The new mode builds the tree top-down by recursing from the root code. The old mode
			// adds the first level and then attaches every other row under each node whose Tag
			// matches its parent code.
			if (!ckModoAntigo.Checked)
			{
				nodeMestre = new TreeNode();
				nodeMestre.ForeColor = Color.Red;
				// Tag holds the code and Name the product name; the node double-click passes both
				// to Ge_86_10, and Buscar finds parents by Tag.
				nodeMestre.Tag = txtCodigo.Text;
				nodeMestre.Name = txtNome.Text;
				nodeMestre.NodeFont = new Font("Verdana", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
				nodeMestre.Text = txtNome.Text + " - " + txtCodigo.Text + "    ";
				// Image 0 is also the tree's default, so nodes of other types that get no image
				// index show the same image as the root.
				nodeMestre.ImageIndex = 0;
				nodeMestre.SelectedImageIndex = 0;
				// With no rows, BuscarComponentes is skipped, so codigos_atualizar stays empty for
				// this product.
				if (temEstrutura)
				{
					BuscarComponentes(txtCodigo.Text, nodeMestre);
				}
				// In the new mode the root is attached only after all its descendants are built.
				treeView_estrutura.Nodes.Add(nodeMestre);
			}
			else
			{
				nodeMestre = new TreeNode();
				nodeMestre.ForeColor = Color.Red;
				nodeMestre.Tag = txtCodigo.Text;
				nodeMestre.Name = txtNome.Text;
				nodeMestre.NodeFont = new Font("Verdana", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
				nodeMestre.Text = txtNome.Text + " - " + txtCodigo.Text + "    ";
				nodeMestre.ImageIndex = 0;
				nodeMestre.SelectedImageIndex = 0;
				// In the old mode the root is added first, because Buscar looks for parents in
				// treeView_estrutura.Nodes.
				treeView_estrutura.Nodes.Add(nodeMestre);
				if (temEstrutura)
				{
					string codigo = txtCodigo.Text.Trim();
					for (int i = 0; i < TableProdutosReceitaClone.Rows.Count; i++)
					{
						if (codigo == TableProdutosReceitaClone.Rows[i]["codigo"].ToString())
						{
							nodeItem = new TreeNode();
							nodeItem.Name = TableProdutosReceitaClone.Rows[i]["nome"].ToString();
							nodeItem.Tag = TableProdutosReceitaClone.Rows[i]["componente"].ToString();
							nodeItem.NodeFont = new Font("Verdana", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
							// The old mode writes the text as name then code, while
							// BuscarComponentes writes code then name.
							nodeItem.Text = TableProdutosReceitaClone.Rows[i]["nome"] + " - " + TableProdutosReceitaClone.Rows[i]["componente"] + "    ";
							nodeItem.ForeColor = Color.Navy;
							// Type "1" gets image 2 in navy and type "3" gets image 1 in green;
							// any other type stays navy with the default image.
							if (TableProdutosReceitaClone.Rows[i]["tipo_produto"].ToString() == "1")
							{
								nodeItem.ForeColor = Color.Navy;
								nodeItem.ImageIndex = 2;
								nodeItem.SelectedImageIndex = 2;
							}
							else if (TableProdutosReceitaClone.Rows[i]["tipo_produto"].ToString() == "3")
							{
								nodeItem.ForeColor = Color.Green;
								nodeItem.ImageIndex = 1;
								nodeItem.SelectedImageIndex = 1;
							}
							// Only rows whose parent is the searched product become first-level
							// nodes here; deeper levels come from Buscar below.
							treeView_estrutura.Nodes[nodeMestre.Index].Nodes.Add(nodeItem);
						}
					}
					// Each row is attached only under nodes that already exist when it is
					// processed, so the result depends on the order of the rows in dts4.
					for (int j = 0; j < dts4.produtos_receita.Rows.Count; j++)
					{
						// Rows of the root product were already added in the loop above, so they
						// are skipped here to avoid adding them twice.
						if (dts4.produtos_receita[j]["codigo"].ToString() != txtCodigo.Text)
						{
							Buscar(dts4.produtos_receita[j]["codigo"].ToString(), dts4.produtos_receita[j]["nome"].ToString(), dts4.produtos_receita[j]["componente"].ToString(), dts4.produtos_receita[j]["tipo_produto"].ToString(), treeView_estrutura.Nodes);
						}
					}
				}
			}
			// The cost window opens at most once per selected product: codigo_selecionado
			// remembers the last product it was opened for.
			if (recalcular_custos_iniciar && txtCodigo.Text.Trim() != codigo_selecionado.Trim())
			{
				// The old mode never calls BuscarComponentes, so in that mode the list handed over
				// here is empty.
				estoque.Et_16_00 obj = new estoque.Et_16_00
				{
					lista_codigos_estrutura = codigos_atualizar,
					produto_principal = txtCodigo.Text
				};
				// Show is non-modal, so the tree finishes expanding while the cost window is open.
				obj.Show();
				codigo_selecionado = txtCodigo.Text.Trim();
			}
			// The whole tree is expanded after each build, whichever mode built it.
			treeView_estrutura.ExpandAll();
		}

		/// <summary>
		/// Loads the direct components of the searched product only, including the unit
		/// abbreviation.
		/// </summary>
		private void CarregaProdReceita1()
		{
			comandos_sql comandos_sql = new comandos_sql();
			// The inner joins leave out components that lack an estoque row or whose unit has no
			// unidade row; MissingSchemaAction.Add adds nome, tipo_produto and abreviado as new
			// columns.
			dts4.produtos_receita.Merge(comandos_sql.RetornaDataSet("SELECT p.*, e.nome, e.tipo as tipo_produto,  u.abreviado  FROM produtos_receita p, estoque e, unidade u  WHERE p.empresa_id = e.empresa_id AND  p.codigo = '" + EscapaSql(txtCodigo.Text.Trim()) + "' AND  e.empresa_id = " + Empresa + " AND  u.record_id = e.unidade  AND e.codigo = p.componente ORDER BY e.tipo, e.nome, p.componente").Tables[0], preserveChanges: true, MissingSchemaAction.Add);
		}

		/// <summary>
		/// Loads every structure row of the company, so that nested components at any depth can be
		/// resolved in memory without further queries.
		/// </summary>
		private void CarregaProdReceita2()
		{
			comandos_sql comandos_sql = new comandos_sql();
			// Has no unidade join, so components whose unit row is missing still appear in this
			// load, ordered by parent code and component.
			dts4.produtos_receita.Merge(comandos_sql.RetornaDataSet("SELECT p.*, e.nome,e.tipo as tipo_produto  FROM produtos_receita p, estoque e  WHERE p.empresa_id = e.empresa_id AND e.empresa_id = " + Empresa + " AND p.componente = e.codigo  ORDER BY p.codigo, p.componente").Tables[0], preserveChanges: true, MissingSchemaAction.Add);
		}

		/// <summary>
		/// Recursively adds the components of codigo under noPai. A component that has its own
		/// structure becomes the parent of the next level.
		/// </summary>
		private void BuscarComponentes(string codigo, TreeNode noPai)
		{
			DataView dataView = new DataView(dts4.produtos_receita);
			dataView.RowFilter = "codigo = '" + codigo + "'";
			// Codes are stored with quotes, ready to be joined into a SQL IN list; Contains keeps
			// each code only once.
			if (!codigos_atualizar.Contains("'" + codigo + "'"))
			{
				codigos_atualizar.Add("'" + codigo + "'");
			}
			// Every call counts toward the limit, including repeated visits to the same code, so
			// the limit caps the number of expansions rather than distinct products.
			codigoPesqTeste.Add(codigo);
			txtLimite.Text = (string.IsNullOrEmpty(txtLimite.Text.Trim()) ? "0" : txtLimite.Text.Trim());
			// A limit of 0 or an empty box means unlimited. With a limit of 5, the sixth call
			// returns before adding children, and every later call does the same because the count
			// only grows.
			if (Convert.ToInt32(txtLimite.Text) > 0 && codigoPesqTeste.Count > Convert.ToInt32(txtLimite.Text))
			{
				return;
			}
			// Each ToTable call builds a new table from the filtered view; all of them hold the
			// same rows, because nothing changes dts4 while this loop runs.
			for (int i = 0; i < dataView.ToTable().Rows.Count; i++)
			{
				TreeNode treeNode = new TreeNode();
				treeNode.Name = dataView.ToTable().Rows[i]["nome"].ToString();
				treeNode.Tag = dataView.ToTable().Rows[i]["componente"].ToString();
				treeNode.NodeFont = new Font("Verdana", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
				treeNode.Text = dataView.ToTable().Rows[i]["componente"].ToString() + " - " + dataView.ToTable().Rows[i]["nome"].ToString() + "    ";
				if (dataView.ToTable().Rows[i]["tipo_produto"].ToString() == "1")
				{
					treeNode.ImageIndex = 2;
					treeNode.SelectedImageIndex = 2;
					treeNode.ForeColor = Color.Navy;
				}
				else if (dataView.ToTable().Rows[i]["tipo_produto"].ToString() == "3")
				{
					treeNode.ImageIndex = 1;
					treeNode.SelectedImageIndex = 1;
					treeNode.ForeColor = Color.Green;
				}
				// Nodes are added before the recursion, so one past the limit still shows, just
				// without children. With root A over B and C, B over D, and limit 2, the calls go
				// A(1), B(2), D(3), C(4): all four nodes appear, and only D's and C's own children
				// are cut.
				noPai.Nodes.Add(treeNode);
				if (!codigos_atualizar.Contains("'" + dataView.ToTable().Rows[i]["componente"].ToString() + "'"))
				{
					codigos_atualizar.Add("'" + dataView.ToTable().Rows[i]["componente"].ToString() + "'");
				}
				// When a code leads back to one of its ancestors, only the limit check stops the
				// descent.
				BuscarComponentes(dataView.ToTable().Rows[i]["componente"].ToString(), treeNode);
			}
		}

		/// <summary>
		/// Collects the rows of codigo and of all its nested components into dtProdRecExc, depth
		/// first.
		/// </summary>
		private void BuscarComponentes2(string codigo)
		{
			DataView dataView = new DataView(dts4.produtos_receita);
			dataView.RowFilter = "codigo = '" + codigo + "'";
			// Constraints are cleared because the same component can appear under several parents,
			// which would otherwise repeat keys.
			dtProdRecExc.Constraints.Clear();
			for (int i = 0; i < dataView.ToTable().Rows.Count; i++)
			{
				// Only three columns are copied; a component shared by several parents is added
				// once for each path that reaches it.
				DataRow dataRow = dtProdRecExc.NewRow();
				dataRow["record_id"] = dataView.ToTable().Rows[i]["record_id"].ToString();
				dataRow["codigo"] = dataView.ToTable().Rows[i]["codigo"].ToString();
				dataRow["componente"] = dataView.ToTable().Rows[i]["componente"].ToString();
				dtProdRecExc.Rows.Add(dataRow);
				// Recursing right after each row gives depth-first order: a child's rows come
				// before the next sibling's rows.
				BuscarComponentes2(dataView.ToTable().Rows[i]["componente"].ToString());
			}
		}

		/// <summary>
		/// Recurses into the children before testing the node itself. The new node is added under
		/// every node in the tree whose Tag equals valorProcurado, so a shared component appears
		/// under each of its parents.
		/// </summary>
		private void Buscar(string valorProcurado, string nome, string componente, string tipo_produto, TreeNodeCollection treeview)
		{
			int indice = 0;
			foreach (TreeNode item in treeview)
			{
				// treeview[indice] is the same node as item; indice tracks the position because nodes
				// are appended during the loop.
				Buscar(valorProcurado, nome, componente, tipo_produto, treeview[indice].Nodes);
				// Every node built in this form has its Tag set to a code, so ToString is called
				// on a code string.
				if (item.Tag.ToString() == valorProcurado)
				{
					try
					{
						// A new node is made for each match because a TreeNode can belong to only
						// one parent; adding one that is already in the tree throws, and the catch
						// would swallow that.
						nodeItem = new TreeNode();
						nodeItem.Name = nome;
						nodeItem.Tag = componente;
						nodeItem.NodeFont = new Font("Verdana", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
						nodeItem.Text = nome + " - " + componente + "    ";
						if (tipo_produto == "1")
						{
							nodeItem.ImageIndex = 2;
							nodeItem.SelectedImageIndex = 2;
							nodeItem.ForeColor = Color.Navy;
						}
						else if (tipo_produto == "3")
						{
							nodeItem.ImageIndex = 1;
							nodeItem.SelectedImageIndex = 1;
							nodeItem.ForeColor = Color.Green;
						}
						// The node is appended after item's children were searched, so this Buscar
						// call does not visit it again.
						treeview[indice].Nodes.Add(nodeItem);
						// cont counts every node attached this way.
						cont++;
					}
					catch
					{
					}
				}
				indice++;
			}
		}

		private void CarregaEstrutura()
		{
			// Loads every company row with the component name under the alias produto, not nome,
			// and requires a unidade row, as CarregaProdReceita1 does.
			dts4.produtos_receita.Merge(new comandos_sql().RetornaDataSet("SELECT p.*, e.nome as produto,e.tipo as tipo_produto FROM produtos_receita p, estoque e, unidade u  WHERE p.empresa_id = e.empresa_id AND e.empresa_id = " + Empresa + " AND p.componente = e.codigo AND u.record_id = e.unidade  ORDER BY e.tipo, e.nome,p.componente").Tables[0], preserveChanges: true, MissingSchemaAction.Add);
		}

		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(txtCodigo.Text.Trim()))
			{
				// The tree is not rebuilt when the dialog closes; a new search shows any changes.
				Ge_86_10 obj = new Ge_86_10(txtCodigo.Text.Trim(), txtNome.Text.Trim(), 1);
				obj.ShowDialog();
			}
			else
			{
				toolStripButton1.Enabled = false;
				tbrEspelhar.Enabled = false;
				treeView_estrutura.Nodes.Clear();
			}
		}

		private void treeView_estrutura_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			// Works for every node, the root included, because each one carries its code in Tag
			// and its name in Name.
			Ge_86_10 obj = new Ge_86_10(e.Node.Tag.ToString(), e.Node.Name, 1);
			obj.ShowDialog();
		}

		private void tbrEspelhar_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Copies the structure of the chosen product codigo into the product currently shown in
		/// txtCodigo. The rows are added on top of the rows that product already has.
		/// </summary>
		public void EspelharEstrutura(string codigo)
		{
			comandos_sql comandos_sql = new comandos_sql();
			dataset.dts4.produtos_receitaDataTable produtos_receitaDataTable = new dataset.dts4.produtos_receitaDataTable();
			dataset.dts4.produtos_receitaDataTable produtos_receitaDataTable2 = new dataset.dts4.produtos_receitaDataTable();
			// Reads the source product's rows with their unit, type text and name, filtered by
			// this company.
			produtos_receitaDataTable.Merge(comandos_sql.RetornaDataSet("SELECT p.empresa_id, p.codigo, p.componente, p.unidade,p.tipo, p.quantidade , p.custo, p.observacao, e.nome as produto,  u.abreviado,      case when p.tipo = 1 then 'UN' when p.tipo = 2 then '%' end as tipo_string      FROM produtos_receita p, estoque e, unidade u      WHERE p.empresa_id = " + Empresa + " AND p.codigo = '" + EscapaSql(codigo) + "' AND e.empresa_id = p.empresa_id AND u.record_id = e.unidade  AND e.codigo = p.componente").Tables[0], preserveChanges: true, MissingSchemaAction.Add);
			if (produtos_receitaDataTable.Rows.Count > 0)
			{
				// The doubled quotes in the message are shown as they are, around the code and the
				// name.
				if (DialogResult.Yes != MessageBox.Show("Deseja copiar a estrutura do produto código: ''" + codigo + "'' para o produto ''" + txtCodigo.Text.Trim() + " - " + txtNome.Text.Trim() + "''?", "Espelhar estrutura", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
				{
					return;
				}
				for (int i = 0; i < produtos_receitaDataTable.Rows.Count; i++)
				{
					// Only the target code changes; quantities, costs, units and notes are copied
					// as they are.
					DataRow dataRow = produtos_receitaDataTable2.Newprodutos_receitaRow();
					dataRow["codigo"] = txtCodigo.Text.Trim();
					dataRow["empresa_id"] = produtos_receitaDataTable.Rows[i]["empresa_id"];
					dataRow["componente"] = produtos_receitaDataTable.Rows[i]["componente"];
					dataRow["unidade"] = produtos_receitaDataTable.Rows[i]["unidade"];
					dataRow["tipo"] = produtos_receitaDataTable.Rows[i]["tipo"];
					dataRow["quantidade"] = produtos_receitaDataTable.Rows[i]["quantidade"];
					dataRow["custo"] = produtos_receitaDataTable.Rows[i]["custo"];
					dataRow["observacao"] = produtos_receitaDataTable.Rows[i]["observacao"];
					produtos_receitaDataTable2.Rows.Add(dataRow);
				}
				// A count of zero from RetornaUpdate shows the error message, and the tree is left
				// as it was.
				long linhas = comandos_sql.RetornaUpdate(sqlPadrao_.UpdateProdutos_receita(produtos_receitaDataTable2));
				if (linhas > 0)
				{
					// Clearing codigo_pesquisado and searching again reloads the tree so the
					// copied components show.
					codigo_pesquisado = "";
					pesquisaCodigo();
				}
				else
				{
					MessageBox.Show("Erro ao salvar dados", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			else
			{
				MessageBox.Show("Este produto não possui uma estrutura! Favor selecionar um produto com uma estrutura válida!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// The reverse of EspelharEstrutura: copies the structure of the product shown in txtCodigo
		/// into codigo_a_espelhar. There is no confirmation prompt here because the caller asks
		/// once for the whole list.
		/// </summary>
		public void EspelharEstruturaVarias(string codigo_a_espelhar)
		{
			comandos_sql comandos_sql = new comandos_sql();
			dataset.dts4.produtos_receitaDataTable produtos_receitaDataTable = new dataset.dts4.produtos_receitaDataTable();
			dataset.dts4.produtos_receitaDataTable produtos_receitaDataTable2 = new dataset.dts4.produtos_receitaDataTable();
			// The source rows are read again for every target, so each call copies whatever the
			// shown product has at that moment.
			produtos_receitaDataTable.Merge(comandos_sql.RetornaDataSet("SELECT p.empresa_id, p.codigo, p.componente, p.unidade,p.tipo, p.quantidade , p.custo, p.observacao, e.nome as produto,  u.abreviado,      case when p.tipo = 1 then 'UN' when p.tipo = 2 then '%' end as tipo_string      FROM produtos_receita p, estoque e, unidade u      WHERE p.empresa_id = " + Empresa + " AND p.codigo = '" + EscapaSql(txtCodigo.Text) + "' AND e.empresa_id = p.empresa_id AND u.record_id = e.unidade  AND e.codigo = p.componente").Tables[0], preserveChanges: true, MissingSchemaAction.Add);
			if (produtos_receitaDataTable.Rows.Count > 0)
			{
				for (int i = 0; i < produtos_receitaDataTable.Rows.Count; i++)
				{
					DataRow dataRow = produtos_receitaDataTable2.Newprodutos_receitaRow();
					dataRow["codigo"] = codigo_a_espelhar;
					dataRow["empresa_id"] = produtos_receitaDataTable.Rows[i]["empresa_id"];
					dataRow["componente"] = produtos_receitaDataTable.Rows[i]["componente"];
					dataRow["unidade"] = produtos_receitaDataTable.Rows[i]["unidade"];
					dataRow["tipo"] = produtos_receitaDataTable.Rows[i]["tipo"];
					dataRow["quantidade"] = produtos_receitaDataTable.Rows[i]["quantidade"];
					dataRow["custo"] = produtos_receitaDataTable.Rows[i]["custo"];
					dataRow["observacao"] = produtos_receitaDataTable.Rows[i]["observacao"];
					produtos_receitaDataTable2.Rows.Add(dataRow);
				}
				// Each target is written in its own call, so earlier targets stay written when a
				// later one fails.
				long linhas = comandos_sql.RetornaUpdate(sqlPadrao_.UpdateProdutos_receita(produtos_receitaDataTable2));
				if (linhas > 0)
				{
				}
				else
				{
					MessageBox.Show("Erro ao salvar dados", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			else
			{
				MessageBox.Show("Este produto não possui uma estrutura! Favor selecionar um produto com uma estrutura válida!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void tbrGrafico_Click(object sender, EventArgs e)
		{
			estoque.Et_16_00 obj = new estoque.Et_16_00();
			// The window object is created only to call CriaGrafico with the shown code and name;
			// it is not shown here.
			obj.CriaGrafico(txtCodigo.Text.Trim(), txtNome.Text.Trim());
		}

		/// <summary>
		/// Marking a product as a sales structure (decimaisu = 1) is allowed only when it has rows
		/// as a parent in the loaded structure table. Unmarking has no such check.
		/// </summary>
		private void ckEstrutura_Click(object sender, EventArgs e)
		{
			// With no product loaded, a click only toggles the box; nothing is checked or saved.
			if (!string.IsNullOrEmpty(txtCodigo.Text.Trim()))
			{
				// Click fires after the box has toggled, so Checked here is the new state the user
				// asked for.
				if (ckEstrutura.Checked)
				{
					// dts4 holds every structure row of the company, so this passes when the
					// product is the parent of any row.
					DataRow[] componentes = dts4.produtos_receita.Select("codigo = '" + txtCodigo.Text.Trim() + "'");
					if (componentes.Length != 0)
					{
						// When the user answers No, the box stays checked even though nothing was
						// saved.
						if (DialogResult.Yes == MessageBox.Show("Deseja definir o produto como estrutura?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) && new comandos_sql().RetornaUpdate("UPDATE estoque SET decimaisu = 1 WHERE empresa_id = " + Empresa + " AND codigo = '" + EscapaSql(txtCodigo.Text.Trim()) + "'") == 0)
						{
							MessageBox.Show("Houve um problema ao tentar salvar!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
					}
					else
					{
						MessageBox.Show("Não é possível definir este produto como estrutura pois não possui nenhuma estrutura vinculada a ele!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						// The box is reset, because the mark was refused before anything was
						// saved.
						ckEstrutura.Checked = false;
					}
				}
				else if (DialogResult.Yes == MessageBox.Show("Deseja definir o produto como normal?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) && new comandos_sql().RetornaUpdate("UPDATE estoque SET decimaisu = 0 WHERE empresa_id = " + Empresa + " AND codigo = '" + EscapaSql(txtCodigo.Text.Trim()) + "'") == 0)
				{
					// Unmarking that the user declines also leaves the box unchecked while the
					// database still holds 1.
					MessageBox.Show("Houve um problema ao tentar salvar!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}

		/// <summary>
		/// Every keystroke restarts the search from the root node.
		/// </summary>
		private void txtLoc_TextChanged(object sender, EventArgs e)
		{
			if (treeView_estrutura.Nodes.Count == 0)
			{
				return;
			}
			// Restarting from the root each time means the rebuilt match list never depends on the
			// previous selection.
			treeView_estrutura.SelectedNode = treeView_estrutura.Nodes[0];
			LocalizarNo();
		}

		/// <summary>
		/// On new search text, the list of matches is rebuilt starting near the selected node. On
		/// repeated calls with the same text, it steps to the next match, with LastNodeIndex moving
		/// forward by one each time.
		/// </summary>
		public void LocalizarNo()
		{
			if (!string.IsNullOrEmpty(txtLoc.Text.Trim()))
			{
				string text = txtLoc.Text;
				if (string.IsNullOrEmpty(text))
				{
					return;
				}
				if (LastSearchText != text)
				{
					CurrentNodeMatches.Clear();
					LastSearchText = text;
					LastNodeIndex = 0;
					try
					{
						// Starts the scan just after the current selection: at its first child, or
						// at the next sibling of the nearest ancestor that has one. When no such
						// node exists, the catch falls back to the root.
						if (treeView_estrutura.SelectedNode.Nodes.Count > 0)
						{
							// A selected node with children starts the scan at its first child.
							treeView_estrutura.SelectedNode = treeView_estrutura.SelectedNode.Nodes[0];
						}
						else if (treeView_estrutura.SelectedNode.Parent != null)
						{
							while (treeView_estrutura.SelectedNode.Parent != null)
							{
								try
								{
									treeView_estrutura.SelectedNode = treeView_estrutura.SelectedNode.Parent;
									// Throws when the parent has no child at Index + 1. The catch
									// then climbs one more level and the loop tries again.
									treeView_estrutura.SelectedNode = treeView_estrutura.SelectedNode.Nodes[treeView_estrutura.SelectedNode.Index + 1];
									// The scan now starts at the next sibling found at this level.
									break;
								}
								catch
								{
									treeView_estrutura.SelectedNode = treeView_estrutura.SelectedNode.Parent;
								}
							}
						}
						// From the root, the scan starts at its first child, so the root's own
						// text is never matched. For root R with children A (holding A1) and B,
						// the match order is A, A1, B.
						SearchNodes(text, treeView_estrutura.SelectedNode);
					}
					catch
					{
						// If the climb or the scan throws, the search runs again from the root,
						// whose text is then included.
						SearchNodes(text, treeView_estrutura.Nodes[0]);
					}
				}
				// When LastNodeIndex passes the last match, nothing more is selected until the
				// text changes or Enter or Tab resets the search.
				if (LastNodeIndex >= 0 && CurrentNodeMatches.Count > 0 && LastNodeIndex < CurrentNodeMatches.Count)
				{
					TreeNode treeNode = CurrentNodeMatches[LastNodeIndex];
					// With three matches, repeated calls select positions 0, 1 and 2, and the
					// fourth call selects nothing.
					LastNodeIndex++;
					treeView_estrutura.SelectedNode = treeNode;
					treeView_estrutura.SelectedNode.Expand();
					// Highlighted matches stay yellow until SearchNodes resets them to white in
					// the next rebuild.
					treeView_estrutura.SelectedNode.BackColor = Color.Yellow;
					treeView_estrutura.Select();
					// Focus goes back to the search box with the caret at the end, so typing can
					// continue while the match stays selected.
					txtLoc.Focus();
					txtLoc.SelectionStart = txtLoc.Text.Length;
				}
			}
		}

		/// <summary>
		/// Walks StartNode, its following siblings and all their descendants, with a
		/// case-insensitive substring match on the node text. Match order is depth first.
		/// </summary>
		private void SearchNodes(string SearchText, TreeNode StartNode)
		{
			for (; StartNode != null; StartNode = StartNode.NextNode)
			{
				// Only nodes inside the scanned range are reset to white, so yellow marks on nodes
				// before the start point stay.
				StartNode.BackColor = Color.White;
				if (StartNode.Text.ToLower().Contains(SearchText.ToLower()))
				{
					CurrentNodeMatches.Add(StartNode);
				}
				if (StartNode.Nodes.Count != 0)
				{
					// The call on the first child also walks that child's siblings, so this one
					// call covers every child.
					SearchNodes(SearchText, StartNode.Nodes[0]);
				}
			}
		}

		private void txtLoc_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			// Clearing LastSearchText forces LocalizarNo to rebuild the matches from the current
			// selection, which moves the search past the node just found.
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
			{
				// Tab is also handled here, so it runs the search instead of only moving focus.
				LastSearchText = "";
				LocalizarNo();
			}
		}

		private void ckModoAntigo_CheckStateChanged(object sender, EventArgs e)
		{
			// The limit applies only to BuscarComponentes, which runs only in the new mode, so the
			// box is hidden in the old mode; the event also fires when Ge_86_00_Shown restores the
			// mode.
			lblLimite.Visible = !ckModoAntigo.Checked;
			txtLimite.Visible = !ckModoAntigo.Checked;
		}

		/// <summary>
		/// Persists the mode and the limit so that Ge_86_00_Shown can restore them the next time
		/// the screen opens.
		/// </summary>
		private void Ge_86_00_FormClosing(object sender, FormClosingEventArgs e)
		{
			List<System.Collections.DictionaryEntry> list = new List<System.Collections.DictionaryEntry>();
			// The bool is saved as "True" or "False", which Convert.ToBoolean reads back on the
			// next opening.
			list.Add(new System.Collections.DictionaryEntry("modo_antigo", ckModoAntigo.Checked.ToString()));
			// An empty limit is saved as is and becomes "0" again when the form next opens.
			list.Add(new System.Collections.DictionaryEntry("limite", txtLimite.Text.Trim()));
			config.SalvarCofig(list);
		}

		private void btnAddNewSat_Click(object sender, EventArgs e)
		{
			// Opens the search dialog to add codes to the list of copy targets.
			re_05_00 = new Re_05_00(base.Name);
			re_05_00.grid31.DoubleClick += gridbusca3_DoubleClick;
			re_05_00.grid31.PreviewKeyDown += gridbusca3_PreviewKeyDown;
			re_05_00.ShowDialog();
			re_05_00.Dispose();
		}

		private void picFecharCancelar_Click(object sender, EventArgs e)
		{
			// Closing the panel keeps the listed codes, so they are still there when it is opened
			// again.
			pnFecharEspelho.Visible = false;
		}

		private void espelharVáriosToolStripMenuItem_Click(object sender, EventArgs e)
		{
			pnFecharEspelho.Visible = true;
		}

		/// <summary>
		/// Each listed product receives a copy of the current product's structure. A failure on one
		/// product shows its own message, and the loop continues with the next.
		/// </summary>
		private void btnSalvarParametros_Click(object sender, EventArgs e)
		{
			List<string> list = new List<string>();
			for (int i = 0; i < lstProdutosEspelho.Items.Count; i++)
			{
				// This list serves only the confirmation text; the loop below reads the list box
				// again.
				list.Add(lstProdutosEspelho.Items[i].ToString());
			}
			if (list.Count == 0)
			{
				MessageBox.Show("Escolha um produto!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				if (DialogResult.Yes != MessageBox.Show("Deseja importar os produtos do código " + txtCodigo.Text + " para o(s) código(s) " + string.Join(",", list), "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
				{
					return;
				}
				if (lstProdutosEspelho.Items.Count == 0)
				{
					MessageBox.Show("Escolha os produtos!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				try
				{
					for (int j = 0; j < lstProdutosEspelho.Items.Count; j++)
					{
						// An exception from any call ends the loop, so the targets after it are
						// skipped and only the exception message is shown.
						EspelharEstruturaVarias(lstProdutosEspelho.Items[j].ToString());
					}
					// This message appears after the loop even when some targets showed their own
					// error; the list is not cleared.
					MessageBox.Show("Espelhamento(s) realizado com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
		}

		private void espelharUmaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			re_05_00 = new Re_05_00(base.Name);
			re_05_00.grid31.DoubleClick += gridbusca2_DoubleClick;
			re_05_00.grid31.PreviewKeyDown += gridbusca2_PreviewKeyDown;
			re_05_00.ShowDialog();
			re_05_00.Dispose();
		}

		private void lstProdutosEspelho_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				lstProdutosEspelho.Items.Remove(lstProdutosEspelho.SelectedItem);
			}
		}

		private void removerEstruturasToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Pa_20_00 pa_20_ = new Pa_20_00();
			pa_20_.ShowDialog();
			// The delete panel opens only when Pa_20_00 reports libera as true after its dialog
			// closes.
			if (pa_20_.libera)
			{
				pnExcluirEstr.Visible = true;
			}
		}

		private void pictureBox1_Click(object sender, EventArgs e)
		{
			pnExcluirEstr.Visible = false;
		}

		private void botaoGrad22_Click(object sender, EventArgs e)
		{
			re_05_00 = new Re_05_00(base.Name);
			re_05_00.grid31.DoubleClick += gridbusca4_DoubleClick;
			re_05_00.grid31.PreviewKeyDown += gridbusca4_PreviewKeyDown;
			re_05_00.ShowDialog();
			re_05_00.Dispose();
		}

		/// <summary>
		/// Deletes every structure row whose parent is a listed code. Rows where that code appears
		/// as a component under other products are not touched.
		/// </summary>
		private void btnExcluirFrete_Click(object sender, EventArgs e)
		{
			// Each listed code gets its own DELETE of the rows where it is the parent; the counts
			// returned are not checked, and the success message is always shown.
			if (DialogResult.Yes == MessageBox.Show("Deseja realmente excluir a estrutura dos produtos selecionados?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
			{
				comandos_sql comandos_sql = new comandos_sql();
				for (int i = 0; i < lstExcluirEstr.Items.Count; i++)
				{
					string arg = lstExcluirEstr.Items[i].ToString();
					string sql = "DELETE FROM produtos_receita WHERE empresa_id = " + Empresa + " AND codigo = '" + EscapaSql(arg) + "'";
					comandos_sql.RetornaUpdate(sql);
				}
				// The tree is not reloaded, so a deleted structure of the shown product stays
				// visible until the next search.
				lstExcluirEstr.Items.Clear();
				pnExcluirEstr.Visible = false;
				MessageBox.Show("Estruturas excluídas com sucesso!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void lstExcluirEstr_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				lstExcluirEstr.Items.Remove(lstExcluirEstr.SelectedItem);
			}
		}

		private void toolStripButton2_Click(object sender, EventArgs e)
		{
			Pa_20_00 pa_20_ = new Pa_20_00();
			pa_20_.ShowDialog();
			// Ge_86_20 opens only when the same Pa_20_00 check returns libera as true.
			if (pa_20_.libera)
			{
				Ge_86_20 ge_86_ = new Ge_86_20();
				ge_86_.ShowDialog();
			}
		}

		/// <summary>
		/// Doubles single quotes so the value can be placed inside a quoted SQL literal; null
		/// becomes an empty string.
		/// </summary>
		private static string EscapaSql(string valor)
		{
			// For example, A'B becomes A''B, which SQL reads back as A'B inside quotes.
			return (valor ?? "").Replace("'", "''");
		}

		protected override void Dispose(bool disposing)
		{
			// Disposes the components container that InitializeComponent created for the image
			// list, the tooltip, the buttons and the binding source.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and lays out the controls and attaches every event handler of this form;
		/// Ge_86_00_Shown, txtCodigo_Validating and the rest run only because they are wired here.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ge_86_00));
			txtNome = new Meus_Controles.TextBox_global();
			txtCodigo = new Meus_Controles.TextBox_global();
			label33 = new System.Windows.Forms.Label();
			label35 = new System.Windows.Forms.Label();
			toolStrip1 = new System.Windows.Forms.ToolStrip();
			toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			tbrGrafico = new System.Windows.Forms.ToolStripButton();
			tbrEspelhar = new System.Windows.Forms.ToolStripSplitButton();
			espelharVáriosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			espelharUmaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			removerEstruturasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			treeView_estrutura = new System.Windows.Forms.TreeView();
			imageList1 = new System.Windows.Forms.ImageList(components);
			ckEstrutura = new System.Windows.Forms.CheckBox();
			toolTip1 = new System.Windows.Forms.ToolTip(components);
			btn_localizar = new Meus_Controles.BotaoGrad2(components);
			ckModoAntigo = new System.Windows.Forms.CheckBox();
			btnAddNewSat = new Meus_Controles.BotaoGrad2(components);
			btnSalvarParametros = new Meus_Controles.BotaoGrad2(components);
			btnExcluirFrete = new Meus_Controles.BotaoGrad2(components);
			botaoGrad22 = new Meus_Controles.BotaoGrad2(components);
			panel1 = new System.Windows.Forms.Panel();
			label1 = new System.Windows.Forms.Label();
			txtLoc = new Meus_Controles.TextBox_global();
			label2 = new System.Windows.Forms.Label();
			panel2 = new System.Windows.Forms.Panel();
			txtLimite = new Meus_Controles.TextBox_global();
			lblLimite = new System.Windows.Forms.Label();
			produtos_receitaBindingSource = new System.Windows.Forms.BindingSource(components);
			dts4 = new dataset.dts4();
			pnFecharEspelho = new System.Windows.Forms.Panel();
			picFecharCancelar = new System.Windows.Forms.PictureBox();
			lstProdutosEspelho = new System.Windows.Forms.ListBox();
			label10 = new System.Windows.Forms.Label();
			pnExcluirEstr = new System.Windows.Forms.Panel();
			pictureBox1 = new System.Windows.Forms.PictureBox();
			lstExcluirEstr = new System.Windows.Forms.ListBox();
			label3 = new System.Windows.Forms.Label();
			toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			painelGradiente_Controles.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pictureBox_helpControles).BeginInit();
			toolStrip1.SuspendLayout();
			panel1.SuspendLayout();
			panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)produtos_receitaBindingSource).BeginInit();
			dts4.BeginInit();
			pnFecharEspelho.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)picFecharCancelar).BeginInit();
			pnExcluirEstr.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
			SuspendLayout();
			painelGradiente_Controles.BackgroundImage = (System.Drawing.Image)resources.GetObject("painelGradiente_Controles.BackgroundImage");
			painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
			painelGradiente_Controles.Size = new System.Drawing.Size(734, 38);
			pictureBox_helpControles.Location = new System.Drawing.Point(687, 3);
			pictureBox_helpControles.Visible = false;
			label_Controles.Size = new System.Drawing.Size(194, 18);
			label_Controles.Text = "ESTRUTURA DOS PRODUTOS";
			checkBox_controles.Location = new System.Drawing.Point(632, 12);
			checkBox_controles.Visible = false;
			txtNome.BackColor = System.Drawing.Color.White;
			txtNome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			txtNome.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			txtNome.Cor_padrao = System.Drawing.SystemColors.Window;
			txtNome.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtNome.ForeColor = System.Drawing.Color.RoyalBlue;
			txtNome.Location = new System.Drawing.Point(214, 25);
			txtNome.MaxLength = 50;
			txtNome.Name = "txtNome";
			txtNome.ReadOnly = true;
			txtNome.Size = new System.Drawing.Size(472, 21);
			txtNome.TabIndex = 1;
			txtCodigo.BackColor = System.Drawing.Color.White;
			txtCodigo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			txtCodigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			txtCodigo.Cor_padrao = System.Drawing.SystemColors.Window;
			txtCodigo.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtCodigo.ForeColor = System.Drawing.Color.RoyalBlue;
			txtCodigo.Location = new System.Drawing.Point(46, 25);
			txtCodigo.MaxLength = 24;
			txtCodigo.Name = "txtCodigo";
			txtCodigo.Size = new System.Drawing.Size(162, 21);
			txtCodigo.TabIndex = 0;
			txtCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(txtCodigo_KeyDown);
			txtCodigo.Validating += new System.ComponentModel.CancelEventHandler(txtCodigo_Validating);
			label33.AutoSize = true;
			label33.BackColor = System.Drawing.Color.Transparent;
			label33.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label33.ForeColor = System.Drawing.Color.DodgerBlue;
			label33.Location = new System.Drawing.Point(46, 9);
			label33.Name = "label33";
			label33.Size = new System.Drawing.Size(51, 13);
			label33.TabIndex = 143;
			label33.Text = "Código";
			label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			label35.AutoSize = true;
			label35.BackColor = System.Drawing.Color.Transparent;
			label35.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label35.ForeColor = System.Drawing.Color.DodgerBlue;
			label35.Location = new System.Drawing.Point(211, 9);
			label35.Name = "label35";
			label35.Size = new System.Drawing.Size(150, 13);
			label35.TabIndex = 144;
			label35.Text = "Descrição  do produto";
			label35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			toolStrip1.BackColor = System.Drawing.Color.Gainsboro;
			toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
			toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[4] { toolStripButton1, tbrGrafico, tbrEspelhar, toolStripButton2 });
			toolStrip1.Location = new System.Drawing.Point(0, 552);
			toolStrip1.Name = "toolStrip1";
			toolStrip1.Size = new System.Drawing.Size(732, 25);
			toolStrip1.TabIndex = 145;
			toolStrip1.Text = "toolStrip1";
			toolStripButton1.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Bold);
			toolStripButton1.ForeColor = System.Drawing.Color.RoyalBlue;
			toolStripButton1.Image = (System.Drawing.Image)resources.GetObject("toolStripButton1.Image");
			toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton1.Name = "toolStripButton1";
			toolStripButton1.Size = new System.Drawing.Size(153, 22);
			toolStripButton1.Text = "Adicionar componente";
			toolStripButton1.Click += new System.EventHandler(toolStripButton1_Click);
			tbrGrafico.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			tbrGrafico.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			tbrGrafico.ForeColor = System.Drawing.Color.SeaGreen;
			tbrGrafico.Image = (System.Drawing.Image)resources.GetObject("tbrGrafico.Image");
			tbrGrafico.ImageTransparentColor = System.Drawing.Color.Magenta;
			tbrGrafico.Name = "tbrGrafico";
			tbrGrafico.Size = new System.Drawing.Size(124, 22);
			tbrGrafico.Text = "Gráfico de Custos";
			tbrGrafico.Click += new System.EventHandler(tbrGrafico_Click);
			tbrEspelhar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			tbrEspelhar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[4] { espelharVáriosToolStripMenuItem, espelharUmaToolStripMenuItem, toolStripSeparator1, removerEstruturasToolStripMenuItem });
			tbrEspelhar.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			tbrEspelhar.ForeColor = System.Drawing.Color.RoyalBlue;
			tbrEspelhar.Image = (System.Drawing.Image)resources.GetObject("tbrEspelhar.Image");
			tbrEspelhar.ImageTransparentColor = System.Drawing.Color.Magenta;
			tbrEspelhar.Name = "tbrEspelhar";
			tbrEspelhar.Size = new System.Drawing.Size(139, 22);
			tbrEspelhar.Text = "Espelhar Estrutura";
			tbrEspelhar.Click += new System.EventHandler(tbrEspelhar_Click);
			espelharVáriosToolStripMenuItem.ForeColor = System.Drawing.Color.RoyalBlue;
			espelharVáriosToolStripMenuItem.Name = "espelharVáriosToolStripMenuItem";
			espelharVáriosToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
			espelharVáriosToolStripMenuItem.Text = "Espelhar Vários";
			espelharVáriosToolStripMenuItem.Click += new System.EventHandler(espelharVáriosToolStripMenuItem_Click);
			espelharUmaToolStripMenuItem.ForeColor = System.Drawing.Color.RoyalBlue;
			espelharUmaToolStripMenuItem.Name = "espelharUmaToolStripMenuItem";
			espelharUmaToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
			espelharUmaToolStripMenuItem.Text = "Espelhar uma";
			espelharUmaToolStripMenuItem.Click += new System.EventHandler(espelharUmaToolStripMenuItem_Click);
			toolStripSeparator1.Name = "toolStripSeparator1";
			toolStripSeparator1.Size = new System.Drawing.Size(182, 6);
			removerEstruturasToolStripMenuItem.ForeColor = System.Drawing.Color.Red;
			removerEstruturasToolStripMenuItem.Name = "removerEstruturasToolStripMenuItem";
			removerEstruturasToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
			removerEstruturasToolStripMenuItem.Text = "Remover Estruturas";
			removerEstruturasToolStripMenuItem.Click += new System.EventHandler(removerEstruturasToolStripMenuItem_Click);
			treeView_estrutura.ImageIndex = 0;
			treeView_estrutura.ImageList = imageList1;
			treeView_estrutura.Location = new System.Drawing.Point(18, 160);
			treeView_estrutura.Name = "treeView_estrutura";
			treeView_estrutura.SelectedImageIndex = 0;
			treeView_estrutura.Size = new System.Drawing.Size(700, 380);
			treeView_estrutura.TabIndex = 2;
			treeView_estrutura.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(treeView_estrutura_NodeMouseDoubleClick);
			imageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageList1.ImageStream");
			imageList1.TransparentColor = System.Drawing.Color.Transparent;
			imageList1.Images.SetKeyName(0, "produtos.jpg");
			imageList1.Images.SetKeyName(1, "tools.jpg");
			imageList1.Images.SetKeyName(2, "component.png");
			ckEstrutura.AutoSize = true;
			ckEstrutura.BackColor = System.Drawing.Color.DodgerBlue;
			ckEstrutura.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			ckEstrutura.ForeColor = System.Drawing.Color.White;
			ckEstrutura.Location = new System.Drawing.Point(520, 111);
			ckEstrutura.Name = "ckEstrutura";
			ckEstrutura.Size = new System.Drawing.Size(200, 17);
			ckEstrutura.TabIndex = 146;
			ckEstrutura.Text = "Definir como Estrutura Vendas";
			toolTip1.SetToolTip(ckEstrutura, "Define se este item durante a venda será utilizado o produto ou a estrutura");
			ckEstrutura.UseVisualStyleBackColor = false;
			ckEstrutura.Click += new System.EventHandler(ckEstrutura_Click);
			btn_localizar.BackColor = System.Drawing.Color.DodgerBlue;
			btn_localizar.BackgroundImage = (System.Drawing.Image)resources.GetObject("btn_localizar.BackgroundImage");
			btn_localizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			btn_localizar.CorClique = System.Drawing.Color.LightYellow;
			btn_localizar.CorFim = System.Drawing.Color.DodgerBlue;
			btn_localizar.CorFocus = System.Drawing.Color.DodgerBlue;
			btn_localizar.CorHover = System.Drawing.Color.LightGreen;
			btn_localizar.CorInicio = System.Drawing.Color.DodgerBlue;
			btn_localizar.CorPadrao = System.Drawing.Color.DodgerBlue;
			btn_localizar.Degrade = true;
			btn_localizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btn_localizar.Font = new System.Drawing.Font("Verdana", 8.25f);
			btn_localizar.ForeColor = System.Drawing.Color.White;
			btn_localizar.Image = (System.Drawing.Image)resources.GetObject("btn_localizar.Image");
			btn_localizar.Location = new System.Drawing.Point(13, 20);
			btn_localizar.Name = "btn_localizar";
			btn_localizar.Size = new System.Drawing.Size(27, 26);
			btn_localizar.TabIndex = 274;
			btn_localizar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			toolTip1.SetToolTip(btn_localizar, "Pesquisa pedido");
			btn_localizar.UseVisualStyleBackColor = false;
			btn_localizar.Click += new System.EventHandler(btn_localizar_Click);
			ckModoAntigo.AutoSize = true;
			ckModoAntigo.BackColor = System.Drawing.Color.Transparent;
			ckModoAntigo.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			ckModoAntigo.ForeColor = System.Drawing.Color.RoyalBlue;
			ckModoAntigo.Location = new System.Drawing.Point(590, 5);
			ckModoAntigo.Name = "ckModoAntigo";
			ckModoAntigo.Size = new System.Drawing.Size(96, 17);
			ckModoAntigo.TabIndex = 275;
			ckModoAntigo.Text = "Modo Antigo";
			toolTip1.SetToolTip(ckModoAntigo, "Define se este item durante a venda será utilizado o produto ou a estrutura");
			ckModoAntigo.UseVisualStyleBackColor = false;
			ckModoAntigo.CheckStateChanged += new System.EventHandler(ckModoAntigo_CheckStateChanged);
			btnAddNewSat.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnAddNewSat.BackgroundImage");
			btnAddNewSat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			btnAddNewSat.CorClique = System.Drawing.Color.Gold;
			btnAddNewSat.CorFim = System.Drawing.Color.DodgerBlue;
			btnAddNewSat.CorFocus = System.Drawing.Color.Bisque;
			btnAddNewSat.CorHover = System.Drawing.Color.FromArgb(128, 255, 128);
			btnAddNewSat.CorInicio = System.Drawing.Color.DodgerBlue;
			btnAddNewSat.CorPadrao = System.Drawing.Color.DodgerBlue;
			btnAddNewSat.Cursor = System.Windows.Forms.Cursors.Hand;
			btnAddNewSat.Degrade = true;
			btnAddNewSat.FlatAppearance.BorderColor = System.Drawing.Color.White;
			btnAddNewSat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btnAddNewSat.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			btnAddNewSat.ForeColor = System.Drawing.Color.White;
			btnAddNewSat.Image = (System.Drawing.Image)resources.GetObject("btnAddNewSat.Image");
			btnAddNewSat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnAddNewSat.Location = new System.Drawing.Point(299, 23);
			btnAddNewSat.Name = "btnAddNewSat";
			btnAddNewSat.Size = new System.Drawing.Size(28, 25);
			btnAddNewSat.TabIndex = 483;
			toolTip1.SetToolTip(btnAddNewSat, "Adiciona um novo CPF/CNPJ");
			btnAddNewSat.UseVisualStyleBackColor = true;
			btnAddNewSat.Click += new System.EventHandler(btnAddNewSat_Click);
			btnSalvarParametros.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnSalvarParametros.BackgroundImage");
			btnSalvarParametros.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			btnSalvarParametros.CorClique = System.Drawing.Color.LightYellow;
			btnSalvarParametros.CorFim = System.Drawing.Color.DodgerBlue;
			btnSalvarParametros.CorFocus = System.Drawing.Color.Bisque;
			btnSalvarParametros.CorHover = System.Drawing.Color.LightCoral;
			btnSalvarParametros.CorInicio = System.Drawing.Color.DodgerBlue;
			btnSalvarParametros.CorPadrao = System.Drawing.Color.DodgerBlue;
			btnSalvarParametros.Cursor = System.Windows.Forms.Cursors.Hand;
			btnSalvarParametros.Degrade = true;
			btnSalvarParametros.FlatAppearance.BorderColor = System.Drawing.Color.White;
			btnSalvarParametros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btnSalvarParametros.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			btnSalvarParametros.ForeColor = System.Drawing.Color.White;
			btnSalvarParametros.Image = (System.Drawing.Image)resources.GetObject("btnSalvarParametros.Image");
			btnSalvarParametros.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnSalvarParametros.Location = new System.Drawing.Point(109, 194);
			btnSalvarParametros.Name = "btnSalvarParametros";
			btnSalvarParametros.Size = new System.Drawing.Size(115, 31);
			btnSalvarParametros.TabIndex = 518;
			btnSalvarParametros.Text = "Salvar";
			toolTip1.SetToolTip(btnSalvarParametros, "Salva os parâmetros definidos");
			btnSalvarParametros.UseVisualStyleBackColor = true;
			btnSalvarParametros.Click += new System.EventHandler(btnSalvarParametros_Click);
			btnExcluirFrete.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnExcluirFrete.BackgroundImage");
			btnExcluirFrete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			btnExcluirFrete.CorClique = System.Drawing.Color.LightYellow;
			btnExcluirFrete.CorFim = System.Drawing.Color.Red;
			btnExcluirFrete.CorFocus = System.Drawing.Color.Bisque;
			btnExcluirFrete.CorHover = System.Drawing.Color.LightCoral;
			btnExcluirFrete.CorInicio = System.Drawing.Color.Red;
			btnExcluirFrete.CorPadrao = System.Drawing.Color.Red;
			btnExcluirFrete.Cursor = System.Windows.Forms.Cursors.Hand;
			btnExcluirFrete.Degrade = true;
			btnExcluirFrete.FlatAppearance.BorderColor = System.Drawing.Color.White;
			btnExcluirFrete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btnExcluirFrete.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			btnExcluirFrete.ForeColor = System.Drawing.Color.White;
			btnExcluirFrete.Image = (System.Drawing.Image)resources.GetObject("btnExcluirFrete.Image");
			btnExcluirFrete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnExcluirFrete.Location = new System.Drawing.Point(109, 194);
			btnExcluirFrete.Name = "btnExcluirFrete";
			btnExcluirFrete.Size = new System.Drawing.Size(115, 31);
			btnExcluirFrete.TabIndex = 518;
			btnExcluirFrete.Text = "Excluir";
			toolTip1.SetToolTip(btnExcluirFrete, "Salva os parâmetros definidos");
			btnExcluirFrete.UseVisualStyleBackColor = true;
			btnExcluirFrete.Click += new System.EventHandler(btnExcluirFrete_Click);
			botaoGrad22.BackgroundImage = (System.Drawing.Image)resources.GetObject("botaoGrad22.BackgroundImage");
			botaoGrad22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			botaoGrad22.CorClique = System.Drawing.Color.Gold;
			botaoGrad22.CorFim = System.Drawing.Color.DodgerBlue;
			botaoGrad22.CorFocus = System.Drawing.Color.Bisque;
			botaoGrad22.CorHover = System.Drawing.Color.FromArgb(128, 255, 128);
			botaoGrad22.CorInicio = System.Drawing.Color.DodgerBlue;
			botaoGrad22.CorPadrao = System.Drawing.Color.DodgerBlue;
			botaoGrad22.Cursor = System.Windows.Forms.Cursors.Hand;
			botaoGrad22.Degrade = true;
			botaoGrad22.FlatAppearance.BorderColor = System.Drawing.Color.White;
			botaoGrad22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			botaoGrad22.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			botaoGrad22.ForeColor = System.Drawing.Color.White;
			botaoGrad22.Image = (System.Drawing.Image)resources.GetObject("botaoGrad22.Image");
			botaoGrad22.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			botaoGrad22.Location = new System.Drawing.Point(299, 23);
			botaoGrad22.Name = "botaoGrad22";
			botaoGrad22.Size = new System.Drawing.Size(28, 25);
			botaoGrad22.TabIndex = 483;
			toolTip1.SetToolTip(botaoGrad22, "Adiciona um novo CPF/CNPJ");
			botaoGrad22.UseVisualStyleBackColor = true;
			botaoGrad22.Click += new System.EventHandler(botaoGrad22_Click);
			panel1.BackColor = System.Drawing.Color.Gainsboro;
			panel1.Controls.Add(ckModoAntigo);
			panel1.Controls.Add(txtCodigo);
			panel1.Controls.Add(txtNome);
			panel1.Controls.Add(btn_localizar);
			panel1.Controls.Add(label35);
			panel1.Controls.Add(label33);
			panel1.Location = new System.Drawing.Point(18, 41);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(702, 54);
			panel1.TabIndex = 147;
			label1.BackColor = System.Drawing.Color.DodgerBlue;
			label1.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label1.ForeColor = System.Drawing.Color.White;
			label1.Location = new System.Drawing.Point(17, 106);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(703, 25);
			label1.TabIndex = 148;
			label1.Text = "Itens da Estrutura";
			label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			txtLoc.BackColor = System.Drawing.Color.White;
			txtLoc.Cor_padrao = System.Drawing.SystemColors.Window;
			txtLoc.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			txtLoc.ForeColor = System.Drawing.Color.RoyalBlue;
			txtLoc.Location = new System.Drawing.Point(557, 3);
			txtLoc.Name = "txtLoc";
			txtLoc.Size = new System.Drawing.Size(142, 21);
			txtLoc.TabIndex = 194;
			txtLoc.TextChanged += new System.EventHandler(txtLoc_TextChanged);
			txtLoc.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(txtLoc_PreviewKeyDown);
			label2.AutoSize = true;
			label2.BackColor = System.Drawing.Color.Transparent;
			label2.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label2.ForeColor = System.Drawing.Color.DodgerBlue;
			label2.Location = new System.Drawing.Point(485, 6);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(66, 13);
			label2.TabIndex = 195;
			label2.Text = "Localizar";
			label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			panel2.BackColor = System.Drawing.Color.Gainsboro;
			panel2.Controls.Add(txtLimite);
			panel2.Controls.Add(lblLimite);
			panel2.Controls.Add(txtLoc);
			panel2.Controls.Add(label2);
			panel2.Location = new System.Drawing.Point(17, 132);
			panel2.Name = "panel2";
			panel2.Size = new System.Drawing.Size(703, 26);
			panel2.TabIndex = 196;
			txtLimite.BackColor = System.Drawing.Color.White;
			txtLimite.Cor_padrao = System.Drawing.SystemColors.Window;
			txtLimite.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			txtLimite.ForeColor = System.Drawing.Color.RoyalBlue;
			txtLimite.Location = new System.Drawing.Point(88, 2);
			txtLimite.Name = "txtLimite";
			txtLimite.Size = new System.Drawing.Size(73, 21);
			txtLimite.TabIndex = 196;
			txtLimite.Text = "0";
			txtLimite.Tipo = Meus_Controles.TextBox_global.TipoValida.Inteiro;
			lblLimite.AutoSize = true;
			lblLimite.BackColor = System.Drawing.Color.Transparent;
			lblLimite.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblLimite.ForeColor = System.Drawing.Color.DodgerBlue;
			lblLimite.Location = new System.Drawing.Point(5, 5);
			lblLimite.Name = "lblLimite";
			lblLimite.Size = new System.Drawing.Size(77, 13);
			lblLimite.TabIndex = 197;
			lblLimite.Text = "Limitar em";
			lblLimite.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			produtos_receitaBindingSource.DataMember = "produtos_receita";
			produtos_receitaBindingSource.DataSource = dts4;
			dts4.DataSetName = "dts4";
			dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			pnFecharEspelho.Controls.Add(picFecharCancelar);
			pnFecharEspelho.Controls.Add(btnSalvarParametros);
			pnFecharEspelho.Controls.Add(lstProdutosEspelho);
			pnFecharEspelho.Controls.Add(btnAddNewSat);
			pnFecharEspelho.Controls.Add(label10);
			pnFecharEspelho.Location = new System.Drawing.Point(221, 198);
			pnFecharEspelho.Name = "pnFecharEspelho";
			pnFecharEspelho.Size = new System.Drawing.Size(337, 238);
			pnFecharEspelho.TabIndex = 517;
			pnFecharEspelho.Visible = false;
			picFecharCancelar.BackColor = System.Drawing.Color.Transparent;
			picFecharCancelar.Image = (System.Drawing.Image)resources.GetObject("picFecharCancelar.Image");
			picFecharCancelar.Location = new System.Drawing.Point(320, 3);
			picFecharCancelar.Name = "picFecharCancelar";
			picFecharCancelar.Size = new System.Drawing.Size(14, 15);
			picFecharCancelar.TabIndex = 519;
			picFecharCancelar.TabStop = false;
			picFecharCancelar.Click += new System.EventHandler(picFecharCancelar_Click);
			lstProdutosEspelho.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lstProdutosEspelho.ForeColor = System.Drawing.Color.RoyalBlue;
			lstProdutosEspelho.FormattingEnabled = true;
			lstProdutosEspelho.Location = new System.Drawing.Point(11, 54);
			lstProdutosEspelho.Name = "lstProdutosEspelho";
			lstProdutosEspelho.Size = new System.Drawing.Size(316, 134);
			lstProdutosEspelho.TabIndex = 484;
			lstProdutosEspelho.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(lstProdutosEspelho_PreviewKeyDown);
			label10.BackColor = System.Drawing.Color.DodgerBlue;
			label10.Dock = System.Windows.Forms.DockStyle.Top;
			label10.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label10.ForeColor = System.Drawing.Color.White;
			label10.Location = new System.Drawing.Point(0, 0);
			label10.Name = "label10";
			label10.Size = new System.Drawing.Size(337, 20);
			label10.TabIndex = 21;
			label10.Text = "Espelhar Vários";
			label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			pnExcluirEstr.Controls.Add(pictureBox1);
			pnExcluirEstr.Controls.Add(btnExcluirFrete);
			pnExcluirEstr.Controls.Add(lstExcluirEstr);
			pnExcluirEstr.Controls.Add(botaoGrad22);
			pnExcluirEstr.Controls.Add(label3);
			pnExcluirEstr.Location = new System.Drawing.Point(198, 169);
			pnExcluirEstr.Name = "pnExcluirEstr";
			pnExcluirEstr.Size = new System.Drawing.Size(337, 238);
			pnExcluirEstr.TabIndex = 518;
			pnExcluirEstr.Visible = false;
			pictureBox1.BackColor = System.Drawing.Color.Transparent;
			pictureBox1.Image = (System.Drawing.Image)resources.GetObject("pictureBox1.Image");
			pictureBox1.Location = new System.Drawing.Point(320, 3);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new System.Drawing.Size(14, 15);
			pictureBox1.TabIndex = 519;
			pictureBox1.TabStop = false;
			pictureBox1.Click += new System.EventHandler(pictureBox1_Click);
			lstExcluirEstr.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lstExcluirEstr.ForeColor = System.Drawing.Color.RoyalBlue;
			lstExcluirEstr.FormattingEnabled = true;
			lstExcluirEstr.Location = new System.Drawing.Point(11, 54);
			lstExcluirEstr.Name = "lstExcluirEstr";
			lstExcluirEstr.Size = new System.Drawing.Size(316, 134);
			lstExcluirEstr.TabIndex = 484;
			lstExcluirEstr.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(lstExcluirEstr_PreviewKeyDown);
			label3.BackColor = System.Drawing.Color.Red;
			label3.Dock = System.Windows.Forms.DockStyle.Top;
			label3.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label3.ForeColor = System.Drawing.Color.White;
			label3.Location = new System.Drawing.Point(0, 0);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(337, 20);
			label3.TabIndex = 21;
			label3.Text = "Excluir Estruturas";
			label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			toolStripButton2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			toolStripButton2.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			toolStripButton2.ForeColor = System.Drawing.Color.DodgerBlue;
			toolStripButton2.Image = (System.Drawing.Image)resources.GetObject("toolStripButton2.Image");
			toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton2.Name = "toolStripButton2";
			toolStripButton2.Size = new System.Drawing.Size(110, 22);
			toolStripButton2.Text = "Trocar Produto";
			toolStripButton2.ToolTipText = "Trocar Produto";
			toolStripButton2.Click += new System.EventHandler(toolStripButton2_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(732, 577);
			base.Color2 = System.Drawing.Color.White;
			base.Controls.Add(pnExcluirEstr);
			base.Controls.Add(pnFecharEspelho);
			base.Controls.Add(treeView_estrutura);
			base.Controls.Add(ckEstrutura);
			base.Controls.Add(label1);
			base.Controls.Add(panel1);
			base.Controls.Add(toolStrip1);
			base.Controls.Add(panel2);
			base.MaximizeBox = false;
			base.Name = "Ge_86_00";
			FormClosing += new System.Windows.Forms.FormClosingEventHandler(Ge_86_00_FormClosing);
			Shown += new System.EventHandler(Ge_86_00_Shown);
			base.Controls.SetChildIndex(panel2, 0);
			base.Controls.SetChildIndex(painelGradiente_Controles, 0);
			base.Controls.SetChildIndex(toolStrip1, 0);
			base.Controls.SetChildIndex(panel1, 0);
			base.Controls.SetChildIndex(label1, 0);
			base.Controls.SetChildIndex(ckEstrutura, 0);
			base.Controls.SetChildIndex(treeView_estrutura, 0);
			base.Controls.SetChildIndex(pnFecharEspelho, 0);
			base.Controls.SetChildIndex(pnExcluirEstr, 0);
			painelGradiente_Controles.ResumeLayout(false);
			painelGradiente_Controles.PerformLayout();
			((System.ComponentModel.ISupportInitialize)pictureBox_helpControles).EndInit();
			toolStrip1.ResumeLayout(false);
			toolStrip1.PerformLayout();
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			panel2.ResumeLayout(false);
			panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)produtos_receitaBindingSource).EndInit();
			dts4.EndInit();
			pnFecharEspelho.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)picFecharCancelar).EndInit();
			pnExcluirEstr.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
