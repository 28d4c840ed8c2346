/*
 * Drives a fiscal printer through the static DARUMA32 library: a sale is opened with AbreCupom,
 * filled by repeated VendeItem calls and closed by FechaCupom, which sends the payments listed in
 * fa_10_10.grid_pagamentos, may identify the consumer, and writes the receipt number into fa_10_10
 * and ge_23_00. Most operations first ask the library whether the printer is on and, when it is
 * not, show a message box instead of talking to the printer. Library results pass through the
 * shared static DARUMA32.Int_Retorno, and the public parar flag records whether the last checked
 * call failed. When AbreCupom, VendeItem or FechaCupom fail, TratamentoErros turns the printer's
 * status bytes into messages. If the paper ran out and the operator agrees, it repeats the failed
 * step using arguments kept in the private fields.
 */
namespace financeiro
{
    #region import do namespace

    using System;
    using System.IO;
    using System.Windows.Forms;
    using static Ge_23_23;
    using static Fa_10_10;

    #endregion

    public class DarumaCupom
    {
        #region variaveis globais

        /// <summary>
        /// Six-character buffer passed by ref to Daruma_FI_NumeroCupom in FechaCupom. Its text is
        /// converted with Convert.ToInt32 only when that call returns 1.
        /// </summary>
        string CupomDaruma = new string(' ', 6);

        #region informacoes relacionados ao cupom nao fiscal vinculado

        #region forma de pagamento

        /// <summary>
        /// Payment name sent to the printer for each grid row in FechaCupom, chosen from
        /// TipoPagamento. A type code with no mapping there leaves the name from the previous row
        /// in place.
        /// </summary>
        private string FormaPagto;

        #endregion

        #region cnpj do vinculado

        /// <summary>
        /// Saved by AbreCupom before the printer check, so TratamentoErros can reopen the receipt
        /// with the same document after a paper-out retry.
        /// </summary>
        private string Cnpj_Cpf;

        #endregion

        #region codigo do produto

        /// <summary>
        /// This field and the ones down to Desconto, plus Casas_Decimais, hold the last item passed
        /// to VendeItem. TratamentoErros("VendeItem") replays that item from them. They are only
        /// overwritten when the printer was on.
        /// </summary>
        private string Codigo;

        #endregion

        #region descricao do produto

        private string Descicao;

        #endregion

        #region aliquota de imposto do produto

        private string Aliquota;

        #endregion

        #region tipo de quantidade do produto

        private string tipo_Quantidade;

        #endregion

        #region quantidade do produto

        private string Quantidade;

        #endregion

        #region valor unitario do produto

        private string Valor_Unitario;

        #endregion

        #region tipo do desconto

        private string Tipo_Desconto;

        #endregion

        #region desconto

        private string Desconto;

        #endregion

        #region tipo de pagamento

        /// <summary>
        /// Type code from cell 0 of the last payment row FechaCupom sent. After the loop,
        /// FechaCupom checks for 12 to choose between the TEF message and a retry through
        /// TratamentoErros.
        /// </summary>
        private int TipoPagamento;

        #endregion

        #region numero cupom

        /// <summary>
        /// Set only when Daruma_FI_NumeroCupom returns 1. Otherwise it keeps its earlier value (0
        /// on a new instance), and that value is still written into the caixa rows and text boxes.
        /// </summary>
        private int NumeroCupom;

        #endregion

        #region ACK

        /// <summary>
        /// ACK, ST1 and ST2 are filled by ref by Daruma_FI_VerificaEstadoImpressora.
        /// TratamentoErros uses them up as bit masks by subtracting each flag it reports.
        /// </summary>
        private int ACK;

        #endregion

        #region Status 1

        private int ST1;

        #endregion

        #region Status 2

        private int ST2;

        #endregion

        #region numero de casas decimais

        private int Casas_Decimais;

        #endregion

        #region valor a pagar

        /// <summary>
        /// Amount from cell 2 of a payment row. It is sent as text formatted with "n2", so 1234.5
        /// becomes "1,234.50" or "1.234,50" depending on the current culture.
        /// </summary>
        private double ValorPagto;

        #endregion

        #endregion

        #region indica se o metodo atual foi interrompido

