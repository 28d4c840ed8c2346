/*
 * Wraps the Bematech fiscal printer library (BemaFI32) for a point-of-sale receipt: opening it,
 * selling items, closing it with the payments, cancelling an item or the whole receipt, and
 * querying printer state. Most methods first check that the printer is on and show a message box
 * when it is not. A return code of 1 means success; any other code goes to Analisa_iRetorno and
 * sets parar, which callers read along with ligada and StatusCupom. FechaCupom reads the payment
 * grid, discount label and cash-movement table of the static forms Fa_10_10.fa_10_10 and
 * Ge_23_23.ge_23_00, and writes the receipt number back into them.
 */
namespace financeiro
{
    using System;
    using System.Windows.Forms;
    using Mestre.classes;

    public class BematechCupom
    {
        /// <summary>
        /// Payment name sent to the printer; FechaCupom sets it from TipoPagamento, and as a field
        /// it keeps its last value across rows and calls.
        /// </summary>
        private string FormaPagto;
        private string Cnpj_Cpf;
        /// <summary>
        /// Fields from Codigo to Desconto hold copies of the last arguments given to VendeItem, set
        /// only when the printer answered as on.
        /// </summary>
        private string Codigo;
        private string Descicao;
        private string Aliquota;
        private string tipo_Quantidade;
        private string Quantidade;
        private string Valor_Unitario;
        private string Tipo_Desconto;
        private string Desconto;
        private int TipoPagamento;
        /// <summary>
        /// Receipt number read in FechaCupom; it keeps its previous value (0 at first) when the
        /// printer does not answer with 1.
        /// </summary>
        private int NumeroCupom;
        /// <summary>
        /// ACK, ST1 and ST2 are filled by reference in VerificaEstadoImpressora; only ST1 is
        /// examined.
        /// </summary>
        private int ACK;
        private int ST1;
        private int ST2;
        private int Casas_Decimais;
        /// <summary>
        /// Six-character buffer passed by ref to Bematech_FI_NumeroCupom; FechaCupom converts its
        /// contents to NumeroCupom.
        /// </summary>
        private string CupomBematech = new string(' ', 6);
        /// <summary>
        /// Last library return code; 1 means success in every check in this class.
        /// </summary>
        private int IRetorno;
        /// <summary>
        /// Set true after a failed library call and false after a successful one. When the printer
        /// is off, the methods leave it as the previous call left it.
        /// </summary>
        public bool parar = false;
        /// <summary>
        /// Written only by VerificaImpressoraLigada.
        /// </summary>
        public bool ligada = false;
        /// <summary>
        /// "1" when the ST1 bit with value 2 was set at the last VerificaEstadoImpressora,
        /// otherwise "0".
        /// </summary>
        public string StatusCupom = "0";
        public string StatusVinculado = "0";
        private double ValorPagto;
        private comandos_sql sql_ = new comandos_sql();

        public BematechCupom()
        {
        }

