/*
 * Holds the form's shared state: the company id put into every query, row lists that back the
 * combos and selection grids, and the cursors for the cost-centre tree search.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace financeiro {
    public partial class Fi_14_00 : Meus_Controles.Form_pai2 {
        int Empresa_id = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Shared with Buscar, which labels each new node from row i, so monta_treeview_Centro's
        /// loop must own it during a tree load.
        /// </summary>
        int i = 0;
        int j = 0;
        private TreeNode nodeItem = null;
        private DataTable dt_clientes = new DataTable();
        private DataTable dt_lista_titular = new DataTable();
        private DataTable dt_forma_pagto = new DataTable();
        private DataTable dt_contas_rec = new DataTable();
        private DataTable dt_lista_rec = new DataTable();
        private DataTable dt_contas_dest = new DataTable();
        private DataTable dt_lista_dest = new DataTable();
        private DataTable dt_centros_custo = new DataTable();

        #region Treeview

        /// <summary>
        /// Moves one step per text change to select the next match, and goes back to 0 when the
        /// search text changes.
        /// </summary>
        private int LastNodeIndex = 0;

        private int LastNodeIndex2 = 0;
        private string LastSearchText = "";
        private string LastSearchText2 = "";
        private List<TreeNode> CurrentNodeMatches = new List<TreeNode>(); //stores all the nodes that match the search string
        private List<TreeNode> CurrentNodeMatches2 = new List<TreeNode>();
        /// <summary>
        /// At 0 the search uses the first match list; otherwise it uses the second.
        /// </summary>
        private int tipo_busca = 0;

        #endregion
    }

}
