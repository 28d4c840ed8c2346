namespace nota
{
    partial class Ns_01_00
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region CONTROLES
        private System.Windows.Forms.BindingSource bsAtivid;
        private Meus_Controles.Button_2 btnFechaPainelObras;
        private Meus_Controles.Button_2 btnLocObras;
        private Meus_Controles.Button_2 btn_add_servico;
        private System.Windows.Forms.ToolStripButton btn_estornar;
        private System.Windows.Forms.ToolStripButton btn_gerar_nota;
        private Meus_Controles.Button_2 btn_localizar_nota;
        private Meus_Controles.Button_2 btn_localizar_tomador;
        private System.Windows.Forms.ToolStripButton btn_nova_nota;
        private System.Windows.Forms.ToolStripButton btn_plano_pagamento;
        private System.Windows.Forms.ComboBox cbAnoComp;
        public System.Windows.Forms.ComboBox cbAtividade;
        public System.Windows.Forms.ComboBox cbCidadePrestacao;
        private System.Windows.Forms.ComboBox cbDescObra;
        private System.Windows.Forms.ComboBox cbMesComp;
        public System.Windows.Forms.ComboBox cbUFPrestacao;
        private System.Windows.Forms.CheckBox checkBox_gera_financeiro;
        public System.Windows.Forms.ComboBox combo_faturas;
        public System.Windows.Forms.ComboBox combo_incentivador_cultural;
        public System.Windows.Forms.ComboBox combo_iss_retido;
        public System.Windows.Forms.ComboBox combo_opcao_simples;
        public System.Windows.Forms.ComboBox combo_operacao;
        public System.Windows.Forms.ComboBox combo_servico_municipio;
        public System.Windows.Forms.ComboBox combo_tipo;
        public System.Windows.Forms.ComboBox combo_tributacao;
        private System.ComponentModel.Container components;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Windows.Forms.DateTimePicker dateTimePicker_emissao;
        public System.Data.DataSet ds;
        private System.Data.DataTable dtServicoRepetido;
        public dataset.dts1 dts1;
        public dataset.dts3 dts3;
        public dataset.dts4 dts4;
        private System.Windows.Forms.PictureBox imgConfig;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label_base_calculo;
        private System.Windows.Forms.Label label_codigo_servico;
        private System.Windows.Forms.Label label_cofins;
        private System.Windows.Forms.Label label_csll;
        private System.Windows.Forms.Label label_deducao;
        private System.Windows.Forms.Label label_des_condicionado;
        private System.Windows.Forms.Label label_desc_incondicionado;
        private System.Windows.Forms.Label label_incentivador_cultural;
        private System.Windows.Forms.Label label_inss;
        private System.Windows.Forms.Label label_irrf;
        private System.Windows.Forms.Label label_iss;
        private System.Windows.Forms.Label label_numero_nota;
        private System.Windows.Forms.Label label_opcao_simples;
        private System.Windows.Forms.Label label_operacao;
        private System.Windows.Forms.Label label_outras_retencoes;
        private System.Windows.Forms.Label label_pedido_vinculado;
        private System.Windows.Forms.Label label_pis;
        private System.Windows.Forms.Label label_situacao;
        private System.Windows.Forms.Label label_tipo;
        private System.Windows.Forms.Label label_total_servico;
        private System.Windows.Forms.Label label_tributacao;
        private System.Windows.Forms.Label label_valor_iss_retido;
        private System.Windows.Forms.Label label_valor_liquido;
        private System.Windows.Forms.Label lblAtividade;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox_certificado;
        private System.Windows.Forms.PictureBox pictureBox_clientes_validos;
        private Meus_Controles.GroupBoxCustom pnObras;
        private padrao.Re_05_00 re_05_00;
        private System.Windows.Forms.ToolStripButton tbrImprimir;
        private System.Windows.Forms.ToolStripButton tbrPrevisualizar;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolTip toolTip2;
        public Meus_Controles.TextBox_global txtCodigoArt;
        public Meus_Controles.TextBox_global txtCodigoObra;
        public Meus_Controles.TextBox_global txtMsgImposto;
        private Meus_Controles.TextBox_Monetario txt_aliquota_cofins;
        private Meus_Controles.TextBox_Monetario txt_aliquota_csll;
        private Meus_Controles.TextBox_Monetario txt_aliquota_inss;
        private Meus_Controles.TextBox_Monetario txt_aliquota_irrf;
        private Meus_Controles.TextBox_Monetario txt_aliquota_iss;
        private Meus_Controles.TextBox_Monetario txt_aliquota_pis;
        private Meus_Controles.TextBox_Monetario txt_base_calculo;
        private Meus_Controles.TextBox_Monetario txt_deducao;
        private Meus_Controles.TextBox_Monetario txt_desc_condicionado;
        private Meus_Controles.TextBox_Monetario txt_desc_incondicionado;
        private Meus_Controles.TextBox_global txt_discriminacao_servico;
        public System.Windows.Forms.MaskedTextBox txt_nota;
        private Meus_Controles.TextBox_Monetario txt_outras_retencoes;
        private Meus_Controles.TextBox_global txt_prestador_nome;
        private Meus_Controles.TextBox_global txt_serie;
        private Meus_Controles.TextBox_global txt_tomador_cpf_cnpj;
        private Meus_Controles.TextBox_global txt_tomador_municipio;
        public Meus_Controles.TextBox_global txt_tomador_nome;
        private Meus_Controles.TextBox_Monetario txt_total_receber;
        private Meus_Controles.TextBox_Monetario txt_total_servico;
        private Meus_Controles.TextBox_Monetario txt_valor_cofins;
        private Meus_Controles.TextBox_Monetario txt_valor_csll;
        private Meus_Controles.TextBox_Monetario txt_valor_inss;
        private Meus_Controles.TextBox_Monetario txt_valor_irrf;
        private Meus_Controles.TextBox_Monetario txt_valor_iss;
        private Meus_Controles.TextBox_Monetario txt_valor_iss_retido;
        private Meus_Controles.TextBox_Monetario txt_valor_liquido;
        private Meus_Controles.TextBox_Monetario txt_valor_pis;
        #endregion
    }
}
