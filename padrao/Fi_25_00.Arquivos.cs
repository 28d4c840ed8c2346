/*
 * Part of a form that lets the user pick input and output folders, zips a temp subfolder of one of
 * them, and then removes that subfolder. compactar sets the shared dirpath_ from the saida flag
 * and hands it to compactando. deleta_arquivos deletes that same path, so it only acts after
 * compactar has set it. The remaining handlers recolour toggles when their state changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Meus_Controles;
using Ionic.Zip;

namespace padrao
{
    public partial class Fi_25_00 : Form_pai2
    {
        private void btn_path_saida_Click(object sender, EventArgs e){
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK) txt_path_saida.Text = folderBrowserDialog1.SelectedPath;
        }
        private void btn_path_entrada_Click(object sender, EventArgs e){
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK) txt_path_entrada.Text = folderBrowserDialog1.SelectedPath;
        }
        public void compactar() {
            // The temp folder sits under the output path when saida is true, otherwise under the
            // input path; for example, C:\dados gives C:\dados\temp.
            if (saida) dirpath_ = txt_path_saida.Text+"\\temp";
            else dirpath_= txt_path_entrada.Text + "\\temp";

            DirectoryInfo dir = new DirectoryInfo(dirpath_);
            // The file itself is not passed on; the loop only gates the call, so a folder with no
            // .xml file produces no zip.
            foreach (FileInfo fi in dir.GetFiles("*.xml"))
            {
                compactando(dirpath_, path_nomeArquivo);
            }
        }
        private void compactando(string dirPath,  string nome_arquivo) {
            try{
                using (ZipFile zip = new ZipFile())
                {
                    zip.AddDirectory(dirPath); // recursive
                    zip.Save(nome_arquivo + ".zip");
                }
            }catch (Exception er){
                // The error is shown with the full exception text and is not rethrown, so
                // compactar carries on.
                MessageBox.Show("Problemas ao compactar arquivos: \n\n" + er);
            }
        }
        private void deleta_arquivos(){
            try{
                // Any failure is swallowed, so a folder that cannot be deleted stays without
                // notice.
                if (Directory.Exists(dirpath_))
                    Directory.Delete(dirpath_, true);
            } catch { }
        }
        private void pictureBox_helpControles_Click(object sender, EventArgs e){

        }
        /// <summary>
        /// A checked box turns Maroon and an unchecked one turns RoyalBlue.
        /// </summary>
        private void checkBox_todas_CheckedChanged(object sender, EventArgs e){
            ((CheckBox)sender).ForeColor = ((CheckBox)sender).Checked ? Color.Maroon : Color.RoyalBlue;
        }
        private void radioButton_saida_1a_CheckedChanged(object sender, EventArgs e){
            ((RadioButton)sender).ForeColor = ((RadioButton)sender).Checked ? Color.Maroon : Color.RoyalBlue;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
