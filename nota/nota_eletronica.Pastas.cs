/*
 * Makes sure the folders this class works with exist, and moves XML files out of the sent folder
 * into a deeper layout. VerificaPastas and OrganizarPastas both go through PastaExiste, which
 * creates a missing folder along with any missing parents. OrganizarPastas regroups each file by a
 * slice of its own name. Two static lists of codes are kept here as shared data.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace nota
{
    public partial class nota_eletronica
    {
        public void VerificaPastas()
        {
            PastaExiste(this.vPastaXMLEnvio);
            PastaExiste(this.vPastaXMLEnviados);
            PastaExiste(this.vPastaXMLRetorno);
            PastaExiste(this.vPastaXMLErro);
            // Unlike the field-based paths, this one and the last are fixed subfolders under the
            // application base directory.
            PastaExiste(AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_eletronica\\integradas");
            PastaExiste(this.vPastaXMLLotes);
            PastaExiste(AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_eletronica\\erros\\notas");
        }

        private void PastaExiste(String diretorio)
        {
            if (!System.IO.Directory.Exists(diretorio))
                System.IO.Directory.CreateDirectory(diretorio);
        }

        private void OrganizarPastas()
        {
            string caminho = AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_eletronica\\enviados";
            string vcnpj = Mestre.Properties.Settings.Default.SettingCnpj;
            List<string> lista = new List<string>();
            
            try
            {
                foreach (var item in System.IO.Directory.GetDirectories(caminho))
                {
                    foreach (var item1 in System.IO.Directory.GetFiles(item))
                    {
                        string nomePasta = new System.IO.DirectoryInfo(System.IO.Path.GetDirectoryName(item1)).Name;

                        // nomePasta is the name of the subfolder being scanned. GetFiles is not
                        // recursive, so only files sitting directly in a six-character subfolder
                        // are moved.
                        if (nomePasta.Length == 6)
                        {
                            if (System.IO.Path.GetExtension(item1) == ".xml")
                            {
                                // Characters 6 to 19 of the file name become the new folder, so
                                // ABCDEF12345678901234.xml gives 12345678901234. A name shorter
                                // than 20 characters throws here, and the outer catch then ends
                                // the whole pass.
                                string nome_pasta = System.IO.Path.GetFileName(item1).Substring(6, 14);
                                string novo_caminho = System.IO.Path.Combine(caminho, nome_pasta, (new System.IO.DirectoryInfo(System.IO.Path.GetDirectoryName(item1)).Name));

                                PastaExiste(novo_caminho);

                                System.IO.File.Copy(item1, System.IO.Path.Combine(novo_caminho, System.IO.Path.GetFileName(item1)), true);

                                // The original is deleted only once the copy is in place. A failed
                                // delete is ignored, which leaves the file in both spots to be
                                // copied again on the next run.
                                if (System.IO.File.Exists(System.IO.Path.Combine(novo_caminho, System.IO.Path.GetFileName(item1))))
                                    try
                                    {
                                        System.IO.File.Delete(item1);
                                    }
                                    catch { }
                            }
                        }


                    }
                }
            }
            catch (Exception)
            { }
            

        }

        /// <summary>
        /// These are shared by all instances, and no code appears in both lists.
        /// </summary>
        public static List<string> estados_amb_nacional = new List<string>() { "12", "27", "16", "53", "32", "31", "25", "33", "24", "14", "11", "43", "42", "28", "35", "17" };
        public static List<string> estados_amb_RS = new List<string>() { "13", "29", "23", "52", "21", "50", "51", "15", "26", "22", "41" };

        

    }


}
