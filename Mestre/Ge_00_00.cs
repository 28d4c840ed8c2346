using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Npgsql;

namespace Mestre
{
    /// <summary>
    /// The main MDI window: loads the company, the user and the user's menu (menu_mestre, menu_item,
    /// empresa_menu_mestre, empresa_menu_item), shows it as its menu and opens each item's screen by its
    /// program code as an MDI child.
    /// </summary>
    public partial class Ge_00_00 : Form
    {
        public static Ge_00_00 mestre;

        public int Empresa = Properties.Settings.Default.SettingEmpresa;
        public string Usuario = Properties.Settings.Default.SettingUsuario;
        public string nome_empresa = "";
        public int TipoUsuario;
        /// <summary>The menu item's tipo of the screen being opened; screens read and set it.</summary>
        public int Tipo;
        /// <summary>"caixa|data|record_id" of the cash register opened in this session, empty until one is.</summary>
        public string primeira_entrada_caixa = "";
        /// <summary>Set while the main window closes, so that the screens close without asking.</summary>
        public bool Fechar;
        public bool utilizar_servidor_imagem;
        public ConfiguracaoUsuario configUsuario = new ConfiguracaoUsuario();
        public DataTable dt_menus_itens = new DataTable("menus_itens");

        private MenuStrip menuPrincipal;

        public Ge_00_00()
        {
            mestre = this;
            Name = "Ge_00_00";
            Text = "Mestre";
            IsMdiContainer = true;
            WindowState = FormWindowState.Maximized;
            menuPrincipal = new MenuStrip { Name = "menuPrincipal" };
            MainMenuStrip = menuPrincipal;
            Controls.Add(menuPrincipal);
            Load += Ge_00_00_Load;
            FormClosing += (s, e) => Fechar = true;
            // A screen that fails (e.g. in its Load) shows the error and the program goes on, as under .NET;
            // without a handler Mono ends the application's forms and the main window opens no more screens.
            Application.ThreadException -= ErroNaTela;
            Application.ThreadException += ErroNaTela;
        }

