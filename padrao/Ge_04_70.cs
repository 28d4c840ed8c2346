/*
 * Collects a batch of people, each with a CNPJ/CPF, name, CRC and a link type taken from
 * dtVinculo, and saves each one through the single Ge_04_00 registration form. The rows live in
 * dtClientes, which is bound to the grid through bsClientes. Inserir adds blank rows, the grid's
 * image column deletes a row, and the combo rewrites the link type of every live row. Saving first
 * validates all rows and then asks for confirmation. For each row it then clears Ge_04_00, fills
 * its fields, copies in the shared contacts and addresses, and calls SalvarDados.
 */
using System;
using Meus_Controles;
using System.Data;
using System.Windows.Forms;

namespace padrao
{
    public partial class Ge_04_70 : Form_pai3
    {
        /// <summary>
        /// Contact and address rows that are applied to every client saved below. They start empty
        /// and are only read here, so whatever fills them does so from outside this class.
        /// </summary>
        public DataTable dtDiversosEnderecos = new DataTable();
        public DataTable dtDiversosContatos = new DataTable();

        public Ge_04_70()
        {
            InitializeComponent();
        }

        private void btnInserirImagem_Click(object sender, EventArgs e)
        {
            // A new row has record_id 0 and empty cnpj and nome, so the save check rejects it
            // until it is edited. Its vinculo takes the value currently selected in the combo.
            DataRow nova_linha = dtClientes.NewRow();
            nova_linha["record_id"] = 0;
            nova_linha["cnpj"] = "";
            nova_linha["nome"] = "";
            nova_linha["vinculo"] = cbVinculo.SelectedValue;
            dtClientes.Rows.Add(nova_linha);
        }

