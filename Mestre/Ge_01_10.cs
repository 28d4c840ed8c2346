using System.Windows.Forms;

namespace Mestre
{
    /// <summary>Janela que lista as teclas de atalho da tela que a abriu.</summary>
    public partial class Ge_01_10 : Form
    {
        public ListView listView1;

        public Ge_01_10()
        {
            Text = "Teclas de Atalho";
            Name = "Ge_01_10";
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            KeyPreview = true;
            Width = 420;
            Height = 420;

            listView1 = new ListView();
            listView1.Dock = DockStyle.Fill;
            listView1.View = View.Details;
            listView1.FullRowSelect = true;
            listView1.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            listView1.Columns.Add("Tecla", 110);
            listView1.Columns.Add("Função", 280);
            Controls.Add(listView1);

            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
        }

        /// <summary>Acrescenta uma linha (tecla, função); tecla e função vazias fazem um separador.</summary>
        public void AdicionaAtalho(string tecla, string descricao)
        {
            ListViewItem item = new ListViewItem(tecla);
            item.SubItems.Add(descricao);
            listView1.Items.Add(item);
        }
    }
}
