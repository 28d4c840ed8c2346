/*
 * A form that drives a fiscal printer by exchanging text files in the folder C:\ACBrMonitor. Each
 * action deletes the old command file ENT.txt and reply file SAI.txt, writes one or more commands
 * to ENT.txt, then polls for SAI.txt through arquivo_retorno. Cancelling a coupon, the X reading
 * and the Z reduction run only after verifica_impressora gets a non-empty reply. The polling
 * blocks the UI thread, and errors reach the user only as message boxes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading; 
using System.IO;
using padrao;

namespace financeiro
{
    public class Ge_70_02 : Meus_Controles.Form_pai2
    {

        private Meus_Controles.Button_2 btnCancela;
        private Meus_Controles.Button_2 btnLeitura_x;
        /// <summary>
        /// Runs the Z reduction, behind two confirmations.
        /// </summary>
        private Meus_Controles.Button_2 button_22;
        private Meus_Controles.Button_2 btnAtivar;
        private System.ComponentModel.IContainer components = null;

        public Ge_70_02()
        {
            InitializeComponent();
        }

        private void btnCancela_Click(object sender, EventArgs e)
        {
            if (verifica_impressora())
            {
                cancela_cupom();
            }
        }


        /// <summary>
        /// Both old files are deleted first, so a reply left over from an earlier command is not
        /// taken as this one's. Returns true only when a non-empty reply with no "ERRO:" line
        /// arrives.
        /// </summary>
        private bool cancela_cupom()
        {

            delete_arquivo_entrada();
            delete_arquivo_retorno();

            TextWriter writer = new StreamWriter("C:\\ACBrMonitor\\\\ENT.txt");
            writer.WriteLine("ECF.CancelaCupom");
            writer.Close();


            string arquivo = arquivo_retorno(1000);
            if( string.IsNullOrEmpty( arquivo )) return false;
            else return true;
        }


        /// <summary>
        /// Sleeps timer milliseconds before each of up to 99 checks, so 1000 waits up to about 99
        /// seconds and 2000 up to about 198. Returns the reply text, with accents removed and each
        /// line ending in a newline. Returns null on an error line. On timeout it returns an empty
        /// string, which callers also treat as failure through IsNullOrEmpty.
        /// </summary>
        private string arquivo_retorno(int timer)
        {
            string retorno = null;
            bool erro = false;
            string erroMsg = "";

            for (int i = 0; i < 99; i++)
            {
                Thread.Sleep(timer);

                if (File.Exists("C:\\ACBrMonitor\\\\SAI.txt"))
                {
                    StreamReader sr = File.OpenText("C:\\ACBrMonitor\\\\SAI.txt");
                    erroMsg = "";
                    while (!sr.EndOfStream)
                    {
                        erroMsg += utilitarios.RemoverAcentos( sr.ReadLine());
                        erroMsg += utilitarios.RemoverAcentos(System.Environment.NewLine);

                        // The test runs on all the text read so far, so once an error line is
                        // seen, erro stays true.
                        if (erroMsg.Contains("ERRO:"))
                        {
                            erro = true;
                        }
                    }
                    sr.Close();

                    // Only the first time the file is found is it read; the loop then ends.
                    break;
                }
                // i == 98 is the last pass, so the timeout message appears only after every check
                // has missed.
                if (i == 98) MessageBox.Show("Não foi possível localizar o arquivo retorno !!!", "Aviso !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
               
            }

            if (erro) MessageBox.Show("Problemas ao ler arquivo retorno !!!" + "\n\n[Motivo]\n" + erroMsg,"Aviso !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk ); 
            else   retorno = erroMsg;

            return retorno;  
        }


        private void delete_arquivo_retorno()
        {
            FileInfo myFile = new FileInfo("C:\\ACBrMonitor\\\\SAI.txt");
            if (myFile.Exists)
                myFile.Delete();
        }

        private void delete_arquivo_entrada()
        {
            FileInfo myFile = new FileInfo("C:\\ACBrMonitor\\\\ENT.txt");
            if (myFile.Exists)
                myFile.Delete();
        }

        

        /// <summary>
        /// If the folder is missing, it shows a message and returns false without writing anything.
        /// Otherwise it sends the activate and coupon-number commands in one file and waits at 2000
        /// ms steps.
        /// </summary>
        private bool verifica_impressora()
        {
            bool impressora_ligado = false;
            if (!Directory.Exists("C:\\ACBrMonitor")) MessageBox.Show("Caminho da impressão não foi localizado !!!" + "\n\n" + "Entre em contato com a Welnozo !!!", "Aviso !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
            else
            {
                delete_arquivo_entrada();
                delete_arquivo_retorno();

                TextWriter writer = new StreamWriter("C:\\ACBrMonitor\\\\ENT.txt");
                writer.WriteLine("ECF.Ativar");
                writer.WriteLine("ECF.NumCupom");
                writer.Close();

                if (!string.IsNullOrEmpty(arquivo_retorno(2000))) impressora_ligado = true;   


            }

            return impressora_ligado;

        }

        /// <summary>
        /// The X reading is sent only after the printer check passes. The reply is read, but only
        /// its message boxes affect the user.
        /// </summary>
        private void btnLeitura_x_Click(object sender, EventArgs e)
        {

            delete_arquivo_entrada();
            delete_arquivo_retorno();

            if (verifica_impressora())
            {
                TextWriter writer = new StreamWriter("C:\\ACBrMonitor\\\\ENT.txt");
                writer.WriteLine("ECF.LeituraX");
                writer.Close();

                string arquivo = arquivo_retorno(1000);

            }

        }

        private void button_22_Click(object sender, EventArgs e)
        {

            if (DialogResult.Yes ==MessageBox.Show("A redução Z pode bloquear seu ECF até 12:00pm!"+"\n\n"+"Deseja continuar assim mesmo ?", "Atenção...", MessageBoxButtons.YesNo,MessageBoxIcon.Question))
            {
                if (DialogResult.Yes == MessageBox.Show("Tem Certeza ?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    delete_arquivo_entrada();
                    delete_arquivo_retorno();

                    if (verifica_impressora())
                    {
                        TextWriter writer = new StreamWriter("C:\\ACBrMonitor\\\\ENT.txt");
                        // The command carries DateTime.Now in the current culture's default text
                        // format.
                        writer.WriteLine("ECF.ReducaoZ("+DateTime.Now.ToString()+")");
                        writer.Close();

                        string arquivo = arquivo_retorno(1000);

                    }
                    
                   
            
                }
            }
            
        }

        /// <summary>
        /// Sends only the activate command, without going through verifica_impressora, so the
        /// folder is not checked first.
        /// </summary>
        private void btnAtivar_Click(object sender, EventArgs e)
        {
            delete_arquivo_entrada();
            delete_arquivo_retorno();

            TextWriter writer = new StreamWriter("C:\\ACBrMonitor\\\\ENT.txt");
            writer.WriteLine("ECF.Ativar");
            writer.Close();


            string arquivo = arquivo_retorno(2000);
        }



        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ge_70_02));
            this.btnCancela = new Meus_Controles.Button_2();
            this.btnLeitura_x = new Meus_Controles.Button_2();
            this.button_22 = new Meus_Controles.Button_2();
            this.btnAtivar = new Meus_Controles.Button_2();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(302, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(140, 18);
            this.label_Controles.Text = "IMPRESSORA FISCAL";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Visible = false;
            // 
            // btnCancela
            // 
            this.btnCancela.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnCancela.BackColor = System.Drawing.Color.Transparent;
            this.btnCancela.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancela.ForeColor = System.Drawing.Color.Navy;
            this.btnCancela.Location = new System.Drawing.Point(12, 100);
            this.btnCancela.Name = "btnCancela";
            this.btnCancela.PressedButton = false;
            this.btnCancela.Size = new System.Drawing.Size(274, 25);
            this.btnCancela.TabIndex = 1;
            this.btnCancela.Text = "Cancelar último cupom emitido!";
            this.btnCancela.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancela.Click += new System.EventHandler(this.btnCancela_Click);
            // 
            // btnLeitura_x
            // 
            this.btnLeitura_x.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnLeitura_x.BackColor = System.Drawing.Color.Transparent;
            this.btnLeitura_x.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLeitura_x.ForeColor = System.Drawing.Color.Navy;
            this.btnLeitura_x.Location = new System.Drawing.Point(12, 141);
            this.btnLeitura_x.Name = "btnLeitura_x";
            this.btnLeitura_x.PressedButton = false;
            this.btnLeitura_x.Size = new System.Drawing.Size(274, 25);
            this.btnLeitura_x.TabIndex = 2;
            this.btnLeitura_x.Text = "Leitura X";
            this.btnLeitura_x.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLeitura_x.Click += new System.EventHandler(this.btnLeitura_x_Click);
            // 
            // button_22
            // 
            this.button_22.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.button_22.BackColor = System.Drawing.Color.Transparent;
            this.button_22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_22.ForeColor = System.Drawing.Color.Navy;
            this.button_22.Location = new System.Drawing.Point(12, 182);
            this.button_22.Name = "button_22";
            this.button_22.PressedButton = false;
            this.button_22.Size = new System.Drawing.Size(274, 25);
            this.button_22.TabIndex = 3;
            this.button_22.Text = "Redução Z";
            this.button_22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_22.Click += new System.EventHandler(this.button_22_Click);
            // 
            // btnAtivar
            // 
            this.btnAtivar.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnAtivar.BackColor = System.Drawing.Color.Transparent;
            this.btnAtivar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAtivar.ForeColor = System.Drawing.Color.Navy;
            this.btnAtivar.Location = new System.Drawing.Point(85, 63); 
            this.btnAtivar.Name = "btnAtivar";
            this.btnAtivar.PressedButton = false;
            this.btnAtivar.Size = new System.Drawing.Size(133, 25);
            this.btnAtivar.TabIndex = 4;
            this.btnAtivar.Text = "Ativar";
            this.btnAtivar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAtivar.Click += new System.EventHandler(this.btnAtivar_Click);
            // 
            // Ge_70_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(302, 232);
            this.Controls.Add(this.btnAtivar);
            this.Controls.Add(this.button_22);
            this.Controls.Add(this.btnLeitura_x);
            this.Controls.Add(this.btnCancela);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Ge_70_00";
            this.Controls.SetChildIndex(this.btnCancela, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.btnLeitura_x, 0);
            this.Controls.SetChildIndex(this.button_22, 0);
            this.Controls.SetChildIndex(this.btnAtivar, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