        /// <summary>
        /// Each checked library call overwrites this flag: true on a result other than 1, false on
        /// 1. In FechaCupom it ends up reflecting the last checked call, TerminaFechamentoCupom.
        /// When the printer is off, methods return without touching it.
        /// </summary>
        public bool parar = false;

        #endregion

        #region indica se a impressora estará ligada

        /// <summary>
        /// Written only by VerificaImpressoraLigada. The other methods check the printer themselves
        /// and leave it unchanged.
        /// </summary>
        public bool ligada = false;

        #endregion

        #region acumulador de status do cupom fiscal

        /// <summary>
        /// Reset to "0" by VerificaEstadoImpressora and then passed by ref to
        /// Daruma_FI_StatusCupomFiscal.
        /// </summary>
        public string StatusCupom = "0";

        #endregion

        #region recebe status do cupom nao fiscal vinculado

        /// <summary>
        /// Passed by ref to Daruma_FI_StatusComprovanteNaoFiscalVinculado in VerificaVinculado. The
        /// value "1" triggers closing the TEF report and cancelling the receipt.
        /// </summary>
        public string StatusVinculado = "0";

        #endregion

        #endregion

        #region construtor

        /// <summary>
        /// Does not contact the printer. Nothing happens until a method is called.
        /// </summary>
        public DarumaCupom()
        {
        }

        #endregion

        #region abre cupom

