/*
 * Handles events of an order-entry form: choosing entry or exit for item rows, a discount by
 * percent, unlocking the unit-price column, running Pesquisa_pedido when a note, coupon or OS
 * number changes, adding items from typed or scale barcodes, a password-gated commission change,
 * stock statements and opening a fiscal coupon. Data moves through the typed tables dts4.pedido
 * and dts4.pedido_item, whose "operacao" flag, set by the check boxes here, later picks whether
 * Atualiza_estoque queues a subtraction or an addition. Several steps depend on flags that are set
 * only around a single call (NOTA, CUPOM, OS, chamando_codigo_barra, chamada_cupom). They also
 * depend on Enter being turned into Tab so that the Validating handlers run. The fiscal coupon
 * takes two steps: btn_cupom_Click checks the printer chosen by ImpressoraFiscal and shows the CPF
 * panel, then btnEnvia_Click opens the coupon, starts a new order and adds items.
 */
using System; 
using System.Data; 
using System.Windows.Forms; 
using System.ComponentModel; 
using System.Drawing.Printing; 
using Meus_Controles; 
namespace financeiro 
 { 
 public partial class Ge_23_23 : Meus_Controles.Form_pai2 
 { 
    /// <summary>
    /// Serves both ckEntrada and ckSaida, telling them apart by the sender's Name, so the pair acts
    /// like exclusive options and the chosen one writes the "operacao" flag into the item rows.
    /// When ge holds text, the click is handled as a forced exit: entry is unchecked, rows of tipo
    /// 2 get true and all others false, and ge is cleared so the next click takes the normal path.
    /// Rows of tipo 2, and also tipo 12 on the normal path, are set true whichever box is chosen.
    /// </summary>
    public void ckSaida_Click(object sender, EventArgs e)
      {
       bool vb = false;

       if (ge != null && ge.Length > 0)
         {
          vb = false;
          ckEntrada.Checked = false;

          for (int j = 0; j < dts4.pedido_item.Rows.Count; j++)
            {
             if (Convert.ToInt32(dts4.pedido_item.Rows[j]["tipo"]) == 2)
                dts4.pedido_item.Rows[j]["operacao"] = true;
             else
                 dts4.pedido_item.Rows[j]["operacao"] = vb;
            }
         // If the click left neither box checked, exit is checked again so one option stays set.
         if (!ckEntrada.Checked && !ckSaida.Checked) ckSaida.Checked = true;
         ge = "";
         }
       else
         {
         if (((CheckBox)sender).Name == "ckEntrada")
           {
           vb = true;
           ckSaida.Checked = false;
           // ckSaida was just cleared, so if the user unchecked entry itself, entry is checked
           // back and the rows still get true.
           if (!ckEntrada.Checked && !ckSaida.Checked) ckEntrada.Checked = true;
           }
         else
           {
           vb = false;
           ckEntrada.Checked = false;
           }
         for (int j = 0; j < dts4.pedido_item.Rows.Count; j++)
           {
            // Reading a field of a deleted DataRow throws DeletedRowInaccessibleException, so
            // those rows are skipped.
            if (dts4.pedido_item.Rows[j].RowState == DataRowState.Deleted) continue;
            if (Convert.ToInt32(dts4.pedido_item.Rows[j]["tipo"]) == 2 || Convert.ToInt32(dts4.pedido_item.Rows[j]["tipo"]) == 12)
                dts4.pedido_item.Rows[j]["operacao"] = true;
            else
                dts4.pedido_item.Rows[j]["operacao"] = vb;
           }

         // Covers the exit path: clicking an already checked exit box unchecks it, and this puts
         // it back.
         if (!ckEntrada.Checked && !ckSaida.Checked) ckSaida.Checked = true;
        }
       }
//*****************
private void txtDescPercent_TextChanged(object sender, EventArgs e)
  {
  // per stays 0 for empty or unparseable text, so the value box shows zero. Example: a row total
  // of 200 and the text "10" give 200 × 10 / 100 = 20, shown with two decimals.
  double per = 0;
  // With no current grid row there is no total to apply the percent to.
  if (grid1.CurrentRow == null)
      return;
  double ct = Convert.ToDouble(grid1.CurrentRow.Cells["total"].Value);
  if (!string.IsNullOrEmpty(txtDescPercent.Text.Trim()))
      double.TryParse(txtDescPercent.Text, out per);
  txtDescValor.Text = (Convert.ToDecimal(ct) * (Convert.ToDecimal(per) / 100)).ToString("n2");
  }

/// <summary>
/// An empty handler still counts as handling the DataGridView DataError event, so the grid does not
/// show its default error dialog for bad cell values.
/// </summary>
private void gridLotes_DataError(object sender, DataGridViewDataErrorEventArgs e)
  {
  }

//***************
 private void btnLibUnitario_Click(object sender, EventArgs e)
     {
      // A closed order (situacao true on the header row) refuses the unlock; with no header row
      // the check is skipped.
      if (this.dts4.pedido.Rows.Count > 0)
        {
         if (Convert.ToBoolean(this.dts4.pedido.Rows[0]["situacao"]))
            {
             MessageBox.Show("Não é possível liberar o campo unitário quando o pedido está fechado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
             return;
            }
        }
      // Pa_20_00 is shown modally and only its libera field is read afterwards; the column becomes
      // editable only when it is true.
      padrao.Pa_20_00 Pin = new padrao.Pa_20_00(); 
      Pin.ShowDialog();
      if(Pin.libera == true)
        {
        unitario.ReadOnly = false;
        // The unlock is reported by e-mail after the column is opened.
        padrao.utilitarios.EnviarEmail("Unitário do Pedido de Venda", "<b>Foi liberado o campo unitário do pedido de venda</b><br><br> ", true);
        
        }
     }

//*****************
private void txtNota_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
    // Masked text is trimmed of '_' placeholders; an empty or "0" value leaves the current order
    // alone.
    if (txtNota.Text.Trim('_') != "0" && txtNota.Text.Trim('_').Length > 0)
      {
      // Only a number different from the loaded NotaNumero triggers a search, so tabbing through
      // the field without a change does nothing.
      if (int.Parse(txtNota.Text) != this.NotaNumero)
        {
        // All identifying numbers are zeroed so the search starts from the note number alone, and
        // NOTA is true only while Pesquisa_pedido runs.
        PedidoNumero = 0;
        NotaNumero = 0;
        modelo_nota=0;
        CupomNumero = 0;
        osNumero = 0;
        NOTA = true;
        Pesquisa_pedido(false);
        txtNota.Focus();
        NOTA = false;
        }
      }
    }
/// <summary>
/// Turns the order's items into SQL stock statements appended to strConsultas; nothing is run here.
/// With ckAtualizaEstoque checked, each live row whose "operacao" is false (exit) subtracts its
/// quantity and each true (entry) row adds it, when EspecificoAtualizaEstoque accepts the row's
/// cfo. Rows that are left out add one to up_estoque. Unchecked, the header and each live row are
/// marked as not updated and up_estoque is set to the header's item count.
/// </summary>
private void Atualiza_estoque()
     {           

     if (this.ckAtualizaEstoque.Checked)
        {
        this.dts4.pedido.Rows[0]["atualizou_estoque"] = true;

        this.Verifica_cfos_produtos(); 

        // Parameter item 32 picks the form of the subtraction; ms[0] is read unguarded for exit
        // rows.
        DataRow[] ms = this.dts3.empresa_parametro.Select("item = 32"); //não deve atualizar o estoque na venda - controles técnicos

        for(int i=0 ; i < this.dts4.pedido_item.Rows.Count ; i++)
           {
           // Deleted and detached rows are skipped; the first test compares the state's name as
           // text, which matches DataRowState.Deleted.
           if (this.dts4.pedido_item.Rows[i].RowState.ToString() != "Deleted" && this.dts4.pedido_item.Rows[i].RowState != DataRowState.Detached)
              {
               if (!(bool)this.dts4.pedido_item.Rows[i]["operacao"])
                  {//cfo de saida
                   if(EspecificoAtualizaEstoque(dts4.pedido_item.Rows[i]["cfo"].ToString()))
                     {
                      // With status false the UPDATE applies only where the stored quantity covers
                      // the sale and is positive, so this statement cannot take stock below zero;
                      // with status true it subtracts unconditionally.
                      if(!(bool)ms[0]["status"])
                        {    //Atualiza Estoque Produto

                          // Rows of tipo_produto 3 never touch stock and are counted in up_estoque
                          // instead.
                          if ((int)this.dts4.pedido_item.Rows[i]["tipo_produto"] != 3)
                              {
                              // The quantity is rounded to casas_decimais_qtd places and written
                              // as a SQL literal by dropping '.' and turning ',' into '.', so 2,5
                              // becomes 2.5; single quotes in the code are doubled. TRUNC then
                              // cuts the result back to the same number of places.
                              strConsultas.Add("UPDATE estoque SET quantidade = TRUNC(CAST(quantidade - " + Math.Round(Convert.ToDecimal(this.dts4.pedido_item.Rows[i]["quantidade"]), casas_decimais_qtd).ToString().Replace(".", "").Replace(',', '.') + " as decimal), " + casas_decimais_qtd + ") WHERE codigo = '" + this.dts4.pedido_item.Rows[i]["codigo"].ToString().Replace("'", "''") + "' AND quantidade >= " + Math.Round(Convert.ToDecimal(this.dts4.pedido_item.Rows[i]["quantidade"]), casas_decimais_qtd).ToString().Replace(".", "").Replace(',', '.') + " AND quantidade > 0 AND empresa_id ="+Empresa_id);                                    
                               // Marks the row so that it records which items produced a stock
                               // statement.
                               this.dts4.pedido_item.Rows[i]["atualizou_estoque"] = true;
                              }
                          else
                            up_estoque = up_estoque + 1;

                       }else
                        {  //Atualiza Estoque Não Produto
                          if ((int)this.dts4.pedido_item.Rows[i]["tipo_produto"] != 3)
                              {
                               strConsultas.Add("UPDATE estoque SET quantidade = TRUNC(CAST(quantidade - " + Math.Round(Convert.ToDecimal(this.dts4.pedido_item.Rows[i]["quantidade"]), casas_decimais_qtd).ToString().Replace(".", "").Replace(',', '.') + " as decimal), " + casas_decimais_qtd + ") WHERE codigo = '" + this.dts4.pedido_item.Rows[i]["codigo"].ToString().Replace("'", "''") + "' AND empresa_id ="+Empresa_id);                                    
                               this.dts4.pedido_item.Rows[i]["atualizou_estoque"] = true;
                              }
                          else
                            up_estoque = up_estoque + 1;

                          }
                     }else
                        {
                         up_estoque = up_estoque + 1;                        
                        }
                 }
               else
                  {//cfo de entrada
                   // Entry rows add their quantity with no stock floor, using the same rounding
                   // and literal format as exits.
                   if (EspecificoAtualizaEstoque(dts4.pedido_item.Rows[i]["cfo"].ToString()))
                     {
                      strConsultas.Add("UPDATE estoque SET quantidade =  TRUNC(CAST(quantidade + " + Math.Round(Convert.ToDecimal(this.dts4.pedido_item.Rows[i]["quantidade"]), casas_decimais_qtd).ToString().Replace(".", "").Replace(',', '.') + " as decimal), " + casas_decimais_qtd + ") WHERE codigo = '" + this.dts4.pedido_item.Rows[i]["codigo"].ToString().Replace("'", "''") + "' AND empresa_id ="+Empresa_id);                                     
                      this.dts4.pedido_item.Rows[i]["atualizou_estoque"] = true;
                      }
                   else
                     {
                      up_estoque = up_estoque + 1;                        
                     }                 
                  }
               }
            }


        }
     else
        {
        // When stock is not updated, up_estoque equals the header's "itens", so every item counts
        // as left out.
        this.up_estoque = Convert.ToInt64(this.dts4.pedido.Rows[0]["itens"]);
        this.dts4.pedido.Rows[0]["atualizou_estoque"] = false;

        for(int i=0 ; i < this.dts4.pedido_item.Rows.Count ; i++)
           {
           if(this.dts4.pedido_item.Rows[i].RowState != DataRowState.Deleted && this.dts4.pedido_item.Rows[i].RowState != DataRowState.Detached)
              this.dts4.pedido_item.Rows[i]["atualizou_estoque"] = false;
           }
        }
      }

//*****************
private void txtNota_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
    {
    // Enter becomes Tab, moving focus to the next control so txtNota_Validating runs.
    if(e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
      {
      SendKeys.Send("{TAB}");
      }
    }

/// <summary>
/// Same rules as txtNota_Validating, but compares against CupomNumero and raises CUPOM during the
/// search.
/// </summary>
private void txtCupom_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
    if (txtCupom.Text.Trim('_') != "0" && txtCupom.Text.Trim('_').Length > 0)
      {
      if (int.Parse(txtCupom.Text) != this.CupomNumero)
        {
        PedidoNumero = 0;
        NotaNumero = 0;
        modelo_nota = 0;
        CupomNumero = 0;
        osNumero = 0;
        CUPOM = true;
        Pesquisa_pedido(false);
        txtCupom.Focus();
        CUPOM = false;
        }
      }
    }

/// <summary>
/// Enter is turned into Tab so txtCupom_Validating fires.
/// </summary>
private void txtCupom_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
    {
    if(e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
      {
      SendKeys.Send("{TAB}");
      }
    }
//********************
private void txtOs_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
    // Same rules for the OS field, compared against osNumero, with OS raised during the search.
    if (txtOs.Text.Trim('_') != "0" && txtOs.Text.Trim('_').Length > 0)
      {
      if (int.Parse(txtOs.Text) != this.osNumero)
        {
        PedidoNumero = 0;
        NotaNumero = 0;
        modelo_nota = 0;
        CupomNumero = 0;
        osNumero = 0;
        OS = true;
        Pesquisa_pedido(false);
        txtOs.Focus();
        OS = false;
        }
      }
    }
//**********************************
    private void txtCodigoBarra_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
      {
       // Enter runs the barcode lookup. Without ckBalanca the text is matched against codigo or
       // codigo_barra in the client's price table; with it the text is parsed as a scale label.
       if(e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
       {
        if (!ckBalanca.Checked)
          {
           // Code and barcode are compared in upper case with quotes doubled; only rows with
           // situacao true in table TabelaCliente are returned.
           DataTable mRetornoProduto = sql_.RetornaDataSet("SELECT eg.descricao AS codigo1,e.*, v.*" +
                                                           "  FROM estoque_venda v, estoque e " +
                                                           "  LEFT JOIN empresa_grupo eg ON e.empresa_id = eg.empresa_id AND e.codigo1 = CAST(eg.numero as TEXT) " +
                                                           " WHERE e.empresa_id=v.empresa_id " +
                                                           "  AND e.codigo=v.codigo " +
                                                           "  AND e.empresa_id= " + Empresa_id + 
                                                           " AND v.tabela=" + this.TabelaCliente + 
                                                           " AND situacao = true " +
                                                           "  AND (e.codigo = '" + txtCodigoBarra.Text.Trim().ToUpper().Replace("'", "''") + "' or " +
                                                           "  e.codigo_barra = '" + txtCodigoBarra.Text.Trim().ToUpper().Replace("'", "''") + "')").Tables[0];
           if (mRetornoProduto.Rows.Count > 0)
             {
              if (this.dts4.pedido.Rows.Count > 0)
                {
                 // When the loaded order is closed a new one is started first;
                 // chamando_codigo_barra is true only while btnNovoPedido_Click runs, so that
                 // method can tell this call apart.
                 if (Convert.ToBoolean(this.dts4.pedido.Rows[0]["situacao"]))
                   {
                    chamando_codigo_barra = true;
                    btnNovoPedido_Click(sender, e);
                    chamando_codigo_barra = false;
                   }
                }
              // ge_23_00 is pointed at this form before Ge_23_24 is created.
              ge_23_00 = this;
              // Ge_23_24 is never shown: its fields are filled from the first matching row and its
              // btnOk_Click is called directly, with txtQntdBarra as quantity and the row's
              // "valor" as unit price.
              Ge_23_24 ge_23_24 = new Ge_23_24();
              ge_23_24.Empresa = Empresa_id;

              ge_23_24.comboTabela.SelectedValue = TabelaCliente;
              ge_23_24.dts3.estoque.Merge(mRetornoProduto);
              ge_23_24.txtQuantidade.Text = txtQntdBarra.Text;
              ge_23_24.txtUnitario.Text = mRetornoProduto.Rows[0]["valor"].ToString();
              ge_23_24.btnOk_Click(sender, e);
              // Resets for the next scan: quantity back to 1, code cleared and focused.
              this.txtQntdBarra.Text = "1";
              this.txtCodigoBarra.Clear();
              this.txtCodigoBarra.Focus();
              this.txtCodigoBarra.SelectAll();
              }
           else
              {
              MessageBox.Show("Código do produto não localizado!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
              this.txtCodigoBarra.Focus();
              this.txtCodigoBarra.SelectAll();
              }
           }
         else // = leitura de balança
           {
            string ms = "";
            double mCon = 0;
            double mPre = 0;
            DataTable dt;
          // Example for the 13-character label "2123400012349": Substring(1, 4) gives code "1234",
          // Substring(6, 6) gives "001234", and dividing by 100 gives mCon 12.34.
          if (ckBalanca.Text == "Balança") //Padrão F00GG00PPPPPVVVVVC
             {
              // Any other length stops here, before the substring positions are used.
              if (this.txtCodigoBarra.Text.Trim().Length != 13)
                 {
                  MessageBox.Show("O código de barras deve ter 13 números!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                  return;
                  }
              ms = this.txtCodigoBarra.Text.Trim().Substring(1, 4).ToUpper();
              mCon = Convert.ToDouble(this.txtCodigoBarra.Text.Trim().Substring(6, 6)) / 100;
             }
          else
             {
              //vai verificar o modelo de leitura do scanner de centro de custo
              string[] ds_s;
              // Other scanner format: fields separated by '₢', at least six, each written as
              // name:value; the code is the value of the first field and mCon the value of the
              // sixth. Example "A:77₢b₢c₢d₢e₢F:25" gives code "77" and mCon 25. Fewer than six
              // fields return silently.
              ds_s = this.txtCodigoBarra.Text.Split('₢');
              if (ds_s.Length < 6)
                  return;

              string[] ds_Cod;
              ds_Cod = ds_s[0].Split(':');
              ms = ds_Cod[1];

              string[] ds_Pre;
              ds_Pre = ds_s[5].Split(':');
              mCon = Convert.ToDouble(ds_Pre[1]);
              }

             // The scale code must equal e.codigo; codigo_barra is not searched here.
             dt = sql_.RetornaDataSet("SELECT eg.descricao AS codigo1,e.*, v.*" +
                                            "  FROM estoque_venda v, estoque e " +
                                            "  LEFT JOIN empresa_grupo eg ON e.empresa_id = eg.empresa_id AND e.codigo1 = CAST(eg.numero as TEXT) " +
                                            " WHERE e.empresa_id=v.empresa_id " +
                                            "  AND e.codigo=v.codigo " +
                                            "  AND e.empresa_id= " + Empresa_id +
                                            " AND v.tabela=" + this.TabelaCliente + 
                                            " AND situacao = true "+  
                                            "  AND e.codigo = '" + ms.Replace("'", "''") + "'").Tables[0];
                  if(dt.Rows.Count > 0)
                    {
                     if (this.dts4.pedido.Rows.Count > 0)
                       {
                       if (Convert.ToBoolean(this.dts4.pedido.Rows[0]["situacao"]))
                          {
                           chamando_codigo_barra = true;
                           btnNovoPedido_Click(sender, e);
                           chamando_codigo_barra = false;
                          }
                       }

                    // The quantity is mCon divided by the unit value: with mCon 12.34 and valor
                    // 6.17 it is 2, formatted to casas_decimais_qtd places.
                    mPre = mCon / Convert.ToDouble(dt.Rows[0]["valor"].ToString());
                    ge_23_00 = this;
                    Ge_23_24 ge_23_24 = new Ge_23_24();
                    ge_23_24.Empresa = Empresa_id;

                    ge_23_24.comboTabela.SelectedValue = TabelaCliente;
                    ge_23_24.dts3.estoque.Merge(dt);
                    ge_23_24.txtQuantidade.Text = mPre.ToString("n"+casas_decimais_qtd);
                    ge_23_24.txtUnitario.Text = dt.Rows[0]["valor"].ToString();
                    ge_23_24.btnOk_Click(sender, e);
                    this.txtQntdBarra.Text = "1";
                    this.txtCodigoBarra.Clear();
                    this.txtCodigoBarra.Focus();
                    this.txtCodigoBarra.SelectAll();
                    }
                else
                    {
                    MessageBox.Show("Código do produto não localizado!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtCodigoBarra.Focus();
                    this.txtCodigoBarra.SelectAll();
                    }

           }
         }
      }

    private void txtCodigoBarra_Validating(object sender, System.ComponentModel.CancelEventArgs e)
      {
      }
  
    /// <summary>
    /// Opens the password panel for a commission change. The current commission is kept in
    /// ComissaoAtual so a failed or cancelled change can put it back, and users of tipo_usuario 2
    /// are loaded without password columns for the user list.
    /// </summary>
    private void btnOpcoesVendedor_Click(object sender, EventArgs e)
      {
      txtSenha.Clear();
      ComissaoAtual = Convert.ToDouble(this.txtcomissaoVendedor.Text);

      DataTable ds = sql_.RetornaDataSet("SELECT " + Mestre.classes.comandos_sql.ColunasUsuarioSemSenha + " FROM empresa_senhas WHERE empresa_id = "+Empresa_id+" AND tipo_usuario = 2").Tables[0];
      this.dts3.empresa_senhas.Merge(ds);

      panelUserSenha.Visible = true;
      }

    /// <summary>
    /// comboUsuario's value and the typed password go to sql_.SenhaConfere, and only on a match is
    /// the new commission checked. Values below 100 close the panel and are reported by e-mail; 100
    /// or more, so 100 itself too, are refused and replaced by ComissaoAtual.
    /// </summary>
    private void btnOk_Click(object sender, EventArgs e)
      {
      if (txtSenha.Text.Trim().Length > 0)
         {
          if (sql_.SenhaConfere(comboUsuario.SelectedValue, txtSenha.Text))
          {
            if (double.Parse(this.txtcomissaoVendedor.Text) < 100)
            {
              panelUserSenha.Visible = false;
              padrao.utilitarios.EnviarEmail("Comissão Vendedores", "<b>Pedido de venda: </b>" + txtPedido.Text + "<br><b>% Comissão:</b> " + this.txtcomissaoVendedor.Text + "%<br><br> ", true);

            }
            else
            {
              MessageBox.Show("Valor máximo de comissão é de 100%", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
              txtcomissaoVendedor.Text = this.ComissaoAtual.ToString();
            }
          }
          else
             {
             // A wrong password restores the old commission and clears the box for another try.
             MessageBox.Show("Senha Incorreta!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
             txtcomissaoVendedor.Text = this.ComissaoAtual.ToString();
             this.txtSenha.Focus();
             this.txtSenha.Clear();
             this.txtSenha.SelectAll();
             }
          }
       else
          {
          MessageBox.Show("Digite a senha!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
          }
      }

    /// <summary>
    /// Closing the panel without confirming discards the typed commission.
    /// </summary>
    private void btnFecharGerente_Click(object sender, EventArgs e)
      {
      panelUserSenha.Visible = false;
      txtcomissaoVendedor.Text = this.ComissaoAtual.ToString();
      }

    private void txtSenha_Validating(object sender, System.ComponentModel.CancelEventArgs e)
      {
       // Leaving the box with text confirms it, so Enter, turned into Tab below, acts like
       // pressing OK.
       if (txtSenha.Text.Trim().Length > 0)
        {
        btnOk_Click(sender, e); 
        }
     }

    private void txtSenha_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
      {
      if(e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
      {
      SendKeys.Send("{TAB}");
      }
      }

    private void btnImporta_Click(object sender, EventArgs e)
      {
      Ge_23_03 ge_23_03 = new Ge_23_03();
      ge_23_03.ShowDialog();
      }
    /// <summary>
    /// Prepares a fiscal coupon for the printer type in ImpressoraFiscal row 0: 1 uses DarumaCupom,
    /// 2 uses BematechCupom, and other values only reset state. Both printer paths lock item entry
    /// and the grid's quantidade and unitario columns, check the printer and, when a coupon is open
    /// (StatusCupom "1"), offer to cancel it; otherwise the CPF panel is shown for btnEnvia_Click.
    /// </summary>
    private void btn_cupom_Click(object sender, EventArgs e)
      {
      CNPJCUPOM = null;
      ClienteNotaPaulista.Rows.Clear();
      // "99999" is the default CPF; on the DarumaCupom path btnEnvia_Click skips the client lookup
      // for it.
      this.txtCupomCpf.Text = "99999";
      txtCupomCpf.ReadOnly = false;
      txtCupomCpf.Enabled = true;
      //Cupom Daruma
      if ((int)ImpressoraFiscal.Rows[0]["campo_valor"] == 1)
         {
          this.txtDesconto.Text = "0,00";
          this.txtDescPerc.Text = "0,00";
          CanceladoCupom = false;
          btnAddItem.Enabled = false;
          btnNovoPedido.Enabled = false;
          grid1.Columns["quantidade"].ReadOnly = true;
          grid1.Columns["unitario"].ReadOnly = true;
          DarumaCupom dic = new DarumaCupom();
            dic.VerificaEstadoImpressora();
            dic.VerificaVinculado();

            // Printer off: only new order is re-enabled, and item adding stays locked.
            if(!(dic.ligada))
              {
              btnNovoPedido.Enabled = true;
              }
           if(dic.StatusCupom == "1")
             {
              // Declining leaves the panel hidden and item entry locked.
              if(DialogResult.Yes == MessageBox.Show("Existe um Cupom fiscal aberto. Deseja cancelá-lo e continuar ?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                dic.cancelaCupom();
                PedidoComCupom = true;
                this.panelCpfCupom.Visible = true;
                this.panelCpfCupom.Enabled = true;
                txtCupomCpf.Enabled = true;
                txtCupomCpf.ReadOnly = false;
                txtCupomCpf.SelectAll();
                txtCupomCpf.Focus();
               }
           }
          else
            {
              // With no open coupon the panel appears only when PainelCpfCnpj is set.
              if (PainelCpfCnpj)
              {
                PedidoComCupom = true;
                this.panelCpfCupom.Visible = true;
                this.panelCpfCupom.Enabled = true;
                txtCupomCpf.Enabled = true;
                txtCupomCpf.ReadOnly = false;
                txtCupomCpf.SelectAll();
                txtCupomCpf.Focus();
              }
            }
         }

      //começo Imprimir cupom Bematech
      if ((int)ImpressoraFiscal.Rows[0]["campo_valor"] == 2)
         { 
          CanceladoCupom = false;
          btnAddItem.Enabled = false;
          btnNovoPedido.Enabled = false;
          BematechCupom bmt = new BematechCupom();
          bmt.VerificaImpressoraLigada();
          if (bmt.ligada)
            {
             
             bmt.VerificaEstadoImpressora();
              grid1.Columns["quantidade"].ReadOnly = true;
              grid1.Columns["unitario"].ReadOnly = true;
            
            // When the state check sets parar, the flow ends here with the controls already
            // locked.
            if(!bmt.parar)
               {
               
                if(bmt.StatusCupom == "1")
                  {
                   if(DialogResult.Yes == MessageBox.Show("Existe um Cupom fiscal aberto deseja cancelá-lo e continuar ?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                     {
                      bmt.cancelaCupom();
                      PedidoComCupom = true;
                      this.txtCupomCpf.Enabled = true;
                      txtCupomCpf.ReadOnly = false;
                      txtCupomCpf.SelectAll();
                      txtCupomCpf.Focus();
                      CanceladoCupom = true;
                      // Re-entering the method runs each check again after the cancel, so the
                      // closed-coupon branch can show the CPF panel.
                      btn_cupom_Click(sender, e); 
                      /*Após cancelar, solicita o cupom novamente para que a tela do CPF seja exibida;
                               *CanceladoCupom fica como True para entrar no if da tela do cupom*/ 
                     }
                   else
                     {
                      CanceladoCupom = false; 
                     }
                  }
               else 
                  {// se o cupom fiscal estiver fechado, entra nesse else
                   //mostra a tela onde o operador informa o CPF caso o cupom esteja fechado.

                   PedidoComCupom = true;
                   this.panelCpfCupom.Visible = true;
                   txtCupomCpf.Enabled = true;
                   txtCupomCpf.ReadOnly = false;
                   txtCupomCpf.Focus();
                   txtCupomCpf.SelectAll();
                  }
               }
            }
            
      else
         {
          // This path leaves item adding and new order disabled.
          MessageBox.Show("A Impressora fiscal está desligada!\n\nVerifique se os cabos estão encaixados corretamente!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
         }
      }
//fim Cupom Bematech
      
      }
    /// <summary>
    /// Second step of the coupon: opens the coupon on the printer, starts a new order with
    /// chamada_cupom set, fills the client found by CPF into ge_23_00 and then adds items. It runs
    /// only when the CPF box has text and no longer has focus.
    /// </summary>
    private void btnEnvia_Click(object sender, EventArgs e)
      {
      grid1.ReadOnly = true;
      this.btnAddItem.Enabled = true;
      btnNovoPedido.Enabled = true;
      // Moving focus to this button takes it from the CPF box; if that box's validation keeps
      // focus, Focused stays true and nothing else runs.
      btnEnvia.Focus();
      if(this.txtCupomCpf.Text.Length > 0 && !txtCupomCpf.Focused)
        {
         
         CNPJCUPOM = txtCupomCpf.Text;
         
         if ((int)ImpressoraFiscal.Rows[0]["campo_valor"] == 1)
            {  
             EnviaCPF = true;
             DarumaCupom DarumaCupom = new DarumaCupom();
               // The coupon is opened before the new order is created.
               DarumaCupom.AbreCupom(txtCupomCpf.Text);
               chamada_cupom = true;
               btnNovoPedido_Click(sender, e);
               ClienteNotaPaulista.Clear();
               // The default "99999" skips the lookup, leaving ClienteNotaPaulista empty so no
               // client is filled in.
               if (this.txtCupomCpf.Text.Trim() != "99999")
               {
                 // The CPF is matched against diversos.cgc_cic for this company's clients outside
                 // tipo_cadastro 7, joined to their tipo_endereco 1 address; only the first row is
                 // used.
                 ClienteNotaPaulista = sql_.RetornaDataSet(" SELECT DISTINCT d.*, c.situacao_cliente, c.plano_pagamento,c.tabela, c.cfo, de.endereco "+
                                                            " FROM empresa_clientes c, diversos d, diversos_enderecos de " +
                                                            " WHERE c.cliente_id = d.record_id " +
                                                            " AND c.empresa_id = " + Empresa_id +
                                                            " AND c.tipo_cadastro != 7 " +
                                                            " AND d.cgc_cic ='" + this.txtCupomCpf.Text.Trim().Replace("'", "''") + "'"+
                                                            " AND de.empresa_id = d.record_id "+
                                                            " AND de.tipo_endereco = 1").Tables[0];
               }
               if(ClienteNotaPaulista.Rows.Count > 0)
                 {
                  // The client is written into the form held in ge_23_00: document text, combo
                  // selection and Cliente_id.
                  ge_23_00.txtCgc.Focus();
                  ge_23_00.txtCgc.Text = ClienteNotaPaulista.Rows[0]["cgc_cic"].ToString().Trim();
                  ge_23_00.cb_clientes.SelectedValue = ClienteNotaPaulista.Rows[0]["cgc_cic"].ToString().Trim();
                  ge_23_00.Cliente_id = Convert.ToInt32(ClienteNotaPaulista.Rows[0]["record_id"]);
                 }
               PedidoComCupom = true;
               btnAddItem_Click(sender, e);
               //FIM Cupom Daruma
               }
           //CUPOM BEMATECH

          if ((int)ImpressoraFiscal.Rows[0]["campo_valor"] == 2)
             {
             EnviaCPF = true;
             ClienteNotaPaulista.Clear();
             // This path runs the lookup even for "99999".
             ClienteNotaPaulista = sql_.RetornaDataSet(" SELECT DISTINCT d.*, c.situacao_cliente, c.plano_pagamento,c.tabela,c.cfo,de.endereco " +
                                                      " FROM empresa_clientes c, diversos d, diversos_enderecos de " +
                                                      " WHERE c.cliente_id = d.record_id " +
                                                      " AND c.empresa_id = " + Empresa_id +
                                                      " AND c.tipo_cadastro != 7 " +
                                                      " AND d.cgc_cic ='" + this.txtCupomCpf.Text.Trim().Replace("'", "''") + "'" +
                                                      " AND de.empresa_id = d.record_id " +
                                                      " AND de.tipo_endereco = 1 ").Tables[0];
             string mNome = String.Empty;
             string mEndereco = String.Empty;
             BematechCupom bemaTech = new BematechCupom();
             // A found client opens the coupon with name and address through AbreCupomMFD;
             // otherwise only the CPF is sent.
             if (ClienteNotaPaulista.Rows.Count > 0)
                {
                 // Name and address are cut to 30 and 80 characters; a 45-character name keeps its
                 // first 30.
                 mNome = ClienteNotaPaulista.Rows[0]["nome"].ToString().Trim().Length > 30 ? ClienteNotaPaulista.Rows[0]["nome"].ToString().Trim().Substring(0, 30) : ClienteNotaPaulista.Rows[0]["nome"].ToString().Trim();
                 mEndereco = ClienteNotaPaulista.Rows[0]["endereco"].ToString().Trim().Length > 80 ? ClienteNotaPaulista.Rows[0]["endereco"].ToString().Trim().Substring(0, 80) : ClienteNotaPaulista.Rows[0]["endereco"].ToString().Trim();
                 bemaTech.AbreCupomMFD(this.txtCupomCpf.Text.Trim(), mNome, mEndereco);
                }
              else
                 bemaTech.AbreCupom(this.txtCupomCpf.Text.Trim());
            
              chamada_cupom = true;
              btnNovoPedido_Click(sender, e);
              if(ClienteNotaPaulista.Rows.Count > 0)
                 {
                  ge_23_00.txtCgc.Focus();
                  ge_23_00.txtCgc.Text = ClienteNotaPaulista.Rows[0]["cgc_cic"].ToString().Trim();
                  ge_23_00.cb_clientes.SelectedValue = ClienteNotaPaulista.Rows[0]["cgc_cic"].ToString().Trim();
                  ge_23_00.Cliente_id = (int)ClienteNotaPaulista.Rows[0]["record_id"];
                 }
              PedidoComCupom = true;
              btnAddItem_Click(sender, e);
             }
         //FIm CUPOM BEMATECH 
        panelCpfCupom.Visible = false;
         }
    }
 }
}
