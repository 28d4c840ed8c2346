using System;

namespace padrao
{
    partial class Ge_04_00 : Meus_Controles.Form_pai2
    {
        #region codigo_automatico_evento_construtor -> não exclua essa região

        public void txtCep_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Fechar == false)
            {
                if (txtCep.Text.Length > 0)
                {
                    if (int.Parse(txtCep.Text) != CEP)
                    {
                        if (txtCep.Text.Trim().Length == 8 || Mestre.Properties.Settings.Default.SettingCnpj == "11222333000181")
                        {
                            pnEnderecoPrincipal.Enabled = true;

                            try
                            {
                                padrao.WsCep.CEPService cs = new padrao.WsCep.CEPService();
                                System.Net.WebProxy create = new System.Net.WebProxy();
                                create.Credentials = new System.Net.NetworkCredential();
                                cs.Proxy = create;
                                string result = cs.obterLogradouroAuth(txtCep.Text, "<CEP_SERVICE_USER>", "<CEP_SERVICE_PASSWORD>");
                                if ((!result.Contains("não encontrado")) || (result.Contains("não está no formato")))
                                {
                                    string[] resultado = result.Split(',');
                                    txtEndereco.Text = resultado[0].Trim().ToUpper().Length > 80 ? resultado[0].Trim().ToUpper().Substring(0, 80) : resultado[0].Trim().ToUpper();
                                    txtBairro.Text = resultado[1].Trim().ToUpper().Length > 50 ? resultado[1].Trim().ToUpper().Substring(0, 50) : resultado[1].Trim().ToUpper();
                                    int codigouf = cbEstado.FindStringExact(resultado[3].Trim().ToUpper());
                                    cbEstado.SelectedIndex = codigouf;
                                    cbCidade.Items.Clear();
                                    cbCidade.Items.Add(utilitarios.RemoverAcentos(resultado[2].Trim().ToUpper()));
                                    cbCidade.SelectedIndex = 0;
                                }
                                else
                                {
                                    var website = (System.Configuration.ConfigurationManager.AppSettings["servico_viacep"] ?? "http://localhost/viacep/ws/") + txtCep.Text.Replace("-", "").Trim() + "/json/";
                                    try
                                    {
                                        var requestWebsite = System.Net.WebRequest.Create(website);
                                        var respTest = requestWebsite.GetResponse();
                                        System.IO.Stream receiveStream = respTest.GetResponseStream();
                                        System.IO.StreamReader readStream = new System.IO.StreamReader(receiveStream);
                                        string jsonDadosTest = readStream.ReadToEnd();
                                        dynamic dadosTest = Newtonsoft.Json.JsonConvert.DeserializeObject(jsonDadosTest);
                                        txtEndereco.Text = dadosTest["logradouro"];
                                        txtBairro.Text = dadosTest["bairro"];
                                        txtComplemento.Text = dadosTest["complemento"];

                                        int codigouf = cbEstado.FindStringExact(Convert.ToString(dadosTest["uf"]).ToUpper());
                                        cbEstado.SelectedIndex = codigouf;

                                        string cidade = Convert.ToString(dadosTest["localidade"]);
                                        cbCidade.Items.Clear();
                                        cbCidade.Items.Add(utilitarios.RemoverAcentos(cidade.ToUpper()));
                                        cbCidade.SelectedIndex = 0;
                                    }
                                    catch (Exception ex)
                                    {

                                    }
                                }

                            }
                            catch
                            {
                                var website = (System.Configuration.ConfigurationManager.AppSettings["servico_viacep"] ?? "http://localhost/viacep/ws/") + txtCep.Text.Replace("-", "").Trim() + "/json/";
                                try
                                {
                                    var requestWebsite = System.Net.WebRequest.Create(website);
                                    var respTest = requestWebsite.GetResponse();
                                    System.IO.Stream receiveStream = respTest.GetResponseStream();
                                    System.IO.StreamReader readStream = new System.IO.StreamReader(receiveStream);
                                    string jsonDadosTest = readStream.ReadToEnd();
                                    dynamic dadosTest = Newtonsoft.Json.JsonConvert.DeserializeObject(jsonDadosTest);
                                    txtEndereco.Text = dadosTest["logradouro"];
                                    txtBairro.Text = dadosTest["bairro"];
                                    txtComplemento.Text = dadosTest["complemento"];

                                    int codigouf = cbEstado.FindStringExact(Convert.ToString(dadosTest["uf"]).ToUpper());
                                    cbEstado.SelectedIndex = codigouf;

                                    string cidade = Convert.ToString(dadosTest["localidade"]);
                                    cbCidade.Items.Clear();
                                    cbCidade.Items.Add(utilitarios.RemoverAcentos(cidade.ToUpper()));
                                    cbCidade.SelectedIndex = 0;
                                }
                                catch (Exception ex)
                                {

                                }
                            }
                            if (string.IsNullOrEmpty(txtEndereco.Text))
                            {
                                cbCidade.Items.Clear();
                                System.Windows.Forms.MessageBox.Show("CEP não localizado !!!", "ATENÇÃO !!!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

                            }
                            txtEndereco.Focus();
                            tbrMapa.Enabled = true;
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Nº de dígitos do CEP inválido !!!\nFavor preencher com 8 dígitos !!!", "ATENÇÃO !!!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            e.Cancel = true;
                        }
                    }
                }
            }
        }
        #endregion
    }
}
