/*
 * Drives a fiscal printer through the DARUMA32 calls. It reads the printer's receipt number,
 * cancels the receipt before it, runs X and Z readings, and asks the printer to generate a file
 * for a date range picked on the hidden groupBox5 panel. Both cancel handlers share the
 * six-character Cupom buffer, the NumeroCupom value parsed from it, and the dts4.pedido table that
 * their SQL fills. Empresa is read from settings in the constructor and filters both queries. Most
 * printer calls store their return in DARUMA32.Int_Retorno, and any value other than 1 is reported
 * through Daruma_Mostrar_Retorno.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Mestre.classes;
using Mestre;
using Mestre.Properties;
using Meus_Controles;
using DARUMA32_CSharp;

namespace financeiro
{
 // ReSharper disable once InconsistentNaming
 public partial class Ge_70_00 : Form_pai2
 {
  /// <summary>
  /// Assigned to the current form only in button_21_Click, once an order is found and just before
  /// the printer cancel. Until then it stays null.
  /// </summary>
  public static Ge_70_00 ge_70_00;
  private int NumeroCupom;
  /// <summary>
  /// Pre-sized buffer passed by ref to Daruma_FI_NumeroCupom. Convert.ToInt32 later throws a
  /// FormatException if the printer leaves non-digit text in it.
  /// </summary>
  private string Cupom = new string(' ', 6);
  private bool parar = false;
  private readonly comandos_sql sql_ = new comandos_sql();
  int Empresa;

  public Ge_70_00()
  {
   InitializeComponent();
   Empresa = Settings.Default.SettingEmpresa;
  }

  private void button_21_Click(object sender, EventArgs e)  //cancelar cupom com pedido
  {
   int i = DARUMA32.Daruma_FI_NumeroCupom(ref Cupom);
   // The receipt offered for cancelling is the printer's number minus one, e.g. "000124" gives
   // 123. When the printer can't give its number, nothing is offered.
   if (i != 1)
   {
    DARUMA32.Daruma_Mostrar_Retorno();
    return;
   }
   NumeroCupom = (Convert.ToInt32(Cupom) - 1);
   //cupom_fiscal
   if (DialogResult.Yes == MessageBox.Show("Deseja cancelar o cupom de número " + NumeroCupom + " ?", "Atenção...",
     MessageBoxButtons.YesNo, MessageBoxIcon.Question))
   {
    // Clearing first keeps rows from an earlier lookup from surviving the Merge.
    dts4.pedido.Clear();

    // Finds the order behind the receipt by matching receipt number, company and uso = 1 on both
    // tables. Only the first row is used.
    DataTable _dt = sql_.RetornaDataSet(@" SELECT DISTINCT    p.pedido, ca.cupom,ca.caixa_id  FROM           pedido p,caixa_movimento ca  WHERE        p.pedido = ca.pedido AND (ca.cupom = " + NumeroCupom + ") AND (ca.empresa_id = " + Empresa + ") AND (p.empresa_id = ca.empresa_id)  AND (p.uso = 1)  AND p.uso = ca.uso ").Tables[0];
    dts4.pedido.Merge(_dt);
    if (dts4.pedido.Rows.Count > 0)
    {
     try
     {
      // Loads the order into the Ge_23_23.ge_23_00 instance, zeroing its other numbers and setting
      // PEDIDO and chamada_nota only around Pesquisa_pedido. Any exception is swallowed, for
      // example when ge_23_00 is null, and the cancel still goes ahead.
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
     ge_70_00 = this;
     // If this fails, the method returns before the estorno is created.
     DARUMA32.Int_Retorno = DARUMA32.Daruma_FI_CancelaCupom();
     if (DARUMA32.Int_Retorno != 1)
     {
      DARUMA32.Daruma_Mostrar_Retorno();
      return;
     }
     // Runs only after a successful printer cancel. The casts expect pedido and
     // caixa_id to be int in the first merged row.
     estorno estorno = new estorno("Ge_70_00", (int)dts4.pedido.Rows[0]["pedido"], Empresa, (int)dts4.pedido.Rows[0]["caixa_id"]);
    }
    else
    {
     MessageBox.Show("O cupom de nº " + NumeroCupom + " não tem um pedido ,portanto não sera possivel cancelá-lo !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

    }
   }
  }
  /// <summary>
  /// Same printer cancel and error report as the handlers, with no number lookup and no
  /// confirmation.
  /// </summary>
  public void CancelaCupom()
  {
   DARUMA32.Int_Retorno = DARUMA32.Daruma_FI_CancelaCupom();
   if (DARUMA32.Int_Retorno != 1)
   {
    DARUMA32.Daruma_Mostrar_Retorno();
   }
  }
  
  private void button_21_Click_1(object sender, EventArgs e) //leituraX
  {
   DARUMA32.Int_Retorno = DARUMA32.Daruma_FI_LeituraX();

   if (DARUMA32.Int_Retorno != 1)
   {
    DARUMA32.Daruma_Mostrar_Retorno();
   }
  }

  private void button_22_Click_1(object sender, EventArgs e)   //reducaoZ
  {
   if (DialogResult.Yes == MessageBox.Show("Tem certeza que deseja efetuar a redução Z ?", "Atenção...",
     MessageBoxButtons.YesNo, MessageBoxIcon.Question))
   {
    // The printer takes the date as dd/MM/yyyy and the time as HH:mm:ss.
    string data = DateTime.Now.Date.ToString("dd/MM/yyyy");
    // TimeOfDay is a TimeSpan, so the colons must be escaped and hh gives hours 00 to 23. For
    // example, 14:05:09 becomes "14:05:09".
    string hora = DateTime.Now.TimeOfDay.ToString(@"hh\:mm\:ss");
    DARUMA32.Int_Retorno = DARUMA32.Daruma_FI_ReducaoZ(data, hora);
    if (DARUMA32.Int_Retorno != 1)
    {
     DARUMA32.Daruma_Mostrar_Retorno();
    }
   }
  }
  private void button_23_Click(object sender, EventArgs e)
  {
   groupBox5.Visible = false;
  }

  private void button_24_Click(object sender, EventArgs e) //data inicial com fim
  {
   if (DialogResult.Yes == MessageBox.Show("Este procedimento levará algns minutos deseja continuar ?", "Atenção...",
     MessageBoxButtons.YesNo, MessageBoxIcon.Question))
   {
    if (DialogResult.Yes == MessageBox.Show("Atenção não desligue nem tire de linha emquanto estiver piscando, deseja continuar ?", "Atenção...",
      MessageBoxButtons.YesNo, MessageBoxIcon.Question))
    {
     // Removing the slashes leaves six digits in ddMMyy order for the file request.
     string dataini = dateTimePicker1.Value.ToString("dd/MM/yy").Replace("/", "");
     string datafin = dateTimePicker2.Value.ToString("dd/MM/yy").Replace("/", "");
     DARUMA32.Int_Retorno = DARUMA32.Daruma_RFD_GerarArquivo(dataini, datafin);
    }
   }
  }

  /// <summary>
  /// Only reveals the date-range panel. button_23 hides it again.
  /// </summary>
  private void btnPaulista_Click(object sender, EventArgs e) //abre nota paulista
  {
   if (DialogResult.Yes == MessageBox.Show("Este procedimento só é possível em impressora fiscal Daruma Térmica, deseja continuar ?", "Atenção...",
     MessageBoxButtons.YesNo, MessageBoxIcon.Question))
   {
    groupBox5.Visible = true;
   }
  }

  private void btnCancela_Click(object sender, EventArgs e)  //cancelar cupom sem pedido
  {
   int i = DARUMA32.Daruma_FI_NumeroCupom(ref Cupom);
   if (i != 1)
   {
    DARUMA32.Daruma_Mostrar_Retorno();
    return;
   }
   NumeroCupom = (Convert.ToInt32(Cupom) - 1);
   //cupom_fiscal
   dts4.pedido.Clear();

   // Joins the order with its cash movement, the client from diversos, and the seller found
   // through empresa_clientes with tipo_cadastro 4. Whether or not rows come back, the same
   // confirmation and printer cancel follow, and the rows stay in dts4.pedido.
   dts4.pedido.Merge(sql_.RetornaDataSet(@" SELECT DISTINCT    p.*, ca.modelo_nota,ca.cupom,ca.nota,d.nome,d.cgc_cic,d1.nome AS nome_vendedor FROM  pedido p, caixa_movimento ca,diversos d,diversos d1,empresa_clientes ec WHERE p.pedido = ca.pedido AND  ca.cupom = " + NumeroCupom + " AND ca.empresa_id = " + Empresa + " AND p.empresa_id = ca.empresa_id AND ec.empresa_id = ca.empresa_id AND d.record_id = p.cliente_id AND ec.numero = p.vendedor AND d1.record_id = ec.cliente_id AND ec.tipo_cadastro = 4  AND p.uso = 1").Tables[0]);
   if (dts4.pedido.Rows.Count == 0)
   {
    if (DialogResult.Yes == MessageBox.Show("Deseja realmente cancelar o cupom " + NumeroCupom, "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
    {
     DARUMA32.Int_Retorno = DARUMA32.Daruma_FI_CancelaCupom();
     if (DARUMA32.Int_Retorno != 1)
     {
      DARUMA32.Daruma_Mostrar_Retorno();
     }
    }
   }
   else
   {
    if (DialogResult.Yes == MessageBox.Show("Deseja realmente cancelar o cupom " + NumeroCupom, "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
    {
     DARUMA32.Int_Retorno = DARUMA32.Daruma_FI_CancelaCupom();
     if (DARUMA32.Int_Retorno != 1)
     {
      DARUMA32.Daruma_Mostrar_Retorno();
     }
    }

   }
  }

  private void button_25_Click(object sender, EventArgs e) //operações no TEF
  {
  }

  
 }
}
