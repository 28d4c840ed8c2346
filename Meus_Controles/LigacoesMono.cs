using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Meus_Controles
{
    /// <summary>
    /// As ligações de dados em que o Windows Forms do Mono não faz o que o .NET faz, acertadas uma vez por tela antes do
    /// seu Load: pelas bases (Form_base) e, para as telas que derivam direto de Form, pela janela principal ao abri-las.
    /// </summary>
    public class LigacoesMono
    {
        private readonly Form tela;

        private LigacoesMono(Form tela)
        {
            this.tela = tela;
        }

        public static void Ajusta(Form tela)
        {
            LigacoesMono ligacoes = new LigacoesMono(tela);
            ligacoes.RestauraDataMembers();
            ligacoes.SegueCombos(tela);
            LigaColunasCombo(tela);
            ligacoes.SegueLinhasNovas();
        }

        /// <summary>
        /// BindingSource.AddNew: o .NET faz da linha nova a corrente; o Mono deixa a posição onde estava, e a tela, que
        /// preenche bs.Current logo depois, escreve na linha anterior (Fa_30_00: a condição de 30 dias virava a nova, e
        /// a nova se perdia). Cada BindingSource da tela vai à linha nova que a sua lista acrescenta.
        /// </summary>
        private void SegueLinhasNovas()
        {
            for (Type t = tela.GetType(); t != null && t != typeof(Form); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
                {
                    BindingSource bs = typeof(BindingSource).IsAssignableFrom(f.FieldType) ? f.GetValue(tela) as BindingSource : null;
                    if (bs == null) continue;
                    bs.ListChanged -= LinhaNova;
                    bs.ListChanged += LinhaNova;
                }
        }

        private static void LinhaNova(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            BindingSource bs = (BindingSource)sender;
            if (e.ListChangedType != System.ComponentModel.ListChangedType.ItemAdded || e.NewIndex < 0 || e.NewIndex >= bs.Count || bs.Position == e.NewIndex) return;
            System.Data.DataRowView nova = bs[e.NewIndex] as System.Data.DataRowView;
            if (nova != null && nova.IsNew) bs.Position = e.NewIndex;
        }

        /// <summary>
        /// O DataMember que o designer dá a um BindingSource antes de a tabela estar no DataSet (ds.Tables.AddRange
        /// espera o EndInit do DataSet): o .NET o resolve no EndInit; o Mono o descarta e liga o BindingSource ao
        /// DataSet inteiro. Aqui o membro é lido do próprio InitializeComponent (ldfld campo; ldstr membro;
        /// callvirt set_DataMember) e dado de novo, agora que as tabelas estão no DataSet.
        /// </summary>
        private void RestauraDataMembers()
        {
            List<KeyValuePair<BindingSource, string>> membros = new List<KeyValuePair<BindingSource, string>>();
            for (Type t = tela.GetType(); t != null && t != typeof(Form_base) && t != typeof(Form); t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
                {
                    MethodBody corpo = m.Name.StartsWith("InitializeComponent", StringComparison.Ordinal) ? m.GetMethodBody() : null;
                    byte[] il = corpo != null ? corpo.GetILAsByteArray() : new byte[0];
                    for (int i = 0; i + 15 <= il.Length; i++)
                    {
                        if (il[i] != 0x7B || il[i + 5] != 0x72 || il[i + 10] != 0x6F) continue;
                        try
                        {
                            MethodBase metodo = t.Module.ResolveMethod(BitConverter.ToInt32(il, i + 11));
                            if (metodo.Name != "set_DataMember" || metodo.DeclaringType != typeof(BindingSource)) continue;
                            BindingSource bs = t.Module.ResolveField(BitConverter.ToInt32(il, i + 1)).GetValue(tela) as BindingSource;
                            if (bs != null)
                                membros.Add(new KeyValuePair<BindingSource, string>(bs, t.Module.ResolveString(BitConverter.ToInt32(il, i + 6))));
                        }
                        catch (ArgumentException) { }
                    }
                }
            // duas voltas: o membro de um BindingSource ligado a outro (mestre-detalhe) só se acha depois do membro do outro
            for (int volta = 0; volta < 2; volta++)
                foreach (KeyValuePair<BindingSource, string> m in membros)
                    if (m.Key.DataMember != m.Value && m.Key.DataMember.Length == 0 && m.Key.DataSource != null)
                        try { m.Key.DataMember = m.Value; }
                        catch (ArgumentException) { }
        }

        /// <summary>
        /// A coluna de combo de uma grade ligada pelo designer a um DataSet pelo caminho ("contas.descricao", Fi_12_00): a
        /// célula do Mono não segue o caminho e lista o próprio DataSet (um item, "DataViewManagerListItemTypeDescriptor");
        /// liga-se à tabela do caminho. E as células das colunas de combo passam a ser CelulaComboMono.
        /// </summary>
        private static void LigaColunasCombo(Control pai)
        {
            foreach (Control c in pai.Controls)
            {
                DataGridView grade = c as DataGridView;
                if (grade != null)
                    foreach (DataGridViewColumn coluna in grade.Columns)
                    {
                        DataGridViewComboBoxColumn combo = coluna as DataGridViewComboBoxColumn;
                        System.Data.DataSet ds = combo != null ? combo.DataSource as System.Data.DataSet : null;
                        int ponto = ds != null ? (combo.DisplayMember ?? "").IndexOf('.') : -1;
                        if (ponto <= 0 || !ds.Tables.Contains(combo.DisplayMember.Substring(0, ponto))) continue;
                        string tabela = combo.DisplayMember.Substring(0, ponto), valor = combo.ValueMember ?? "";
                        if (valor.StartsWith(tabela + ".", StringComparison.Ordinal)) valor = valor.Substring(ponto + 1);
                        string mostra = combo.DisplayMember.Substring(ponto + 1);
                        combo.DataSource = null;
                        combo.DisplayMember = mostra;
                        combo.ValueMember = valor;
                        combo.DataSource = ds.Tables[tabela];
                    }
                if (grade != null)
                    foreach (DataGridViewColumn coluna in grade.Columns)
                    {
                        DataGridViewComboBoxColumn combo = coluna as DataGridViewComboBoxColumn;
                        if (combo == null || combo.CellTemplate == null || combo.CellTemplate.GetType() != typeof(DataGridViewComboBoxCell)) continue;
                        DataGridViewComboBoxCell velha = (DataGridViewComboBoxCell)combo.CellTemplate;
                        CelulaComboMono nova = new CelulaComboMono
                        {
                            DataSource = velha.DataSource, DisplayMember = velha.DisplayMember, ValueMember = velha.ValueMember, DisplayStyle = velha.DisplayStyle,
                            DisplayStyleForCurrentCellOnly = velha.DisplayStyleForCurrentCellOnly, FlatStyle = velha.FlatStyle, Sorted = velha.Sorted,
                            MaxDropDownItems = velha.MaxDropDownItems, DropDownWidth = velha.DropDownWidth, AutoComplete = velha.AutoComplete, ValueType = velha.ValueType, Tag = velha.Tag
                        };
                        if (velha.HasStyle) nova.Style = velha.Style;
                        foreach (object item in velha.Items) nova.Items.Add(item);
                        combo.CellTemplate = nova;
                    }
                LigaColunasCombo(c);
            }
        }

        private readonly Dictionary<ComboBox, CurrencyManager> combos = new Dictionary<ComboBox, CurrencyManager>();

        /// <summary>
        /// Um ComboBox ligado a uma lista cujas linhas chegam depois da ligação fica, no Mono, em SelectedIndex -1;
        /// o .NET o põe na posição da lista (a primeira linha). Cada ComboBox da tela segue a posição da sua lista
        /// enquanto não tem item escolhido.
        /// </summary>
        private void SegueCombos(Control pai)
        {
            foreach (Control c in pai.Controls)
            {
                ComboBox cb = c as ComboBox;
                if (cb != null && !combos.ContainsKey(cb))
                {
                    // ligado pelo designer a uma tabela de um DataSet pelo caminho ("dtCampos.Campo"): o ComboBox do Mono
                    // não segue o caminho e mostra os itens do próprio DataSet; liga-se à tabela do caminho
                    System.Data.DataSet ds = cb.DataSource as System.Data.DataSet;
                    int ponto = (cb.DisplayMember ?? "").IndexOf('.');
                    if (ds != null && ponto > 0 && ds.Tables.Contains(cb.DisplayMember.Substring(0, ponto)))
                    {
                        string tabela = cb.DisplayMember.Substring(0, ponto);
                        string mostra = cb.DisplayMember.Substring(ponto + 1), valor = cb.ValueMember ?? "";
                        if (valor.StartsWith(tabela + ".", StringComparison.Ordinal)) valor = valor.Substring(ponto + 1);
                        cb.DataSource = null;
                        cb.DisplayMember = mostra;
                        cb.ValueMember = valor;
                        cb.DataSource = ds.Tables[tabela];
                    }
                    combos[cb] = null;
                    cb.DataSourceChanged += (s, e) => LigaCombo(cb);
                    cb.DisplayMemberChanged += (s, e) => LigaCombo(cb);
                    LigaCombo(cb);
                }
                SegueCombos(c);
            }
        }

        private void LigaCombo(ComboBox cb)
        {
            CurrencyManager cm = null;
            // a lista do combo é a do caminho de DisplayMember ("contas.descricao": a tabela contas do DataSet)
            int ponto = (cb.DisplayMember ?? "").LastIndexOf('.');
            string caminho = ponto > 0 ? cb.DisplayMember.Substring(0, ponto) : "";
            try { cm = cb.DataSource != null && cb.BindingContext != null ? cb.BindingContext[cb.DataSource, caminho] as CurrencyManager : null; }
            catch (ArgumentException) { }
            if (combos[cb] != cm)
            {
                if (combos[cb] != null) combos[cb].ListChanged -= ListaDoCombo;
                combos[cb] = cm;
                if (cm != null) cm.ListChanged += ListaDoCombo;
            }
            SegueLista(cb, cm);
        }

        private void ListaDoCombo(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            foreach (KeyValuePair<ComboBox, CurrencyManager> par in new List<KeyValuePair<ComboBox, CurrencyManager>>(combos))
                if (par.Value == sender) SegueLista(par.Key, par.Value);
        }

        private static void SegueLista(ComboBox cb, CurrencyManager cm)
        {
            if (cm != null && !cb.IsDisposed && cb.SelectedIndex == -1 && cm.Position >= 0 && cm.Position < cb.Items.Count)
                cb.SelectedIndex = cm.Position;
        }
    }

    /// <summary>
    /// A célula de combo de uma grade, no Mono, mostra o valor cru e devolve como valor o texto escolhido: não passa pelos
    /// DisplayMember e ValueMember da sua lista (no Fi_12_00 a conta aparecia pelo número, e a escolhida pelo nome não era
    /// gravada). Esta faz a ida e a volta, como a do .NET, e abre a lista no item da célula.
    /// </summary>
    public class CelulaComboMono : DataGridViewComboBoxCell
    {
        private bool Mapeia
        {
            get { return DataSource != null && !string.IsNullOrEmpty(DisplayMember) && !string.IsNullOrEmpty(ValueMember); }
        }

        private System.Collections.IList Lista()
        {
            System.ComponentModel.IListSource fonte = DataSource as System.ComponentModel.IListSource;
            return fonte != null ? fonte.GetList() : DataSource as System.Collections.IList ?? new object[0];
        }

        private static object Membro(object item, string membro)
        {
            System.ComponentModel.PropertyDescriptor p = System.ComponentModel.TypeDescriptor.GetProperties(item).Find(membro, true);
            return p != null ? p.GetValue(item) : null;
        }

        private static bool Iguais(object a, object b)
        {
            return Equals(a, b) || (a != null && b != null && Convert.ToString(a, System.Globalization.CultureInfo.InvariantCulture) == Convert.ToString(b, System.Globalization.CultureInfo.InvariantCulture));
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter valueTypeConverter,
            System.ComponentModel.TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            if (Mapeia && value != null && value != DBNull.Value)
                foreach (object item in Lista())
                    if (Iguais(Membro(item, ValueMember), value))
                        return Convert.ToString(Membro(item, DisplayMember));
            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter formattedValueTypeConverter,
            System.ComponentModel.TypeConverter valueTypeConverter)
        {
            if (Mapeia)
                foreach (object item in Lista())
                    if (Convert.ToString(Membro(item, DisplayMember)) == Convert.ToString(formattedValue))
                        return Membro(item, ValueMember);
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            ComboBox lista = DataGridView.EditingControl as ComboBox;
            if (Mapeia && lista != null)
                lista.SelectedIndex = lista.FindStringExact(Convert.ToString(initialFormattedValue));
        }
    }
}
