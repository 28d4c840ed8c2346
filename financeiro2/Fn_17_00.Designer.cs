using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Mestre.classes;
using Meus_Controles;
using combtree;

namespace financeiro2
{
	public class Fn_17_00 : Form_pai3
	{
		private TreeNode nodeMestre;
		private TreeNode nodeMestre2;
		private TreeNode nodeItem2;
		private int ultimoauxiliar;
		private ComboTree cbCentro;
		private Label label4;
		private Label label1;
		public TextBox_Monetario txtValor;
		private Label label81;
		private DataSet ds;
		private DataTable dtDetalhes;
		private DataColumn dataColumn1;
		private DataColumn dataColumn2;
		private DataColumn dataColumn3;
		private DataColumn dataColumn4;
		private DataColumn dataColumn5;
		private DataColumn dataColumn6;
		private DataColumn dataColumn9;
		private DataColumn dataColumn10;
		private DataColumn dataColumn11;
		private DataTable dtCentros;
		private DataColumn dataColumn7;
		private DataColumn dataColumn8;
		public BotaoGrad2 btnSalvarDados;
		public RadioButton rbDespesa;
		public RadioButton rbReceita;
		private PainelGradiente pnContas;
		private ComboBox cbMes;
		private comandos_sql Consulta_SQL = new comandos_sql();
		private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
		private TreeNode nodeItem = null;
		private int i = 0;
		private int j = 0;
		private IContainer components = null;
		public Fn_17_00()
		{
			InitializeComponent();
		}

		private void Fn_17_00_Shown(object sender, EventArgs e)
		{
			monta_treeview_Centro();
			cbCentro.Arvore.CollapseAll();

			for (int y = 0; y < cbMes.Items.Count; y++)
			{
				if(cbMes.Items[y].ToString().PadLeft(2, '0').Substring(0, 2) == DateTime.Now.Month.ToString().PadLeft(2, '0'))
				{
					cbMes.SelectedIndex = y;
					break;
				}
			}
		}