        /// <summary>
        /// Opens a receipt for the given CNPJ/CPF once the printer answers as on; parar then tells
        /// whether the opening failed.
        /// </summary>
        public void AbreCupom(string CNPJ)
        {
            // Stored before the printer check, so it changes even when the printer is off.
            this.Cnpj_Cpf = CNPJ;
            this.IRetorno = FiscalPrinterBematech.BemaFI32.Bematech_FI_VerificaImpressoraLigada();
            // The check's code goes to Analisa_iRetorno whatever its value, before the success
            // test.
            FiscalPrinterBematech.BemaFI32.Analisa_iRetorno(this.IRetorno);
            if (this.IRetorno == 1)
            {
                this.IRetorno = FiscalPrinterBematech.BemaFI32.Bematech_FI_AbreCupom(CNPJ);
                if (this.IRetorno != 1)
                {
                    FiscalPrinterBematech.BemaFI32.Analisa_iRetorno(this.IRetorno);
                    this.parar = true;
                }
                else
                {
                    this.parar = false;
                }
            }
            else
            {
                MessageBox.Show("Impressora fiscal desligada !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Same flow as AbreCupom, using the MFD call, which also takes the customer's name and
        /// address.
        /// </summary>
        public void AbreCupomMFD(string CNPJ, string NOME, string ENDERECO)
        {
            this.Cnpj_Cpf = CNPJ;
            this.IRetorno = FiscalPrinterBematech.BemaFI32.Bematech_FI_VerificaImpressoraLigada();
            FiscalPrinterBematech.BemaFI32.Analisa_iRetorno(this.IRetorno);
            if (this.IRetorno == 1)
            {
                this.IRetorno = FiscalPrinterBematech.BemaFI32.Bematech_FI_AbreCupomMFD(CNPJ, NOME, ENDERECO);
                if (this.IRetorno != 1)
                {
                    FiscalPrinterBematech.BemaFI32.Analisa_iRetorno(this.IRetorno);
                    this.parar = true;
                }
                else
                {
                    this.parar = false;
                }
            }
            else
            {
                MessageBox.Show("Impressora fiscal desligada !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Sends one item line to the printer; parar reflects only this item's result, so a caller
        /// must check it after every item.
        /// </summary>
        public void VendeItem(string Codigo1, string Descicao1, string Aliquota1, string tipo_Quantidade1, string Quantidade1, int Casas_Decimais1, string Valor_Unitario1, string Tipo_Desconto1, string Desconto1)
        {
            this.IRetorno = FiscalPrinterBematech.BemaFI32.Bematech_FI_VerificaImpressoraLigada();
            if (this.IRetorno == 1)
            {
                // The copies are made only after the printer check, so when it is off the fields
                // keep the previous item's values.
                this.Codigo = Codigo1;
                this.Descicao = Descicao1;
                this.Aliquota = Aliquota1;
                this.tipo_Quantidade = tipo_Quantidade1;
                this.Quantidade = Quantidade1;
                this.Casas_Decimais = Casas_Decimais1;
                this.Valor_Unitario = Valor_Unitario1;
                this.Tipo_Desconto = Tipo_Desconto1;
                this.Desconto = Desconto1;
                this.IRetorno = FiscalPrinterBematech.BemaFI32.Bematech_FI_VendeItem(Codigo1, Descicao1, Aliquota1, tipo_Quantidade1, Quantidade1, Casas_Decimais1, Valor_Unitario1, Tipo_Desconto1, Desconto1);
                if (this.IRetorno != 1)
                {
                    FiscalPrinterBematech.BemaFI32.Analisa_iRetorno(this.IRetorno);
                    this.parar = true;
                }
                else
                {
                    this.parar = false;
                }
            }
            else
            {
                MessageBox.Show("Impressora fiscal desligada !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Closes the open receipt: reads its number, picks one of two closing paths by whether an
        /// address row is found, registers each non-zero payment, prints the footer and writes the
        /// receipt number into the cash movements and screen fields.
        /// </summary>
        public void FechaCupom()
        {
            this.IRetorno = FiscalPrinterBematech.BemaFI32.Bematech_FI_VerificaImpressoraLigada();
            if (this.IRetorno == 1)
            {
                // Reads the number of the receipt still open, before IniciaFechamentoCupom, so the
                // number stored in the cash movements and shown on screen is the one of this
                // receipt. The text is converted only when the printer answered; Convert.ToInt32
                // still throws if that text is not numeric, and then nothing below runs.
                this.IRetorno = FiscalPrinterBematech.BemaFI32.Bematech_FI_NumeroCupom(ref this.CupomBematech);
                if (this.IRetorno == 1)
                    this.NumeroCupom = Convert.ToInt32(this.CupomBematech);
                // IRetorno holds the result of Bematech_FI_NumeroCupom here.
                if (this.IRetorno != 1)
                {
                    FiscalPrinterBematech.BemaFI32.Analisa_iRetorno(this.IRetorno);
                }
                // Cleared first so that, when neither branch below loads rows, the table is empty
                // and the first closing path is taken.
                Fa_10_10.fa_10_10.dts2.diversos_enderecos.Clear();

                // The text "99999" in the CPF box loads the addresses of the company set in the
                // settings; otherwise the first row of ClienteNotaPaulista, if any, chooses the
                // address.
                if (Ge_23_23.ge_23_00.txtCupomCpf.Text=="99999")
                {
                    int emp_ecf = Mestre.Properties.Settings.Default.SettingEmpresa;
                    Fa_10_10.fa_10_10.dts2.diversos_enderecos.Clear();
                    // The id is an int, so the SQL text can hold only digits there.
                    Fa_10_10.fa_10_10.dts2.diversos_enderecos.Merge(sql_.RetornaDataSet("SELECT d.*,di.nome, di.cgc_cic  FROM diversos_enderecos d, diversos di WHERE d.empresa_id=" + emp_ecf + " AND  d.empresa_id=di.record_id AND d.tipo_endereco = 1").Tables[0]);
                }
                else
                {
                    if (Ge_23_23.ge_23_00.ClienteNotaPaulista.Rows.Count > 0)
                    {
                        Fa_10_10.fa_10_10.dts2.diversos_enderecos.Clear();
                        // Convert.ToInt32 throws if record_id is null or not numeric, and then the
                        // receipt is left unclosed.
                        Fa_10_10.fa_10_10.dts2.diversos_enderecos.Merge(sql_.RetornaDataSet("SELECT d.*,di.nome, di.cgc_cic  FROM diversos_enderecos d, diversos di WHERE d.empresa_id=" + Convert.ToInt32(Ge_23_23.ge_23_00.ClienteNotaPaulista.Rows[0]["record_id"]) + " AND  d.empresa_id=di.record_id AND d.tipo_endereco = 1").Tables[0]);
                    }
                }
                // No address row found: this path does not examine IniciaFechamentoCupom's code,
                // because IRetorno is overwritten by TerminaFechamentoCupom, and its footer has no
                // extra text.
                if (Fa_10_10.fa_10_10.dts2.diversos_enderecos.Rows.Count == 0)
                {
                   
                    // The discount text is passed exactly as the label shows it.
                    this.IRetorno = FiscalPrinterBematech.BemaFI32.Bematech_FI_IniciaFechamentoCupom("D", "$", Fa_10_10.fa_10_10.lblDesconto.Text);
                    for (int i = 0; i < Fa_10_10.fa_10_10.grid_pagamentos.RowCount; i++)
                    {
                        // Column 2 holds the amount. If it holds a double such as 0.40,
                        // Convert.ToInt32 rounds it to 0 and the row is skipped, while 0.60 rounds
                        // to 1 and is sent in full.
                        if (Convert.ToInt32(Fa_10_10.fa_10_10.grid_pagamentos.Rows[i].Cells[2].Value) > 0)
                        {
                            // The unboxing cast needs column 0 to hold an int; any other type
                            // throws InvalidCastException.
                            this.TipoPagamento = (int)Fa_10_10.fa_10_10.grid_pagamentos.Rows[i].Cells[0].Value;
                            // Codes 4 and 13 both print "Cheque". Any other code, such as 7,
                            // leaves FormaPagto as the previous row or call left it.
                            if (this.TipoPagamento == 1)
                                this.FormaPagto = "Dinheiro";
                            if (this.TipoPagamento == 2)
                                this.FormaPagto = "Cartão Débito";
                            if (this.TipoPagamento == 3)
                                this.FormaPagto = "Cartão Crédito";
                            if (this.TipoPagamento == 4)
                                this.FormaPagto = "Cheque";
                            if (this.TipoPagamento == 5)
                                this.FormaPagto = "Crediário";
                            if (this.TipoPagamento == 6)
                                this.FormaPagto = "Boleto Bancário";
                            if (this.TipoPagamento == 10)
                                this.FormaPagto = "Cheque de Terceiro";
                            if (this.TipoPagamento == 12)
                                this.FormaPagto = "TEF";
                            if (this.TipoPagamento == 13)
                                this.FormaPagto = "Cheque";

                            this.ValorPagto = Convert.ToDouble(Fa_10_10.fa_10_10.grid_pagamentos.Rows[i].Cells[2].Value);
                            // "n2" formats with the current culture, so 1234.5 becomes "1,234.50"
                            // under en-US and "1.234,50" under pt-BR. This call's return code is
                            // not stored.
                            FiscalPrinterBematech.BemaFI32.Bematech_FI_EfetuaFormaPagamento(FormaPagto, this.ValorPagto.ToString("n2"));
                        }
                    }
                    // The footer is the tax message from the form followed by the thank-you text.
                    IRetorno = FiscalPrinterBematech.BemaFI32.Bematech_FI_TerminaFechamentoCupom(Fa_10_10.fa_10_10.MensagemImpostoCupom + "Obrigado ! Volte Sempre !");
                    if (this.IRetorno != 1)
                    {
                        FiscalPrinterBematech.BemaFI32.Analisa_iRetorno(this.IRetorno);
                        parar = true;
                    }
                    else
                    {
                        parar = false;
                    }

                    // Deleted rows are skipped because reading or writing fields of a deleted
                    // DataRow throws. The number is written even when closing failed.
                    for (int j = 0; j < Fa_10_10.fa_10_10.dt_caixa_movimento.Rows.Count; j++)
                    {
                        if (Fa_10_10.fa_10_10.dt_caixa_movimento.Rows[j].RowState.ToString() != "Deleted")
                        {
                            Fa_10_10.fa_10_10.dt_caixa_movimento.Rows[j]["cupom"] = NumeroCupom;
                        }
                    }
                    Fa_10_10.fa_10_10.txt_cupom.Text = this.NumeroCupom.ToString();
                    // Any exception while setting the other form's text box is swallowed, so the
                    // method still returns normally.
                    try
                    {
                        Ge_23_23.ge_23_00.txtCupom.Text = this.NumeroCupom.ToString();
                    }
                    catch
                    {
                    }
                }
                else 
                {
                    // Address row found: unlike the other path, a failure here is reported and
                    // sets parar, though the payments and closing are still sent.
                    this.IRetorno = FiscalPrinterBematech.BemaFI32.Bematech_FI_IniciaFechamentoCupom("D", "$", Fa_10_10.fa_10_10.lblDesconto.Text);
                    if (this.IRetorno != 1)
                    {
                        FiscalPrinterBematech.BemaFI32.Analisa_iRetorno(this.IRetorno);
                        parar = true;
                    }
                    else
                    {
                        parar = false;
                    }
                    for (int i = 0; i < Fa_10_10.fa_10_10.grid_pagamentos.RowCount; i++)
                    {
                        if (Convert.ToInt32(Fa_10_10.fa_10_10.grid_pagamentos.Rows[i].Cells[2].Value) > 0)
                        {
                            this.TipoPagamento = (int)Fa_10_10.fa_10_10.grid_pagamentos.Rows[i].Cells[0].Value;
                            if (this.TipoPagamento == 1)
                                this.FormaPagto = "Dinheiro";
                            if (this.TipoPagamento == 2)
                                this.FormaPagto = "Cartão Débito";
                            if (this.TipoPagamento == 3)
                                this.FormaPagto = "Cartão Crédito";
                            if (this.TipoPagamento == 4)
                                this.FormaPagto = "Cheque";
                            if (this.TipoPagamento == 5)
                                this.FormaPagto = "Crediário";
                            if (this.TipoPagamento == 6)
                                this.FormaPagto = "Boleto Bancário";
                            if (this.TipoPagamento == 10)
                                this.FormaPagto = "Cheque de Terceiro";
                            if (this.TipoPagamento == 12)
                                this.FormaPagto = "TEF";
                            if (this.TipoPagamento == 13)
                                this.FormaPagto = "Cheque";

                            this.ValorPagto = Convert.ToDouble(Fa_10_10.fa_10_10.grid_pagamentos.Rows[i].Cells[2].Value);
                            FiscalPrinterBematech.BemaFI32.Bematech_FI_EfetuaFormaPagamento(FormaPagto, this.ValorPagto.ToString("n2"));
                        }
                    }
                    string rodape = "";
                    // Only when the configured company id is 1418 is the trimmed default footer
                    // text appended. The text already ends in a space, so two spaces come before
                    // it.
                    if (Mestre.Properties.Settings.Default.SettingEmpresa == 1418) rodape = " " + Ge_23_23.ge_23_00.txtRodapePadrao.Text.Trim();
                    this.IRetorno = FiscalPrinterBematech.BemaFI32.Bematech_FI_TerminaFechamentoCupom(Fa_10_10.fa_10_10.MensagemImpostoCupom + "Obrigado ! Volte Sempre ! "+rodape);
                    if (this.IRetorno != 1)
                    {
                        FiscalPrinterBematech.BemaFI32.Analisa_iRetorno(this.IRetorno);
                        parar = true;
                    }
                    else
                    {
                        parar = false;
                    }

                    for (int j = 0; j < Fa_10_10.fa_10_10.dt_caixa_movimento.Rows.Count; j++)
                    {
                        if (Fa_10_10.fa_10_10.dt_caixa_movimento.Rows[j].RowState.ToString() != "Deleted")
                        {
                            Fa_10_10.fa_10_10.dt_caixa_movimento.Rows[j]["cupom"] = NumeroCupom;
                        }
                    }
                    Fa_10_10.fa_10_10.txt_cupom.Text = this.NumeroCupom.ToString();
                    try
                    {
                        Ge_23_23.ge_23_00.txtCupom.Text = this.NumeroCupom.ToString();
                    }
                    catch
                    {
                    }
                }
            }
            else
            {
                MessageBox.Show("Impressora fiscal desligada !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Sends the given item number as text to the generic item cancellation.
        /// </summary>
        public void CancelaItemAnterior(string Item)
        {
            this.IRetorno = FiscalPrinterBematech.BemaFI32.Bematech_FI_VerificaImpressoraLigada();
            if (this.IRetorno == 1)
            {
                // Despite the name, the given item number is cancelled, not necessarily the last
                // one. The return code sets parar.
                this.IRetorno = FiscalPrinterBematech.BemaFI32.Bematech_FI_CancelaItemGenerico(Item);
                if (this.IRetorno != 1)
                {
                    FiscalPrinterBematech.BemaFI32.Analisa_iRetorno(this.IRetorno);
                    parar = true;
                }
                else
                {
                    parar = false;
                }
            }
            else
            {
                MessageBox.Show("Impressora fiscal desligada !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Refreshes StatusCupom from the printer's status bytes. When the printer is off,
        /// StatusCupom keeps its last value and the message shows the return code.
        /// </summary>
        public void VerificaEstadoImpressora()
        {
            this.IRetorno = FiscalPrinterBematech.BemaFI32.Bematech_FI_VerificaImpressoraLigada();
            if (this.IRetorno == 1)
            {
                this.StatusCupom = "0";
                // The return code of this query is not examined, so ST1 may still hold the value
                // from an earlier call.
                FiscalPrinterBematech.BemaFI32.Bematech_FI_VerificaEstadoImpressora(ref this.ACK, ref this.ST1, ref this.ST2);
                // The ST1 bit with value 2 sets StatusCupom to "1", whatever other status bits are
                // set. Without that bit, StatusCupom is "0".
                if ((this.ST1 & 2) == 2)
                {
                    this.StatusCupom = "1";
                }
                else
                {
                    this.StatusCupom = "0";
                }
            }
            else
            {
                MessageBox.Show(this.IRetorno.ToString() + " Impressora fiscal desligada !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Cancels the current receipt. The cancellation's return code is not examined, and parar
        /// is not changed.
        /// </summary>
        public void cancelaCupom()
        {
            this.IRetorno = FiscalPrinterBematech.BemaFI32.Bematech_FI_VerificaImpressoraLigada();
            if (this.IRetorno == 1)
            {
                FiscalPrinterBematech.BemaFI32.Bematech_FI_CancelaCupom();
            }
            else
            {
                MessageBox.Show("Impressora fiscal desligada !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Unlike the other methods, shows no message; it only sets ligada from the check's code.
        /// </summary>
        public void VerificaImpressoraLigada()
        {

            this.IRetorno = FiscalPrinterBematech.BemaFI32.Bematech_FI_VerificaImpressoraLigada();
            if (this.IRetorno == 1)
            {
                this.ligada = true;
            }
            else
            {
                this.ligada = false;
            }
        }
    }
}
