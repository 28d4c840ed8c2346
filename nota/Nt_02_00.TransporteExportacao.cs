using System;
using System.Data;
using System.Windows.Forms;

namespace nota
{
    /// <summary>
    /// Nt_02_00: as telas de apoio da nota. O botão Transporte abre Nt_02_10 na aba tabVeicTransporte
    /// (veículo, reboques, volumes e lacres, devolvidos em dtVeiculoTransp, dtReboqueTransp,
    /// dtVolumes e dtLacre), o duplo clique num item a aba tabVeiculos (o veículo novo do item);
    /// a aba Exportação / Importação traz Nt_02_30 dentro da tela, como o MDF-e (Md_01_00) traz o
    /// seu monitor. O que elas guardam vai para o XML da nota pelo MontaNFe.
    /// </summary>
    public partial class Nt_02_00
    {
        public Button btnTransporte;
        public TabPage tabExportacao;
        /// <summary>Exportação e importação da nota aberta (Nt_02_30 dentro de tabExportacao).</summary>
        public Nt_02_30 nt_02_30 = null;

        /// <summary>Só na tela publicada em nt_02_00, pela qual Nt_02_10 e Nt_02_30 devolvem o que foi digitado.</summary>
        private void MontaTransporteExportacao()
        {
            btnTransporte = new Button();
            btnTransporte.Text = "Transporte";
            btnTransporte.AutoSize = true;
            btnTransporte.Click += new EventHandler(this.btnTransporte_Click);
            btnFinanceiro.Parent.Controls.Add(btnTransporte);
            btnFinanceiro.Parent.Controls.SetChildIndex(btnTransporte, btnFinanceiro.Parent.Controls.GetChildIndex(btnFinanceiro));
            tabExportacao = new TabPage("Exportação / Importação");
            tabExportacao.Name = "tabExportacao";
            tabExportacao.AutoScroll = true;
            tabMae.TabPages.Insert(1, tabExportacao);
            tabMae.SelectedIndexChanged += new EventHandler(this.tabMae_SelectedIndexChanged);
            // Os dados do veículo novo de cada item (Nt_02_10, aba tabVeiculos), fora da grade dos itens.
            for (int i = 0; i < Mestre.classes.monta_nfe.VeicProd.GetLength(0); i++)
                dsNotas.Columns.Add(Mestre.classes.monta_nfe.VeicProd[i, 1]).ColumnMapping = MappingType.Hidden;
            dsNotas.Columns.Add("cadastro", typeof(bool)).ColumnMapping = MappingType.Hidden;
            gridItens.CellDoubleClick += new DataGridViewCellEventHandler(this.gridItens_CellDoubleClick);
        }

        /// <summary>O veículo novo do item (Nt_02_10, aba tabVeiculos), gravado na linha do item.</summary>
        private void gridItens_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            new Nt_02_10("tabVeiculos", "VEÍCULOS", ((DataRowView)gridItens.Rows[e.RowIndex].DataBoundItem).Row).ShowDialog();
        }

        /// <summary>Veículo, reboques, volumes e lacres (Nt_02_10), começando do que a nota já tem.</summary>
        private void btnTransporte_Click(object sender, EventArgs e)
        {
            Nt_02_10 frm = new Nt_02_10("tabVeicTransporte", "VEÍCULO TRANSPORTE", null);
            frm.dtVeiculoTransp.Merge(dtVeiculoTransp, true, MissingSchemaAction.Ignore);
            frm.dtReboqueTransp.Merge(dtReboqueTransp, true, MissingSchemaAction.Ignore);
            frm.dtVolumes.Merge(dtVolumes, true, MissingSchemaAction.Ignore);
            frm.dtLacre.Merge(dtLacre, true, MissingSchemaAction.Ignore);
            frm.ShowDialog();
        }

        private void tabMae_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabMae.SelectedTab != tabExportacao || nt_02_30 != null) return;
            nt_02_30 = new Nt_02_30();
            nt_02_30.TopLevel = false;
            // feita direto de Form: as ligações que o Mono faz de outro modo, como a janela principal acerta ao abrir uma tela
            Meus_Controles.LigacoesMono.Ajusta(nt_02_30);
            tabExportacao.Controls.Add(nt_02_30);
            nt_02_30.Show();
        }

        /// <summary>Outra nota aberta: o transporte e a exportação digitados para a anterior não valem para ela.</summary>
        private void LimpaTransporteExportacao()
        {
            dtVeiculoTransp.Rows.Clear();
            dtReboqueTransp.Rows.Clear();
            dtVolumes.Rows.Clear();
            dtLacre.Rows.Clear();
            if (nt_02_30 != null)
            {
                nt_02_30.Dispose();
                nt_02_30 = null;
                tabMae_SelectedIndexChanged(tabMae, EventArgs.Empty);
            }
            // o monitor (Nt_04_00) envia pelo MontaNFe a nota que esta tela mostra
            PassaTransporteExportacao();
        }

        /// <summary>O transporte e, marcada em Nt_02_30, a exportação da nota que vai ser enviada.</summary>
        private void PassaTransporteExportacao()
        {
            MontaNFe.dtVeiculoTransp = dtVeiculoTransp;
            MontaNFe.dtReboqueTransp = dtReboqueTransp;
            MontaNFe.dtVolumes = dtVolumes;
            MontaNFe.dtLacre = dtLacre;
            MontaNFe.dtItensNota = dsNotas;
            bool exporta = nt_02_30 != null && nt_02_30.ckExportacao.Checked;
            MontaNFe.uf_saida_pais = exporta ? nt_02_30.cbUfEmbarqueExp.Text : string.Empty;
            MontaNFe.local_exportacao = exporta ? nt_02_30.txtLocalEmbarqueExp.Text.Trim() : string.Empty;
            MontaNFe.local_despacho = exporta ? nt_02_30.txtExpLocalDespacho.Text.Trim() : string.Empty;
            if (exporta) MontaNFe.dtExportacao = nt_02_30.dtExportacao;
        }
    }
}