        private static void ErroNaTela(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            MessageBox.Show(e.Exception.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void Ge_00_00_Load(object sender, EventArgs e)
        {
            try
            {
                CarregarUsuario();
                CarregarMenus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private static DataTable Consultar(string sql, params NpgsqlParameter[] parametros)
        {
            return new Mestre.classes.comandos_sql().RetornaDataSet(Mestre.classes.comandos_sql.ComParametros(sql, parametros)).Tables[0];
        }

        /// <summary>The company's name and the user's type and configuration.</summary>
        public void CarregarUsuario()
        {
            DataTable empresa = Consultar("SELECT nome FROM diversos WHERE record_id = @empresa", new NpgsqlParameter("empresa", Empresa));
            nome_empresa = empresa.Rows.Count > 0 ? empresa.Rows[0]["nome"].ToString().Trim() : "";
            Text = "Mestre - " + nome_empresa + " - " + Usuario;

            DataTable usuario = Consultar(
                "SELECT s.tipo_usuario, s.caixa_id, s.vendedor, s.operador, s.nome_completo, s.cargo, s.email, c.usuario AS nome_caixa " +
                "FROM empresa_senhas s LEFT JOIN empresa_senhas c ON c.record_id = s.caixa_id " +
                "WHERE s.empresa_id = @empresa AND s.usuario = @usuario",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("usuario", Usuario));
            if (usuario.Rows.Count == 0)
                throw new Exception("Usuário " + Usuario + " não cadastrado na empresa " + Empresa + "!");
            DataRow linha = usuario.Rows[0];
            TipoUsuario = Inteiro(linha["tipo_usuario"]);
            configUsuario = new ConfiguracaoUsuario
            {
                idCaixa = Inteiro(linha["caixa_id"]),
                Vendedor = Inteiro(linha["vendedor"]),
                Operador = Inteiro(linha["operador"]),
                NomeCompleto = linha["nome_completo"].ToString(),
                Cargo = linha["cargo"].ToString(),
                NomeCaixa = linha["nome_caixa"].ToString(),
                ConfigEmail = CarregarConfigEmail(linha["email"].ToString())
            };
        }

        /// <summary>
        /// The company's sending account, parameter 58 (smtp|porta|ssl|usuario|senha|destinatario), with the
        /// user's own address where the user has one.
        /// </summary>
        private ConfiguracaoEmail CarregarConfigEmail(string emailUsuario)
        {
            ConfiguracaoEmail config = new ConfiguracaoEmail { Email = emailUsuario };
            DataTable parametro = Consultar("SELECT campo_string FROM empresa_parametro WHERE empresa_id = @empresa AND item = 58",
                new NpgsqlParameter("empresa", Empresa));
            string[] campos = parametro.Rows.Count > 0 ? parametro.Rows[0]["campo_string"].ToString().Trim().Split('|') : new string[0];
            if (campos.Length >= 5)
            {
                config.Smtp = campos[0];
                config.Porta = campos[1];
                config.Ssl = campos[2].ToLower() == "true";
                config.Senha = campos[4];
                if (string.IsNullOrEmpty(config.Email))
                    config.Email = campos[3];
            }
            return config;
        }

        private static int Inteiro(object valor)
        {
            return valor == null || valor == DBNull.Value ? 0 : Convert.ToInt32(valor);
        }

        /// <summary>Loads the user's menu items into dt_menus_itens and shows them, grouped by menu_mestre.</summary>
        public void CarregarMenus()
        {
            dt_menus_itens = Consultar(
                "SELECT i.record_id, i.mestre_id, m.descricao AS mestre, i.descricao, i.programa, i.tipo, e.tecla_atalho " +
                "FROM menu_item i " +
                "JOIN empresa_menu_item e ON e.menu_item = i.record_id " +
                "JOIN menu_mestre m ON m.record_id = i.mestre_id " +
                "JOIN empresa_menu_mestre em ON em.menu_mestre = m.record_id AND em.empresa_id = e.empresa_id AND em.usuario = e.usuario " +
                "WHERE e.empresa_id = @empresa AND e.usuario = @usuario AND e.status = true AND em.status = true " +
                "ORDER BY m.record_id, i.descricao",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("usuario", Usuario));
            dt_menus_itens.TableName = "menus_itens";

            menuPrincipal.Items.Clear();
            foreach (DataRow item in dt_menus_itens.Rows)
            {
                string grupo = item["mestre"].ToString().Trim();
                ToolStripMenuItem menuGrupo = menuPrincipal.Items.OfType<ToolStripMenuItem>().FirstOrDefault(m => m.Text == grupo);
                if (menuGrupo == null)
                {
                    menuGrupo = new ToolStripMenuItem(grupo);
                    menuPrincipal.Items.Add(menuGrupo);
                }
                string programa = item["programa"].ToString().Trim();
                int tipo = Inteiro(item["tipo"]);
                ToolStripMenuItem menuItem = new ToolStripMenuItem(item["descricao"].ToString().Trim() + " (" + programa + ")")
                {
                    Name = "mnu" + programa + "_" + tipo,
                    Tag = programa
                };
                menuItem.Click += (s, e) => AbrirPrograma(programa, tipo);
                menuGrupo.DropDownItems.Add(menuItem);
            }
        }

        /// <summary>
        /// Opens the screen whose class is named by the program code (or, where two parts hold a screen of
        /// the same name, by namespace.class) as an MDI child. A screen whose
        /// constructors all take arguments gets the menu item's tipo for an int, the main window's
        /// name for the calling form's name, and empty values for the rest.
        /// </summary>
        public Form AbrirPrograma(string programa, int tipo)
        {
            Type tela = Assembly.GetExecutingAssembly().GetTypes()
                .Where(t => typeof(Form).IsAssignableFrom(t) && !t.IsAbstract
                    && (string.Equals(t.Name, programa, StringComparison.OrdinalIgnoreCase) || t.FullName == programa))
                .OrderBy(t => t.FullName == programa ? 0 : t.Name == programa ? 1 : 2).ThenBy(t => t.FullName).FirstOrDefault();
            if (tela == null)
            {
                MessageBox.Show("Programa " + programa + " não disponível.", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
            Form aberta = MdiChildren.FirstOrDefault(f => f.GetType() == tela);
            if (aberta != null)
            {
                aberta.Activate();
                return aberta;
            }
            Tipo = tipo;
            ConstructorInfo construtor = tela.GetConstructors().OrderBy(c => c.GetParameters().Length).First();
            object[] argumentos = construtor.GetParameters().Select(p => Argumento(p.ParameterType, tipo)).ToArray();
            Form form = (Form)construtor.Invoke(argumentos);
            if (!form.IsDisposed)
            {
                form.MdiParent = this;
                // as bases (Form_base) acertam as ligações que o Mono faz de outro modo; as telas feitas direto de Form, aqui
                if (!(form is Meus_Controles.Form_base))
                    Meus_Controles.LigacoesMono.Ajusta(form);
                form.Show();
            }
            return form;
        }

        private object Argumento(Type tipoParametro, int tipo)
        {
            if (tipoParametro == typeof(int) || tipoParametro == typeof(long) || tipoParametro == typeof(short))
                return Convert.ChangeType(tipo, tipoParametro);
            if (tipoParametro == typeof(string))
                return Name;
            if (tipoParametro == typeof(DataTable))
                return new DataTable();
            if (tipoParametro == typeof(object))
                return this;
            return tipoParametro.IsValueType ? Activator.CreateInstance(tipoParametro) : null;
        }
    }

    /// <summary>What the screens read of the user's configuration (empresa_senhas).</summary>
    public class ConfiguracaoUsuario
    {
        public int idCaixa;
        public int Vendedor;
        public int Operador;
        public string NomeCompleto = "";
        public string Cargo = "";
        public string NomeCaixa = "";
        public ConfiguracaoEmail ConfigEmail = new ConfiguracaoEmail();
    }

    public class ConfiguracaoEmail
    {
        public string Email = "";
        public string Smtp = "";
        public string Porta = "";
        public bool Ssl;
        public string Senha = "";
    }
}
