using System;
using System.Data;
using System.Windows.Forms;
using Npgsql;

namespace pgsql
{
    /// <summary>
    /// Runs one SQL statement on the program's database: a query's rows land in Tabela, and a failure
    /// returns false with the message in MensErro[0].
    /// </summary>
    public class Conexao
    {
        public DataTable Tabela = new DataTable();
        public string[] MensErro = new string[1];

        public bool Conectar(string sql)
        {
            try
            {
                using (NpgsqlConnection conexao = new NpgsqlConnection(Mestre.Properties.Settings.Default.Conexao))
                using (NpgsqlDataAdapter adaptador = new NpgsqlDataAdapter(sql, conexao))
                {
                    Tabela = new DataTable();
                    adaptador.Fill(Tabela);
                }
                return true;
            }
            catch (Exception ex)
            {
                MensErro[0] = ex.Message;
                return false;
            }
        }
    }

    /// <summary>Finds a form's control by the name written as "this.nome".</summary>
    public static class Controla_Campos
    {
        public static Control Get_Campo(string nome, Control formulario)
        {
            if (nome.StartsWith("this."))
                nome = nome.Substring(5);
            Control[] encontrados = formulario.Controls.Find(nome, true);
            return encontrados.Length > 0 ? encontrados[0] : null;
        }
    }

    /// <summary>Print preview: a window holding the report viewer under the control name "CR".</summary>
    public class VisualizarImpressao : Form
    {
        public VisualizarImpressao()
        {
            CrystalDecisions.Windows.Forms.CrystalReportViewer cr = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            cr.Name = "CR";
            cr.Dock = DockStyle.Fill;
            Controls.Add(cr);
            Text = "Visualizar Impressão";
            Size = new System.Drawing.Size(900, 650);
            WindowState = FormWindowState.Maximized;
        }
    }
}
