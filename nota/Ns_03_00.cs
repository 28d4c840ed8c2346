/*
 * Collects options for an invoice report, loads the matching rows from the nota and diversos
 * tables, and passes them to an Ns_03_10 window shown modally. The company id is read when the
 * form is shown and joined into the query. Status, date range, sort column and sort direction come
 * from the option controls, and an empty result shows only a message. The column and tax
 * checkboxes are public fields, and the static ns_03_00 points at this form so the report window
 * can read them. A column panel sits to the right of the form and is revealed or hidden by
 * changing the client width.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace nota
{
    public class Ns_03_00 : Meus_Controles.Form_pai2
    {

        /// <summary>
        /// Company id joined into the WHERE clause as a number. It is filled only by the Shown
        /// handler.
        /// </summary>
        int Empresa;
        /// <summary>
        /// One shared slot for the whole program. A second instance that produces a non-empty
        /// report overwrites it, and it keeps pointing at the form after the dialog closes.
        /// </summary>
        public static Ns_03_00 ns_03_00;
        /// <summary>
        /// Only RetornaDataSet is used, and only the first table of the returned DataSet is read.
        /// </summary>
        private Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();
        public Ns_03_00() {
            InitializeComponent();
        }

        private void Ns_03_00_Shown(object sender, EventArgs e) {
            // Read on Shown, so Empresa stays 0 until the form has been shown once.
            Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        }

        private void btnRelatorio_Click(object sender, EventArgs e) {

            // Checked becomes True or False when joined into the SQL text, so Transmitidas matches
            // n.status = True and Canceladas matches n.status = False.
            bool tipo = radioTransmitidas.Checked;

            // The sort column and direction only ever come from these fixed literals, picked by
            // radio buttons.
            string ordenar = radioEmissao.Checked ? "n.data_emissao" : "d.nome";
            // With the designer defaults, radioEmissao and radioCresc are checked, so the query
            // ends with "ORDER BY n.data_emissao Asc". Choosing Tomador and Decresc gives "ORDER
            // BY d.nome Desc".
            string direcao = radioCresc.Checked ? "Asc" : "Desc";
            // Both picker values are cut to midnight with .Date, and BETWEEN includes both ends.
            DataTable dT = sql_.RetornaDataSet("SELECT CAST(n.hora_saida as Interval) as hora_saida , n.*,d.nome " +
                                                                    "FROM nota n, diversos d " +
                                                                    "WHERE n.empresa_id = " + Empresa + " " +
                                                                       "AND n.uso = 12  AND n.modelo_nota = 12  " +
                                                                       "AND n.data_emissao BETWEEN '" + dateInicial.Value.Date + "' AND '" + dateFinal.Value.Date + "' " +
                                                                       "AND d.record_id = n.cliente_id  AND n.numero > 0  " +
                                                                       "AND n.status = " + tipo + " " +
                                                                       "ORDER BY " + ordenar + " " + direcao + "").Tables[0];
            // An empty result only shows a message and never opens the report window.
            if (dT.Rows.Count > 0) {
                // The static reference is set before the dialog opens, so the form's public option
                // fields can be reached while the report window is showing.
                ns_03_00 = this;
                // The new window receives the whole result table, with hora_saida cast to an
                // interval and the client name from diversos.
                Ns_03_10 janela = new Ns_03_10(dT);
                // ShowDialog is modal and returns only after the report window closes.
                janela.ShowDialog();
            } else {
                MessageBox.Show("Período sem movimentação!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The same handler is wired to both layout radios; the tax column panel can only be
        /// changed in the full layout.
        /// </summary>
        private void radioCompleto_Click(object sender, EventArgs e) {
            // Clicking either radio checks it before this handler runs, so the panel's state
            // follows the radio that was just picked.
            if (radioResumido.Checked) panelImpostos.Enabled = false;
            if (radioCompleto.Checked) panelImpostos.Enabled = true;
        }

        /// <summary>
        /// 758 is panel4's left edge 242 plus its width 516, so this widens the form to show the
        /// column panel.
        /// </summary>
        private void btnColunas_Click(object sender, EventArgs e) {
            ClientSize = new Size(758, 324);
        }

        /// <summary>
        /// A width of 240 ends before panel4 starts at x 242, which hides the column panel again.
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e) {
            ClientSize = new Size(240, 324);
        }

        /// <summary>
        /// InitializeComponent never assigns this field, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Suspend and Resume calls batch layout while controls are added.
        /// painelGradiente_Controles, pictureBox_helpControles, label_Controles and
        /// checkBox_controles are not declared here and come from the base form. panel4 is placed
        /// at x 242, beyond the starting width of 240, so the column options stay off-screen until
        /// btnColunas widens the form.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ns_03_00));
            panel1 = new Panel();
            radioCompleto = new RadioButton();
            radioResumido = new RadioButton();
            panel2 = new Panel();
            radioCanceladas = new RadioButton();
            radioTransmitidas = new RadioButton();
            panel3 = new Panel();
            ckEmissao = new CheckBox();
            panel5 = new Panel();
            label2 = new Label();
            ckLote = new CheckBox();
            ckTotal = new CheckBox();
            ckTomador = new CheckBox();
            ckData = new CheckBox();
            ckSerie = new CheckBox();
            ckRps = new CheckBox();
            ckNota = new CheckBox();
            ckIss = new CheckBox();
            ckIrrf = new CheckBox();
            ckInss = new CheckBox();
            ckPis = new CheckBox();
            ckCofins = new CheckBox();
            ckCsll = new CheckBox();
            ckServico = new CheckBox();
            ckDescontoIncond = new CheckBox();
            ckDescontoCond = new CheckBox();
            ckBaseCalculo = new CheckBox();
            ckDeducao = new CheckBox();
            ckOutras = new CheckBox();
            ckIssRetido = new CheckBox();
            ckValorIss = new CheckBox();
            panelImpostos = new Panel();
            panel6 = new Panel();
            label3 = new Label();
            dateInicial = new DateTimePicker();
            panel7 = new Panel();
            label1 = new Label();
            panel8 = new Panel();
            label4 = new Label();
            dateFinal = new DateTimePicker();
            panel9 = new Panel();
            label5 = new Label();
            btnRelatorio = new Meus_Controles.Button_2();
            btnColunas = new Meus_Controles.Button_2();
            panel4 = new Panel();
            label6 = new Label();
            panel10 = new Panel();
            panel11 = new Panel();
            radioDecresc = new RadioButton();
            radioCresc = new RadioButton();
            radioTomador = new RadioButton();
            radioEmissao = new RadioButton();
            btnFechar = new PictureBox();
            painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox_helpControles).BeginInit();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            panel5.SuspendLayout();
            panelImpostos.SuspendLayout();
            panel6.SuspendLayout();
            panel7.SuspendLayout();
            panel8.SuspendLayout();
            panel9.SuspendLayout();
            panel4.SuspendLayout();
            panel10.SuspendLayout();
            panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)btnFechar).BeginInit();
            SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            painelGradiente_Controles.BackColor = Color.DodgerBlue;
            painelGradiente_Controles.BackgroundImage = (Image)resources.GetObject("painelGradiente_Controles.BackgroundImage");
            painelGradiente_Controles.CorFim = Color.DodgerBlue;
            painelGradiente_Controles.Dock = DockStyle.Top;
            painelGradiente_Controles.Location = new Point(0, 0);
            painelGradiente_Controles.Size = new Size(240, 38);
            // 
            // pictureBox_helpControles
            // 
            pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            label_Controles.Size = new Size(143, 18);
            label_Controles.Text = "RELATÓRIO DE NFS-e";
            // 
            // checkBox_controles
            // 
            checkBox_controles.Visible = false;
            // 
            // panel1
            // 
            panel1.BackColor = Color.Gainsboro;
            panel1.Controls.Add(radioCompleto);
            panel1.Controls.Add(radioResumido);
            panel1.Location = new Point(25, 48);
            panel1.Name = "panel1";
            panel1.Size = new Size(190, 56);
            panel1.TabIndex = 1;
            // 
            // radioCompleto
            // 
            radioCompleto.AutoSize = true;
            radioCompleto.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            radioCompleto.ForeColor = Color.DodgerBlue;
            radioCompleto.Location = new Point(14, 31);
            radioCompleto.Name = "radioCompleto";
            radioCompleto.Size = new Size(157, 17);
            radioCompleto.TabIndex = 3;
            radioCompleto.Text = "Completo(impostos)";
            radioCompleto.UseVisualStyleBackColor = true;
            radioCompleto.Click += new EventHandler(radioCompleto_Click);
            // 
            // radioResumido
            // 
            radioResumido.AutoSize = true;
            radioResumido.Checked = true;
            radioResumido.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            radioResumido.ForeColor = Color.DodgerBlue;
            radioResumido.Location = new Point(14, 8);
            radioResumido.Name = "radioResumido";
            radioResumido.Size = new Size(88, 17);
            radioResumido.TabIndex = 2;
            radioResumido.TabStop = true;
            radioResumido.Text = "Resumido";
            radioResumido.UseVisualStyleBackColor = true;
            radioResumido.Click += new EventHandler(radioCompleto_Click);
            // 
            // panel2
            // 
            panel2.BackColor = Color.Gainsboro;
            panel2.Controls.Add(radioCanceladas);
            panel2.Controls.Add(radioTransmitidas);
            panel2.Location = new Point(50, 95);
            panel2.Name = "panel2";
            panel2.Size = new Size(141, 56);
            panel2.TabIndex = 5;
            // 
            // radioCanceladas
            // 
            radioCanceladas.AutoSize = true;
            radioCanceladas.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            radioCanceladas.ForeColor = Color.DodgerBlue;
            radioCanceladas.Location = new Point(21, 32);
            radioCanceladas.Name = "radioCanceladas";
            radioCanceladas.Size = new Size(91, 17);
            radioCanceladas.TabIndex = 3;
            radioCanceladas.Text = "Canceladas";
            radioCanceladas.UseVisualStyleBackColor = true;
            // 
            // radioTransmitidas
            // 
            radioTransmitidas.AutoSize = true;
            radioTransmitidas.Checked = true;
            radioTransmitidas.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            radioTransmitidas.ForeColor = Color.DodgerBlue;
            radioTransmitidas.Location = new Point(21, 11);
            radioTransmitidas.Name = "radioTransmitidas";
            radioTransmitidas.Size = new Size(97, 17);
            radioTransmitidas.TabIndex = 2;
            radioTransmitidas.TabStop = true;
            radioTransmitidas.Text = "Transmitidas";
            radioTransmitidas.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            panel3.BackColor = Color.Transparent;
            panel3.Controls.Add(ckEmissao);
            panel3.Controls.Add(panel5);
            panel3.Controls.Add(ckLote);
            panel3.Controls.Add(ckTotal);
            panel3.Controls.Add(ckTomador);
            panel3.Controls.Add(ckData);
            panel3.Controls.Add(ckSerie);
            panel3.Controls.Add(ckRps);
            panel3.Controls.Add(ckNota);
            panel3.Location = new Point(14, 18);
            panel3.Name = "panel3";
            panel3.Size = new Size(489, 56);
            panel3.TabIndex = 6;
            // 
            // ckEmissao
            // 
            ckEmissao.AutoSize = true;
            ckEmissao.Checked = true;
            ckEmissao.CheckState = CheckState.Checked;
            ckEmissao.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ckEmissao.ForeColor = Color.Navy;
            ckEmissao.Location = new Point(354, 33);
            ckEmissao.Name = "ckEmissao";
            ckEmissao.Size = new Size(67, 16);
            ckEmissao.TabIndex = 21;
            ckEmissao.Text = "Emissão";
            ckEmissao.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            panel5.BackColor = Color.Navy;
            panel5.Controls.Add(label2);
            panel5.Location = new Point(0, 0);
            panel5.Name = "panel5";
            panel5.Size = new Size(489, 21);
            panel5.TabIndex = 19;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.ForeColor = Color.White;
            label2.Location = new Point(181, 4);
            label2.Name = "label2";
            label2.Size = new Size(126, 13);
            label2.TabIndex = 18;
            label2.Text = "CAMPOS  PADRÕES";
            // 
            // ckLote
            // 
            ckLote.AutoSize = true;
            ckLote.Checked = true;
            ckLote.CheckState = CheckState.Checked;
            ckLote.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ckLote.ForeColor = Color.Navy;
            ckLote.Location = new Point(430, 32);
            ckLote.Name = "ckLote";
            ckLote.Size = new Size(46, 16);
            ckLote.TabIndex = 9;
            ckLote.Text = "Lote";
            ckLote.UseVisualStyleBackColor = true;
            // 
            // ckTotal
            // 
            ckTotal.AutoSize = true;
            ckTotal.Checked = true;
            ckTotal.CheckState = CheckState.Checked;
            ckTotal.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ckTotal.ForeColor = Color.Navy;
            ckTotal.Location = new Point(224, 33);
            ckTotal.Name = "ckTotal";
            ckTotal.Size = new Size(49, 16);
            ckTotal.TabIndex = 7;
            ckTotal.Text = "Total";
            ckTotal.UseVisualStyleBackColor = true;
            // 
            // ckTomador
            // 
            ckTomador.AutoSize = true;
            ckTomador.Checked = true;
            ckTomador.CheckState = CheckState.Checked;
            ckTomador.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ckTomador.ForeColor = Color.Navy;
            ckTomador.Location = new Point(280, 32);
            ckTomador.Name = "ckTomador";
            ckTomador.Size = new Size(67, 16);
            ckTomador.TabIndex = 8;
            ckTomador.Text = "Tomador";
            ckTomador.UseVisualStyleBackColor = true;
            // 
            // ckData
            // 
            ckData.AutoSize = true;
            ckData.Checked = true;
            ckData.CheckState = CheckState.Checked;
            ckData.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ckData.ForeColor = Color.Navy;
            ckData.Location = new Point(170, 32);
            ckData.Name = "ckData";
            ckData.Size = new Size(48, 16);
            ckData.TabIndex = 7;
            ckData.Text = "Data";
            ckData.UseVisualStyleBackColor = true;
            // 
            // ckSerie
            // 
            ckSerie.AutoSize = true;
            ckSerie.Checked = true;
            ckSerie.CheckState = CheckState.Checked;
            ckSerie.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ckSerie.ForeColor = Color.Navy;
            ckSerie.Location = new Point(114, 32);
            ckSerie.Name = "ckSerie";
            ckSerie.Size = new Size(50, 16);
            ckSerie.TabIndex = 7;
            ckSerie.Text = "Série";
            ckSerie.UseVisualStyleBackColor = true;
            // 
            // ckRps
            // 
            ckRps.AutoSize = true;
            ckRps.Checked = true;
            ckRps.CheckState = CheckState.Checked;
            ckRps.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ckRps.ForeColor = Color.Navy;
            ckRps.Location = new Point(65, 32);
            ckRps.Name = "ckRps";
            ckRps.Size = new Size(43, 16);
            ckRps.TabIndex = 6;
            ckRps.Text = "Rps";
            ckRps.UseVisualStyleBackColor = true;
            // 
            // ckNota
            // 
            ckNota.AutoSize = true;
            ckNota.Checked = true;
            ckNota.CheckState = CheckState.Checked;
            ckNota.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ckNota.ForeColor = Color.Navy;
            ckNota.Location = new Point(11, 32);
            ckNota.Name = "ckNota";
            ckNota.Size = new Size(48, 16);
            ckNota.TabIndex = 5;
            ckNota.Text = "Nota";
            ckNota.UseVisualStyleBackColor = true;
            // 
            // ckIss
            // 
            ckIss.AutoSize = true;
            ckIss.Checked = true;
            ckIss.CheckState = CheckState.Checked;
            ckIss.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ckIss.ForeColor = Color.Navy;
            ckIss.Location = new Point(11, 27);
            ckIss.Name = "ckIss";
            ckIss.Size = new Size(43, 16);
            ckIss.TabIndex = 10;
            ckIss.Text = "ISS";
            ckIss.UseVisualStyleBackColor = true;
            // 
            // ckIrrf
            // 
            ckIrrf.AutoSize = true;
            ckIrrf.Checked = true;
            ckIrrf.CheckState = CheckState.Checked;
            ckIrrf.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ckIrrf.ForeColor = Color.Navy;
            ckIrrf.Location = new Point(67, 27);
            ckIrrf.Name = "ckIrrf";
            ckIrrf.Size = new Size(49, 16);
            ckIrrf.TabIndex = 11;
            ckIrrf.Text = "IRRF";
            ckIrrf.UseVisualStyleBackColor = true;
            // 
            // ckInss
            // 
            ckInss.AutoSize = true;
            ckInss.Checked = true;
            ckInss.CheckState = CheckState.Checked;
            ckInss.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ckInss.ForeColor = Color.Navy;
            ckInss.Location = new Point(133, 27);
            ckInss.Name = "ckInss";
            ckInss.Size = new Size(51, 16);
            ckInss.TabIndex = 12;
            ckInss.Text = "INSS";
            ckInss.UseVisualStyleBackColor = true;
            // 
            // ckPis
            // 
            ckPis.AutoSize = true;
            ckPis.Checked = true;
            ckPis.CheckState = CheckState.Checked;
            ckPis.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ckPis.ForeColor = Color.Navy;
            ckPis.Location = new Point(194, 27);
            ckPis.Name = "ckPis";
            ckPis.Size = new Size(43, 16);
            ckPis.TabIndex = 11;
            ckPis.Text = "PIS";
            ckPis.UseVisualStyleBackColor = true;
            // 
            // ckCofins
            // 
            ckCofins.AutoSize = true;
            ckCofins.Checked = true;
            ckCofins.CheckState = CheckState.Checked;
            ckCofins.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ckCofins.ForeColor = Color.Navy;
            ckCofins.Location = new Point(255, 27);
            ckCofins.Name = "ckCofins";
            ckCofins.Size = new Size(67, 16);
            ckCofins.TabIndex = 13;
            ckCofins.Text = "COFINS";
            ckCofins.UseVisualStyleBackColor = true;
            // 
            // ckCsll
            // 
            ckCsll.AutoSize = true;
            ckCsll.Checked = true;
            ckCsll.CheckState = CheckState.Checked;
            ckCsll.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ckCsll.ForeColor = Color.Navy;
            ckCsll.Location = new Point(345, 27);
            ckCsll.Name = "ckCsll";
            ckCsll.Size = new Size(51, 16);
            ckCsll.TabIndex = 14;
            ckCsll.Text = "CSLL";
            ckCsll.UseVisualStyleBackColor = true;
            // 
            // ckServico
            // 
            ckServico.AutoSize = true;
            ckServico.Checked = true;
            ckServico.CheckState = CheckState.Checked;
            ckServico.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ckServico.ForeColor = Color.Navy;
            ckServico.Location = new Point(401, 27);
            ckServico.Name = "ckServico";
            ckServico.Size = new Size(75, 16);
            ckServico.TabIndex = 14;
            ckServico.Text = "SERVIÇO";
            ckServico.UseVisualStyleBackColor = true;
            // 
            // ckDescontoIncond
            // 
            ckDescontoIncond.AutoSize = true;
            ckDescontoIncond.Checked = true;
            ckDescontoIncond.CheckState = CheckState.Checked;
            ckDescontoIncond.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ckDescontoIncond.ForeColor = Color.Navy;
            ckDescontoIncond.Location = new Point(11, 49);
            ckDescontoIncond.Name = "ckDescontoIncond";
            ckDescontoIncond.Size = new Size(166, 16);
            ckDescontoIncond.TabIndex = 14;
            ckDescontoIncond.Text = "DESC. INCONDICIONADO";
            ckDescontoIncond.UseVisualStyleBackColor = true;
            // 
            // ckDescontoCond
            // 
            ckDescontoCond.AutoSize = true;
            ckDescontoCond.Checked = true;
            ckDescontoCond.CheckState = CheckState.Checked;
            ckDescontoCond.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ckDescontoCond.ForeColor = Color.Navy;
            ckDescontoCond.Location = new Point(11, 71);
            ckDescontoCond.Name = "ckDescontoCond";
            ckDescontoCond.Size = new Size(153, 16);
            ckDescontoCond.TabIndex = 14;
            ckDescontoCond.Text = "DESC. CONDICIONADO";
            ckDescontoCond.UseVisualStyleBackColor = true;
            // 
            // ckBaseCalculo
            // 
            ckBaseCalculo.AutoSize = true;
            ckBaseCalculo.Checked = true;
            ckBaseCalculo.CheckState = CheckState.Checked;
            ckBaseCalculo.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ckBaseCalculo.ForeColor = Color.Navy;
            ckBaseCalculo.Location = new Point(345, 49);
            ckBaseCalculo.Name = "ckBaseCalculo";
            ckBaseCalculo.Size = new Size(109, 16);
            ckBaseCalculo.TabIndex = 14;
            ckBaseCalculo.Text = "BASE CÁLCULO";
            ckBaseCalculo.UseVisualStyleBackColor = true;
            // 
            // ckDeducao
            // 
            ckDeducao.AutoSize = true;
            ckDeducao.Checked = true;
            ckDeducao.CheckState = CheckState.Checked;
            ckDeducao.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ckDeducao.ForeColor = Color.Navy;
            ckDeducao.Location = new Point(11, 93);
            ckDeducao.Name = "ckDeducao";
            ckDeducao.Size = new Size(80, 16);
            ckDeducao.TabIndex = 14;
            ckDeducao.Text = "DEDUÇÃO";
            ckDeducao.UseVisualStyleBackColor = true;
            // 
            // ckOutras
            // 
            ckOutras.AutoSize = true;
            ckOutras.Checked = true;
            ckOutras.CheckState = CheckState.Checked;
            ckOutras.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ckOutras.ForeColor = Color.Navy;
            ckOutras.Location = new Point(194, 49);
            ckOutras.Name = "ckOutras";
            ckOutras.Size = new Size(140, 16);
            ckOutras.TabIndex = 14;
            ckOutras.Text = "OUTRAS RETENÇÕES";
            ckOutras.UseVisualStyleBackColor = true;
            // 
            // ckIssRetido
            // 
            ckIssRetido.AutoSize = true;
            ckIssRetido.Checked = true;
            ckIssRetido.CheckState = CheckState.Checked;
            ckIssRetido.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ckIssRetido.ForeColor = Color.Navy;
            ckIssRetido.Location = new Point(345, 71);
            ckIssRetido.Name = "ckIssRetido";
            ckIssRetido.Size = new Size(89, 16);
            ckIssRetido.TabIndex = 14;
            ckIssRetido.Text = "ISS RETIDO";
            ckIssRetido.UseVisualStyleBackColor = true;
            // 
            // ckValorIss
            // 
            ckValorIss.AutoSize = true;
            ckValorIss.Checked = true;
            ckValorIss.CheckState = CheckState.Checked;
            ckValorIss.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ckValorIss.ForeColor = Color.Navy;
            ckValorIss.Location = new Point(194, 71);
            ckValorIss.Name = "ckValorIss";
            ckValorIss.Size = new Size(130, 16);
            ckValorIss.TabIndex = 14;
            ckValorIss.Text = "VALOR ISS RETIDO";
            ckValorIss.UseVisualStyleBackColor = true;
            // 
            // panelImpostos
            // 
            panelImpostos.BackColor = SystemColors.Control;
            panelImpostos.Controls.Add(panel6);
            panelImpostos.Controls.Add(ckIss);
            panelImpostos.Controls.Add(ckValorIss);
            panelImpostos.Controls.Add(ckIrrf);
            panelImpostos.Controls.Add(ckIssRetido);
            panelImpostos.Controls.Add(ckInss);
            panelImpostos.Controls.Add(ckOutras);
            panelImpostos.Controls.Add(ckPis);
            panelImpostos.Controls.Add(ckDeducao);
            panelImpostos.Controls.Add(ckCofins);
            panelImpostos.Controls.Add(ckBaseCalculo);
            panelImpostos.Controls.Add(ckCsll);
            panelImpostos.Controls.Add(ckDescontoCond);
            panelImpostos.Controls.Add(ckServico);
            panelImpostos.Controls.Add(ckDescontoIncond);
            panelImpostos.Location = new Point(14, 81);
            panelImpostos.Name = "panelImpostos";
            panelImpostos.Size = new Size(489, 114);
            panelImpostos.TabIndex = 5;
            // 
            // panel6
            // 
            panel6.BackColor = Color.Navy;
            panel6.Controls.Add(label3);
            panel6.Location = new Point(0, 0);
            panel6.Name = "panel6";
            panel6.Size = new Size(489, 21);
            panel6.TabIndex = 20;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label3.ForeColor = Color.White;
            label3.Location = new Point(208, 4);
            label3.Name = "label3";
            label3.Size = new Size(73, 13);
            label3.TabIndex = 18;
            label3.Text = "IMPOSTOS";
            // 
            // dateInicial
            // 
            dateInicial.Format = DateTimePickerFormat.Short;
            dateInicial.Location = new Point(0, 19);
            dateInicial.Name = "dateInicial";
            dateInicial.Size = new Size(102, 20);
            dateInicial.TabIndex = 8;
            // 
            // panel7
            // 
            panel7.BackColor = Color.DodgerBlue;
            panel7.Controls.Add(label1);
            panel7.Controls.Add(dateInicial);
            panel7.Location = new Point(6, 27);
            panel7.Name = "panel7";
            panel7.Size = new Size(102, 38);
            panel7.TabIndex = 20;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.White;
            label1.Location = new Point(29, 3);
            label1.Name = "label1";
            label1.Size = new Size(48, 13);
            label1.TabIndex = 18;
            label1.Text = "Inicial";
            // 
            // panel8
            // 
            panel8.BackColor = Color.DodgerBlue;
            panel8.Controls.Add(label4);
            panel8.Controls.Add(dateFinal);
            panel8.Location = new Point(118, 28);
            panel8.Name = "panel8";
            panel8.Size = new Size(102, 38);
            panel8.TabIndex = 21;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label4.ForeColor = Color.White;
            label4.Location = new Point(29, 3);
            label4.Name = "label4";
            label4.Size = new Size(39, 13);
            label4.TabIndex = 18;
            label4.Text = "Final";
            // 
            // dateFinal
            // 
            dateFinal.Format = DateTimePickerFormat.Short;
            dateFinal.Location = new Point(0, 18);
            dateFinal.Name = "dateFinal";
            dateFinal.Size = new Size(102, 20);
            dateFinal.TabIndex = 8;
            // 
            // panel9
            // 
            panel9.BackColor = Color.Gainsboro;
            panel9.Controls.Add(label5);
            panel9.Controls.Add(panel7);
            panel9.Controls.Add(panel8);
            panel9.Location = new Point(7, 157);
            panel9.Name = "panel9";
            panel9.Size = new Size(226, 74);
            panel9.TabIndex = 22;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label5.ForeColor = Color.DodgerBlue;
            label5.Location = new Point(46, -1);
            label5.Name = "label5";
            label5.Size = new Size(135, 13);
            label5.TabIndex = 23;
            label5.Text = "Período de emissão";
            // 
            // btnRelatorio
            // 
            btnRelatorio.AdjustImageLocation = new Point(0, 0);
            btnRelatorio.BackColor = Color.Transparent;
            btnRelatorio.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnRelatorio.ForeColor = Color.Navy;
            btnRelatorio.Image = (Image)resources.GetObject("btnRelatorio.Image");
            btnRelatorio.ImageAlign = ContentAlignment.MiddleLeft;
            btnRelatorio.Location = new Point(69, 275);
            btnRelatorio.Name = "btnRelatorio";
            btnRelatorio.PressedButton = false;
            btnRelatorio.Size = new Size(102, 38);
            btnRelatorio.TabIndex = 23;
            btnRelatorio.Text = "Relatório";
            btnRelatorio.TextAlign = ContentAlignment.MiddleCenter;
            btnRelatorio.Click += new EventHandler(btnRelatorio_Click);
            // 
            // btnColunas
            // 
            btnColunas.AdjustImageLocation = new Point(0, 0);
            btnColunas.BackColor = Color.Transparent;
            btnColunas.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnColunas.ForeColor = Color.Navy;
            btnColunas.Image = (Image)resources.GetObject("btnColunas.Image");
            btnColunas.ImageAlign = ContentAlignment.MiddleLeft;
            btnColunas.Location = new Point(10, 243);
            btnColunas.Name = "btnColunas";
            btnColunas.PressedButton = false;
            btnColunas.Size = new Size(220, 17);
            btnColunas.TabIndex = 24;
            btnColunas.Text = "Colunas a serem exibidas.";
            btnColunas.TextAlign = ContentAlignment.MiddleCenter;
            btnColunas.Click += new EventHandler(btnColunas_Click);
            // 
            // panel4
            // 
            panel4.BackColor = Color.White;
            panel4.Controls.Add(panel3);
            panel4.Controls.Add(label6);
            panel4.Controls.Add(panel10);
            panel4.Controls.Add(btnFechar);
            panel4.Controls.Add(panelImpostos);
            panel4.Location = new Point(242, 37);
            panel4.Name = "panel4";
            panel4.Size = new Size(516, 287);
            panel4.TabIndex = 25;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label6.ForeColor = Color.Navy;
            label6.Location = new Point(214, 202);
            label6.Name = "label6";
            label6.Size = new Size(100, 13);
            label6.TabIndex = 19;
            label6.Text = "ORDENAR POR:";
            // 
            // panel10
            // 
            panel10.BackColor = SystemColors.Control;
            panel10.Controls.Add(panel11);
            panel10.Controls.Add(radioTomador);
            panel10.Controls.Add(radioEmissao);
            panel10.Location = new Point(158, 218);
            panel10.Name = "panel10";
            panel10.Size = new Size(200, 58);
            panel10.TabIndex = 8;
            // 
            // panel11
            // 
            panel11.BackColor = SystemColors.Control;
            panel11.Controls.Add(radioDecresc);
            panel11.Controls.Add(radioCresc);
            panel11.Location = new Point(103, 0);
            panel11.Name = "panel11";
            panel11.Size = new Size(111, 59);
            panel11.TabIndex = 9;
            // 
            // radioDecresc
            // 
            radioDecresc.AutoSize = true;
            radioDecresc.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            radioDecresc.ForeColor = Color.Navy;
            radioDecresc.Location = new Point(11, 31);
            radioDecresc.Name = "radioDecresc";
            radioDecresc.Size = new Size(81, 17);
            radioDecresc.TabIndex = 3;
            radioDecresc.Text = "Decresc.";
            radioDecresc.UseVisualStyleBackColor = true;
            // 
            // radioCresc
            // 
            radioCresc.AutoSize = true;
            radioCresc.Checked = true;
            radioCresc.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            radioCresc.ForeColor = Color.Navy;
            radioCresc.Location = new Point(11, 8);
            radioCresc.Name = "radioCresc";
            radioCresc.Size = new Size(65, 17);
            radioCresc.TabIndex = 2;
            radioCresc.TabStop = true;
            radioCresc.Text = "Cresc.";
            radioCresc.UseVisualStyleBackColor = true;
            // 
            // radioTomador
            // 
            radioTomador.AutoSize = true;
            radioTomador.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            radioTomador.ForeColor = Color.Navy;
            radioTomador.Location = new Point(14, 31);
            radioTomador.Name = "radioTomador";
            radioTomador.Size = new Size(83, 17);
            radioTomador.TabIndex = 3;
            radioTomador.Text = "Tomador";
            radioTomador.UseVisualStyleBackColor = true;
            // 
            // radioEmissao
            // 
            radioEmissao.AutoSize = true;
            radioEmissao.Checked = true;
            radioEmissao.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            radioEmissao.ForeColor = Color.Navy;
            radioEmissao.Location = new Point(14, 8);
            radioEmissao.Name = "radioEmissao";
            radioEmissao.Size = new Size(79, 17);
            radioEmissao.TabIndex = 2;
            radioEmissao.TabStop = true;
            radioEmissao.Text = "Emissão";
            radioEmissao.UseVisualStyleBackColor = true;
            // 
            // btnFechar
            // 
            btnFechar.Cursor = Cursors.Hand;
            btnFechar.Image = (Image)resources.GetObject("btnFechar.Image");
            btnFechar.Location = new Point(498, 3);
            btnFechar.Name = "btnFechar";
            btnFechar.Size = new Size(15, 16);
            btnFechar.TabIndex = 7;
            btnFechar.TabStop = false;
            btnFechar.Click += new EventHandler(btnFechar_Click);
            // 
            // Ns_03_00
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(240, 324);
            Color2 = Color.White;
            Controls.Add(panel4);
            Controls.Add(btnColunas);
            Controls.Add(btnRelatorio);
            Controls.Add(panel9);
            Controls.Add(panel1);
            Controls.Add(panel2);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "Ns_03_00";
            Shown += new EventHandler(Ns_03_00_Shown);
            Controls.SetChildIndex(panel2, 0);
            Controls.SetChildIndex(panel1, 0);
            Controls.SetChildIndex(panel9, 0);
            Controls.SetChildIndex(btnRelatorio, 0);
            Controls.SetChildIndex(btnColunas, 0);
            Controls.SetChildIndex(panel4, 0);
            Controls.SetChildIndex(painelGradiente_Controles, 0);
            painelGradiente_Controles.ResumeLayout(false);
            painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox_helpControles).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            panelImpostos.ResumeLayout(false);
            panelImpostos.PerformLayout();
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            panel7.ResumeLayout(false);
            panel7.PerformLayout();
            panel8.ResumeLayout(false);
            panel8.PerformLayout();
            panel9.ResumeLayout(false);
            panel9.PerformLayout();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            panel11.ResumeLayout(false);
            panel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)btnFechar).EndInit();
            ResumeLayout(false);
        }

        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel5;
        private Label label2;
        private Panel panelImpostos;
        private Panel panel6;
        private Label label3;
        private Panel panel7;
        private Label label1;
        private Panel panel8;
        private Label label4;
        private Panel panel9;
        private Label label5;
        private Meus_Controles.Button_2 btnRelatorio;
        /// <summary>
        /// Public so code holding ns_03_00 can read the layout, status, date and sort choices. Only
        /// radioTransmitidas, the dates and the sort radios feed the query in this file.
        /// </summary>
        public RadioButton radioResumido;
        public RadioButton radioCompleto;
        public RadioButton radioCanceladas;
        public RadioButton radioTransmitidas;
        public DateTimePicker dateInicial;
        public DateTimePicker dateFinal;
        /// <summary>
        /// Every column and tax checkbox starts checked in the designer, so all columns are
        /// selected by default.
        /// </summary>
        public CheckBox ckLote;
        public CheckBox ckTotal;
        public CheckBox ckTomador;
        public CheckBox ckData;
        public CheckBox ckSerie;
        public CheckBox ckRps;
        public CheckBox ckNota;
        public CheckBox ckIss;
        public CheckBox ckIrrf;
        public CheckBox ckInss;
        public CheckBox ckPis;
        public CheckBox ckCofins;
        public CheckBox ckCsll;
        public CheckBox ckServico;
        public CheckBox ckDescontoIncond;
        public CheckBox ckDescontoCond;
        public CheckBox ckBaseCalculo;
        public CheckBox ckDeducao;
        public CheckBox ckOutras;
        public CheckBox ckIssRetido;
        public CheckBox ckValorIss;
        private Meus_Controles.Button_2 btnColunas;
        private Panel panel4;
        private PictureBox btnFechar;
        public CheckBox ckEmissao;
        private Label label6;
        private Panel panel10;
        private Panel panel11;
        public RadioButton radioDecresc;
        public RadioButton radioCresc;
        public RadioButton radioTomador;
        public RadioButton radioEmissao;
    }
}
