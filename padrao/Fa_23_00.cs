/*
 * Prints a notary collection slip on a dot-matrix printer from an order number, an issue date and
 * a due date typed by the user. On load the form reads parameter item 62 for the current company
 * into dts3 and closes if it is missing; the print button later passes that row's campo_string to
 * imp.Fim. The print handler fills dts1 with the order's caixa_movimento rows, then fills dts2
 * with the registration data and type-1 address of the diversos_id on the first row. It then
 * writes the fields at fixed columns through imp. Each lookup that finds no rows shows a message
 * and stops before printing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Mestre;
using Mestre.classes;

namespace padrao
{
    public class Fa_23_00 : Meus_Controles.Form_pai2
    {
        private Label label1;
		private Button button1;
		private dataset.dts1 dts1;
		private Meus_Controles.ImprimeMatricial imp = new Meus_Controles.ImprimeMatricial();
		/// <summary>
		/// Read once from the settings when the form is built and used as the company filter in
		/// every query here.
		/// </summary>
		private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
		private comandos_sql sql_ = new comandos_sql();
		private dataset.dts2 dts2;
		private Meus_Controles.mascara_validar_campos Pedido;
		private Label label2;
		private Label label3;
		private Meus_Controles.mascara_validar_campos emissao;
		private Meus_Controles.mascara_validar_campos vencimento;
		private ToolTip toolTip;
		private dataset.dts3 dts3;
		private System.ComponentModel.IContainer components = null;
		

		public Fa_23_00()
		{
			InitializeComponent();
		}

		private void button1_Click(object sender, EventArgs e)
		{
			//se não for localizado dados de caixa_movimento retorna mensagem e abandona método
            if (Pedido.Text.Trim() == "")
            {
                MessageBox.Show("Informe o número do pedido !!!");
                return;
            }
            dts1.caixa_movimento.Clear();
            // Only rows with uso = 1 are loaded, ordered by parcela, so row 0 is the lowest
            // installment and is the one whose value and customer are printed.
            dts1.caixa_movimento.Merge(sql_.RetornaDataSet("SELECT * FROM caixa_movimento  WHERE pedido =  " + Pedido.Text.Trim() + " AND empresa_id = " + Empresa + " AND  uso = 1  ORDER BY parcela ").Tables[0]);
			if (dts1.caixa_movimento.Rows.Count == 0)
			{
				MessageBox.Show("Sem movimento !!!");
			}
			else
			{
				//localiza dados cadastrais para impressão do boleto
                dts2.diversos.Clear();
                // The join keeps only addresses with tipo_endereco = 1 matched through
                // e.empresa_id, so a customer without such an address yields no rows and the
                // message below.
                dts2.diversos.Merge(sql_.RetornaDataSet("SELECT d.record_id, d.cgc_cic, d.nome, d.razao, e.endereco AS rua, e.cidade AS nome_cidade, e.numero_imovel, e.bairro AS NomeBairro, e.cep, e.estado " +
                    " FROM diversos d,diversos_enderecos e " +
                    " WHERE " +
                    " d.record_id=e.empresa_id AND e.tipo_endereco=1 " +
                    " AND d.record_id=" + (int)dts1.caixa_movimento.Rows[0]["diversos_id"]).Tables[0]);
				//se não localizar os dados cadastrais do diversos_id retornado no caixa_movimento, mensagem e abandona a impressão
				if (dts2.diversos.Rows.Count == 0)
				{
					MessageBox.Show("Sem dados cadastrais !!!");
				}
				else
				{
					//imprime boleto
					try
					{
						// Incio and Fim receive the same BoletoCartorio path in the application
						// folder. Each ImpCol column and Pula line count fixes where a field
						// lands, so changing one Pula shifts every later field down.
						imp.Incio(AppDomain.CurrentDomain.BaseDirectory.ToString() + "BoletoCartorio");
						imp.Imp("" + (char)(27) + '2');
						imp.Pula(2);
						imp.ImpCol(53, vencimento.Text.ToString());
					    imp.Pula(3);
						imp.ImpCol(1, emissao.Text.ToString());
						imp.ImpCol(15, Pedido.Text.ToString());
						imp.ImpCol(26, "12");
						imp.ImpCol(31, "1");
						imp.Pula(2);
						imp.ImpCol(15, "R$");
                        // The value is cast to double, so the column must hold a double. The n2
                        // format prints two decimals with the current culture's separators, so
                        // 1234.5 prints as 1,234.50 under en-US.
                        imp.ImpCol(55, ((double)dts1.caixa_movimento.Rows[0]["valor"]).ToString("n2"));
						imp.Pula(8);
						imp.ImpCol(5, dts2.diversos.Rows[0]["nome"].ToString());
						imp.Pula(1);
						// The query aliases NomeBairro, while this lookup uses nomebairro;
						// DataTable column names match case-insensitively when no exact-case
						// column exists.
						imp.ImpCol(2, dts2.diversos.Rows[0]["rua"].ToString() + "," + dts2.diversos.Rows[0]["numero_imovel"].ToString() + "," + dts2.diversos.Rows[0]["nomebairro"].ToString());
						imp.Pula(1);
						imp.ImpCol(2, dts2.diversos.Rows[0]["cep"].ToString() + " " + dts2.diversos.Rows[0]["nome_cidade"].ToString() + "  CNPJ:" + dts2.diversos.Rows[0]["cgc_cic"].ToString());
						imp.Pula(1);
						// Row 0 of dts3 exists because the Load handler closes the form when
						// parameter 62 is absent.
						imp.Fim(AppDomain.CurrentDomain.BaseDirectory.ToString() + "BoletoCartorio", dts3.empresa_parametro.Rows[0]["campo_string"].ToString());
					}
					catch (Exception erro)
					{
						MessageBox.Show(erro.Message);
					}
				}
			}
		}

		private void Fa_23_00_Load(object sender, EventArgs e)
		{
			//localiza parâmetro IMPRESSORA MATRICIAL DUPLICATA
            dts3.empresa_parametro.Clear();
            dts3.empresa_parametro.Merge(sql_.RetornaDataSet("SELECT *" +
                " FROM " +
                " empresa_parametro " +
                " WHERE empresa_id=" + Empresa + " " +
                " AND " +
                " item=62").Tables[0]);
			//se não existir parâmetro, exibe mensagem e fecha a janela
			if (dts3.empresa_parametro.Rows.Count == 0)
			{
				MessageBox.Show("Falta parâmetro: IMPRESSORA MATRICIAL DUPLICATA(62)", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
				// Returning right after Close keeps the rest of Load from running on a form that
				// is closing.
				Close(); 
				return;
			}
		}

		/// <summary>
		/// Botão que chama formulário com ajuda das funções da janela
		/// </summary>
		private void pictureBox_helpControles_Click(object sender, EventArgs e)
		{
			//janela no formato modal, dispõe de combobox para seleção da janela de ajuda e botão para impressão
			Ge_61_00 frmGe_61_00 = new Ge_61_00("Fa_23_00");
			// ShowDialog blocks until the help window is dismissed, and Close then releases it.
			frmGe_61_00.ShowDialog();
			frmGe_61_00.Close();
		}

		/// <summary>
		/// Checkbox que habilita os comandos nos controles
		/// </summary>
		private void checkBox_controles_CheckedChanged(object sender, EventArgs e)
		{
			//se marcado habilita tooltip, caso contrário desabilita
			if (checkBox_controles.Checked == true)
			{
				// The help icon starts hidden, so it only appears while this checkbox is checked,
				// together with the tooltips.
				this.toolTip.Active = true;
				this.pictureBox_helpControles.Visible = true;
			}
			else
			{
				this.toolTip.Active = false;
				this.pictureBox_helpControles.Visible = false;
			}
		}

		//método do designer
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
        	this.components = new System.ComponentModel.Container();
        	this.label1 = new System.Windows.Forms.Label();
        	this.button1 = new System.Windows.Forms.Button();
        	this.Pedido = new Meus_Controles.mascara_validar_campos();
        	this.label2 = new System.Windows.Forms.Label();
        	this.label3 = new System.Windows.Forms.Label();
        	this.emissao = new Meus_Controles.mascara_validar_campos();
        	this.vencimento = new Meus_Controles.mascara_validar_campos();
        	this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        	this.dts1 = new dataset.dts1();
        	this.dts2 = new dataset.dts2();
        	this.dts3 = new dataset.dts3();
        	this.painelGradiente_Controles.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
        	this.SuspendLayout();
        	// 
        	// painelGradiente_Controles
        	// 
        	this.painelGradiente_Controles.Size = new System.Drawing.Size(393, 38);
        	// 
        	// pictureBox_helpControles
        	// 
        	this.pictureBox_helpControles.Location = new System.Drawing.Point(279, 1);
        	this.pictureBox_helpControles.Visible = false;
        	this.pictureBox_helpControles.Click += new System.EventHandler(this.pictureBox_helpControles_Click);
        	// 
        	// label_Controles
        	// 
        	this.label_Controles.Size = new System.Drawing.Size(231, 18);
        	this.label_Controles.Text = "EMISSÃO BOLETO PARA CARTÓRIO";
        	// 
        	// checkBox_controles
        	// 
        	this.checkBox_controles.Location = new System.Drawing.Point(324, 10);
        	this.checkBox_controles.CheckedChanged += new System.EventHandler(this.checkBox_controles_CheckedChanged);
        	// 
        	// label1
        	// 
        	this.label1.AutoSize = true;
        	this.label1.BackColor = System.Drawing.Color.Transparent;
        	this.label1.Location = new System.Drawing.Point(86, 94);
        	this.label1.Name = "label1";
        	this.label1.Size = new System.Drawing.Size(98, 13);
        	this.label1.TabIndex = 1;
        	this.label1.Text = "Número do Pedido:";
        	// 
        	// button1
        	// 
        	this.button1.Location = new System.Drawing.Point(209, 199);
        	this.button1.Name = "button1";
        	this.button1.Size = new System.Drawing.Size(75, 23);
        	this.button1.TabIndex = 3;
        	this.button1.Text = "Impressão";
        	this.toolTip.SetToolTip(this.button1, "Ao pressionar este botão será impresso o boleto.");
        	this.button1.UseVisualStyleBackColor = true;
        	this.button1.Click += new System.EventHandler(this.button1_Click);
        	// 
        	// Pedido
        	// 
        	this.Pedido.Culture = new System.Globalization.CultureInfo("en-US");
        	this.Pedido.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
        	this.Pedido.ForeColor = System.Drawing.Color.Navy;
        	this.Pedido.Location = new System.Drawing.Point(185, 91);
        	this.Pedido.Mask = "999999";
        	this.Pedido.Name = "Pedido";
        	this.Pedido.Prench_obrigatorio = false;
        	this.Pedido.Size = new System.Drawing.Size(64, 21);
        	this.Pedido.TabIndex = 0;
        	this.toolTip.SetToolTip(this.Pedido, "Digite o número do pedido a ser imporesso.");
        	this.Pedido.Valor = "A";
        	// 
        	// label2
        	// 
        	this.label2.AutoSize = true;
        	this.label2.BackColor = System.Drawing.Color.Transparent;
        	this.label2.Location = new System.Drawing.Point(92, 128);
        	this.label2.Name = "label2";
        	this.label2.Size = new System.Drawing.Size(89, 13);
        	this.label2.TabIndex = 5;
        	this.label2.Text = "Data de emissão:";
        	// 
        	// label3
        	// 
        	this.label3.AutoSize = true;
        	this.label3.BackColor = System.Drawing.Color.Transparent;
        	this.label3.Location = new System.Drawing.Point(73, 157);
        	this.label3.Name = "label3";
        	this.label3.Size = new System.Drawing.Size(106, 13);
        	this.label3.TabIndex = 6;
        	this.label3.Text = "Data de vencimento:";
        	// 
        	// emissao
        	// 
        	this.emissao.Culture = new System.Globalization.CultureInfo("en-US");
        	this.emissao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
        	this.emissao.ForeColor = System.Drawing.Color.Navy;
        	this.emissao.Location = new System.Drawing.Point(185, 125);
        	this.emissao.Name = "emissao";
        	this.emissao.Prench_obrigatorio = true;
        	this.emissao.Size = new System.Drawing.Size(100, 21);
        	this.emissao.TabIndex = 1;
        	this.emissao.Tipo = Meus_Controles.mascara_validar_campos.TipoValida.Data;
        	this.toolTip.SetToolTip(this.emissao, "Digite a data de emissão do boleto a ser impresso.");
        	this.emissao.Valor = "A";
        	// 
        	// vencimento
        	// 
        	this.vencimento.Culture = new System.Globalization.CultureInfo("en-US");
        	this.vencimento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
        	this.vencimento.ForeColor = System.Drawing.Color.Navy;
        	this.vencimento.Location = new System.Drawing.Point(185, 155);
        	this.vencimento.Name = "vencimento";
        	this.vencimento.Prench_obrigatorio = true;
        	this.vencimento.Size = new System.Drawing.Size(100, 21);
        	this.vencimento.TabIndex = 2;
        	this.vencimento.Tipo = Meus_Controles.mascara_validar_campos.TipoValida.Data;
        	this.toolTip.SetToolTip(this.vencimento, "Digite a data de vencimento do boleto a ser impresso.");
        	this.vencimento.Valor = "A";
        	// 
        	// dts1
        	// 
        	this.dts1.DataSetName = "dts1";
        	this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
        	// 
        	// dts2
        	// 
        	this.dts2.DataSetName = "dts2";
        	this.dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
        	// 
        	// dts3
        	// 
        	this.dts3.DataSetName = "dts3";
        	this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
        	// 
        	// Fa_23_00
        	// 
        	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        	this.ClientSize = new System.Drawing.Size(392, 280);
        	this.Controls.Add(this.vencimento);
        	this.Controls.Add(this.emissao);
        	this.Controls.Add(this.label3);
        	this.Controls.Add(this.label2);
        	this.Controls.Add(this.Pedido);
        	this.Controls.Add(this.button1);
        	this.Controls.Add(this.label1);
        	this.Name = "Fa_23_00";
        	this.Load += new System.EventHandler(this.Fa_23_00_Load);
        	this.Controls.SetChildIndex(this.label1, 0);
        	this.Controls.SetChildIndex(this.button1, 0);
        	this.Controls.SetChildIndex(this.Pedido, 0);
        	this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
        	this.Controls.SetChildIndex(this.label2, 0);
        	this.Controls.SetChildIndex(this.label3, 0);
        	this.Controls.SetChildIndex(this.emissao, 0);
        	this.Controls.SetChildIndex(this.vencimento, 0);
        	this.painelGradiente_Controles.ResumeLayout(false);
        	this.painelGradiente_Controles.PerformLayout();
        	((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
        	this.ResumeLayout(false);
        	this.PerformLayout();
		}

		#endregion
	}
}
