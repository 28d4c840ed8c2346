/*
 * Loads rows of nota_item for the configured company and a date range, then shows them in a
 * Crystal Reports viewer. The Shown handler runs one joined SQL query into the typed dts3 dataset;
 * with no rows it closes the form, otherwise it binds dts3 to a Fa_09_21 report and gives that to
 * the viewer. The range comes from the two date pickers on Fa_09_00.FormularioNota, so that form
 * must already exist.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Meus_Controles;
using Mestre.classes;
using Mestre;

namespace padrao
{
	/// <summary>
	/// Summary description for Fa_09_20.
	/// </summary>
	public class Fa_09_20 : Meus_Controles.Form_pai
	{
		private CrystalDecisions.Windows.Forms.CrystalReportViewer crv;
		private dataset.dts3 dts3;
		comandos_sql sql_=new comandos_sql();
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public Fa_09_20()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void Fa_09_20_Shown(object sender, System.EventArgs e)
		{
			//coloca item
			dts3.nota_item.Clear();
			// Rows from an earlier run are cleared first so Merge starts empty. A nota is dropped
			// unless it has items, caixa_movimento entries, a client with an address of
			// tipo_endereco 1, and that address's state.
			dts3.nota_item.Merge(sql_.RetornaDataSet(
				" SELECT ni.* "+
				" , cm.vencimento, cm.valor, cm.data"+
				" , di.nome, di.cgc_cic "+
				" , de.numero_imovel, de.cep, de.complemento, de.endereco AS nome_rua, de.bairro AS nome_bairro, de.cidade AS nome_cidade"+
				" , es.nome_estado, es.uf "+
				" FROM nota nt, nota_item ni, caixa_movimento cm, diversos di, diversos_enderecos de, estados es "+
				" WHERE nt.empresa_id=ni.empresa_id AND nt.uso=ni.uso "+ 
				" AND nt.nota=ni.nota "+
				" AND nt.cliente_id=di.record_id "+
				" AND nt.empresa_id=cm.empresa_id "+
				" AND nt.uso=cm.uso "+
				" AND nt.nota=cm.nota "+
				" AND di.record_id=de.empresa_id "+
				" AND de.tipo_endereco=1 "+
				" AND de.estado = es.uf "+
				" AND nt.empresa_id="+Mestre.Properties.Settings.Default.SettingEmpresa+
				" AND nt.data_emissao BETWEEN '"+Fa_09_00.FormularioNota.dateTimePicker1.Value+"' AND '"+Fa_09_00.FormularioNota.dateTimePicker2.Value+"'").Tables[0]);

			// With no rows, a message is shown and the form closes instead of showing an empty
			// report.
			if (dts3.nota_item.Rows.Count==0)
			{
				MessageBox.Show("Sem movimento para o período selecionado !!!","Atenção...",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				this.Close();
			}
			else
			{
				Fa_09_21 rpt=new padrao.Fa_09_21();
				// The report reads the whole dts3 dataset, including the nota_item rows just
				// merged.
				rpt.SetDataSource(dts3);//le no dataset
				crv.ReportSource = rpt; // printa na viewer
			}
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.crv = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.dts3 = new dataset.dts3();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            this.SuspendLayout();
            // 
            // label_titulo
            // 
            this.label_titulo.Size = new System.Drawing.Size(0, 26);
            this.label_titulo.Text = "";
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(946, 10);
            this.panel1.Visible = false;
            // 
            // crv
            // 
            this.crv.ActiveViewIndex = -1;
            this.crv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crv.DisplayStatusBar = false;
            this.crv.Location = new System.Drawing.Point(15, 12);
            this.crv.Name = "crv";
            this.crv.SelectionFormula = "";
            this.crv.Size = new System.Drawing.Size(911, 539);
            this.crv.TabIndex = 105;
            this.crv.ViewTimeSelectionFormula = "";
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Fa_09_20
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(965, 611);
            this.Controls.Add(this.crv);
            this.Name = "Fa_09_20";
            this.Shown += new System.EventHandler(this.Fa_09_20_Shown);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.crv, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