        private void tbrSalvarClientes_Click(object sender, EventArgs e)
        {
            if (dtClientes.Rows.Count == 0)
            {
                MessageBox.Show("Nenhum cliente selecionado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            try
            {
                // The validation pass covers every row before anything is saved, so one bad row
                // stops the whole batch. The catch shows the message of the first failure. Deleted
                // or detached rows are skipped because reading their fields would throw.
                for (int i = 0; i < dtClientes.Rows.Count; i++)
                {

                    if (dtClientes.Rows[i].RowState == DataRowState.Deleted || dtClientes.Rows[i].RowState == DataRowState.Detached)
                        continue;
                    // The length is checked without trimming and must be exactly 11 or 14. For
                    // example, "123" fails here. A 14-character value gets no further check in
                    // this method.
                    if ((dtClientes.Rows[i]["cnpj"].ToString().Length != 11) &&
                         (dtClientes.Rows[i]["cnpj"].ToString().Length != 14))
                        throw new Exception(dtClientes.Rows[i]["cnpj"].ToString() + " - " +
                                             dtClientes.Rows[i]["nome"].ToString() + " inválido!");

                    if (string.IsNullOrEmpty(dtClientes.Rows[i]["nome"].ToString().Trim()))
                        throw new Exception("O nome não pode ficar vazio.");

                    // Only 11-character values go through utilitarios.ValidaCPF.
                    if (dtClientes.Rows[i]["cnpj"].ToString().Trim().Length == 11)
                    {
                        if (!utilitarios.ValidaCPF(dtClientes.Rows[i]["cnpj"].ToString()))
                            throw new Exception("O CPF/CNPJ " + dtClientes.Rows[i]["cnpj"].ToString() + " - " +
                                                 dtClientes.Rows[i]["nome"].ToString() + " inválido!");
                    }
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // Answering No skips every save, but the form still closes below. A validation failure
            // returns earlier and leaves the form open.
            if (DialogResult.Yes == MessageBox.Show("Deseja cadastrar os clientes?", "Atenção!",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                for (int i = 0; i < dtClientes.Rows.Count; i++)
                {
                    if (dtClientes.Rows[i].RowState == DataRowState.Deleted || dtClientes.Rows[i].RowState == DataRowState.Detached)
                        continue;

                    // The same Ge_04_00 instance is reused for every client. It is cleared and
                    // flagged as not registered before this row's values are written.
                    Ge_04_00.ge_04_00.LimparCampos();
                    Ge_04_00.ge_04_00.possui_cadastro = false;
                    Ge_04_00.ge_04_00.txtCgcCic.Text = dtClientes.Rows[i]["cnpj"].ToString();
                    Ge_04_00.ge_04_00.txtNome.Text = dtClientes.Rows[i]["nome"].ToString();
                    Ge_04_00.ge_04_00.cbVinculo.SelectedValue = dtClientes.Rows[i]["vinculo"];
                    Ge_04_00.ge_04_00.txtCRC.Text = dtClientes.Rows[i]["crc"].ToString();

                    for (int ii = 0; ii < dtDiversosContatos.Rows.Count; ii++)
                    {
                        // Contacts whose local is "1" fill the main fields: tipo 1 goes to the
                        // phone field and tipo 3 to the e-mail field, each with its record_id
                        // stored in Tag. If several rows match, the last one wins. The (int) cast
                        // requires tipo to be stored as an int.
                        if (dtDiversosContatos.Rows[ii]["local"].ToString() == "1")
                        {
                            if ((int)dtDiversosContatos.Rows[ii]["tipo"] == 1)
                            {
                                Ge_04_00.ge_04_00.txtFone.Text = dtDiversosContatos.Rows[ii]["descricao"].ToString();
                                Ge_04_00.ge_04_00.txtFone.Tag = dtDiversosContatos.Rows[ii]["record_id"].ToString();
                            }

                            if ((int)dtDiversosContatos.Rows[ii]["tipo"] == 3)
                            {
                                Ge_04_00.ge_04_00.txtEmail.Text = dtDiversosContatos.Rows[ii]["descricao"].ToString();
                                Ge_04_00.ge_04_00.txtEmail.Tag = dtDiversosContatos.Rows[ii]["record_id"].ToString();
                            }
                        }

                    }

                    // All other contacts are merged into dtContatosLista, and this merge happens
                    // again for each client.
                    DataView dv = new DataView(dtDiversosContatos);
                    dv.RowFilter = "local <> 1";
                    Ge_04_00.ge_04_00.dtContatosLista.Merge(dv.ToTable());

                    if (dtDiversosEnderecos.Rows.Count > 0 )
                    {
                        Ge_04_00.ge_04_00.cbCidade.Items.Clear();

                        DataView dv2 = new DataView(dtDiversosEnderecos);

                        // Only the endereco of row 0 decides whether the main address is loaded.
                        // The main address is the first row with tipo_endereco 1, and its city
                        // becomes the only item in cbCidade.
                        if (!string.IsNullOrEmpty(dtDiversosEnderecos.Rows[0]["endereco"].ToString()))
                        {
                            dv2.RowFilter = "tipo_endereco = 1";
                            if (dv2.ToTable().Rows.Count > 0)
                            {
                                Ge_04_00.ge_04_00.cbCidade.Items.Add(dv2.ToTable().Rows[0]["cidade"].ToString());
                                Ge_04_00.ge_04_00.cbCidade.SelectedIndex = 0;
                                Ge_04_00.ge_04_00.cbPais.Text = dv2.ToTable().Rows[0]["pais"].ToString();
                                Ge_04_00.ge_04_00.cbEstado.SelectedValue = dv2.ToTable().Rows[0]["estado"].ToString();
                                Ge_04_00.ge_04_00.txtCep.Text = dv2.ToTable().Rows[0]["cep"].ToString();
                                Ge_04_00.ge_04_00.txtEndereco.Text = dv2.ToTable().Rows[0]["endereco"].ToString();
                                Ge_04_00.ge_04_00.txtNumero.Text = dv2.ToTable().Rows[0]["numero_imovel"].ToString();
                                Ge_04_00.ge_04_00.txtComplemento.Text = dv2.ToTable().Rows[0]["complemento"].ToString();
                                Ge_04_00.ge_04_00.txtBairro.Text = dv2.ToTable().Rows[0]["bairro"].ToString();
                            }
                        }


                        // Every address except the main one becomes a new row with a negative
                        // record_id: ii 0 gives -1 and ii 1 gives -2. The numbering restarts for
                        // each client. dv2.ToTable() builds a new table on every call in this
                        // loop.
                        dv2.RowFilter = "tipo_endereco <> 1";
                        for (int ii = 0; ii < dv2.ToTable().Rows.Count; ii++)
                        {
                            DataRow nova_linha_ende = Ge_04_00.ge_04_00.dtEnderecosLista.NewRow();
                            nova_linha_ende["record_id"] = (ii+1)*-1;
                            nova_linha_ende["tipo_endereco"] = dv2.ToTable().Rows[ii]["tipo_endereco"];
                            nova_linha_ende["cep"] = dv2.ToTable().Rows[ii]["cep"];
                            nova_linha_ende["endereco"] = dv2.ToTable().Rows[ii]["endereco"];
                            nova_linha_ende["numero_imovel"] = dv2.ToTable().Rows[ii]["numero_imovel"];
                            nova_linha_ende["bairro"] = dv2.ToTable().Rows[ii]["bairro"];
                            nova_linha_ende["cidade"] = dv2.ToTable().Rows[ii]["cidade"];
                            nova_linha_ende["estado"] = dv2.ToTable().Rows[ii]["estado"];
                            nova_linha_ende["pais"] = dv2.ToTable().Rows[ii]["pais"];
                            nova_linha_ende["complemento"] = dv2.ToTable().Rows[ii]["complemento"];
                            nova_linha_ende["item"] = dv2.ToTable().Rows[ii]["item"];
                            Ge_04_00.ge_04_00.dtEnderecosLista.Rows.Add(nova_linha_ende);
                        }
                    }

                    // All field groups are enabled before SalvarDados runs, and once more after
                    // the last client.
                    Ge_04_00.ge_04_00.AtivaDesativaTudo(true, true, true, true, true, true, true, true);
                    Ge_04_00.ge_04_00.SalvarDados();
                }
                Ge_04_00.ge_04_00.AtivaDesativaTudo(true, true, true, true, true, true, true, true);
            }

            Close();
        }

        private void gridContatos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is a header click and is ignored. The row deleted is whatever
            // bsClientes holds as Current after the click.
            if (e.RowIndex >= 0 && e.ColumnIndex == colExcluirContato.Index)
            {
                ((DataRowView)this.bsClientes.Current).Delete();
            }


        }

        private void cbVinculo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the combo overwrites vinculo on every live row, replacing any per-row
            // choice made in the grid's Vínculo column.
            for (int i = 0; i < dtClientes.Rows.Count; i++)
            {
                if (dtClientes.Rows[i].RowState == DataRowState.Deleted || dtClientes.Rows[i].RowState == DataRowState.Detached)
                    continue;
                dtClientes.Rows[i]["vinculo"] = cbVinculo.SelectedValue;
            }
        }

        private void Ge_04_70_Shown(object sender, EventArgs e)
        {
            // Item 1 is the default link type. If this changes the selection, the handler above
            // also applies it to any rows that already exist.
            cbVinculo.SelectedValue = 1; 
        }
    }
}