		public void monta_treeview_Centro()
		{
			dtCentros.Rows.Clear();
			dtCentros.Merge(Consulta_SQL.RetornaDataSet("SELECT * FROM centro_custo WHERE (empresa_id=" + Empresa + ") ORDER BY  filho,sequencia").Tables[0], true, MissingSchemaAction.Add);

			if (dtCentros.Rows.Count == 0)
			{
				MessageBox.Show("Nenhum centro de custo cadastrado, não é possível utilizar este recurso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				base.Close();
				return;
			}
			cbCentro.Arvore.Nodes.Clear();
			nodeMestre = new TreeNode();
			nodeMestre.ForeColor = Color.Red;
			nodeMestre.Tag = dtCentros.Rows[0]["record_id"].ToString();
			nodeMestre.Name = dtCentros.Rows[0]["descricao"].ToString();
			nodeMestre.NodeFont = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			nodeMestre.Text = dtCentros.Rows[0]["auxiliar"].ToString() + " - " + dtCentros.Rows[0]["descricao"].ToString() + "    ";
			cbCentro.Arvore.Nodes.Add(nodeMestre);

			string str = dtCentros.Rows[0]["record_id"].ToString();
			for (i = 0; i < dtCentros.Rows.Count; i++)
			{
				if (str == dtCentros.Rows[i]["filho"].ToString())
				{
					nodeItem = new TreeNode();
					nodeItem.Name = dtCentros.Rows[i]["descricao"].ToString();
					nodeItem.Tag = dtCentros.Rows[i]["record_id"].ToString();
					nodeItem.NodeFont = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
					nodeItem.Text = dtCentros.Rows[i]["auxiliar"].ToString() + " - " + dtCentros.Rows[i]["descricao"].ToString() + "    ";
					nodeItem.ForeColor = Color.Navy;
					cbCentro.Arvore.Nodes[nodeMestre.Index].Nodes.Add(nodeItem);
				}
			}
			i = 0;
			for (; i < dtCentros.Rows.Count; i++)
			{
				if (dtCentros.Rows[i]["filho"].ToString() != dtCentros.Rows[0]["record_id"].ToString() && (int)dtCentros.Rows[i]["filho"] != 0)
				{
					Buscar(dtCentros.Rows[i]["filho"].ToString(), dtCentros.Rows[i]["descricao"].ToString(), dtCentros.Rows[i]["record_id"].ToString(), cbCentro.Arvore.Nodes);
				}
			}
		}

		private void Buscar(string valorProcurado, string nome, string componente, TreeNodeCollection treeview)
		{
			int num = 0;
			foreach (TreeNode node in treeview)
			{
				Buscar(valorProcurado, nome, componente, treeview[num].Nodes);
				if (node.Tag.ToString() == valorProcurado)
				{
					try
					{
						nodeItem = new TreeNode();
						nodeItem.Name = nome;
						nodeItem.Tag = componente;
						nodeItem.NodeFont = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
						nodeItem.Text = dtCentros.Rows[i]["auxiliar"].ToString() + " - " + dtCentros.Rows[i]["descricao"].ToString() + "    ";
						nodeItem.ForeColor = Color.RoyalBlue;
						treeview[num].Nodes.Add(nodeItem);
					}
					catch
					{
					}
				}
				num++;
			}
		}


		private void btnSalvarDados_Click(object sender, EventArgs e)
		{
			try
			{
				if (string.IsNullOrEmpty(txtValor.Text.Trim()))
					txtValor.Text = "0,00";
				if (Convert.ToDouble(txtValor.Text) == 0) throw new Exception("Não é possível lançar centro de custo com o valor zero.");
				string[] arrCentCusto = cbCentro.CaixaTexto.Text.Split('-');
				if(string.IsNullOrEmpty(cbCentro.CaixaTexto.Text.Trim()))
				{
					throw new Exception("Selecionar um centro de custo!");
				}

				string tipo = rbReceita.Checked ? "4" : "5";
				int pedido = 0;
				long auxiliar = Convert.ToInt64(arrCentCusto[0].Trim());
				string mes = Convert.ToInt32(cbMes.Text.Substring(0, 2).Trim()).ToString("00");
				string valor = Convert.ToDouble(txtValor.Text).ToString(System.Globalization.CultureInfo.InvariantCulture);
				string credora_sql = "INSERT INTO centro_custo_m(auxiliar, empresa_id, id_pedido, tipo, nrocomum, data, valor, auxiliar_c, quantidade) " +
					                 " VALUES(" + auxiliar.ToString() + ", " + Empresa.ToString() + ", 0, " + tipo + ", " + pedido.ToString() + ", '01/" + mes + "/" + DateTime.Now.Year.ToString() + "', "+
					                 valor + ", " + 0.ToString() + ", " + 0.ToString() + ")";
				long pid = Consulta_SQL.RetornaUpdate(credora_sql);
				if (pid > 0)
				{
					txtValor.Text = "0,00";
					MessageBox.Show("Centro de custo salvo com sucesso", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void rbDespesa_CheckedChanged(object sender, EventArgs e)
		{
			((RadioButton)sender).ForeColor = ((RadioButton)sender).Checked ? Color.Maroon : Color.RoyalBlue;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fn_17_00));
			cbCentro = new combtree.ComboTree();
			label4 = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			txtValor = new Meus_Controles.TextBox_Monetario();
			label81 = new System.Windows.Forms.Label();
			ds = new System.Data.DataSet();
			dtDetalhes = new System.Data.DataTable();
			dataColumn1 = new System.Data.DataColumn();
			dataColumn2 = new System.Data.DataColumn();
			dataColumn3 = new System.Data.DataColumn();
			dataColumn4 = new System.Data.DataColumn();
			dataColumn5 = new System.Data.DataColumn();
			dataColumn6 = new System.Data.DataColumn();
			dataColumn9 = new System.Data.DataColumn();
			dataColumn10 = new System.Data.DataColumn();
			dataColumn11 = new System.Data.DataColumn();
			dtCentros = new System.Data.DataTable();
			dataColumn7 = new System.Data.DataColumn();
			dataColumn8 = new System.Data.DataColumn();
			btnSalvarDados = new Meus_Controles.BotaoGrad2(components);
			rbDespesa = new System.Windows.Forms.RadioButton();
			rbReceita = new System.Windows.Forms.RadioButton();
			pnContas = new Meus_Controles.PainelGradiente(components);
			cbMes = new System.Windows.Forms.ComboBox();
			((System.ComponentModel.ISupportInitialize)pic_info).BeginInit();
			panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)ds).BeginInit();
			((System.ComponentModel.ISupportInitialize)dtDetalhes).BeginInit();
			((System.ComponentModel.ISupportInitialize)dtCentros).BeginInit();
			pnContas.SuspendLayout();
			SuspendLayout();
			label_Controles.Size = new System.Drawing.Size(312, 18);
			label_Controles.Text = "LANÇAMENTO DE CENTRO DE CUSTO PREVISTO";
			panel1.Size = new System.Drawing.Size(575, 45);
			cbCentro.CorLetra = System.Drawing.Color.RoyalBlue;
			cbCentro.CorSelecionadaEnter = System.Drawing.Color.SkyBlue;
			cbCentro.CorSelecionadaSair = System.Drawing.Color.White;
			cbCentro.Location = new System.Drawing.Point(18, 79);
			cbCentro.Name = "cbCentro";
			cbCentro.Size = new System.Drawing.Size(542, 21);
			cbCentro.TabIndex = 26;
			cbCentro.Tipo = combtree.ComboTree.TipoCaminho.Auxiliar;
			label4.AutoSize = true;
			label4.BackColor = System.Drawing.Color.Transparent;
			label4.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label4.ForeColor = System.Drawing.Color.Navy;
			label4.Location = new System.Drawing.Point(15, 63);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(176, 13);
			label4.TabIndex = 25;
			label4.Text = "Escolha o Centro de Custo";
			label1.BackColor = System.Drawing.Color.Transparent;
			label1.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label1.ForeColor = System.Drawing.Color.Navy;
			label1.Location = new System.Drawing.Point(133, 157);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(105, 16);
			label1.TabIndex = 28;
			label1.Text = "Mês";
			label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			txtValor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			txtValor.casas_decimais_manual = false;
			txtValor.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			txtValor.ForeColor = System.Drawing.Color.Navy;
			txtValor.Location = new System.Drawing.Point(282, 176);
			txtValor.Name = "txtValor";
			txtValor.numero_casas_decimais_manual = 2;
			txtValor.Size = new System.Drawing.Size(117, 21);
			txtValor.TabIndex = 200;
			txtValor.Text = "0,00";
			txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			label81.AutoSize = true;
			label81.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label81.ForeColor = System.Drawing.Color.Navy;
			label81.Location = new System.Drawing.Point(294, 160);
			label81.Name = "label81";
			label81.Size = new System.Drawing.Size(108, 13);
			label81.TabIndex = 201;
			label81.Text = "Valor do Centro";
			ds.DataSetName = "NewDataSet";
			ds.Tables.AddRange(new System.Data.DataTable[2] { dtDetalhes, dtCentros });
			dtDetalhes.Columns.AddRange(new System.Data.DataColumn[9] { dataColumn1, dataColumn2, dataColumn3, dataColumn4, dataColumn5, dataColumn6, dataColumn9, dataColumn10, dataColumn11 });
			dtDetalhes.TableName = "dtDetalhes";
			dataColumn1.ColumnName = "pedido";
			dataColumn1.DataType = typeof(int);
			dataColumn2.ColumnName = "nota";
			dataColumn2.DataType = typeof(int);
			dataColumn3.ColumnName = "cliente";
			dataColumn4.ColumnName = "total";
			dataColumn4.DataType = typeof(double);
			dataColumn5.ColumnName = "quantidade";
			dataColumn5.DataType = typeof(double);
			dataColumn6.ColumnName = "conta";
			dataColumn9.ColumnName = "entrada";
			dataColumn10.ColumnName = "data";
			dataColumn10.DataType = typeof(System.DateTime);
			dataColumn11.ColumnName = "tipo";
			dataColumn11.DataType = typeof(short);
			dtCentros.Columns.AddRange(new System.Data.DataColumn[2] { dataColumn7, dataColumn8 });
			dtCentros.TableName = "dtCentros";
			dataColumn7.ColumnName = "auxiliar";
			dataColumn7.DataType = typeof(long);
			dataColumn8.ColumnName = "descricao";
			btnSalvarDados.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnSalvarDados.BackgroundImage");
			btnSalvarDados.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			btnSalvarDados.CorClique = System.Drawing.Color.FromArgb(255, 128, 0);
			btnSalvarDados.CorFim = System.Drawing.Color.DodgerBlue;
			btnSalvarDados.CorFocus = System.Drawing.Color.DeepSkyBlue;
			btnSalvarDados.CorHover = System.Drawing.Color.FromArgb(255, 128, 128);
			btnSalvarDados.CorInicio = System.Drawing.Color.DodgerBlue;
			btnSalvarDados.CorPadrao = System.Drawing.Color.DodgerBlue;
			btnSalvarDados.Cursor = System.Windows.Forms.Cursors.Hand;
			btnSalvarDados.Degrade = true;
			btnSalvarDados.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			btnSalvarDados.ForeColor = System.Drawing.Color.White;
			btnSalvarDados.Image = (System.Drawing.Image)resources.GetObject("btnSalvarDados.Image");
			btnSalvarDados.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnSalvarDados.Location = new System.Drawing.Point(222, 225);
			btnSalvarDados.Name = "btnSalvarDados";
			btnSalvarDados.Size = new System.Drawing.Size(129, 43);
			btnSalvarDados.TabIndex = 315;
			btnSalvarDados.Text = "Salvar Dados";
			btnSalvarDados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			btnSalvarDados.UseVisualStyleBackColor = true;
			btnSalvarDados.Click += new System.EventHandler(btnSalvarDados_Click);
			rbDespesa.AutoSize = true;
			rbDespesa.BackColor = System.Drawing.Color.Transparent;
			rbDespesa.Checked = true;
			rbDespesa.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			rbDespesa.ForeColor = System.Drawing.Color.Maroon;
			rbDespesa.Location = new System.Drawing.Point(10, 5);
			rbDespesa.Name = "rbDespesa";
			rbDespesa.Size = new System.Drawing.Size(74, 17);
			rbDespesa.TabIndex = 316;
			rbDespesa.TabStop = true;
			rbDespesa.Text = "Despesa";
			rbDespesa.UseVisualStyleBackColor = false;
			rbDespesa.CheckedChanged += new System.EventHandler(rbDespesa_CheckedChanged);
			rbReceita.AutoSize = true;
			rbReceita.BackColor = System.Drawing.Color.Transparent;
			rbReceita.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			rbReceita.ForeColor = System.Drawing.Color.RoyalBlue;
			rbReceita.Location = new System.Drawing.Point(92, 5);
			rbReceita.Name = "rbReceita";
			rbReceita.Size = new System.Drawing.Size(67, 17);
			rbReceita.TabIndex = 317;
			rbReceita.Text = "Receita";
			rbReceita.UseVisualStyleBackColor = false;
			rbReceita.CheckedChanged += new System.EventHandler(rbDespesa_CheckedChanged);
			pnContas.BackColor = System.Drawing.Color.Transparent;
			pnContas.BackgroundImage = (System.Drawing.Image)resources.GetObject("pnContas.BackgroundImage");
			pnContas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			pnContas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			pnContas.Controls.Add(rbDespesa);
			pnContas.Controls.Add(rbReceita);
			pnContas.CorFim = System.Drawing.Color.Transparent;
			pnContas.CorInicio = System.Drawing.Color.Transparent;
			pnContas.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			pnContas.ForeColor = System.Drawing.Color.Navy;
			pnContas.Location = new System.Drawing.Point(191, 116);
			pnContas.Name = "pnContas";
			pnContas.Size = new System.Drawing.Size(179, 26);
			pnContas.TabIndex = 1021;
			pnContas.Visible = false;
			cbMes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cbMes.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cbMes.ForeColor = System.Drawing.Color.Navy;
			cbMes.FormattingEnabled = true;
			cbMes.Items.AddRange(new object[12]
			{
			"01 - JANEIRO",
			"02 - FEVEREIRO",
			"03 - MARÇO",
			"04 - ABRIL",
			"05 - MAIO",
			"06 - JUNHO",
			"07 - JULHO",
			"08 - AGOSTO",
			"09 - SETEMBRO",
			"10 - OUTUBRO",
			"11 - NOVEMBRO",
			"12 - DEZEMBRO "
			});
			cbMes.Location = new System.Drawing.Point(136, 176);
			cbMes.Name = "cbMes";
			cbMes.Size = new System.Drawing.Size(139, 21);
			cbMes.TabIndex = 1022;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(575, 280);
			base.Controls.Add(cbCentro);
			base.Controls.Add(cbMes);
			base.Controls.Add(pnContas);
			base.Controls.Add(btnSalvarDados);
			base.Controls.Add(txtValor);
			base.Controls.Add(label81);
			base.Controls.Add(label1);
			base.Controls.Add(label4);
			base.Name = "Fn_17_00";
			Shown += new System.EventHandler(Fn_17_00_Shown);
			base.Controls.SetChildIndex(panel1, 0);
			base.Controls.SetChildIndex(pic_info, 0);
			base.Controls.SetChildIndex(label4, 0);
			base.Controls.SetChildIndex(label1, 0);
			base.Controls.SetChildIndex(label81, 0);
			base.Controls.SetChildIndex(txtValor, 0);
			base.Controls.SetChildIndex(btnSalvarDados, 0);
			base.Controls.SetChildIndex(pnContas, 0);
			base.Controls.SetChildIndex(cbMes, 0);
			base.Controls.SetChildIndex(cbCentro, 0);
			((System.ComponentModel.ISupportInitialize)pic_info).EndInit();
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)ds).EndInit();
			((System.ComponentModel.ISupportInitialize)dtDetalhes).EndInit();
			((System.ComponentModel.ISupportInitialize)dtCentros).EndInit();
			pnContas.ResumeLayout(false);
			pnContas.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