        /// <summary>
        /// Abre o cupom, com a coleta do cpf o cliente utiliza no cupom nao fiscal vinculado e nas nota fiscal
        /// </summary>
        public void AbreCupom(string Cnpj)
        {
            // Stored before the printer check, so a later retry from TratamentoErros reopens the
            // receipt with this value.
            Cnpj_Cpf = Cnpj;
            // Int_Retorno is a static field of the library wrapper, shared by every call in this
            // class. Each check reads it right after the call that set it.
            DARUMA32_CSharp.DARUMA32.Int_Retorno = DARUMA32_CSharp.DARUMA32.Daruma_FI_VerificaImpressoraLigada();
            if (DARUMA32_CSharp.DARUMA32.Int_Retorno == 1)  //retorna se esta ligada ou nao, caso esteja ligada
            {
                DARUMA32_CSharp.DARUMA32.Int_Retorno = DARUMA32_CSharp.DARUMA32.Daruma_FI_AbreCupom(Cnpj);
                if (DARUMA32_CSharp.DARUMA32.Int_Retorno != 1)
                {
                    // Shows the library's own message for the failed call before TratamentoErros
                    // shows the status-byte messages. TratamentoErros may call AbreCupom again
                    // through recursion.
                    DARUMA32_CSharp.DARUMA32.Daruma_Mostrar_Retorno();
                    parar = true;
                    TratamentoErros("AbreCupom");
                }
                else
                {
                    parar = false;
                }
            }
            else
            {
                // When the printer is off, nothing is sent and parar keeps its previous value.
                MessageBox.Show("Impressora fiscal desligada !", "Atenção...",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion

        #region vende item

        /// <summary>
        /// Adiciona item ao cupom
        /// </summary>
        public void VendeItem(string Codigo1, string Descicao1, string Aliquota1, string tipo_Quantidade1, string Quantidade1, int
                                Casas_Decimais1, string Valor_Unitario1, string Tipo_Desconto1, string Desconto1)
        {
            DARUMA32_CSharp.DARUMA32.Int_Retorno = DARUMA32_CSharp.DARUMA32.Daruma_FI_VerificaImpressoraLigada();
            if (DARUMA32_CSharp.DARUMA32.Int_Retorno == 1)
            {
                // The arguments are copied into fields before the sale call, so that
                // TratamentoErros("VendeItem") can resend this exact item if the paper runs out.
                Codigo = Codigo1;
                Descicao = Descicao1;
                Aliquota = Aliquota1;
                tipo_Quantidade = tipo_Quantidade1;
                Quantidade = Quantidade1;
                Casas_Decimais = Casas_Decimais1;
                Valor_Unitario = Valor_Unitario1;
                Tipo_Desconto = Tipo_Desconto1;
                Desconto = Desconto1;
                DARUMA32_CSharp.DARUMA32.Int_Retorno = DARUMA32_CSharp.DARUMA32.Daruma_FI_VendeItem(Codigo1, Descicao1, Aliquota1, tipo_Quantidade1, Quantidade1,
                                                               Casas_Decimais1, Valor_Unitario1, Tipo_Desconto1, Desconto1);
                if (DARUMA32_CSharp.DARUMA32.Int_Retorno != 1)
                {
                    DARUMA32_CSharp.DARUMA32.Daruma_Mostrar_Retorno();
                    parar = true;
                    // On failure the status is decoded, and after a paper-out "Yes" the same item
                    // is sent again from the saved fields.
                    TratamentoErros("VendeItem");
                }
                else
                {
                    parar = false;
                }
            }
            else
            {
                // When the printer is off the item is neither sent nor saved.
                MessageBox.Show("Impressora fiscal desligada !", "Atenção...",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion

        #region fecha cupom

        /// <summary>
        /// Finaliza o cupom
        /// </summary>
        public void FechaCupom()
        {
            DARUMA32_CSharp.DARUMA32.Int_Retorno = DARUMA32_CSharp.DARUMA32.Daruma_FI_VerificaImpressoraLigada();
            if (DARUMA32_CSharp.DARUMA32.Int_Retorno == 1)
            {
                // Reads the receipt number before closing, so the number stamped on the caixa rows
                // is the one of the receipt being closed.
                DARUMA32_CSharp.DARUMA32.Int_Retorno = DARUMA32_CSharp.DARUMA32.Daruma_FI_NumeroCupom(ref CupomDaruma);
                if (DARUMA32_CSharp.DARUMA32.Int_Retorno == 1)
                    NumeroCupom = Convert.ToInt32(CupomDaruma);
                // Int_Retorno holds the result of Daruma_FI_NumeroCupom at this point.
                if (DARUMA32_CSharp.DARUMA32.Int_Retorno != 1)
                {
                    DARUMA32_CSharp.DARUMA32.Daruma_Mostrar_Retorno();
                }
                // Clears the diversos_enderecos table of fa_10_10.dts2 before the closing sequence
                // runs.
                fa_10_10.dts2.diversos_enderecos.Clear();
                // Without a row in ClienteNotaPaulista the receipt is closed directly. With at
                // least one row, the else branch also sends the consumer's name, address and
                // ge_23_00.CNPJCUPOM before finishing.
                if (ge_23_00.ClienteNotaPaulista.Rows.Count == 0)
                {
                    // Starts the closing. The third argument is the text of fa_10_10.lblDesconto
                    // exactly as shown on screen. A failure sets parar, but the payments are still
                    // sent.
                    DARUMA32_CSharp.DARUMA32.Int_Retorno = DARUMA32_CSharp.DARUMA32.Daruma_FI_IniciaFechamentoCupom("D", "$", fa_10_10.lblDesconto.Text);
                    if (DARUMA32_CSharp.DARUMA32.Int_Retorno != 1)
                    {
                        DARUMA32_CSharp.DARUMA32.Daruma_Mostrar_Retorno();
                        parar = true;
                    }
                    else
                    {
                        parar = false;
                    }

                    // Sends one payment per grid row whose amount column is above zero. Rows with
                    // zero amounts are skipped and leave TipoPagamento and FormaPagto unchanged.
                    for (int i = 0; i < fa_10_10.grid_pagamentos.RowCount; i++)
                    {
                        if (Convert.ToInt32(fa_10_10.grid_pagamentos.Rows[i].Cells[2].Value) > 0)
                        {
                            // The (int) cast unboxes the cell, so cell 0 must hold a boxed int.
                            // Example: a row with type 3 and amount 50 sends "Cartão Crédito" with
                            // 50 formatted as "n2".
                            TipoPagamento = (int)fa_10_10.grid_pagamentos.Rows[i].Cells[0].Value;
                            if (TipoPagamento == 1)
                                FormaPagto = "Dinheiro";
                            if (TipoPagamento == 2)
                                FormaPagto = "Cartão Débito";
                            if (TipoPagamento == 3)
                                FormaPagto = "Cartão Crédito";
                            if (TipoPagamento == 4)
                                FormaPagto = "Cheque";
                            if (TipoPagamento == 5)
                                FormaPagto = "Crediário";
                            if (TipoPagamento == 6)
                                FormaPagto = "Boleto Bancário";
                            if (TipoPagamento == 10)
                                FormaPagto = "Cheque de Terceiro";
                            if (TipoPagamento == 12)
                                FormaPagto = "TEF";
                            // Codes 4 and 13 both print as "Cheque".
                            if (TipoPagamento == 13)
                                FormaPagto = "Cheque";
                            ValorPagto = Convert.ToDouble(fa_10_10.grid_pagamentos.Rows[i].Cells[2].Value);
                            // The result of this call is not checked, so a rejected payment does
                            // not change parar.
                            DARUMA32_CSharp.DARUMA32.Daruma_FI_EfetuaFormaPagamento(FormaPagto, ValorPagto.ToString("n2"));
                        }
                    }

                    // The footer text is fa_10_10.MensagemImpostoCupom followed by the fixed
                    // thank-you line. Its result decides the final value of parar on this branch.
                    DARUMA32_CSharp.DARUMA32.Int_Retorno = DARUMA32_CSharp.DARUMA32.Daruma_FI_TerminaFechamentoCupom(fa_10_10.MensagemImpostoCupom + "Obrigado ! Volte Sempre !");
                    if (DARUMA32_CSharp.DARUMA32.Int_Retorno != 1)
                    {
                        DARUMA32_CSharp.DARUMA32.Daruma_Mostrar_Retorno();
                        parar = true;
                    }
                    else
                    {
                        parar = false;
                    }

                }
                else if (ge_23_00.ClienteNotaPaulista.Rows.Count > 0)
                {
                    // Same opening and payment steps as the branch without a consumer. Only the
                    // identification before TerminaFechamentoCupom differs.
                    DARUMA32_CSharp.DARUMA32.Int_Retorno = DARUMA32_CSharp.DARUMA32.Daruma_FI_IniciaFechamentoCupom("D", "$", fa_10_10.lblDesconto.Text);
                    if (DARUMA32_CSharp.DARUMA32.Int_Retorno != 1)
                    {
                        DARUMA32_CSharp.DARUMA32.Daruma_Mostrar_Retorno();
                        parar = true;
                    }
                    else
                    {
                        parar = false;
                    }

                    for (int i = 0; i < fa_10_10.grid_pagamentos.RowCount; i++)
                    {
                        if (Convert.ToInt32(fa_10_10.grid_pagamentos.Rows[i].Cells[2].Value) > 0)
                        {
                            TipoPagamento = (int)fa_10_10.grid_pagamentos.Rows[i].Cells[0].Value;
                            if (TipoPagamento == 1)
                                FormaPagto = "Dinheiro";
                            if (TipoPagamento == 2)
                                FormaPagto = "Cartão Débito";
                            if (TipoPagamento == 3)
                                FormaPagto = "Cartão Crédito";
                            if (TipoPagamento == 4)
                                FormaPagto = "Cheque";
                            if (TipoPagamento == 5)
                                FormaPagto = "Crediário";
                            if (TipoPagamento == 6)
                                FormaPagto = "Boleto Bancário";
                            if (TipoPagamento == 10)
                                FormaPagto = "Cheque de Terceiro";
                            if (TipoPagamento == 12)
                                FormaPagto = "TEF";
                            if (TipoPagamento == 13)
                                FormaPagto = "Cheque";
                            ValorPagto = Convert.ToDouble(fa_10_10.grid_pagamentos.Rows[i].Cells[2].Value);
                            DARUMA32_CSharp.DARUMA32.Daruma_FI_EfetuaFormaPagamento(FormaPagto, ValorPagto.ToString("n2"));
                        }
                    }
                    if (ge_23_00.ClienteNotaPaulista.Rows.Count > 0)
                    {

                        // Name and address are trimmed and cut to at most 48 characters. For
                        // example, a 60-character trimmed name sends only its first 48 characters,
                        // and a 30-character one goes unchanged.
                        string nome = ge_23_00.ClienteNotaPaulista.Rows[0]["nome"].ToString().Trim().Length > 48 ?
                            ge_23_00.ClienteNotaPaulista.Rows[0]["nome"].ToString().Trim().Substring(0, 48) :
                            ge_23_00.ClienteNotaPaulista.Rows[0]["nome"].ToString().Trim();

                        string logradouro = ge_23_00.ClienteNotaPaulista.Rows[0]["endereco"].ToString().Trim().Length > 48 ?
                            ge_23_00.ClienteNotaPaulista.Rows[0]["endereco"].ToString().Trim().Substring(0, 48) :
                            ge_23_00.ClienteNotaPaulista.Rows[0]["endereco"].ToString().Trim();

                        // The document sent here is ge_23_00.CNPJCUPOM, not the Cnpj_Cpf given to
                        // AbreCupom.
                        DARUMA32_CSharp.DARUMA32.Int_Retorno = DARUMA32_CSharp.DARUMA32.Daruma_FI_IdentificaConsumidor(nome, logradouro, ge_23_00.CNPJCUPOM);
                        if (DARUMA32_CSharp.DARUMA32.Int_Retorno != 1)
                        {
                            DARUMA32_CSharp.DARUMA32.Daruma_Mostrar_Retorno();
                            parar = true;
                        }
                        else
                        {
                            parar = false;
                        }
                    }

                    // Finishes the receipt with the same footer as the other branch. Its result
                    // overwrites any failure parar recorded for the identification.
                    DARUMA32_CSharp.DARUMA32.Int_Retorno = DARUMA32_CSharp.DARUMA32.Daruma_FI_TerminaFechamentoCupom(fa_10_10.MensagemImpostoCupom + "Obrigado ! Volte Sempre !");
                    if (DARUMA32_CSharp.DARUMA32.Int_Retorno != 1)
                    {
                        DARUMA32_CSharp.DARUMA32.Daruma_Mostrar_Retorno();
                        parar = true;
                    }
                    else
                    {
                        parar = false;
                    }
                }


                // Stamps the receipt number into every caixa movement row that is not deleted.
                // Writing a field of a DataRow in the Deleted state throws, so those rows are
                // skipped.
                for (int i = 0; i < fa_10_10.dt_caixa_movimento.Rows.Count; i++)
                {
                    if (fa_10_10.dt_caixa_movimento.Rows[i].RowState.ToString() != "Deleted")
                    {
                        fa_10_10.dt_caixa_movimento.Rows[i]["cupom"] = NumeroCupom;
                    }
                }

                fa_10_10.txt_cupom.Text = NumeroCupom.ToString();
                try
                {
                    // Any exception from writing to ge_23_00 is swallowed, so FechaCupom continues
                    // even if that assignment fails.
                    ge_23_00.txtCupom.Text = NumeroCupom.ToString();
                }
                catch
                {
                }

                // Reached even after the steps above, so the caixa rows and text boxes are already
                // stamped when error handling starts.
                if (parar)
                {
                    // With type 12 (TEF) the status is only shown, with an empty method name so
                    // nothing is repeated, and the operator is told the transaction will be
                    // cancelled. Otherwise TratamentoErros may rerun the whole FechaCupom.
                    if (TipoPagamento == 12)
                    {
                        TratamentoErros("");
                        MessageBox.Show("Impressora não responde !  \nA transação será cancelada !", "Atenção...",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                    }
                    else
                    {
                        TratamentoErros("FechaCupom");
                    }
                }
            }
            else
            {
                MessageBox.Show("Impressora fiscal desligada !", "Atenção...",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion

        #region cancelaItemAnterior

        /// <summary>
        /// Cancels the item identified by Item. Unlike the sale methods it calls no
        /// TratamentoErros, so a failure is reported only through the library message and parar,
        /// with no retry.
        /// </summary>
        public void CancelaItemAnterior(string Item)
        {
            DARUMA32_CSharp.DARUMA32.Int_Retorno = DARUMA32_CSharp.DARUMA32.Daruma_FI_VerificaImpressoraLigada();
            if (DARUMA32_CSharp.DARUMA32.Int_Retorno == 1)
            {
                // The result is stored in Int_Retorno and sets parar.
                DARUMA32_CSharp.DARUMA32.Int_Retorno = DARUMA32_CSharp.DARUMA32.Daruma_FI_CancelaItemGenerico(Item);
                if (DARUMA32_CSharp.DARUMA32.Int_Retorno != 1)
                {
                    DARUMA32_CSharp.DARUMA32.Daruma_Mostrar_Retorno();
                    parar = true;
                }
                else
                {
                    parar = false;
                }
            }
            else
            {
                MessageBox.Show("Impressora fiscal desligada !", "Atenção...",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion

        #region estadoImpressora

        /// <summary>
        /// retorna status da impressora fiscal
        /// </summary>
        public void VerificaEstadoImpressora()
        {
            DARUMA32_CSharp.DARUMA32.Int_Retorno = DARUMA32_CSharp.DARUMA32.Daruma_FI_VerificaImpressoraLigada();
            if (DARUMA32_CSharp.DARUMA32.Int_Retorno == 1)
            {
                // Reset before the by-ref call, which then fills it with the receipt status. The
                // call's return value is not checked.
                StatusCupom = "0";
                DARUMA32_CSharp.DARUMA32.Daruma_FI_StatusCupomFiscal(ref StatusCupom);
                try
                {
                    // Opens the CPF/CNPJ panel flag when the printer is on. Any exception from
                    // this assignment is ignored.
                    ge_23_00.PainelCpfCnpj = true;
                }
                catch
                {
                }
            }
            else
            {
                MessageBox.Show("Impressora fiscal desligada !", "Atenção...",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                try
                {
                    // Closes the same flag when the printer is off, again ignoring any exception.
                    ge_23_00.PainelCpfCnpj = false;
                }
                catch
                {
                }
            }
        }

        #endregion

        #region cancelar cupom

        /// <summary>
        /// realiza o cancelamento do cupom
        /// </summary>
        public void cancelaCupom()
        {
            DARUMA32_CSharp.DARUMA32.Int_Retorno = DARUMA32_CSharp.DARUMA32.Daruma_FI_VerificaImpressoraLigada();
            if (DARUMA32_CSharp.DARUMA32.Int_Retorno == 1)
            {
                // The cancel result is not checked and parar is not changed, so callers cannot
                // tell from this class whether the cancel succeeded.
                DARUMA32_CSharp.DARUMA32.Daruma_FI_CancelaCupom();
            }
            else
            {
                MessageBox.Show("Impressora fiscal desligada !", "Atenção...",
                                   MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion

        #region estado da impressora fiscal

        /// <summary>
        /// retorna se impressora esta ligada ou nao
        /// </summary>
        public void VerificaImpressoraLigada()
        {
            // A silent check: it shows no message and only sets ligada, so callers can test the
            // printer without a dialog.
            DARUMA32_CSharp.DARUMA32.Int_Retorno = DARUMA32_CSharp.DARUMA32.Daruma_FI_VerificaImpressoraLigada();
            if (DARUMA32_CSharp.DARUMA32.Int_Retorno == 1)
            {
                ligada = true;
            }
            else
            {
                ligada = false;
            }
        }

        #endregion

        #region tratamentoerros

        /// <summary>
        /// captura os status da impressora fiscal
        /// </summary>
        public void TratamentoErros(string metodo)
        {
            // Refreshes ACK, ST1 and ST2 from the printer. The return value is not checked before
            // the bytes are decoded.
            DARUMA32_CSharp.DARUMA32.Int_Retorno = DARUMA32_CSharp.DARUMA32.Daruma_FI_VerificaEstadoImpressora(ref ACK, ref ST1, ref ST2);

            // ST1 is read from the highest flag down. Each block reports one flag and subtracts
            // it, so all set flags get a message. For example, 66 (64 + 2) shows "O papel esta
            // acabando..." and then "Cupom fiscal aberto", leaving 0.
            if (ST1 >= 128)
            {
                ST1 = ST1 - 128;

                // Only the 128 flag offers a retry. Answering "No" skips the retry, and decoding
                // goes on with the remaining bits.
                if (DialogResult.Yes == MessageBox.Show("O papel acabou ! \n Deseja tentar novamente ?", "Atenção...",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question))
                {
                    // On "Yes" the status is read again first. This recursion continues for as
                    // long as the paper is still out and the operator keeps answering "Yes". After
                    // that, the interrupted operation is repeated once, by this outermost level,
                    // using the arguments saved in the fields.
                    TratamentoErros("");
                    // metodo chooses which operation to repeat. An empty string, as passed by the
                    // nested call and by FechaCupom's TEF branch, repeats nothing.
                    if (metodo == "AbreCupom")
                    {
                        AbreCupom(Cnpj_Cpf);
                    }
                    if (metodo == "VendeItem")
                    {
                        VendeItem(Codigo, Descicao, Aliquota, tipo_Quantidade,
                        Quantidade, Casas_Decimais, Valor_Unitario, Tipo_Desconto, Desconto);
                    }
                    if (metodo == "FechaCupom")
                    {
                        FechaCupom();
                    }
                }
            }
            // ST1 and ST2 are shared fields. After a nested call on "Yes", these checks see what
            // the nested decoding and the repeated operation left behind, not the values read at
            // the start of this call.
            if (ST1 >= 64 && ST1 < 128)
            {
                ST1 = ST1 - 64;
                MessageBox.Show("O papel esta acabando...", "Atenção...",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
            }
            if (ST1 >= 32 && ST1 < 64)
            {
                ST1 = ST1 - 32;
                MessageBox.Show("Erro no relógio da impressora...", "Atenção...",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
            }
            if (ST1 >= 16 && ST1 < 32)
            {
                ST1 = ST1 - 16;
                MessageBox.Show("Impressora em erro...", "Atenção...",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
            }
            if (ST1 >= 8 && ST1 < 16)
            {
                ST1 = ST1 - 8;
                MessageBox.Show("Primeiro dado do método não foi ESC", "Atenção...",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
            }
            if (ST1 >= 4 && ST1 < 8)
            {
                ST1 = ST1 - 4;
                MessageBox.Show("Método inexistente", "Atenção...",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
            }
            if (ST1 >= 2 && ST1 < 4)
            {
                ST1 = ST1 - 2;
                MessageBox.Show("Cupom fiscal aberto", "Atenção...",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
            }
            if (ST1 >= 1 && ST1 < 2)
            {
                ST1 = ST1 - 1;
                MessageBox.Show("Número de parâmetro(s) inválido(s)", "Atenção...",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
            }

            // ST2 is decoded the same way, with every flag shown as a message and no retry.
            // Example: 18 (16 + 2) shows "Alíquota não definida" and then "CNPJ/IE do Proprietário
            // não definidos", leaving 0.
            if (ST2 >= 128)
            {
                ST2 = ST2 - 128;
                MessageBox.Show("Tipo de parâmetro do método inválido", "Atenção...",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
            }
            if (ST2 >= 64 && ST2 < 128)
            {
                ST2 = ST2 - 64;
                MessageBox.Show("Memória fiscal cheia", "Atenção...",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
            }
            if (ST2 >= 32 && ST2 < 64)
            {
                ST2 = ST2 - 32;
                MessageBox.Show("Erro na memória RAM", "Atenção...",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
            }
            if (ST2 >= 16 && ST2 < 32)
            {
                ST2 = ST2 - 16;
                MessageBox.Show("Alíquota não definida", "Atenção...",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
            }
            if (ST2 >= 8 && ST2 < 16)
            {
                ST2 = ST2 - 8;
                MessageBox.Show("Capacidade de alíquotas esgotada", "Atenção...",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
            }
            if (ST2 >= 4 && ST2 < 8)
            {
                ST2 = ST2 - 4;
                MessageBox.Show("Este cancelamento não é permitido", "Atenção...",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
            }
            if (ST2 >= 2 && ST2 < 4)
            {
                ST2 = ST2 - 2;
                MessageBox.Show("CNPJ/IE do Proprietário não definidos", "Atenção...",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
            }
            if (ST2 >= 1 && ST2 < 2)
            {
                ST2 = ST2 - 1;
                MessageBox.Show("Método não executado", "Atenção...",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
            }
        }

        #endregion

        #region verifica cupom vinculado

        /// <summary>
        /// Does not check whether the printer is on before asking for the status of the vinculado
        /// receipt.
        /// </summary>
        public void VerificaVinculado()
        {
            DARUMA32_CSharp.DARUMA32.Daruma_FI_StatusComprovanteNaoFiscalVinculado(ref StatusVinculado);
            if (StatusVinculado == "1")
            {
                // When a vinculado receipt is open, the TEF report is closed first and the receipt
                // is then cancelled, in that order.
                DARUMA32_CSharp.DARUMA32.Daruma_TEF_FechaRelatorio();
                DARUMA32_CSharp.DARUMA32.Daruma_FI_CancelaCupom();
                FileInfo arquivoTEF = new FileInfo(@"C:\tef_dial\resp\intpos.001");
                FileInfo backupTEF = new FileInfo(@"C:\tef_dial\backup\intpos.001");
            }
        }

        #endregion
    }
}
