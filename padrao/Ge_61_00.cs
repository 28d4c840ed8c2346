using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;

namespace padrao
{
    /// <summary>
    /// Help window. Opened with a screen's program code it shows that screen's name (menu_item) and its help text,
    /// read from ajuda\CODE.txt beside the program; opened with a title, a message and a subtitle it shows them.
    /// </summary>
    public partial class Ge_61_00 : Meus_Controles.Form_pai2
    {
        comandos_sql sql_ = new comandos_sql();

        public Ge_61_00(string formulario)
        {
            InitializeComponent();

            string descricao = formulario;
            try
            {
                DataTable menu = sql_.RetornaDataSet(comandos_sql.ComParametros(
                    "SELECT descricao FROM menu_item WHERE programa = @programa LIMIT 1",
                    new NpgsqlParameter("programa", formulario))).Tables[0];
                if (menu.Rows.Count > 0)
                    descricao = formulario + " - " + menu.Rows[0]["descricao"].ToString().Trim();
            }
            catch
            {
                // without the database the program code alone is the title
            }

            string arquivo = Path.Combine(Path.Combine(Application.StartupPath, "ajuda"), formulario + ".txt");
            string texto = File.Exists(arquivo) ? File.ReadAllText(arquivo) : "Não há ajuda cadastrada para esta tela.";
            Mostra("AJUDA", descricao, texto);
        }

        public Ge_61_00(string titulo, string mensagem, string subtitulo)
        {
            InitializeComponent();
            Mostra(titulo, subtitulo, mensagem);
        }

        private void Mostra(string titulo, string subtitulo, string texto)
        {
            Text = titulo;
            label_Controles.Text = titulo;
            lblSubtitulo.Text = subtitulo;
            txtAjuda.Text = (texto ?? "").Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
            txtAjuda.SelectionStart = 0;
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
