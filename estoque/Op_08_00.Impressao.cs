/*
 * Part of the Op_08_00 form that handles keyboard shortcuts, report output and closing. Enter or
 * Tab in the number field loads an order, and function keys run the matching buttons when those
 * buttons are enabled. CriaRelatorio copies the rows of dtOrdemItem and many text fields into a
 * new Op_08_02 Crystal report, then either previews it or exports it to PDF, depending on tipo. On
 * close, the loaded order's record_id is passed to ColocaRetiraUsoOP with false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using padrao;
using Mestre.classes;
using Meus_Controles;

namespace estoque
{
    public partial class Op_08_00 : Form_pai3
    {
        public void txtNumero_PreviewKeyDown_1(object sender, PreviewKeyDownEventArgs e)
        {
            // Both Enter and Tab load the order, so leaving the field with Tab also loads the
            // typed number.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                CarregarOP();
            }
        }
        /// <summary>
        /// Returning true for a handled key stops the base form from processing it again.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F1: btnNovaOrdem_Click(new object(), new EventArgs()); return true;
                // Most shortcuts check the button's Enabled state, so a key does nothing while its
                // button is disabled. F1, F12 and Ctrl+F have no such check.
                case Keys.F3: if (btnLocForn.Enabled) btnLocForn_Click(new object(), new EventArgs()); return true;
                case Keys.F4: if (btnLocOperador.Enabled) btnLocOperador_Click(new object(), new EventArgs()); return true;
                case Keys.F5: if (btnImprimir.Enabled) btnImprimir_Click(new object(), new EventArgs()); return true;
                case Keys.F6: if (btnPDF.Enabled) btnPDF_Click(new object(), new EventArgs()); return true;
                case Keys.F10: if (btnSalvar.Enabled) btnSalvar_Click(new object(), new EventArgs()); return true;
                case Keys.F12: Close(); return true;
                case Keys.Control | Keys.F: btnLocOP_Click(new object(), new EventArgs()); return true;
                // This flag combination has the same value as Alt plus the Right arrow key, which
                // moves to the next order.
                case Keys.Alt | Keys.Space | Keys.MButton | Keys.RButton | Keys.LButton: if (btnAvancarO.Enabled) btnAvancarO_Click(new object(), new EventArgs()); return true;
                // This flag combination has the same value as Alt plus the Left arrow key, which
                // moves to the previous order.
                case Keys.Alt | Keys.Space | Keys.MButton | Keys.LButton: if (btnVoltarO.Enabled) btnVoltarO_Click(new object(), new EventArgs()); return true;
            }
            // Keys not listed above keep their normal handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void btnLocOP_Click(object sender, EventArgs e)
        {
            Op_08_01 t = new Op_08_01();
            // The search dialog is modal, so this form waits until it closes.
            t.ShowDialog();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Tipo 1 shows the report on screen, and the empty path is not used.
            CriaRelatorio(1, "");
        }

        private void btnPDF_Click(object sender, EventArgs e)
        {
            // Tipo 2 asks for a folder and builds the file name itself.
            CriaRelatorio(2, "");
        }
       
        //nas ocs mostrando somente uma linha teto 1
        public void CriaRelatorio(int tipo, string caminho)
        {
            // A new report object is built on every call, so no parameter values carry over from
            // an earlier print.
            Op_08_02 op = new Op_08_02();

            // The codigo column's length limit is raised before ToTable copies the schema into the
            // table given to the report.
            dtOrdemItem.Columns["codigo"].MaxLength = 2200;

            DataView myDataView = dtOrdemItem.DefaultView;

            myDataView.RowFilter = "teto in (1)";

            // ToTable takes a snapshot, so the report's main table holds only the rows that
            // matched the teto 1 filter at this moment.
            op.Database.Tables[0].SetDataSource(myDataView.ToTable());

            // The same DefaultView is filtered again, this time to pick out component rows instead
            // of the printed lines.
            myDataView.RowFilter = "teto in (2) and decimaisq = 4";
            StringBuilder descComponentes = new StringBuilder();
            for (int I = 0; I < myDataView.ToTable().Rows.Count; I++)
            {
                // Product names are joined with spaces, and the result is trimmed. For example,
                // "A" and "B" become "A B".
                descComponentes.Append(myDataView.ToTable().Rows[I]["produto"]?.ToString() + " ");
            }

            op.DataDefinition.ParameterFields["descComponente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(descComponentes.ToString().Trim()));
            op.DataDefinition.ParameterFields["texto_pedido"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtObsOp.Text));
            op.DataDefinition.ParameterFields["encarregado"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtCliente.Text));
            op.DataDefinition.ParameterFields["pedido"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtNumero.Text));
            op.DataDefinition.ParameterFields["dtEntrega"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtEntrega.Value.Date));
            op.DataDefinition.ParameterFields["dtEmissao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtEmissao.Value.Date));
            // Total is always sent as 0, and pedido_original is always empty.
            op.DataDefinition.ParameterFields["total"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(0));
            op.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Mestre.Properties.Settings.Default.SettingUsuario));
            op.DataDefinition.ParameterFields["pedido_original"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(""));
            op.DataDefinition.ParameterFields["casas_quantidade"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(casas_quantidade));

            op.DataDefinition.ParameterFields["peso_liquido"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtPesoLiquido.Text.Trim()));
            op.DataDefinition.ParameterFields["peso_bruto"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtPesoBruto.Text.Trim()));

            op.DataDefinition.ParameterFields["pedido_cliente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtNPedido.Text));
            // An empty OC is replaced by "0" in the text box itself, so the user sees the change
            // after printing.
            txtOC.Text = string.IsNullOrEmpty(txtOC.Text) ? "0" : txtOC.Text;
            op.DataDefinition.ParameterFields["oc"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtOC.Text));
            op.DataDefinition.ParameterFields["venda_ma"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtVendaMA.Text));
            op.DataDefinition.ParameterFields["cliente_qtde"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtClienteQtde.Text.Trim()));
            op.DataDefinition.ParameterFields["operador"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(lblNomeOperador.Text));

            List<int> pedidos = new List<int>();
            for (int y = 0; y < dtPedidos.Rows.Count; y++)
            {
                // Each linked order number is converted to an int. A null value here would throw
                // before the report opens, because no try covers this loop.
                pedidos.Add(Convert.ToInt32(dtPedidos.Rows[y]["pedido"]));
            }

            string notas_PALLET_PACOTE = "";
            // With both boxes checked, unidade becomes "PACOTE/PALLET". With neither checked, it
            // stays empty.
            if (chPallet.Checked && chPacote.Checked)
            {
                notas_PALLET_PACOTE = "PACOTE/PALLET";
            }
            else if (chPacote.Checked)
                notas_PALLET_PACOTE = "PACOTE";
            else if (chPallet.Checked)
                notas_PALLET_PACOTE = "PALLET";
            else if(!chPallet.Checked && !chPacote.Checked)
                notas_PALLET_PACOTE = "";
            op.DataDefinition.ParameterFields["unidade"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(notas_PALLET_PACOTE));

            //MEIO DE TRANSPORTE
            string notas_transporte = "";
            // Only TRANSPORTADORA uses the free-text carrier name. M.A. and CLIENTE print the
            // combo text, and any other value leaves transp empty.
            if (cbTransporte.Text == "TRANSPORTADORA")
            {
                notas_transporte = txtTransporte.Text;
            }
            else if (cbTransporte.Text == "M.A.")
            {
                notas_transporte = cbTransporte.Text;
            }
            else if (cbTransporte.Text == "CLIENTE")
            {
                notas_transporte = cbTransporte.Text;
            }
            op.DataDefinition.ParameterFields["transp"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(notas_transporte));

            // For example, orders 10 and 12 are printed as "10, 12".
            op.DataDefinition.ParameterFields["pedidos"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(String.Join(", ", pedidos))); ;
                       
            if (tipo == 1)
            {
                relatorios_crystal.AbreTela(op);
            }
            else
            {
                if (tipo == 2)
                {
                    // The file name is built as the chosen folder plus "Ordem <number>.pdf".
                    // Cancelling the dialog clears the path.
                    FolderBrowserDialog fbd = new FolderBrowserDialog();
                    if (fbd.ShowDialog() == DialogResult.OK)
                        caminho_pdf_criado = fbd.SelectedPath + "\\" + "Ordem " + txtNumero.Text + ".pdf"; 
                    else
                        caminho_pdf_criado = "";
                }
                else if (tipo == 3)
                    caminho_pdf_criado = caminho;
                    // An empty path, such as after a cancelled folder dialog, skips the export
                    // without any message.
                    if (!string.IsNullOrEmpty(caminho_pdf_criado))
                    {
                        try
                        {
                            CrystalDecisions.Shared.ExportOptions CrExportOptions;
                            CrystalDecisions.Shared.DiskFileDestinationOptions CrDiskFileDestinationOptions = new CrystalDecisions.Shared.DiskFileDestinationOptions();
                            CrystalDecisions.Shared.PdfRtfWordFormatOptions rtfWordFormatOpts = new CrystalDecisions.Shared.PdfRtfWordFormatOptions();

                            CrDiskFileDestinationOptions.DiskFileName = caminho_pdf_criado;
                            // The report's own ExportOptions object is changed in place, so the
                            // settings below apply to op.Export().
                            CrExportOptions = op.ExportOptions;
                            {
                                CrExportOptions.ExportDestinationType = CrystalDecisions.Shared.ExportDestinationType.DiskFile;
                                CrExportOptions.ExportFormatType = CrystalDecisions.Shared.ExportFormatType.PortableDocFormat;
                                CrExportOptions.DestinationOptions = CrDiskFileDestinationOptions;
                                CrExportOptions.FormatOptions = rtfWordFormatOpts;
                            }
                            op.Export();

                            // The report is disposed only after a successful export. The preview
                            // branch does not dispose it here.
                            op.Dispose();

                            // Only the interactive PDF option offers to open the file. Tipo 3
                            // exports silently to the path given by the caller.
                            if (tipo == 2)
                            {
                                if (DialogResult.Yes == MessageBox.Show("Arquivo gerado com sucesso! Deseja visualizá-lo?",
                                        "Criar PDF", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                                {
                                    // The PDF opens in whatever program the system has associated
                                    // with the file type.
                                    System.Diagnostics.Process.Start(caminho_pdf_criado);
                                }
                            }
                        }
                        catch (System.IO.IOException ex)
                        {
                            // Input and output errors are only shown to the user, not logged.
                            MessageBox.Show(ex.Message, "Erro de entrada e saída!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "Erro!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // Other errors are also sent to relata_erros, together with the method
                            // name and stack trace.
                            sql_padrao_.relata_erros(this.Name, ex.Message, padrao.utilitarios.GetCurrentMethod(), ex.StackTrace);
                        }
                }
                    }
                
            
        }

        private void Op_08_00_FormClosing(object sender, FormClosingEventArgs e)
        {
            // ColocaRetiraUsoOP is only called when an order is loaded, and it always uses the
            // first row's record_id.
            if (dtOrdemProducao.Rows.Count > 0)
            {
                ColocaRetiraUsoOP(Convert.ToInt32(dtOrdemProducao.Rows[0]["record_id"]), false);
            }
        }

        private void txtNumero_TextChanged(object sender, EventArgs e)
        {
            // Next and previous navigation are enabled only while the number field holds something
            // other than blanks.
            btnAvancarO.Enabled = !string.IsNullOrEmpty(txtNumero.Text.Trim());
            btnVoltarO.Enabled = !string.IsNullOrEmpty(txtNumero.Text.Trim());
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, never from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
