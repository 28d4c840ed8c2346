/*
 * Shows, for one company, every user's enabled menu entries as trees of master menus with their
 * items. On load, executa queries the company's active rows ordered by user and master id, and
 * walks them in order. Each time the user changes, monta adds a name label and a new TreeView.
 * Master and item nodes then go into that latest tree. A search button, shown only for one
 * configured setting value or after a company is picked, fills a grid of companies. Choosing a row
 * with Enter or a double-click rebuilds the form for that company's record_id.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Meus_Controles;
using System.Data;
using System.Windows.Forms.DataVisualization.Charting;
using Mestre.classes;

namespace padrao
{
    public class Ge_85_00 : Form_pai2
    {
        /// <summary>
        /// Current master node; executa attaches item nodes to it through its index in the current
        /// tree.
        /// </summary>
        System.Windows.Forms.TreeNode nodeMestre;
        System.Windows.Forms.TreeNode nodeItem;

        private System.Windows.Forms.BindingSource empresa_menu_itemBindingSource;
        private System.Windows.Forms.BindingSource empresa_senhasBindingSource;
        private dataset.dts3 dts3;
        private dataset.dts2 dts2;
      
        /// <summary>
        /// Starts from the saved setting and is replaced by the record_id picked in the grid in
        /// monta_inicio.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Full copy of the query result, scanned once per master node to find that master's items
        /// for the current user.
        /// </summary>
        System.Data.DataTable TableClone = new System.Data.DataTable();
        private comandos_sql sql_ = new comandos_sql();

        private  System.Windows.Forms.Button button = null;
        private System.Windows.Forms.DataGridView grid = null;
        
        private  System.Windows.Forms.Label label = null;
        private System.Windows.Forms.TreeView treeview = null;

        /// <summary>
        /// cont_ counts the users laid out so far; X_/Y_ position the label and X2_/Y2_ the tree,
        /// as multipliers and pixel offsets used in monta.
        /// </summary>
        int cont_ = 0;
        int X_ = 0;
        int Y_ = 0;

        int X2_ = 0;
        int Y2_ = 0;


        /// <summary>
        /// Last user and last master description seen; a change in either starts a new tree or a
        /// new master node, which relies on the ORDER BY in executa.
        /// </summary>
        string usuario_ = string.Empty;
        string menu_mestre = string.Empty;

        private System.ComponentModel.IContainer components = null;

        public Ge_85_00()
        {
            InitializeComponent();
        }

        private void Ge_85_00_Load(object sender, EventArgs e)
        {
            // The search button is added only when the CNPJ setting equals this fixed value; the
            // trees for the default company are built either way.
            if (Mestre.Properties.Settings.Default.SettingCnpj == "11111111000111") monta_botao();
            executa();
        }

        private void executa()
        {
            // Resetting the layout counters makes a rebuild after choosing a company start again
            // at the first slot.
            cont_ = 0;
            X_ = 0;
            Y_ = 0;

            X2_ = 0;
            Y2_ = 0;

            // Emptied so that the first row always differs and triggers monta before any node is
            // added to a null treeview.
            usuario_ = string.Empty;

            dts2.empresa_menu_item.Clear();
            // Rows are limited to Empresa and to entries that are both available and active,
            // sorted by user and then master id so that each user's rows, and each master's rows
            // within them, are contiguous.
            dts2.empresa_menu_item.Merge(sql_.RetornaDataSet(@"SELECT i.descricao as descricao_item, m.descricao as descricao_mestre,ei.usuario, m.record_id as id_mestre, i.mestre_id as id_item 
                                                                 FROM empresa_menu_item ei, menu_mestre m, menu_item i
                                                                WHERE  ei.empresa_id =" + Empresa + @"
                                                                AND ei.disponivel = true
                                                                AND  ei.status = true
                                                                AND  ei.menu_item = i.record_id
                                                                AND i.mestre_id = m.record_id
                                                                Order by ei.usuario, m.record_id").Tables[0]);
            if (dts2.empresa_menu_item.Rows.Count > 0)
            {
                TableClone = dts2.empresa_menu_item.Copy();
                
                for (int i = 0; i < dts2.empresa_menu_item.Rows.Count; i++)
                {

                    // A new user gets its own label and tree. menu_mestre is cleared so the user's
                    // first master gets a node even when its description matches the previous
                    // user's last master.
                    if (usuario_ != dts2.empresa_menu_item.Rows[i]["usuario"].ToString())
                    {
                        usuario_ = dts2.empresa_menu_item.Rows[i]["usuario"].ToString();
                        monta();
                        menu_mestre = string.Empty;
                    }

                    if (menu_mestre != dts2.empresa_menu_item.Rows[i]["descricao_mestre"].ToString())
                    {
                        menu_mestre = dts2.empresa_menu_item.Rows[i]["descricao_mestre"].ToString();

                        nodeMestre = new TreeNode();
                        nodeMestre.ForeColor = System.Drawing.Color.Blue;
                        nodeMestre.Tag = "mestre";
                        nodeMestre.NodeFont = new Font("Arial", 9, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
                        nodeMestre.Text = dts2.empresa_menu_item.Rows[i]["descricao_mestre"].ToString();
                        treeview.Nodes.Add(nodeMestre);

                        // Matches rows whose id_item, selected as i.mestre_id, equals this
                        // master's id for the same user. For example, three items under master 5
                        // for user A give that node three children.
                        for (int s = 0; s < TableClone.Rows.Count; s++)
                        {
                            if (Convert.ToInt32(TableClone.Rows[s]["id_item"]) == Convert.ToInt32(dts2.empresa_menu_item.Rows[i]["id_mestre"]) && usuario_ == TableClone.Rows[s]["usuario"].ToString())
                            {
                                nodeItem = new System.Windows.Forms.TreeNode();
                                nodeItem.Tag = "item";
                                nodeItem.NodeFont = new Font("Arial", 9, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
                                nodeItem.Text = TableClone.Rows[s]["descricao_item"].ToString();
                                nodeItem.ForeColor = System.Drawing.Color.Firebrick;
                                // The master was added at the root of this tree, so the node
                                // indexed here is nodeMestre itself.
                                treeview.Nodes[nodeMestre.Index].Nodes.Add(nodeItem);
                            }
                        }
                    }
                }
            }   
        }

        /// <summary>
        /// Lays users out in two columns. cont_=1 puts the label at (120,48) and the tree at
        /// (12,69). cont_=2 uses X_=4 and X2_=30, giving (480,48) and (360,69) on the same row.
        /// cont_=3 returns to the left and moves down 300 pixels, to (120,348) and (12,369).
        /// </summary>
        private void monta()
        {
            cont_ = cont_ + 1;

            if (cont_ % 2 == 0) 
            {    
                X_ = 4;
                X2_ = 30;
            }

            if (cont_ % 2 == 1)  
            {
                X_ = 1;
                X2_ = X_;
                if (cont_ > 1)
                {
                    Y_ = Y_ + 300;
                    Y2_ = Y2_ + 300;
                }
                else
                {
                    Y_ = 48;
                    Y2_ = 69;
                }
            }

            label = new System.Windows.Forms.Label();
            label.BackColor = System.Drawing.Color.Transparent;
            label.AutoSize = true;
            label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label.ForeColor = System.Drawing.Color.Navy;
            label.Location = new System.Drawing.Point(120 * X_, Y_);
            label.Name = "label" + cont_;
            label.Size = new System.Drawing.Size(66, 13);
            label.Text = usuario_;
            this.Controls.Add(label);
            
            // Replaces the treeview field, so executa always fills the tree created for the most
            // recent user.
            treeview = new System.Windows.Forms.TreeView();
            treeview.Location = new System.Drawing.Point(12 * X2_, Y2_);
            treeview.Name = "treeView" + cont_;
            treeview.Size = new System.Drawing.Size(311, 250);
            this.Controls.Add(treeview);

        }

        /// <summary>
        /// Removes every control, including earlier labels, trees and grid, then recreates grid and
        /// button. It reads the company from the binding source's current row, which the grid
        /// selection sets, and redraws the trees. The grid is hidden last so that only the new
        /// trees stay visible.
        /// </summary>
        private void monta_inicio() 
        {
            this.Controls.Clear();
            monta_grid();
            monta_botao();
            Empresa = Convert.ToInt32(((System.Data.DataRowView)empresa_senhasBindingSource.Current)["record_id"]);
            executa();
            grid.Visible = false;
        }
        
        /// <summary>
        /// Builds a new read-only grid on each call, bound to empresa_senhasBindingSource with a
        /// single "nome" column. Enter, Escape and double-click on it lead to monta_inicio or hide
        /// it.
        /// </summary>
        private void monta_grid()
        {
            grid = new System.Windows.Forms.DataGridView();
            System.Windows.Forms.DataGridViewTextBoxColumn Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();

            this.grid.AutoGenerateColumns = false;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            Column1});
            this.grid.DataSource = this.empresa_senhasBindingSource;
            this.grid.Location = new System.Drawing.Point(99, 48);
            this.grid.Name = "grid1";
            this.grid.ReadOnly = true;
            this.grid.Size = new System.Drawing.Size(504, 250);
            this.grid.TabIndex = 1;
            this.grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid31_KeyDown);
            this.grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid1_CellDoubleClick);
            // Column1
            Column1.DataPropertyName = "nome";
            Column1.HeaderText = "nome";
            Column1.Name = "Column1";
            Column1.Width = 450;
            this.Controls.Add(this.grid);
            // Index 0 brings the grid to the front so it overlays trees already on the form.
            this.Controls.SetChildIndex(this.grid, 0);
        }

        private void monta_botao() 
        {
            button = new System.Windows.Forms.Button();
            button.BackColor = System.Drawing.Color.Transparent;
            button.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            button.ForeColor = System.Drawing.Color.Navy;
            // Placed in the top strip that InitializeComponent keeps free by hiding the inherited
            // header panel.
            button.Location = new System.Drawing.Point(284, 5);
            button.Name = "btn_localizar";
            button.Size = new System.Drawing.Size(142, 26);
            button.TabIndex = 3;
            button.Text = "Localizar Empresa";
            button.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            button.Click += new System.EventHandler(this.btn_localizar_Click);
            this.Controls.Add(button);
        }

        private void btn_localizar_Click(object sender, EventArgs e)
        {
            dts3.empresa_senhas.Clear();
            // Lists each company that has rows in empresa_senhas, joined to diversos for its name
            // and sorted by name.
            dts3.empresa_senhas.Merge(sql_.RetornaDataSet(@"SELECT  DISTINCT d.record_id, d.nome 
                                                              FROM empresa_senhas es, diversos d 
                                                             WHERE es.empresa_id = d.record_id
                                                             ORDER BY d.nome").Tables[0]);
            // With no companies found, no grid is created and the click has no visible effect.
            if (dts3.empresa_senhas.Rows.Count > 0)
            {
                monta_grid();
                grid.Focus();
            }
        }


        private void Ge_85_00_KeyDown(object sender, KeyEventArgs e)
        {
            // Shows a message box and then hides the grid only if one has been created.
            if (e.KeyValue == (int)Keys.Escape) 
            {
                MessageBox.Show("esc");
                if (grid != null) grid.Visible = false;
            }
            
        }

        /// <summary>
        /// Enter applies the selected company just as a double-click does, and Escape hides the
        /// grid without changing the trees.
        /// </summary>
        private void grid31_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Return)
            {
                monta_inicio();
            }
            if (e.KeyValue == (int)Keys.Escape) grid.Visible = false;
        }

        private void grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            monta_inicio();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds empresa_senhasBindingSource to dts3.empresa_senhas, which the grid uses, and
        /// empresa_menu_itemBindingSource to dts2.empresa_menu_item. It also hides the inherited
        /// header panel, help picture and check box. AutoScroll lets the form scroll when many
        /// users push trees below its 569-pixel client height.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.empresa_senhasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.empresa_menu_itemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts3 = new dataset.dts3();
            this.dts2 = new dataset.dts2();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresa_senhasBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresa_menu_itemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            this.SuspendLayout();
            // painelGradiente_Controles
            this.painelGradiente_Controles.Size = new System.Drawing.Size(702, 38);
            this.painelGradiente_Controles.Visible = false;
            // pictureBox_helpControles
            this.pictureBox_helpControles.Location = new System.Drawing.Point(617, 1);
            this.pictureBox_helpControles.Visible = false;
            // label_Controles
            this.label_Controles.Size = new System.Drawing.Size(140, 18);
            this.label_Controles.Text = "USUÁRIOS X MENUS";
            // checkBox_controles
            this.checkBox_controles.Location = new System.Drawing.Point(553, 8);
            this.checkBox_controles.Visible = false;
            // empresa_senhasBindingSource
            this.empresa_senhasBindingSource.DataSource = this.dts3;
            this.empresa_senhasBindingSource.DataMember = "empresa_senhas";
            // empresa_menu_itemBindingSource
            this.empresa_menu_itemBindingSource.DataSource = this.dts2;
            this.empresa_menu_itemBindingSource.DataMember = "empresa_menu_item";
            // dts3
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // dts2
            this.dts2.DataSetName = "dts2";
            this.dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // Ge_85_00
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(702, 569);
            this.Color2 = System.Drawing.Color.White;
            this.Name = "Ge_85_00";
            this.Load += new System.EventHandler(this.Ge_85_00_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Ge_85_00_KeyDown);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresa_senhasBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresa_menu_itemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
