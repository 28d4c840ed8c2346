namespace nota
{
    using Meus_Controles;
    using Mestre;
    using Mestre.classes;
    using Mestre.Properties;
    using financeiro;
    using System;
    using System.Data;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;

    public partial class Nt_06_00 : Form
    {
        // Methods

        public string CriarXML()
        {
            string tipo = "2";
            var sw = new StringWriter();
            string pasta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory.ToString(), "cte", "config");
            if (!Directory.Exists(pasta))
            {
                Directory.CreateDirectory(pasta);
            }
            var file = new FileStream(Path.Combine(pasta, Settings.Default.SettingCnpj + "-" + tipo + ".xml"), FileMode.Create);
            XmlTextWriter tmr = new XmlTextWriter(file, Encoding.UTF8);

            var stream = new MemoryStream();
            var writer = new XmlTextWriter(sw);
            tmr = writer;
            writer.WriteStartDocument();
            writer.WriteStartElement("configuracoes");
            writer.WriteStartElement("parametros");
            writer.WriteElementString("nat_op", this.txtFaturaBens.Text.Trim());
            writer.WriteElementString("info", this.txtInformacoesComp.Text.Trim());
            writer.WriteElementString("mostra_vendedor", this.ckMostrarVendedor.Checked.ToString());
            writer.WriteEndElement();
            writer.WriteEndElement();
            tmr = writer;
            tmr.Flush();
            tmr.Close();
            writer.Flush();
            writer.Close();
            string xml = sw.ToString();
            sw.Close();
            sw.Dispose();
            stream.Close();
            stream.Dispose();
            try
            {
                file.Close();
                file.Dispose();
                writer.Dispose();
                tmr.Dispose();
            }
            catch { 
            }
            return xml;
        }

        public void CarregarConfiguracoes()
        {
            var sql = new comandos_sql();
            var tbDados = new DataTable();
            tbDados.Merge(sql.RetornaDataSet(("SELECT descricao FROM nota_calculos WHERE tipo_nota = 15 AND numero = 0 AND empresa_id = " + this.Empresa.ToString()) + " order by numero").Tables[0], true, MissingSchemaAction.Add);
            if (tbDados.Rows.Count > 0)
            {
                var outerSet = new DataSet();
                var reader = new XmlTextReader(new StringReader(tbDados.Rows[0]["descricao"].ToString().Trim()));
                reader.XmlResolver = null;
                outerSet.ReadXml(reader);
                try
                {
                    if (outerSet.Tables["parametros"].Rows.Count > 0)
                    {
                        this.txtFaturaBens.Text = outerSet.Tables["parametros"].Rows[0]["nat_op"].ToString();
                        this.txtInformacoesComp.Text = outerSet.Tables["parametros"].Rows[0]["info"].ToString();
                        ckMostrarVendedor.Checked = Convert.ToBoolean(outerSet.Tables["parametros"].Rows[0]["mostra_vendedor"].ToString());
                    }
                }
                catch
                {
                }
            }
            else
            {
                this.tabMae.SelectedTab = this.tabConfig;
                this.tabMae.TabPages.Remove(this.tabNF);
                this.tabMae.Refresh();
            }
        }

        private void tbrEstornarNF_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("Deseja realmente estornar esta Nota Fatura?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.caixa_id = Convert.ToInt32(dtPedido.Rows[0]["id_caixa"]);
                estorno estorno = new estorno("Nt_06_00", this.txtNF.Text, 20, this.Empresa, this.caixa_id);
            }
        }

        public void EstornoConcluido()
        {
            this.txtPesqNF.Text = numero_nf.ToString();
            txtPesqPedido_PreviewKeyDown(this.txtPesqNF, new PreviewKeyDownEventArgs(Keys.Return));
            this.tabMae.SelectedTab = this.tabNF;
        }

        private void btnLocPedido_Click(object sender, EventArgs e)
        {
            Ge_18_00 pedido = new Ge_18_00(this.Name, "pedido");
            pedido.ShowDialog();
            SendKeys.Send("{TAB}");
        }

        private void cbVendedores_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtNumeroVendedor.Text = cbVendedores.SelectedValue.ToString();
        }

        private void txtNumeroVendedor_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                int numeroDigitado;
                var encontrados = int.TryParse(txtNumeroVendedor.Text, out numeroDigitado) ? dtVendedores.Select("numero = " + numeroDigitado.ToString()) : new DataRow[0];
                if (encontrados.Length > 0)
                {
                    cbVendedores.Text = encontrados[0]["Nome"].ToString();
                    cbVendedores.SelectedValue = encontrados[0]["numero"].ToString();
                }
                else
                {
                    encontrados = dtVendedores.Select("numero = " + nro_vendedorPadrao.ToString());
                    if (encontrados.Length > 0)
                    {
                        cbVendedores.Text = encontrados[0]["Nome"].ToString();
                        cbVendedores.SelectedValue = encontrados[0]["numero"].ToString();
                        txtNumeroVendedor.Text = encontrados[0]["numero"].ToString();
                    }
                    MessageBox.Show("Número de vendedor não entrado! Foi selecionado o vendedor padrão!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void btnVendedor_Click(object sender, EventArgs e)
        {
            var tela = new Fa_18_00(this.Name);
            tela.ShowDialog();
            if (txtNumeroVendedor.Text.Length > 0)
            {
                txtNumeroVendedor.Focus();
                txtNumeroVendedor.SelectAll();
                SendKeys.Send("{TAB}");
            }
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        private void ckMostrarVendedor_CheckedChanged(object sender, EventArgs e)
        {
            var chk = (CheckBox)sender;
            chk.ForeColor = chk.Checked ? System.Drawing.Color.Maroon : System.Drawing.Color.RoyalBlue;
        }

        private void tabPedido_Selected(object sender, TabControlEventArgs e)
        {
            var cbTab = (FlatTabControl)sender;
            cbTab.TabPages[e.TabPageIndex].BackColor = System.Drawing.Color.White;
        }

        private void tabPedido_Deselected(object sender, TabControlEventArgs e)
        {
            if (e.TabPageIndex >= 0)
            {
                var cbTab = (FlatTabControl)sender;
                cbTab.TabPages[e.TabPageIndex].BackColor = System.Drawing.Color.Gainsboro;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
