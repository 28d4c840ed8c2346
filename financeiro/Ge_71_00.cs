/*
 * Gives each button on a small form one call to the fiscal printer driver: an X reading, a Z
 * reduction after confirmation, a cancel of the last receipt, and a cancel that also reverses the
 * receipt's order. For that last one, the handler reads the last receipt number and finds its
 * order through pedido and caixa_movimento. It then loads the order into the Ge_23_23.ge_23_00
 * screen and constructs estorno, which can reach CancelaCupom through the static ge_71_00.
 * IRetorno, CupomBematech and NumeroCupom are shared fields that every handler overwrites.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FiscalPrinterBematech;

namespace financeiro
{
    /// <summary>
    /// Fiscal printer screen that calls the Bematech driver directly; every driver call returns 1
    /// on success and any other code is passed to Analisa_iRetorno.
    /// </summary>
    public class Ge_71_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Set to this form just before the reversal is built, so that other code can reach this
        /// instance, for example to call CancelaCupom.
        /// </summary>
        public static  Ge_71_00 ge_71_00;
        /// <summary>
        /// Overwritten by both cancel handlers from the receipt number that the driver returns.
        /// </summary>
        private int NumeroCupom;
        private int IRetorno;
        /// <summary>
        /// Set in the constructor from the saved company setting, and used to filter the order
        /// lookup and passed to estorno.
        /// </summary>
        private int Empresa;


 
        /// <summary>
        /// Six spaces are allocated beforehand because the driver writes the receipt number into
        /// this string.
        /// </summary>
        string CupomBematech = new string(' ', 6);
        string Modo = new string(' ', 6);
        private GroupBox groupBox3;
        private Meus_Controles.Button_2 button_22;
        private GroupBox groupBox2;
        private Meus_Controles.Button_2 button_21;
        private GroupBox groupBox1;
        private Meus_Controles.Button_2 btnCancelaCupom;
        private bool parar = false;
        private Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();
        private dataset.dts1 dts1;
        private dataset.dts3 dts3;
        private dataset.dts4 dts4;
        private GroupBox groupBox4;
        private Meus_Controles.Button_2 btnCancela;
        private System.ComponentModel.IContainer components = null;

        public Ge_71_00()
        {
            InitializeComponent();
            Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        }

        /// <summary>
        /// Cancels the last receipt only when it has a linked order: the order is looked up by
        /// receipt number and company and then reversed through estorno.
        /// </summary>
        private void btnCancelaCupom_Click(object sender, EventArgs e)
        {
            // The driver fills CupomBematech through ref. Convert.ToInt32 then reads it as a
            // decimal number, so "000123" becomes 123.
            IRetorno = BemaFI32.Bematech_FI_NumeroCupom(ref CupomBematech);
            // The number is converted only when the printer gave it; else nothing is offered.
            if (IRetorno != 1)
            {
                BemaFI32.Analisa_iRetorno(IRetorno);
                return;
            } 
            NumeroCupom = Convert.ToInt32(CupomBematech);

            if (DialogResult.Yes == MessageBox.Show("Deseja cancelar o cupom de número " + NumeroCupom.ToString() + " ?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                // Cleared first so that Rows[0] refers to the order of this receipt and not to one
                // from an earlier click.
                dts4.pedido.Clear();

                // Only orders and cash movements with uso = 1 for this company match; the receipt
                // number comes from the driver as an integer.
                DataTable temp = sql_.RetornaDataSet(" SELECT DISTINCT    p.pedido, ca.cupom,ca.caixa_id  FROM           pedido p,caixa_movimento ca  WHERE        p.pedido = ca.pedido AND (ca.cupom = " + NumeroCupom.ToString() + ") AND (ca.empresa_id = " + Empresa.ToString() + ") AND (p.empresa_id = ca.empresa_id)  AND (p.uso = 1)  AND p.uso = ca.uso ").Tables[0];
                // Merge(DataTable) adds any column the target lacks, so caixa_id can be read from
                // Rows[0] later whether or not the typed pedido table declares it.
                dts4.pedido.Merge(temp);  

                // When the receipt matches several rows, only the first is loaded and reversed.
                if (dts4.pedido.Rows.Count > 0)
                {

                    // The order screen is loaded with the order so it reflects the reversal; any
                    // failure there, such as that screen not being open, is ignored and the
                    // reversal still goes ahead.
                    try
                    {
                        // The order screen's numbers are zeroed and PEDIDO and chamada_nota are
                        // set only around the Pesquisa_pedido(false) call, then both flags are
                        // cleared again.
                        Ge_23_23.ge_23_00.txtPedido.Text = dts4.pedido.Rows[0]["pedido"].ToString();
                        Ge_23_23.ge_23_00.PedidoNumero = 0;
                        Ge_23_23.ge_23_00.NotaNumero = 0;
                        Ge_23_23.ge_23_00.modelo_nota = 0;
                        Ge_23_23.ge_23_00.CupomNumero = 0;
                        Ge_23_23.ge_23_00.osNumero = 0;
                        Ge_23_23.ge_23_00.PEDIDO = true;
                        Ge_23_23.ge_23_00.chamada_nota = true;

                        Ge_23_23.ge_23_00.Pesquisa_pedido(false);

                        Ge_23_23.ge_23_00.txtPedido.Focus();

                        Ge_23_23.ge_23_00.chamada_nota = false;
                        Ge_23_23.ge_23_00.PEDIDO = false;
                    }
                    catch { }
                    ge_71_00 = this;
                    // The constructor is given the screen's name, the order number, the company
                    // and the cash id, and the object is not kept. The (int) casts require both
                    // columns to hold integers.
                    Mestre.classes.estorno cancelar_pedido =
                            new Mestre.classes.estorno("Ge_71_00", (int)dts4.pedido.Rows[0]["pedido"], Empresa, (int)dts4.pedido.Rows[0]["caixa_id"]);


                }
                else
                {
                    MessageBox.Show("O cupom de nº " + NumeroCupom.ToString() + " não tem um pedido ,portanto não sera possivel cancelá-lo !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                }
            }


        }


        /// <summary>
        /// Public so the reversal started from btnCancelaCupom_Click can cancel the receipt on the
        /// printer.
        /// </summary>
        public void CancelaCupom()
        {
            // Acts only on the printer and leaves the order alone. A failure is reported but not
            // returned to the caller.
            IRetorno = BemaFI32.Bematech_FI_CancelaCupom();
            if (IRetorno != 1)
            {
                BemaFI32.Analisa_iRetorno(IRetorno);
            }

        }

        private void button_21_Click(object sender, EventArgs e)
        {
            // Runs without confirmation, since nothing is changed.
            IRetorno = BemaFI32.Bematech_FI_LeituraX();
            if (IRetorno != 1)
            {
                BemaFI32.Analisa_iRetorno(IRetorno);
            }
        }

        private void button_22_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Tem certeza que deseja efetuar a redução Z ?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                // Empty strings are passed for both driver arguments.
                IRetorno = BemaFI32.Bematech_FI_ReducaoZ("", "");
                if (IRetorno != 1)
                {
                    BemaFI32.Analisa_iRetorno(IRetorno);
                }
            }
        }


        /// <summary>
        /// Cancels the last receipt on the printer without touching any order.
        /// </summary>
        private void btnCancela_Click(object sender, EventArgs e)
        {
            // The number is read only to show it in the confirmation. The driver's cancel always
            // acts on the printer's last receipt.
            IRetorno = BemaFI32.Bematech_FI_NumeroCupom(ref CupomBematech);
            if (IRetorno != 1)
            {
                BemaFI32.Analisa_iRetorno(IRetorno);
                return;
            }
            NumeroCupom = Convert.ToInt32(CupomBematech);

            if (DialogResult.Yes == MessageBox.Show("Deseja realmente cancelar o cupom " + NumeroCupom.ToString(), "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                IRetorno = BemaFI32.Bematech_FI_CancelaCupom();
                if (IRetorno != 1)
                {
                    BemaFI32.Analisa_iRetorno(IRetorno);
                }
            }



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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ge_71_00));
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button_22 = new Meus_Controles.Button_2();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button_21 = new Meus_Controles.Button_2();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnCancelaCupom = new Meus_Controles.Button_2();
            this.dts1 = new dataset.dts1();
            this.dts3 = new dataset.dts3();
            this.dts4 = new dataset.dts4();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnCancela = new Meus_Controles.Button_2();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(324, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(279, 1);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(216, 18);
            this.label_Controles.Text = "IMPRESSORA FISCAL BEMATECH";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(224, 10);
            this.checkBox_controles.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.button_22);
            this.groupBox3.Location = new System.Drawing.Point(67, 212);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(186, 56);
            this.groupBox3.TabIndex = 12;
            this.groupBox3.TabStop = false;
            // 
            // button_22
            // 
            this.button_22.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.button_22.BackColor = System.Drawing.Color.Transparent;
            this.button_22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_22.ForeColor = System.Drawing.Color.Navy;
            this.button_22.Location = new System.Drawing.Point(7, 16);
            this.button_22.Name = "button_22";
            this.button_22.PressedButton = false;
            this.button_22.Size = new System.Drawing.Size(173, 25);
            this.button_22.TabIndex = 3;
            this.button_22.Text = "Redução Z";
            this.button_22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_22.Click += new System.EventHandler(this.button_22_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.button_21);
            this.groupBox2.Location = new System.Drawing.Point(67, 150);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(186, 56);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            // 
            // button_21
            // 
            this.button_21.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.button_21.BackColor = System.Drawing.Color.Transparent;
            this.button_21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_21.ForeColor = System.Drawing.Color.Navy;
            this.button_21.Location = new System.Drawing.Point(7, 16);
            this.button_21.Name = "button_21";
            this.button_21.PressedButton = false;
            this.button_21.Size = new System.Drawing.Size(173, 25);
            this.button_21.TabIndex = 2;
            this.button_21.Text = "Leitura X";
            this.button_21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_21.Click += new System.EventHandler(this.button_21_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.btnCancelaCupom);
            this.groupBox1.Location = new System.Drawing.Point(67, 44);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(186, 50);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            // 
            // btnCancelaCupom
            // 
            this.btnCancelaCupom.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnCancelaCupom.BackColor = System.Drawing.Color.Transparent;
            this.btnCancelaCupom.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelaCupom.ForeColor = System.Drawing.Color.Navy;
            this.btnCancelaCupom.Location = new System.Drawing.Point(7, 16);
            this.btnCancelaCupom.Name = "btnCancelaCupom";
            this.btnCancelaCupom.PressedButton = false;
            this.btnCancelaCupom.Size = new System.Drawing.Size(173, 25);
            this.btnCancelaCupom.TabIndex = 1;
            this.btnCancelaCupom.Text = "Cancela cupom c\\ pedido";
            this.btnCancelaCupom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancelaCupom.Click += new System.EventHandler(this.btnCancelaCupom_Click);
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.btnCancela);
            this.groupBox4.Location = new System.Drawing.Point(67, 100);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(186, 50);
            this.groupBox4.TabIndex = 10;
            this.groupBox4.TabStop = false;
            // 
            // btnCancela
            // 
            this.btnCancela.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnCancela.BackColor = System.Drawing.Color.Transparent;
            this.btnCancela.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancela.ForeColor = System.Drawing.Color.Navy;
            this.btnCancela.Location = new System.Drawing.Point(7, 16);
            this.btnCancela.Name = "btnCancela";
            this.btnCancela.PressedButton = false;
            this.btnCancela.Size = new System.Drawing.Size(173, 25);
            this.btnCancela.TabIndex = 1;
            this.btnCancela.Text = "Cancela cupom";
            this.btnCancela.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancela.Click += new System.EventHandler(this.btnCancela_Click);
            // 
            // Ge_71_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(324, 299);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Ge_71_00";
            this.Text = "BEMATECH";
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.Controls.SetChildIndex(this.groupBox4, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
