/*
 * Windows Forms screen that selects a client, either by typing a CPF/CNPJ or through the Ge_63_00
 * lookup dialog, and edits that client's list of services. Both selection paths store the client's
 * record id in txtCNPJ.Tag, call CarregaServicos and enable the save button and the services
 * panel. The in-memory table dtServicos is the shared state: the grid edits it through bsServicos,
 * btnNovoServico adds rows, grid31_CellClick removes them and btnSalvar_Click writes them back.
 * The record_id column auto-increments from -1 by -1, so unsaved rows carry negative ids and rows
 * read from the database keep their positive ones. Save validates every row first, then sends all
 * UPDATE and INSERT statements in a single RetornaUpdate call.
 */
namespace padrao
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Globalization;
    using System.Windows.Forms;
    using System.Windows.Forms.VisualStyles;

    using Mestre.classes;

    public class Fa_02_00 : Meus_Controles.Form_pai3
    {

        /// <summary>
        /// The constructor assigns this field, so it points to the most recently created instance
        /// of the form.
        /// </summary>
        public static Fa_02_00 faturamento;
        Ge_63_00 ge_63_00;

        private System.Windows.Forms.DataGridViewTextBoxColumn servicoDataGridViewTextBoxColumn1;
        private Meus_Controles.MaskedTextBoxColumn data1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn statusDataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn numeroparcelasDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn1;
        private Meus_Controles.PainelGradiente painelGradiente2;
        private System.Windows.Forms.Label label3;
        public Meus_Controles.BotaoGrad2 btnCliente;
        public System.Windows.Forms.TextBox txtCliente;
        public Meus_Controles.mascara_validar_campos txtCNPJ;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private Meus_Controles.PainelGradiente pnFaturamento;
        private System.Windows.Forms.Label label1;
        private Meus_Controles.BotaoGrad2 btnNovoServico;
        private Meus_Controles.Grid3 grid31;
        private System.Data.DataSet ds;
        private System.Data.DataTable dtServicos;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Windows.Forms.BindingSource bsServicos;
        private System.Windows.Forms.CheckBox ckPossuiNota;
        private System.Data.DataColumn dataColumn9;
        private Meus_Controles.BotaoGrad2 btnSalvar;
        private System.Windows.Forms.DataGridViewImageColumn colExcluir;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn servicoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn statusDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn tipofaturamentoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numeroparcelasDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn corrigeDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn record_id;

        /// <summary>
        /// Read once, when the form is created; every query and INSERT uses it as the empresa_id
        /// filter or value.
        /// </summary>
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        double soma = 0;     

        bool Fechar = true;

        comandos_sql ConsultaSQL = new comandos_sql();
        sql_padrao1 sqlPadrao = new sql_padrao1();

        private System.ComponentModel.IContainer components = null;

        public Fa_02_00()
        {
            InitializeComponent();

            faturamento = this;
            
            // Tag stays 0 until a client is chosen, and CarregaServicos and the INSERT concatenate
            // it as cliente_id.
            txtCNPJ.Tag = 0;

                     
        }

        private void Fa_02_00_Shown(object sender, EventArgs e)
        {
        }

        protected override void WndProc(ref Message m)
        {

            // 0x0010 is WM_CLOSE; Fechar is set before the base class processes the message.
            if (m.Msg == 0x0010) // WM_CLOSE
                   Fechar = true;

            base.WndProc(ref m);
        }

        private void txtCliente_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnCliente_Click(object sender, EventArgs e)
        {
            // Focus moves to the CPF/CNPJ box before the lookup dialog opens.
            txtCNPJ.Focus();

            ge_63_00 = new Ge_63_00(Name);
            ge_63_00.ShowDialog();

            // The fields are filled only when the dialog leaves drRetorno non-null; otherwise the
            // current client and grid stay as they were.
            if (ge_63_00.drRetorno != null)
            {
                txtCNPJ.Text = ge_63_00.drRetorno["cgc_cic"].ToString();
                txtCliente.Text = ge_63_00.drRetorno["nome"].ToString();
                // Stored here as a string, while the key path stores an int; both are only ever
                // turned back into text for SQL.
                txtCNPJ.Tag = ge_63_00.drRetorno["record_id"].ToString();
                CarregaServicos();
                btnSalvar.Enabled = true;
                pnFaturamento.Enabled = true;

            }

        }

        private void txtCNPJ_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter or Tab in the CPF/CNPJ box runs the lookup for the typed document.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                DataTable dcliente = new DataTable();
                dcliente.Rows.Clear();
                // Joins empresa_clientes to diversos on the client id, limited to the current
                // company, excluding tipo_cadastro 7 and matching cgc_cic exactly. Apostrophes are
                // doubled so the typed text stays inside its literal, and MissingSchemaAction.Add
                // lets the empty dcliente take its columns from the result.
                dcliente.Merge(ConsultaSQL.RetornaDataSet("SELECT DISTINCT d.*, c.situacao_cliente, c.plano_pagamento,c.tabela,c.cfo, c.tipo_cadastro  FROM empresa_clientes c, diversos d WHERE (c.cliente_id = d.record_id ) AND (c.empresa_id = " + Empresa.ToString() + ")  AND (c.tipo_cadastro != 7) AND (d.cgc_cic = '" + txtCNPJ.Text.Replace("'", "''") + "')").Tables[0], true, MissingSchemaAction.Add);


                DataView MyDataView = new DataView(dcliente);


                // When several rows match, only the first is used.
                if (MyDataView.ToTable().Rows.Count > 0)
                {
                    txtCNPJ.Text = MyDataView.ToTable().Rows[0]["cgc_cic"].ToString();
                    // int.Parse throws if record_id does not hold integer text.
                    txtCNPJ.Tag = int.Parse(MyDataView.ToTable().Rows[0]["record_id"].ToString());
                    txtCliente.Text = MyDataView.ToTable().Rows[0]["nome"].ToString();
                    btnSalvar.Enabled = true;
                    pnFaturamento.Enabled = true;                    

                    CarregaServicos();
                    btnSalvar.Enabled = true;
                    pnFaturamento.Enabled = true;
                }
                else
                {
                    // On no match, only the save button is disabled; the panel and any previously
                    // loaded services stay as they were.
                    MessageBox.Show("Cliente não encontrado!", "Cliente", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtCNPJ.SelectAll();
                    txtCNPJ.Focus();
                    btnSalvar.Enabled = false;
                    
                }
            }
        }

        /// <summary>
        /// Reads the current client's services for the current company, joining tabelasitens
        /// (tabela_id 1) to turn the numeric tipo_faturamento into its description, sorted by
        /// servico. Every loaded row keeps its positive database record_id, which makes save use
        /// UPDATE for it.
        /// </summary>
        public void CarregaServicos()
        {
            string Sql = "SELECT es.record_id,es.servico,es.data,es.status,ti.descricao as tipo_faturamento,es.numero_parcelas, valor  FROM empresa_servicos es, tabelasitens ti  WHERE empresa_id = " + Empresa.ToString() + " and cliente_id = " + txtCNPJ.Tag?.ToString() + " and ti.tabela_id = 1 and ti.item = es.tipo_faturamento  ORDER BY servico";
                              
            // dtServicos defines no primary key, so Merge appends; clearing first keeps a reload
            // from duplicating rows.
            dtServicos.Rows.Clear();
            dtServicos.Merge(ConsultaSQL.RetornaDataSet(Sql).Tables[0]);
           
        }

        private void btnNovoServico_Click(object sender, EventArgs e)
        {
            
            // NewRow draws the next auto-increment id: -1, then -2, and so on, which marks the row
            // as unsaved. The defaults are one installment, PERMANENTE, and status and corrige
            // true; valor 0 means save rejects the row until a value is entered.
            var x = dtServicos.NewRow();
            x["data"] = DateTime.Now.ToString("dd/MM/yyyy");
            x["tipo_faturamento"] = "PERMANENTE";
            x["numero_parcelas"] = 1;            
            x["valor"] = 0;
            x["corrige"] = true;
            x["status"] = true;
            dtServicos.Rows.Add(x);
            
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {

            try
            {
                // Commits any cell still being edited to the bound row, so the last typed value is
                // included in validation.
                grid31.EndEdit();
                bsServicos.EndEdit();

                if (dtServicos.Rows.Count == 0)
                {
                    throw new Exception("Adicione um serviço!");
                }

                // All rows are checked before any SQL is built, so a single bad row stops the
                // whole save. Valor and parcelas are rejected only when they equal zero.
                for (int i = 0; i < dtServicos.Rows.Count; i++ )
                {
                    try
                    {
                        // A null or unparsable date makes the conversion throw, which is reported
                        // as "Data inválida!".
                        DateTime data = Convert.ToDateTime(dtServicos.Rows[i]["data"]);
                    }
                    catch(Exception)
                    {
                        throw new Exception("Data inválida!");
                    }

                    if (Convert.ToDouble(dtServicos.Rows[i]["valor"]) == 0)
                    {
                        throw new Exception("Valor deve ser maior que zero!");
                    }

                    if (Convert.ToInt32(dtServicos.Rows[i]["numero_parcelas"]) == 0)
                    {
                        throw new Exception("O número de parcelas deve ser maior que zero!");
                    }

                    if (string.IsNullOrEmpty(dtServicos.Rows[i]["servico"].ToString()))
                    {
                        throw new Exception("A descrição do serviço não pode ficar em branco!");
                    }


                }
                

                List<string> sql = new List<string>();

                for (int i = 0; i < dtServicos.Rows.Count; i++)
                {

                    // Maps the text to a code: "PERMANENTE" gives 1, and any other text, including
                    // "TEMPORARIO", gives 2.
                    int faturamento = dtServicos.Rows[i]["tipo_faturamento"].ToString() == "PERMANENTE" ? 1 : 2;
                    // The description is uppercased and its apostrophes doubled before being
                    // placed inside quotes.
                    string serv = dtServicos.Rows[i]["servico"].ToString().ToUpper().Replace("'", "''");

                    // A positive id means the row exists and is updated; a negative or zero id
                    // produces an INSERT.
                    if (Convert.ToInt32(dtServicos.Rows[i]["record_id"]) > 0)
                    {
                        // valor goes through decimal with the invariant culture, so 1234,5 typed
                        // in a comma locale is written as 1234.5; status and data are written with
                        // their default ToString text.
                        sql.Add("UPDATE empresa_servicos SET servico = '" + serv + "', status = " + dtServicos.Rows[i]["status"]?.ToString() + ",  tipo_faturamento = " + faturamento.ToString() + ", numero_parcelas = " + dtServicos.Rows[i]["numero_parcelas"]?.ToString() + ",  data = '" + dtServicos.Rows[i]["data"]?.ToString() + "', valor = " + Convert.ToDecimal(dtServicos.Rows[i]["valor"]).ToString(System.Globalization.CultureInfo.InvariantCulture) + " WHERE record_id = " + dtServicos.Rows[i]["record_id"]?.ToString());
                    }
                    else
                    {
                        // New rows take cliente_id from txtCNPJ.Tag, and corrige is always written
                        // as false whatever the row holds.
                        sql.Add("INSERT INTO empresa_servicos (empresa_id, cliente_id, servico, status, tipo_faturamento, numero_parcelas, data, valor, corrige)  values( " + Empresa.ToString() + ", " + txtCNPJ.Tag?.ToString() + ", '" + serv + "'," + dtServicos.Rows[i]["status"]?.ToString() + ", " + faturamento.ToString() + "," + dtServicos.Rows[i]["numero_parcelas"]?.ToString() + ",'" + dtServicos.Rows[i]["data"]?.ToString() + "'," + Convert.ToDecimal(dtServicos.Rows[i]["valor"]).ToString(System.Globalization.CultureInfo.InvariantCulture) + ",false)");
                    }

                }

                // When the count is positive, the reload replaces the negative ids with the stored
                // ones. A result of 0 shows nothing.
                long res = ConsultaSQL.RetornaUpdate(sql);

                if (res > 0)
                {
                    MessageBox.Show("Dados salvos com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CarregaServicos();
                }
            }
            catch (Exception ex)
            {
                // Shows validation messages and any exception raised by the database call.
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Only a click on the delete image column of a data row acts. An unsaved row (negative id)
        /// is just removed from the binding source. A stored row is first deleted by record_id, and
        /// it is removed from the grid only when the DELETE reports a nonzero count.
        /// </summary>
        private void grid31_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == colExcluir.Index)
            {
                if (Convert.ToInt32(grid31.CurrentRow.Cells["record_id"].Value) < 0)
                    bsServicos.RemoveCurrent();
                else
                {
                    long res3 = ConsultaSQL.RetornaUpdate("DELETE FROM empresa_servicos WHERE record_id = " + grid31.CurrentRow.Cells["record_id"].Value?.ToString());
                    if (res3 == 0)
                        throw new Exception("Erro ao remover produto! Tente novamente!");

                    bsServicos.RemoveCurrent();
                }
            }
        }

        private void ckPossuiNota_CheckedChanged(object sender, EventArgs e)
        {
            string sql = "UPDATE empresa_clientes SET possui_nota = " + ckPossuiNota.Checked.ToString() + " WHERE empresa_id = 1 and cliente_id = " + txtCNPJ.Tag?.ToString();
            
        }

        /// <summary>
        /// Handling the event, even with an empty body, stops DataGridView from showing its default
        /// error dialog for bad cell values.
        /// </summary>
        private void grid31_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            
        }

        private void grid31_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The handler is attached whenever a text editing control appears, so it checks the
            // current column itself.
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                (e.Control as DataGridViewTextBoxEditingControl).KeyPress += new KeyPressEventHandler(grid31_KeyPress);
            }
        }

        /// <summary>
        /// In the Parcelas and Valor columns, only digits, backspace and a comma get through. A
        /// comma is dropped when the text already has one: "12" gives idx -1, so it is accepted,
        /// while "12,5" gives 2, so it is dropped. Text exactly "0,00" leaves idx at 0, which also
        /// drops it.
        /// </summary>
        void grid31_KeyPress(object sender, KeyPressEventArgs e)
        {
            
            // Any exception is swallowed, and the key then goes through unchanged.
            try
            {
                List<string> lista = new List<string>();

                lista.AddRange(new string[] { "numeroparcelasDataGridViewTextBoxColumn", "valorDataGridViewTextBoxColumn" });

                if (lista.Contains(grid31.Columns[grid31.CurrentCell.ColumnIndex].Name))
                {
                    if (!char.IsNumber(e.KeyChar) & e.KeyChar != (char)Keys.Back & e.KeyChar != ',')
                    {
                        e.Handled = true;
                    }

                    int idx = 0;

                    if (grid31.CurrentCell.EditedFormattedValue.ToString() != "0,00")
                        idx = grid31.CurrentCell.EditedFormattedValue.ToString().IndexOf(',');

                    if (e.KeyChar == ',' & idx > -1)
                    {
                        e.Handled = true;
                    }
                }


            }
            catch 
            {
               
            }
        }

        #region IDisposable
        /// <summary>
        /// Disposing components releases the binding source and the controls created with that
        /// container before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fa_02_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.painelGradiente2 = new Meus_Controles.PainelGradiente(this.components);
            this.btnCliente = new Meus_Controles.BotaoGrad2(this.components);
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.txtCNPJ = new Meus_Controles.mascara_validar_campos();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pnFaturamento = new Meus_Controles.PainelGradiente(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.btnNovoServico = new Meus_Controles.BotaoGrad2(this.components);
            this.grid31 = new Meus_Controles.Grid3();
            this.ds = new System.Data.DataSet();
            this.dtServicos = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.bsServicos = new System.Windows.Forms.BindingSource(this.components);
            this.ckPossuiNota = new System.Windows.Forms.CheckBox();
            this.dataColumn9 = new System.Data.DataColumn();
            this.btnSalvar = new Meus_Controles.BotaoGrad2(this.components);
            this.colExcluir = new System.Windows.Forms.DataGridViewImageColumn();
            this.descricaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.servicoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tipofaturamentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.numeroparcelasDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.corrigeDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.record_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            this.painelGradiente2.SuspendLayout();
            this.pnFaturamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtServicos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsServicos)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(188, 18);
            this.label_Controles.Text = "FATURAMENTO DO CLIENTE";
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(884, 45);
            // 
            // painelGradiente2
            // 
            this.painelGradiente2.BackColor = System.Drawing.Color.Gainsboro;
            this.painelGradiente2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente2.BackgroundImage")));
            this.painelGradiente2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente2.Controls.Add(this.txtCliente);
            this.painelGradiente2.Controls.Add(this.txtCNPJ);
            this.painelGradiente2.Controls.Add(this.label3);
            this.painelGradiente2.Controls.Add(this.btnCliente);
            this.painelGradiente2.Controls.Add(this.label8);
            this.painelGradiente2.Controls.Add(this.label7);
            this.painelGradiente2.CorFim = System.Drawing.Color.Gainsboro;
            this.painelGradiente2.CorInicio = System.Drawing.Color.Gainsboro;
            this.painelGradiente2.Location = new System.Drawing.Point(15, 51);
            this.painelGradiente2.Name = "painelGradiente2";
            this.painelGradiente2.Size = new System.Drawing.Size(856, 85);
            this.painelGradiente2.TabIndex = 237;
            // 
            // btnCliente
            // 
            this.btnCliente.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnCliente.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCliente.BackgroundImage")));
            this.btnCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCliente.CorClique = System.Drawing.Color.LightYellow;
            this.btnCliente.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnCliente.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnCliente.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnCliente.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnCliente.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnCliente.Degrade = false;
            this.btnCliente.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCliente.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnCliente.ForeColor = System.Drawing.Color.White;
            this.btnCliente.Image = ((System.Drawing.Image)(resources.GetObject("btnCliente.Image")));
            this.btnCliente.Location = new System.Drawing.Point(22, 44);
            this.btnCliente.Name = "btnCliente";
            this.btnCliente.Size = new System.Drawing.Size(27, 21);
            this.btnCliente.TabIndex = 4016;
            this.btnCliente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCliente.UseVisualStyleBackColor = false;
            this.btnCliente.Click += new System.EventHandler(this.btnCliente_Click);
            // 
            // txtCliente
            // 
            this.txtCliente.BackColor = System.Drawing.Color.White;
            this.txtCliente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCliente.Enabled = false;
            this.txtCliente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCliente.ForeColor = System.Drawing.Color.Navy;
            this.txtCliente.Location = new System.Drawing.Point(191, 47);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.ReadOnly = true;
            this.txtCliente.Size = new System.Drawing.Size(650, 21);
            this.txtCliente.TabIndex = 230;
            this.txtCliente.TabStop = false;
            this.txtCliente.TextChanged += new System.EventHandler(this.txtCliente_TextChanged);
            // 
            // txtCNPJ
            // 
            this.txtCNPJ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCNPJ.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtCNPJ.Enabled = false;
            this.txtCNPJ.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCNPJ.ForeColor = System.Drawing.Color.Navy;
            this.txtCNPJ.Location = new System.Drawing.Point(51, 47);
            this.txtCNPJ.Name = "txtCNPJ";
            this.txtCNPJ.Prench_obrigatorio = false;
            this.txtCNPJ.Size = new System.Drawing.Size(134, 21);
            this.txtCNPJ.TabIndex = 232;
            this.txtCNPJ.Tipo = Meus_Controles.mascara_validar_campos.TipoValida.cnpj;
            this.txtCNPJ.Valor = "A";
            this.txtCNPJ.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtCNPJ_PreviewKeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label8.Location = new System.Drawing.Point(188, 30);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(113, 13);
            this.label8.TabIndex = 229;
            this.label8.Text = "Nome do Cliente";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label7.Location = new System.Drawing.Point(51, 30);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 13);
            this.label7.TabIndex = 233;
            this.label7.Text = "CPF/CNPJ";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.DodgerBlue;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(856, 18);
            this.label3.TabIndex = 4017;
            this.label3.Text = "Escolha o Cliente";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnFaturamento
            // 
            this.pnFaturamento.BackColor = System.Drawing.Color.Gainsboro;
            this.pnFaturamento.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnFaturamento.BackgroundImage")));
            this.pnFaturamento.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnFaturamento.Controls.Add(this.ckPossuiNota);
            this.pnFaturamento.Controls.Add(this.grid31);
            this.pnFaturamento.Controls.Add(this.btnNovoServico);
            this.pnFaturamento.Controls.Add(this.label1);
            this.pnFaturamento.CorFim = System.Drawing.Color.Gainsboro;
            this.pnFaturamento.CorInicio = System.Drawing.Color.Gainsboro;
            this.pnFaturamento.Enabled = false;
            this.pnFaturamento.Location = new System.Drawing.Point(15, 151);
            this.pnFaturamento.Name = "pnFaturamento";
            this.pnFaturamento.Size = new System.Drawing.Size(856, 226);
            this.pnFaturamento.TabIndex = 238;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DodgerBlue;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(856, 18);
            this.label1.TabIndex = 4017;
            this.label1.Text = "Faturamento do Cliente";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnNovoServico
            // 
            this.btnNovoServico.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNovoServico.BackgroundImage")));
            this.btnNovoServico.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNovoServico.CorClique = System.Drawing.Color.LightYellow;
            this.btnNovoServico.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnNovoServico.CorFocus = System.Drawing.Color.Bisque;
            this.btnNovoServico.CorHover = System.Drawing.Color.LightCoral;
            this.btnNovoServico.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnNovoServico.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnNovoServico.Degrade = true;
            this.btnNovoServico.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNovoServico.ForeColor = System.Drawing.Color.White;
            this.btnNovoServico.Image = ((System.Drawing.Image)(resources.GetObject("btnNovoServico.Image")));
            this.btnNovoServico.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNovoServico.Location = new System.Drawing.Point(721, 22);
            this.btnNovoServico.Name = "btnNovoServico";
            this.btnNovoServico.Size = new System.Drawing.Size(120, 27);
            this.btnNovoServico.TabIndex = 4018;
            this.btnNovoServico.Text = "Novo Serviço";
            this.btnNovoServico.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNovoServico.UseVisualStyleBackColor = true;
            this.btnNovoServico.Click += new System.EventHandler(this.btnNovoServico_Click);
            // 
            // grid31
            // 
            this.grid31.AllowUserToAddRows = false;
            this.grid31.AllowUserToDeleteRows = false;
            this.grid31.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grid31.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid31.AutoGenerateColumns = false;
            this.grid31.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid31.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grid31.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid31.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid31.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid31.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid31.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid31.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colExcluir,
            this.descricaoDataGridViewTextBoxColumn,
            this.dataDataGridViewTextBoxColumn,
            this.servicoDataGridViewTextBoxColumn,
            this.statusDataGridViewCheckBoxColumn,
            this.tipofaturamentoDataGridViewTextBoxColumn,
            this.numeroparcelasDataGridViewTextBoxColumn,
            this.valorDataGridViewTextBoxColumn,
            this.corrigeDataGridViewCheckBoxColumn,
            this.record_id});
            this.grid31.colunas_decimais = null;
            this.grid31.colunas_numerico = null;
            this.grid31.DataSource = this.bsServicos;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.RoyalBlue;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid31.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid31.EnableHeadersVisualStyles = false;
            this.grid31.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid31.Location = new System.Drawing.Point(12, 55);
            this.grid31.Name = "grid31";
            this.grid31.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid31.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid31.RowHeadersWidth = 23;
            this.grid31.Size = new System.Drawing.Size(841, 152);
            this.grid31.TabIndex = 4019;
            this.grid31.texto_maiusculo = true;
            this.grid31.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid31_CellClick);
            this.grid31.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid31_DataError);
            this.grid31.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grid31_EditingControlShowing);
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtServicos});
            // 
            // dtServicos
            // 
            this.dtServicos.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9});
            this.dtServicos.TableName = "dtServicos";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "descricao";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "data";
            this.dataColumn2.DataType = typeof(System.DateTime);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "servico";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "status";
            this.dataColumn4.DataType = typeof(bool);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "tipo_faturamento";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "numero_parcelas";
            this.dataColumn6.DataType = typeof(short);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "valor";
            this.dataColumn7.DataType = typeof(double);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "corrige";
            this.dataColumn8.DataType = typeof(bool);
            // 
            // bsServicos
            // 
            this.bsServicos.DataSource = this.ds;
            this.bsServicos.DataMember = "dtServicos";
            // 
            // ckPossuiNota
            // 
            this.ckPossuiNota.AutoSize = true;
            this.ckPossuiNota.BackColor = System.Drawing.Color.Transparent;
            this.ckPossuiNota.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckPossuiNota.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckPossuiNota.Location = new System.Drawing.Point(12, 28);
            this.ckPossuiNota.Name = "ckPossuiNota";
            this.ckPossuiNota.Size = new System.Drawing.Size(92, 17);
            this.ckPossuiNota.TabIndex = 4020;
            this.ckPossuiNota.Text = "Possui Nota";
            this.ckPossuiNota.UseVisualStyleBackColor = false;
            this.ckPossuiNota.Visible = false;
            this.ckPossuiNota.CheckedChanged += new System.EventHandler(this.ckPossuiNota_CheckedChanged);
            // 
            // dataColumn9
            // 
            this.dataColumn9.AutoIncrement = true;
            this.dataColumn9.AutoIncrementSeed = -1;
            this.dataColumn9.AutoIncrementStep = -1;
            this.dataColumn9.ColumnName = "record_id";
            this.dataColumn9.DataType = typeof(int);
            // 
            // btnSalvar
            // 
            this.btnSalvar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSalvar.BackgroundImage")));
            this.btnSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSalvar.CorClique = System.Drawing.Color.LightYellow;
            this.btnSalvar.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnSalvar.CorFocus = System.Drawing.Color.Bisque;
            this.btnSalvar.CorHover = System.Drawing.Color.LightCoral;
            this.btnSalvar.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnSalvar.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnSalvar.Degrade = true;
            this.btnSalvar.Enabled = false;
            this.btnSalvar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvar.ForeColor = System.Drawing.Color.White;
            this.btnSalvar.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvar.Image")));
            this.btnSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalvar.Location = new System.Drawing.Point(352, 383);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(136, 39);
            this.btnSalvar.TabIndex = 4019;
            this.btnSalvar.Text = "Salvar Dados";
            this.btnSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSalvar.UseVisualStyleBackColor = true;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // colExcluir
            // 
            this.colExcluir.HeaderText = "Excluir";
            this.colExcluir.Image = ((System.Drawing.Image)(resources.GetObject("colExcluir.Image")));
            this.colExcluir.Name = "colExcluir";
            this.colExcluir.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colExcluir.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "descricao";
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.Visible = false;
            // 
            // dataDataGridViewTextBoxColumn
            // 
            this.dataDataGridViewTextBoxColumn.DataPropertyName = "data";
            this.dataDataGridViewTextBoxColumn.HeaderText = "Data";
            this.dataDataGridViewTextBoxColumn.Name = "dataDataGridViewTextBoxColumn";
            // 
            // servicoDataGridViewTextBoxColumn
            // 
            this.servicoDataGridViewTextBoxColumn.DataPropertyName = "servico";
            this.servicoDataGridViewTextBoxColumn.HeaderText = "Serviço";
            this.servicoDataGridViewTextBoxColumn.Name = "servicoDataGridViewTextBoxColumn";
            // 
            // statusDataGridViewCheckBoxColumn
            // 
            this.statusDataGridViewCheckBoxColumn.DataPropertyName = "status";
            this.statusDataGridViewCheckBoxColumn.HeaderText = "status";
            this.statusDataGridViewCheckBoxColumn.Name = "statusDataGridViewCheckBoxColumn";
            this.statusDataGridViewCheckBoxColumn.Visible = false;
            // 
            // tipofaturamentoDataGridViewTextBoxColumn
            // 
            this.tipofaturamentoDataGridViewTextBoxColumn.DataPropertyName = "tipo_faturamento";
            this.tipofaturamentoDataGridViewTextBoxColumn.HeaderText = "Tipo Faturamento";
            this.tipofaturamentoDataGridViewTextBoxColumn.Items.AddRange(new object[] {
            "PERMANENTE",
            "TEMPORARIO"});
            this.tipofaturamentoDataGridViewTextBoxColumn.Name = "tipofaturamentoDataGridViewTextBoxColumn";
            this.tipofaturamentoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.tipofaturamentoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // numeroparcelasDataGridViewTextBoxColumn
            // 
            this.numeroparcelasDataGridViewTextBoxColumn.DataPropertyName = "numero_parcelas";
            this.numeroparcelasDataGridViewTextBoxColumn.HeaderText = "Parcelas";
            this.numeroparcelasDataGridViewTextBoxColumn.Name = "numeroparcelasDataGridViewTextBoxColumn";
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "valor";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.valorDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.valorDataGridViewTextBoxColumn.HeaderText = "Valor";
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            // 
            // corrigeDataGridViewCheckBoxColumn
            // 
            this.corrigeDataGridViewCheckBoxColumn.DataPropertyName = "corrige";
            this.corrigeDataGridViewCheckBoxColumn.HeaderText = "corrige";
            this.corrigeDataGridViewCheckBoxColumn.Name = "corrigeDataGridViewCheckBoxColumn";
            this.corrigeDataGridViewCheckBoxColumn.Visible = false;
            // 
            // record_id
            // 
            this.record_id.DataPropertyName = "record_id";
            this.record_id.HeaderText = "record_id";
            this.record_id.Name = "record_id";
            this.record_id.Visible = false;
            // 
            // Fa_02_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(884, 431);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.pnFaturamento);
            this.Controls.Add(this.painelGradiente2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "Fa_02_00";
            this.Shown += new System.EventHandler(this.Fa_02_00_Shown);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.painelGradiente2, 0);
            this.Controls.SetChildIndex(this.pnFaturamento, 0);
            this.Controls.SetChildIndex(this.btnSalvar, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.painelGradiente2.ResumeLayout(false);
            this.painelGradiente2.PerformLayout();
            this.pnFaturamento.ResumeLayout(false);
            this.pnFaturamento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtServicos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsServicos)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
