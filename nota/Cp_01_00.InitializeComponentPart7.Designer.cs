#pragma warning disable CS0168, CS0219, CS1591, CS8019
namespace nota
{
    public partial class Cp_01_00
    {
        private void InitializeComponentPart7()
        {
            System.Windows.Forms.DataGridViewCellStyle ff = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle fg = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle fh = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle fi = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle fj = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtPerIR.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            this.label98.AutoSize = true;
            this.label98.BackColor = System.Drawing.Color.Transparent;
            this.label98.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label98.ForeColor = System.Drawing.Color.Red;
            this.label98.Location = new System.Drawing.Point(83, 251);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(66, 13);
            this.label98.TabIndex = 537;
            this.label98.Text = "Val. INSS";
            this.label98.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.BackColor = System.Drawing.Color.Transparent;
            this.label99.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label99.ForeColor = System.Drawing.Color.Red;
            this.label99.Location = new System.Drawing.Point(251, 251);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(65, 13);
            this.label99.TabIndex = 535;
            this.label99.Text = "Val. CSLL";
            this.label99.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.BackColor = System.Drawing.Color.Transparent;
            this.label112.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label112.ForeColor = System.Drawing.Color.Red;
            this.label112.Location = new System.Drawing.Point(85, 205);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(53, 13);
            this.label112.TabIndex = 533;
            this.label112.Text = "Val PIS";
            this.label112.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.BackColor = System.Drawing.Color.Transparent;
            this.label113.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label113.ForeColor = System.Drawing.Color.Red;
            this.label113.Location = new System.Drawing.Point(253, 205);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(79, 13);
            this.label113.TabIndex = 531;
            this.label113.Text = "Val COFINS";
            this.label113.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.BackColor = System.Drawing.Color.Transparent;
            this.label114.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label114.ForeColor = System.Drawing.Color.Red;
            this.label114.Location = new System.Drawing.Point(422, 205);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(85, 13);
            this.label114.TabIndex = 529;
            this.label114.Text = "Val I. Renda";
            this.label114.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.BackColor = System.Drawing.Color.Transparent;
            this.label96.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label96.ForeColor = System.Drawing.Color.Red;
            this.label96.Location = new System.Drawing.Point(16, 251);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(52, 13);
            this.label96.TabIndex = 527;
            this.label96.Text = "%INSS";
            this.label96.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.BackColor = System.Drawing.Color.Transparent;
            this.label97.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label97.ForeColor = System.Drawing.Color.Red;
            this.label97.Location = new System.Drawing.Point(183, 251);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(51, 13);
            this.label97.TabIndex = 525;
            this.label97.Text = "%CSLL";
            this.label97.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.BackColor = System.Drawing.Color.Transparent;
            this.label93.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label93.ForeColor = System.Drawing.Color.Red;
            this.label93.Location = new System.Drawing.Point(16, 205);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(43, 13);
            this.label93.TabIndex = 523;
            this.label93.Text = "%PIS";
            this.label93.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.BackColor = System.Drawing.Color.Transparent;
            this.label94.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label94.ForeColor = System.Drawing.Color.Red;
            this.label94.Location = new System.Drawing.Point(183, 205);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(69, 13);
            this.label94.TabIndex = 521;
            this.label94.Text = "%COFINS";
            this.label94.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.BackColor = System.Drawing.Color.Transparent;
            this.label95.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label95.ForeColor = System.Drawing.Color.Red;
            this.label95.Location = new System.Drawing.Point(342, 205);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(75, 13);
            this.label95.TabIndex = 519;
            this.label95.Text = "%I. Renda";
            this.label95.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTotalPrestServico
            // 
            this.txtTotalPrestServico.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalPrestServico.casas_decimais_manual = false;
            this.txtTotalPrestServico.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalPrestServico.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtTotalPrestServico.Location = new System.Drawing.Point(635, 222);
            this.txtTotalPrestServico.MaxLength = 16;
            this.txtTotalPrestServico.Name = "txtTotalPrestServico";
            this.txtTotalPrestServico.numero_casas_decimais_manual = 2;
            this.txtTotalPrestServico.Size = new System.Drawing.Size(119, 21);
            this.txtTotalPrestServico.TabIndex = 497;
            this.txtTotalPrestServico.Text = "0,00";
            this.txtTotalPrestServico.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalPrestServico.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            // 
            // txtValReceber
            // 
            this.txtValReceber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValReceber.casas_decimais_manual = false;
            this.txtValReceber.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValReceber.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtValReceber.Location = new System.Drawing.Point(760, 222);
            this.txtValReceber.MaxLength = 16;
            this.txtValReceber.Name = "txtValReceber";
            this.txtValReceber.numero_casas_decimais_manual = 2;
            this.txtValReceber.Size = new System.Drawing.Size(119, 21);
            this.txtValReceber.TabIndex = 498;
            this.txtValReceber.Text = "0,00";
            this.txtValReceber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValReceber.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            // 
            // txtValTotTributos
            // 
            this.txtValTotTributos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValTotTributos.casas_decimais_manual = false;
            this.txtValTotTributos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValTotTributos.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtValTotTributos.Location = new System.Drawing.Point(884, 222);
            this.txtValTotTributos.MaxLength = 16;
            this.txtValTotTributos.Name = "txtValTotTributos";
            this.txtValTotTributos.numero_casas_decimais_manual = 2;
            this.txtValTotTributos.Size = new System.Drawing.Size(119, 21);
            this.txtValTotTributos.TabIndex = 499;
            this.txtValTotTributos.Text = "0,00";
            this.txtValTotTributos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValTotTributos.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            // 
            // gridFaturamento
            // 
            this.gridFaturamento.AllowUserToAddRows = false;
            this.gridFaturamento.AllowUserToDeleteRows = false;
            this.gridFaturamento.AlternateRowColor = System.Drawing.Color.AliceBlue;
            ff.BackColor = System.Drawing.Color.AliceBlue;
            this.gridFaturamento.AlternatingRowsDefaultCellStyle = ff;
            this.gridFaturamento.AutoGenerateColumns = false;
            this.gridFaturamento.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridFaturamento.BackgroundColor = System.Drawing.Color.White;
            this.gridFaturamento.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridFaturamento.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridFaturamento.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridFaturamento.ColumnHeaderForeColor = System.Drawing.Color.White;
            fg.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            fg.BackColor = System.Drawing.Color.DeepSkyBlue;
            fg.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            fg.ForeColor = System.Drawing.Color.White;
            fg.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            fg.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            fg.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridFaturamento.ColumnHeadersDefaultCellStyle = fg;
            this.gridFaturamento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridFaturamento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.banco,
            this.agencia,
            this.conta,
            this.cheque,
            this.parcelaDataGridViewTextBoxColumn,
            this.vencimentoDataGridViewTextBoxColumn,
            this.valorDataGridViewTextBoxColumn,
            this.tipo_string,
            this.auxiliarDataGridViewTextBoxColumn,
            this.nomecontaDataGridViewTextBoxColumn});
            this.gridFaturamento.colunas_decimais = ((System.Collections.Generic.List<string>)(null));
            this.gridFaturamento.colunas_numerico = ((System.Collections.Generic.List<string>)(null));
            this.gridFaturamento.DataSource = this.bsFinanceiro;
            fh.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fh.BackColor = System.Drawing.Color.White;
            fh.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            fh.ForeColor = System.Drawing.Color.Navy;
            fh.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            fh.SelectionForeColor = System.Drawing.Color.White;
            fh.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridFaturamento.DefaultCellStyle = fh;
            this.gridFaturamento.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridFaturamento.EnableHeadersVisualStyles = false;
            this.gridFaturamento.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridFaturamento.Location = new System.Drawing.Point(0, 25);
            this.gridFaturamento.Max_de_linhas = 4;
            this.gridFaturamento.Name = "gridFaturamento";
            this.gridFaturamento.ReadOnly = true;
            this.gridFaturamento.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridFaturamento.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            fi.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fi.BackColor = System.Drawing.Color.DeepSkyBlue;
            fi.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            fi.ForeColor = System.Drawing.Color.White;
            fi.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            fi.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            fi.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridFaturamento.RowHeadersDefaultCellStyle = fi;
            this.gridFaturamento.RowHeadersWidth = 23;
            this.gridFaturamento.Size = new System.Drawing.Size(1032, 119);
            this.gridFaturamento.TabIndex = 233;
            this.gridFaturamento.texto_maiusculo = true;
            // 
            // banco
            // 
            this.banco.DataPropertyName = "banco";
            this.banco.HeaderText = "banco";
            this.banco.Name = "banco";
            this.banco.ReadOnly = true;
            this.banco.Visible = false;
            // 
            // agencia
            // 
            this.agencia.DataPropertyName = "agencia";
            this.agencia.HeaderText = "agencia";
            this.agencia.Name = "agencia";
            this.agencia.ReadOnly = true;
            this.agencia.Visible = false;
            // 
            // conta
            // 
            this.conta.DataPropertyName = "conta";
            this.conta.HeaderText = "conta";
            this.conta.Name = "conta";
            this.conta.ReadOnly = true;
            this.conta.Visible = false;
            // 
            // cheque
            // 
            this.cheque.DataPropertyName = "cheque";
            this.cheque.HeaderText = "cheque";
            this.cheque.Name = "cheque";
            this.cheque.ReadOnly = true;
            this.cheque.Visible = false;
            // 
            // parcelaDataGridViewTextBoxColumn
            // 
            this.parcelaDataGridViewTextBoxColumn.DataPropertyName = "parcela";
            this.parcelaDataGridViewTextBoxColumn.HeaderText = "Parcela";
            this.parcelaDataGridViewTextBoxColumn.Name = "parcelaDataGridViewTextBoxColumn";
            this.parcelaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // vencimentoDataGridViewTextBoxColumn
            // 
            this.vencimentoDataGridViewTextBoxColumn.DataPropertyName = "vencimento";
            this.vencimentoDataGridViewTextBoxColumn.HeaderText = "Vencimento";
            this.vencimentoDataGridViewTextBoxColumn.Name = "vencimentoDataGridViewTextBoxColumn";
            this.vencimentoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "valor";
            fj.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fj.Format = "N2";
            fj.NullValue = "0";
            this.valorDataGridViewTextBoxColumn.DefaultCellStyle = fj;
            this.valorDataGridViewTextBoxColumn.HeaderText = "Valor";
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            this.valorDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // tipo_string
            // 
            this.tipo_string.DataPropertyName = "tipo_string";
            this.tipo_string.HeaderText = "Forma";
            this.tipo_string.Name = "tipo_string";
            this.tipo_string.ReadOnly = true;
            // 
            // auxiliarDataGridViewTextBoxColumn
            // 
            this.auxiliarDataGridViewTextBoxColumn.DataPropertyName = "auxiliar";
            this.auxiliarDataGridViewTextBoxColumn.HeaderText = "auxiliar";
            this.auxiliarDataGridViewTextBoxColumn.Name = "auxiliarDataGridViewTextBoxColumn";
            this.auxiliarDataGridViewTextBoxColumn.ReadOnly = true;
            this.auxiliarDataGridViewTextBoxColumn.Visible = false;
            // 
            // nomecontaDataGridViewTextBoxColumn
            // 
            this.nomecontaDataGridViewTextBoxColumn.DataPropertyName = "nome_conta";
            this.nomecontaDataGridViewTextBoxColumn.HeaderText = "Conta Financeira";
            this.nomecontaDataGridViewTextBoxColumn.Name = "nomecontaDataGridViewTextBoxColumn";
            this.nomecontaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // pnTopoFinanceiro
            // 
            this.pnTopoFinanceiro.BackColor = System.Drawing.Color.DodgerBlue;
            this.pnTopoFinanceiro.Controls.Add(this.ckNaoGerarFinanceiro);
            this.pnTopoFinanceiro.Controls.Add(this.btnFinanceiro);
            this.pnTopoFinanceiro.Controls.Add(this.lblFaturamento);
            this.pnTopoFinanceiro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopoFinanceiro.Location = new System.Drawing.Point(0, 0);
            this.pnTopoFinanceiro.Name = "pnTopoFinanceiro";
            this.pnTopoFinanceiro.Size = new System.Drawing.Size(1032, 25);
            this.pnTopoFinanceiro.TabIndex = 1;
            // 
            // ckNaoGerarFinanceiro
            // 
            this.ckNaoGerarFinanceiro.AutoSize = true;
            this.ckNaoGerarFinanceiro.BackColor = System.Drawing.Color.Transparent;
            this.ckNaoGerarFinanceiro.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckNaoGerarFinanceiro.ForeColor = System.Drawing.Color.White;
            this.ckNaoGerarFinanceiro.Location = new System.Drawing.Point(774, 5);
            this.ckNaoGerarFinanceiro.Name = "ckNaoGerarFinanceiro";
            this.ckNaoGerarFinanceiro.Size = new System.Drawing.Size(165, 17);
            this.ckNaoGerarFinanceiro.TabIndex = 362;
            this.ckNaoGerarFinanceiro.Text = "Não Gerar Financeiro";
            this.ckNaoGerarFinanceiro.UseVisualStyleBackColor = false;
            this.ckNaoGerarFinanceiro.Visible = false;
            // 
            // lblFaturamento
            // 
            this.lblFaturamento.AutoSize = true;
            this.lblFaturamento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFaturamento.ForeColor = System.Drawing.Color.White;
            this.lblFaturamento.Location = new System.Drawing.Point(3, 6);
            this.lblFaturamento.Name = "lblFaturamento";
            this.lblFaturamento.Size = new System.Drawing.Size(76, 13);
            this.lblFaturamento.TabIndex = 0;
            this.lblFaturamento.Text = "Financeiro";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.BackColor = System.Drawing.Color.Transparent;
            this.label37.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label37.Location = new System.Drawing.Point(14, 157);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(145, 13);
            this.label37.TabIndex = 492;
            this.label37.Text = "Código Sit. Tributária";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.BackColor = System.Drawing.Color.Transparent;
            this.label39.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label39.Location = new System.Drawing.Point(452, 156);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(151, 13);
            this.label39.TabIndex = 495;
            this.label39.Text = "Valor da Base de Calc.";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.BackColor = System.Drawing.Color.Transparent;
            this.label40.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label40.Location = new System.Drawing.Point(632, 157);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(77, 13);
            this.label40.TabIndex = 497;
            this.label40.Text = "% do ICMS";
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.Color.Red;
            this.label35.Location = new System.Drawing.Point(593, 196);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(161, 23);
            this.label35.TabIndex = 517;
            this.label35.Text = "Valor Prest. Serviços";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.BackColor = System.Drawing.Color.Transparent;
            this.label38.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label38.Location = new System.Drawing.Point(268, 156);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(108, 13);
            this.label38.TabIndex = 493;
            this.label38.Text = "% da Red. Base";
            // 
            // label42
            // 
            this.label42.BackColor = System.Drawing.Color.Transparent;
            this.label42.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.ForeColor = System.Drawing.Color.Red;
            this.label42.Location = new System.Drawing.Point(760, 196);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(119, 23);
            this.label42.TabIndex = 515;
            this.label42.Text = "Valor a Receber";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.BackColor = System.Drawing.Color.Transparent;
            this.label41.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label41.Location = new System.Drawing.Point(729, 156);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(97, 13);
            this.label41.TabIndex = 499;
            this.label41.Text = "Valor do ICMS";
            // 
            // label43
            // 
            this.label43.BackColor = System.Drawing.Color.Transparent;
            this.label43.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.ForeColor = System.Drawing.Color.Red;
            this.label43.Location = new System.Drawing.Point(881, 196);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(122, 23);
            this.label43.TabIndex = 513;
            this.label43.Text = "Valor Tributos";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.BackColor = System.Drawing.Color.Transparent;
            this.label54.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label54.Location = new System.Drawing.Point(837, 156);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(175, 13);
            this.label54.TabIndex = 501;
            this.label54.Text = "Valor do Créd. Outorgado ";
            // 
            // pnParticipantes
            // 
            this.pnParticipantes.BackColor = System.Drawing.Color.Transparent;
            this.pnParticipantes.Controls.Add(this.cbEndDest);
            this.pnParticipantes.Controls.Add(this.label122);
            this.pnParticipantes.Controls.Add(this.ckDiversosRem);
            this.pnParticipantes.Controls.Add(this.txtDestinatario);
            this.pnParticipantes.Controls.Add(this.btnRemRec);
            this.pnParticipantes.Controls.Add(this.ckDiversos);
            this.pnParticipantes.Controls.Add(this.btnRemDest);
            this.pnParticipantes.Controls.Add(this.btnRemExpedidor);
            this.pnParticipantes.Controls.Add(this.txtCgcCicExpedidor);
            this.pnParticipantes.Controls.Add(this.txtCgcCicRemetente);
            this.pnParticipantes.Controls.Add(this.txtExpedidor);
            this.pnParticipantes.Controls.Add(this.txtRemetente);
            this.pnParticipantes.Controls.Add(this.btnRemoverRem);
            this.pnParticipantes.Controls.Add(this.btnLocRec);
            this.pnParticipantes.Controls.Add(this.btnLocExp);
            this.pnParticipantes.Controls.Add(this.btnLocDest);
            this.pnParticipantes.Controls.Add(this.btnLocRemetente);
            this.pnParticipantes.Controls.Add(this.txtCgcCicRecebedor);
            this.pnParticipantes.Controls.Add(this.txtRecebedor);
            this.pnParticipantes.Controls.Add(this.label27);
            this.pnParticipantes.Controls.Add(this.label28);
            this.pnParticipantes.Controls.Add(this.label24);
            this.pnParticipantes.Controls.Add(this.label20);
            this.pnParticipantes.Controls.Add(this.txtCgcCicDestinatario);
            this.pnParticipantes.Controls.Add(this.label25);
            this.pnParticipantes.Controls.Add(this.label26);
            this.pnParticipantes.Controls.Add(this.label22);
            this.pnParticipantes.Controls.Add(this.label21);
            this.pnParticipantes.Controls.Add(this.pnTopoDestinatario);
            this.pnParticipantes.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnParticipantes.Location = new System.Drawing.Point(0, 382);
            this.pnParticipantes.Name = "pnParticipantes";
            this.pnParticipantes.Size = new System.Drawing.Size(1032, 177);
            this.pnParticipantes.TabIndex = 2;
            // 
            // ckDiversosRem
            // 
            this.ckDiversosRem.AutoSize = true;
            this.ckDiversosRem.BackColor = System.Drawing.Color.Transparent;
            this.ckDiversosRem.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ckDiversosRem.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ckDiversosRem.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckDiversosRem.Location = new System.Drawing.Point(439, 29);
            this.ckDiversosRem.Name = "ckDiversosRem";
            this.ckDiversosRem.Size = new System.Drawing.Size(76, 17);
            this.ckDiversosRem.TabIndex = 1085;
            this.ckDiversosRem.Text = "Diversos";
            this.ckDiversosRem.UseVisualStyleBackColor = false;
            this.ckDiversosRem.Click += new System.EventHandler(this.ckDiversosRem_Click);
            // 
            // ckDiversos
            // 
            this.ckDiversos.AutoSize = true;
            this.ckDiversos.BackColor = System.Drawing.Color.Transparent;
            this.ckDiversos.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ckDiversos.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ckDiversos.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckDiversos.Location = new System.Drawing.Point(948, 29);
            this.ckDiversos.Name = "ckDiversos";
            this.ckDiversos.Size = new System.Drawing.Size(76, 17);
            this.ckDiversos.TabIndex = 1079;
            this.ckDiversos.Text = "Diversos";
            this.ckDiversos.UseVisualStyleBackColor = false;
            this.ckDiversos.Click += new System.EventHandler(this.ckDiversos_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label27.Location = new System.Drawing.Point(571, 86);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(70, 13);
            this.label27.TabIndex = 454;
            this.label27.Text = "CPF/CNPJ";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label28.Location = new System.Drawing.Point(707, 86);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(137, 13);
            this.label28.TabIndex = 456;
            this.label28.Text = "Nome do Recebedor";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label24.Location = new System.Drawing.Point(200, 86);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(134, 13);
            this.label24.TabIndex = 451;
            this.label24.Text = "Nome do Expedidor";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label20.Location = new System.Drawing.Point(62, 86);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(70, 13);
            this.label20.TabIndex = 449;
            this.label20.Text = "CPF/CNPJ";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label25.Location = new System.Drawing.Point(576, 36);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(78, 13);
            this.label25.TabIndex = 444;
            this.label25.Text = "CPF/CNPJ*";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label26.Location = new System.Drawing.Point(708, 36);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(148, 13);
            this.label26.TabIndex = 446;
            this.label26.Text = "Nome do Destinatário";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label22.Location = new System.Drawing.Point(63, 36);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(78, 13);
            this.label22.TabIndex = 439;
            this.label22.Text = "CPF/CNPJ*";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label21.Location = new System.Drawing.Point(196, 36);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(138, 13);
            this.label21.TabIndex = 441;
            this.label21.Text = "Nome do Remetente";
            // 
            // pnTopoDestinatario
            // 
            this.pnTopoDestinatario.BackColor = System.Drawing.Color.DodgerBlue;
            this.pnTopoDestinatario.Controls.Add(this.lblDadosDestinario);
            this.pnTopoDestinatario.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopoDestinatario.Location = new System.Drawing.Point(0, 0);
            this.pnTopoDestinatario.Name = "pnTopoDestinatario";
            this.pnTopoDestinatario.Size = new System.Drawing.Size(1032, 25);
            this.pnTopoDestinatario.TabIndex = 1;
            // 
            // lblDadosDestinario
            // 
            this.lblDadosDestinario.AutoSize = true;
            this.lblDadosDestinario.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDadosDestinario.ForeColor = System.Drawing.Color.White;
            this.lblDadosDestinario.Location = new System.Drawing.Point(3, 6);
            this.lblDadosDestinario.Name = "lblDadosDestinario";
            this.lblDadosDestinario.Size = new System.Drawing.Size(93, 13);
            this.lblDadosDestinario.TabIndex = 0;
            this.lblDadosDestinario.Text = "Participantes";
            // 
            // pnCidades
            // 
            this.pnCidades.BackColor = System.Drawing.Color.Gainsboro;
            this.pnCidades.Controls.Add(this.txtDescricaoCFOP);
            this.pnCidades.Controls.Add(this.btnLocCFO);
            this.pnCidades.Controls.Add(this.cbCidadeTermino);
            this.pnCidades.Controls.Add(this.cbCidadeInicio);
            this.pnCidades.Controls.Add(this.label30);
            this.pnCidades.Controls.Add(this.txtCFOP);
            this.pnCidades.Controls.Add(this.label74);
            this.pnCidades.Controls.Add(this.label75);
            this.pnCidades.Controls.Add(this.cbUFTermino);
            this.pnCidades.Controls.Add(this.label32);
            this.pnCidades.Controls.Add(this.label33);
            this.pnCidades.Controls.Add(this.cbUFInicioPrest);
            this.pnCidades.Controls.Add(this.label29);
            this.pnCidades.Controls.Add(this.pnTopoCfop);
            this.pnCidades.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCidades.Location = new System.Drawing.Point(0, 276);
            this.pnCidades.Name = "pnCidades";
            this.pnCidades.Size = new System.Drawing.Size(1032, 106);
            this.pnCidades.TabIndex = 1;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label30.Location = new System.Drawing.Point(74, 37);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(51, 13);
            this.label30.TabIndex = 459;
            this.label30.Text = "Cidade";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.BackColor = System.Drawing.Color.Transparent;
            this.label74.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label74.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label74.Location = new System.Drawing.Point(735, 37);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(136, 13);
            this.label74.TabIndex = 458;
            this.label74.Text = "Descrição da CFOP*";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.BackColor = System.Drawing.Color.Transparent;
            this.label75.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label75.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label75.Location = new System.Drawing.Point(661, 37);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(48, 13);
            this.label75.TabIndex = 456;
            this.label75.Text = "CFOP*";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label32.Location = new System.Drawing.Point(330, 37);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(24, 13);
            this.label32.TabIndex = 453;
            this.label32.Text = "UF";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label33.Location = new System.Drawing.Point(382, 37);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(51, 13);
            this.label33.TabIndex = 451;
            this.label33.Text = "Cidade";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label29.Location = new System.Drawing.Point(11, 37);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(24, 13);
            this.label29.TabIndex = 450;
            this.label29.Text = "UF";
            // 
            // pnTopoCfop
            // 
            this.pnTopoCfop.BackColor = System.Drawing.Color.DodgerBlue;
            this.pnTopoCfop.Controls.Add(this.label31);
            this.pnTopoCfop.Controls.Add(this.label34);
            this.pnTopoCfop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopoCfop.Location = new System.Drawing.Point(0, 0);
            this.pnTopoCfop.Name = "pnTopoCfop";
            this.pnTopoCfop.Size = new System.Drawing.Size(1032, 25);
            this.pnTopoCfop.TabIndex = 1;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.White;
            this.label31.Location = new System.Drawing.Point(6, 3);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(171, 13);
            this.label31.TabIndex = 441;
            this.label31.Text = "Local Início da Prestação";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.ForeColor = System.Drawing.Color.White;
            this.label34.Location = new System.Drawing.Point(330, 3);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(208, 13);
            this.label34.TabIndex = 442;
            this.label34.Text = "Local do Término da Prestação";
            // 
            // pnDadosGerais
            // 
            this.pnDadosGerais.BackColor = System.Drawing.Color.Gainsboro;
            this.pnDadosGerais.Controls.Add(this.btnRemTomador);
            this.pnDadosGerais.Controls.Add(this.cbModeloCTe);
            this.pnDadosGerais.Controls.Add(this.label60);
            this.pnDadosGerais.Controls.Add(this.btnTomador);
            this.pnDadosGerais.Controls.Add(this.lblSituacao);
            this.pnDadosGerais.Controls.Add(this.label9);
            this.pnDadosGerais.Controls.Add(this.txtNumeroCTe);
            this.pnDadosGerais.Controls.Add(this.txtSerie);
            this.pnDadosGerais.Controls.Add(this.cbTomador);
            this.pnDadosGerais.Controls.Add(this.cbTipoServico);
            this.pnDadosGerais.Controls.Add(this.cbFinalidadeEmissao);
            this.pnDadosGerais.Controls.Add(this.dtEmissao);
            this.pnDadosGerais.Controls.Add(this.txtCgcCicTomador);
            this.pnDadosGerais.Controls.Add(this.txtTomador);
            this.pnDadosGerais.Controls.Add(this.txtChave);
            this.pnDadosGerais.Controls.Add(this.cbFormaPagto);
            this.pnDadosGerais.Controls.Add(this.tabOutrasEmissoes);
            this.pnDadosGerais.Controls.Add(this.label12);
            this.pnDadosGerais.Controls.Add(this.label65);
            this.pnDadosGerais.Controls.Add(this.label2);
            this.pnDadosGerais.Controls.Add(this.label1);
            this.pnDadosGerais.Controls.Add(this.label70);
            this.pnDadosGerais.Controls.Add(this.label23);
            this.pnDadosGerais.Controls.Add(this.label3);
            this.pnDadosGerais.Controls.Add(this.label17);
            this.pnDadosGerais.Controls.Add(this.label4);
            this.pnDadosGerais.Controls.Add(this.label69);
            this.pnDadosGerais.Controls.Add(this.pnTopoEmitente);
            this.pnDadosGerais.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnDadosGerais.Location = new System.Drawing.Point(0, 0);
            this.pnDadosGerais.Name = "pnDadosGerais";
            this.pnDadosGerais.Size = new System.Drawing.Size(1032, 276);
            this.pnDadosGerais.TabIndex = 1;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.BackColor = System.Drawing.Color.Transparent;
            this.label60.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label60.Location = new System.Drawing.Point(636, 34);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(87, 13);
            this.label60.TabIndex = 1080;
            this.label60.Text = "Modelo CT-e";
            // 
            // lblSituacao
            // 
            this.lblSituacao.BackColor = System.Drawing.Color.Transparent;
            this.lblSituacao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSituacao.ForeColor = System.Drawing.Color.Red;
            this.lblSituacao.Location = new System.Drawing.Point(783, 54);
            this.lblSituacao.Name = "lblSituacao";
            this.lblSituacao.Size = new System.Drawing.Size(117, 13);
            this.lblSituacao.TabIndex = 453;
            this.lblSituacao.Text = "Aberto";
            this.lblSituacao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label9.Location = new System.Drawing.Point(781, 34);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(117, 13);
            this.label9.TabIndex = 452;
            this.label9.Text = "Situação do CT-e";
            // 
            // tabOutrasEmissoes
            // 
            this.tabOutrasEmissoes.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabOutrasEmissoes.Controls.Add(this.tabComplemento);
            this.tabOutrasEmissoes.Controls.Add(this.tabAnulacao);
            this.tabOutrasEmissoes.ImageList = this.imageList1;
            this.tabOutrasEmissoes.Location = new System.Drawing.Point(7, 123);
            this.tabOutrasEmissoes.Name = "tabOutrasEmissoes";
            this.tabOutrasEmissoes.SelectedIndex = 0;
            this.tabOutrasEmissoes.Size = new System.Drawing.Size(1021, 147);
            this.tabOutrasEmissoes.TabIndex = 451;
            // 
            // tabComplemento
            // 
            this.tabComplemento.Controls.Add(this.pnCteComplemento);
            this.tabComplemento.ImageIndex = 8;
            this.tabComplemento.Location = new System.Drawing.Point(4, 26);
            this.tabComplemento.Name = "tabComplemento";
            this.tabComplemento.Padding = new System.Windows.Forms.Padding(3);
            this.tabComplemento.Size = new System.Drawing.Size(1013, 117);
            this.tabComplemento.TabIndex = 0;
            this.tabComplemento.Text = "CTe - Complemento";
            this.tabComplemento.UseVisualStyleBackColor = true;
            // 
            // pnCteComplemento
            // 
            this.pnCteComplemento.BackColor = System.Drawing.Color.White;
            this.pnCteComplemento.Controls.Add(this.cbCodSitTrib2);
            this.pnCteComplemento.Controls.Add(this.txtValCred2);
            this.pnCteComplemento.Controls.Add(this.txtValICMS2);
            this.pnCteComplemento.Controls.Add(this.txtAliqICMS2);
            this.pnCteComplemento.Controls.Add(this.txtBase2);
            this.pnCteComplemento.Controls.Add(this.txtPercRedBase2);
            this.pnCteComplemento.Controls.Add(this.txtValPrestServicos);
            this.pnCteComplemento.Controls.Add(this.txtConhComp);
            this.pnCteComplemento.Controls.Add(this.txtChaveAcessoComplementado);
            this.pnCteComplemento.Controls.Add(this.label106);
            this.pnCteComplemento.Controls.Add(this.label103);
            this.pnCteComplemento.Controls.Add(this.label107);
            this.pnCteComplemento.Controls.Add(this.label108);
            this.pnCteComplemento.Controls.Add(this.label102);
            this.pnCteComplemento.Controls.Add(this.label109);
            this.pnCteComplemento.Controls.Add(this.label105);
            this.pnCteComplemento.Controls.Add(this.label110);
            this.pnCteComplemento.Controls.Add(this.label111);
            this.pnCteComplemento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnCteComplemento.Enabled = false;
            this.pnCteComplemento.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnCteComplemento.Location = new System.Drawing.Point(3, 3);
            this.pnCteComplemento.Name = "pnCteComplemento";
            this.pnCteComplemento.Size = new System.Drawing.Size(1007, 111);
            this.pnCteComplemento.TabIndex = 448;
            // 
            // txtValPrestServicos
            // 
            this.txtValPrestServicos.BackColor = System.Drawing.Color.White;
            this.txtValPrestServicos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValPrestServicos.casas_decimais_manual = false;
            this.txtValPrestServicos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValPrestServicos.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtValPrestServicos.Location = new System.Drawing.Point(830, 29);
            this.txtValPrestServicos.MaxLength = 16;
            this.txtValPrestServicos.Name = "txtValPrestServicos";
            this.txtValPrestServicos.numero_casas_decimais_manual = 2;
            this.txtValPrestServicos.Size = new System.Drawing.Size(166, 21);
            this.txtValPrestServicos.TabIndex = 442;
            this.txtValPrestServicos.Text = "0,00";
            this.txtValPrestServicos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValPrestServicos.Visible = false;
            this.txtValPrestServicos.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.BackColor = System.Drawing.Color.Transparent;
            this.label106.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label106.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label106.Location = new System.Drawing.Point(829, 61);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(175, 13);
            this.label106.TabIndex = 443;
            this.label106.Text = "Valor do Créd. Outorgado ";
            this.label106.Visible = false;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.BackColor = System.Drawing.Color.Transparent;
            this.label103.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label103.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label103.Location = new System.Drawing.Point(15, 13);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(119, 13);
            this.label103.TabIndex = 439;
            this.label103.Text = "Conhecimento Nº";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.BackColor = System.Drawing.Color.Transparent;
            this.label107.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label107.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label107.Location = new System.Drawing.Point(720, 62);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(97, 13);
            this.label107.TabIndex = 435;
            this.label107.Text = "Valor do ICMS";
            this.label107.Visible = false;
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.BackColor = System.Drawing.Color.Transparent;
            this.label108.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label108.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label108.Location = new System.Drawing.Point(591, 62);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(117, 13);
            this.label108.TabIndex = 434;
            this.label108.Text = "Alíquota do ICMS";
            this.label108.Visible = false;
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.BackColor = System.Drawing.Color.Transparent;
            this.label102.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label102.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label102.Location = new System.Drawing.Point(152, 13);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(310, 13);
            this.label102.TabIndex = 437;
            this.label102.Text = "Chave de Acesso do CTe a ser complementado";
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.BackColor = System.Drawing.Color.Transparent;
            this.label109.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label109.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label109.Location = new System.Drawing.Point(428, 61);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(151, 13);
            this.label109.TabIndex = 433;
            this.label109.Text = "Valor da Base de Calc.";
            this.label109.Visible = false;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.BackColor = System.Drawing.Color.Transparent;
            this.label105.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label105.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label105.Location = new System.Drawing.Point(853, 13);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(143, 13);
            this.label105.TabIndex = 443;
            this.label105.Text = "Valor Prest. Serviços";
            this.label105.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label105.Visible = false;
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.BackColor = System.Drawing.Color.Transparent;
            this.label110.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label110.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label110.Location = new System.Drawing.Point(308, 63);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(108, 13);
            this.label110.TabIndex = 432;
            this.label110.Text = "% da Red. Base";
            this.label110.Visible = false;
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.BackColor = System.Drawing.Color.Transparent;
            this.label111.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label111.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label111.Location = new System.Drawing.Point(15, 63);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(145, 13);
            this.label111.TabIndex = 445;
            this.label111.Text = "Código Sit. Tributária";
            this.label111.Visible = false;
            // 
            // tabAnulacao
            // 
            this.tabAnulacao.Controls.Add(this.pnCTeAnulacao);
            this.tabAnulacao.ImageIndex = 8;
            this.tabAnulacao.Location = new System.Drawing.Point(4, 26);
            this.tabAnulacao.Name = "tabAnulacao";
            this.tabAnulacao.Padding = new System.Windows.Forms.Padding(3);
            this.tabAnulacao.Size = new System.Drawing.Size(1013, 117);
            this.tabAnulacao.TabIndex = 1;
            this.tabAnulacao.Text = "CTe - Anulação";
            this.tabAnulacao.UseVisualStyleBackColor = true;
            // 
            // pnCTeAnulacao
            // 
            this.pnCTeAnulacao.BackColor = System.Drawing.Color.White;
            this.pnCTeAnulacao.Controls.Add(this.txtConhAnu);
            this.pnCTeAnulacao.Controls.Add(this.txtChaveAcessoAnular);
            this.pnCTeAnulacao.Controls.Add(this.dtEmissAnulacao);
            this.pnCTeAnulacao.Controls.Add(this.label100);
            this.pnCTeAnulacao.Controls.Add(this.label101);
            this.pnCTeAnulacao.Controls.Add(this.label104);
            this.pnCTeAnulacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnCTeAnulacao.Enabled = false;
            this.pnCTeAnulacao.Location = new System.Drawing.Point(3, 3);
            this.pnCTeAnulacao.Name = "pnCTeAnulacao";
            this.pnCTeAnulacao.Size = new System.Drawing.Size(1007, 111);
            this.pnCTeAnulacao.TabIndex = 442;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.BackColor = System.Drawing.Color.Transparent;
            this.label100.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label100.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label100.Location = new System.Drawing.Point(154, 13);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(258, 13);
            this.label100.TabIndex = 435;
            this.label100.Text = "Chave de Acesso do CTe a ser anulado";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.BackColor = System.Drawing.Color.Transparent;
            this.label101.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label101.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label101.Location = new System.Drawing.Point(23, 62);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(457, 13);
            this.label101.TabIndex = 438;
            this.label101.Text = "Data de emissão da declaração do tomador não contribuinte do ICMS";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.BackColor = System.Drawing.Color.Transparent;
            this.label104.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label104.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label104.Location = new System.Drawing.Point(19, 11);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(119, 13);
            this.label104.TabIndex = 441;
            this.label104.Text = "Conhecimento Nº";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label12.Location = new System.Drawing.Point(616, 80);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 13);
            this.label12.TabIndex = 448;
            this.label12.Text = "CPF/CNPJ";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
        }
    }
}
#pragma warning restore CS0168, CS0219, CS1591, CS8019
