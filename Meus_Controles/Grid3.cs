using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Meus_Controles
{
    /// <summary>
    /// Grade das telas: cabeçalhos em degradê (ColumnHeaderCor_Inicial → ColumnHeaderCor_Final,
    /// RowHeaderCor_Inicial → RowHeaderCor_Final), linhas alternadas em AlternateRowColor, texto
    /// digitado em maiúsculas com texto_maiusculo, colunas_decimais/colunas_numerico aceitam só
    /// números (decimais mostrados com duas casas) e Tamanho() ajusta a altura a até Max_de_linhas linhas.
    /// </summary>
    public class Grid3 : DataGridView
    {
        private Color alternateRowColor = Color.Empty;
        private Color colIni = Color.White, colFim = Color.Lavender;
        private Color rowIni = Color.White, rowFim = Color.Lavender;
        private Color colFore = Color.Empty;

        public Grid3()
        {
            DoubleBuffered = true;
            // as telas só ligam a linha nova onde a querem (AllowUserToAddRows = true)
            AllowUserToAddRows = false;
        }

        private static readonly bool noMono = Type.GetType("Mono.Runtime") != null;
        private CurrencyManager lista;
        private IBindingList listaAvisos;
        private string colunasDaLista = "";
        private bool religando;

        private string membro = "", membroDescartado;

        /// <summary>
        /// Um DataSource novo (a grade religada, Cn_02_00): o Mono descarta o DataMember e liga a grade ao DataSet inteiro;
        /// o .NET o mantém quando a nova fonte o tem. Aqui também.
        /// </summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            string descartado = membroDescartado;
            membroDescartado = null;
            if (descartado != null && DataMember.Length == 0 && DataSource != null && BindingContext != null)
                try
                {
                    if (BindingContext[DataSource, descartado] != null) DataMember = descartado;
                }
                catch (ArgumentException) { }
            base.OnDataSourceChanged(e);
            LigaLista();
        }

        protected override void OnDataMemberChanged(EventArgs e)
        {
            membroDescartado = DataMember.Length == 0 && membro.Length > 0 ? membro : null;
            membro = DataMember;
            base.OnDataMemberChanged(e);
            LigaLista();
        }

        /// <summary>
        /// Uma tela aberta quando a janela principal já tem o seu BindingContext (Ns_04_50 aberto de novo, ou depois de outra
        /// tela com ligações) o herda sem que o Mono avise a grade (BindingContextChanged): a grade não seguia a sua lista e,
        /// quando o BindingSource recebia o seu DataMember (LigacoesMono), mostrava a linha em branco. Liga-se ao ser criada.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            LigaLista();
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            LigaLista();
        }

        /// <summary>AutoGenerateColumns ligado depois de DataSource: o .NET gera as colunas da lista nessa hora; o Mono não.</summary>
        protected override void OnAutoGenerateColumnsChanged(EventArgs e)
        {
            base.OnAutoGenerateColumnsChanged(e);
            if (AutoGenerateColumns && DataSource != null && !religando) Religa();
        }

        private void Religa()
        {
            religando = true;
            try
            {
                object fonte = DataSource;
                DataSource = null;
                DataSource = fonte;
            }
            finally { religando = false; }
        }

        private void LigaLista()
        {
            CurrencyManager cm = null;
            try { cm = DataSource != null && BindingContext != null ? BindingContext[DataSource, DataMember] as CurrencyManager : null; }
            catch (ArgumentException) { }
            if (cm != lista)
            {
                // os avisos vêm da própria lista, depois dos da grade (que então já tem as linhas)
                if (lista != null) { if (listaAvisos != null) listaAvisos.ListChanged -= ListaMudou; lista.PositionChanged -= PosicaoMudou; }
                lista = cm;
                listaAvisos = cm != null ? cm.List as IBindingList : null;
                if (lista != null) { if (listaAvisos != null) listaAvisos.ListChanged += ListaMudou; lista.PositionChanged += PosicaoMudou; }
            }
            colunasDaLista = ColunasDa(lista);
        }

        private static string ColunasDa(CurrencyManager cm)
        {
            if (cm == null) return "";
            List<string> nomes = new List<string>();
            foreach (PropertyDescriptor p in cm.GetItemProperties()) nomes.Add(p.Name);
            return string.Join("|", nomes.ToArray());
        }

        /// <summary>
        /// Quando a lista da grade muda de colunas (o BindingSource recebe outra tabela, a tabela ganha colunas num
        /// Merge), o Mono mantém o mapeamento antigo das colunas; o .NET liga a grade de novo. Aqui também.
        /// </summary>
        private void ListaMudou(object sender, ListChangedEventArgs e)
        {
            if (religando) return;
            bool colunas = e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.PropertyDescriptorAdded
                || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted || e.ListChangedType == ListChangedType.PropertyDescriptorChanged;
            // também quando a grade ficou com mais linhas que a lista (o Mono repete uma linha ao fechar a linha
            // nova de um AddNew com outro AddNew)
            if ((colunas && ColunasDa(lista) != colunasDaLista)
                || (e.ListChangedType == ListChangedType.ItemAdded && Rows.Count - (AllowUserToAddRows ? 1 : 0) > lista.Count))
                Religa();
            // a linha nova de BindingSource.AddNew passa a ser a corrente, como no .NET (o Mono deixa a posição onde estava)
            if (e.ListChangedType == ListChangedType.ItemAdded && e.NewIndex >= 0 && e.NewIndex < lista.Count && lista.Position != e.NewIndex)
            {
                System.Data.DataRowView nova = lista.List[e.NewIndex] as System.Data.DataRowView;
                if (nova != null && nova.IsNew) lista.Position = e.NewIndex;
            }
            // as linhas que a lista traz: o .NET avisa RowsAdded (avisá-las aqui também as repetiria); o Mono não (Ns_04_50
            // habilita Salvar e Enviar ali)
            if (noMono)
            {
                if (e.ListChangedType == ListChangedType.ItemAdded && e.NewIndex >= 0 && e.NewIndex < Rows.Count)
                    OnRowsAdded(new DataGridViewRowsAddedEventArgs(e.NewIndex, 1));
                else if (e.ListChangedType == ListChangedType.Reset && Rows.Count > 0)
                    OnRowsAdded(new DataGridViewRowsAddedEventArgs(0, Rows.Count));
            }
            SeguePosicao();
        }

        private bool validando;
        private DataGridViewCell gravacaoPendente;
        private object valorDaTela;

        /// <summary>
        /// EndEdit() dentro de CellValidating: o .NET não valida a célula de novo; o Mono valida, e a tela, que chama
        /// EndEdit outra vez, entra em laço até estourar a pilha. A validação que já corre não começa de novo, nem a do
        /// EndEdit chamado dentro de outro. E se a tela, ao validar, terminou a edição e mudou a célula corrente (recarregou
        /// a lista, Ge_43_00 ao incluir a cidade), o .NET não grava mais nada; o Mono gravaria o valor digitado na nova
        /// célula corrente (outra cidade): a gravação pendente não se faz. Na mesma célula, o Mono a faz por cima do valor que a
        /// tela deixou (Fa_28_00 zera a comissão acima do teto): o valor da tela fica, como no .NET (ver OnCellValueChanged).
        /// </summary>
        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            if (validando || edicoes > 1) return;
            validando = true;
            DataGridViewCell validada = CurrentCell;
            bool editando = IsCurrentCellInEditMode;
            try { base.OnCellValidating(e); }
            finally { validando = false; }
            if (editando && !IsCurrentCellInEditMode)
            {
                if (CurrentCell != validada) e.Cancel = true;
                else if (!e.Cancel) { gravacaoPendente = validada; valorDaTela = validada.Value; }
            }
        }

        protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
        {
            gravacaoPendente = null;
            base.OnCellEndEdit(e);
        }

        private int edicoes;

        /// <summary>
        /// EndEdit() dentro de CellValueChanged (Ge_43_00): o Mono grava de novo o valor da célula ainda em edição, e a tela
        /// recebe CellValueChanged outra vez (ver OnCellValueChanged); o EndEdit de dentro termina a edição, como no .NET,
        /// antes que a tela recarregue a lista (com a edição aberta, o Mono deixava a grade sem linhas).
        /// </summary>
        public new bool EndEdit()
        {
            edicoes++;
            try { return base.EndEdit(); }
            finally { edicoes--; }
        }

        private DataGridViewCell celulaEditada;
        private object valorAnunciado;

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            base.OnCellBeginEdit(e);
            if (!e.Cancel) { celulaEditada = CurrentCell; valorAnunciado = CurrentCell != null ? CurrentCell.Value : null; }
        }

        /// <summary>
        /// A célula editada gravada com o valor que já tem: o .NET não avisa (compara os valores); o Mono avisa sempre que o
        /// valor é outro objeto, e a tela que chama EndEdit em CellValueChanged (Ge_43_00) entrava em laço até estourar a pilha
        /// (a pilha estourada deixa presa a trava das janelas do Mono, e nenhum BackgroundWorker volta mais). Aqui como no .NET.
        /// </summary>
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            DataGridViewCell celula = e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.RowIndex < Rows.Count ? Rows[e.RowIndex].Cells[e.ColumnIndex] : null;
            if (celula != null && celula == gravacaoPendente)
            {
                gravacaoPendente = null;
                valorAnunciado = valorDaTela;
                celula.Value = valorDaTela;
                return;
            }
            if (celula != null && celula == celulaEditada)
            {
                if (Equals(celula.Value, valorAnunciado)) return;
                valorAnunciado = celula.Value;
            }
            base.OnCellValueChanged(e);
        }

        /// <summary>
        /// O editor da célula que sai da grade no fim da edição (Enter, EndEdit) com o foco: o Mono passa o foco ao controle
        /// seguinte da tela e só depois o devolve à grade (Ge_43_00: a grade de países entrava, recarregava os estados e as
        /// cidades do primeiro, e o código digitado ia para a cidade de outro estado); o .NET o deixa na grade. Aqui também.
        /// </summary>
        protected override void OnControlRemoved(ControlEventArgs e)
        {
            if (e.Control is IDataGridViewEditingControl && e.Control.Focused) Focus();
            base.OnControlRemoved(e);
        }

        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            base.OnRowsAdded(e);
            SeguePosicao();
        }

        private void PosicaoMudou(object sender, EventArgs e)
        {
            SeguePosicao();
        }

        /// <summary>
        /// A linha corrente segue a posição da lista (BindingSource.AddNew, a primeira linha que chega), como no .NET;
        /// o Mono deixa a grade sem CurrentRow.
        /// </summary>
        private void SeguePosicao()
        {
            if (religando || lista == null || lista.Position < 0 || lista.Position >= Rows.Count || IsCurrentCellInEditMode) return;
            if (CurrentCell != null && CurrentCell.RowIndex == lista.Position) return;
            foreach (DataGridViewColumn c in Columns)
                if (c.Visible)
                {
                    CurrentCell = Rows[lista.Position].Cells[c.Index];
                    return;
                }
        }

        public Color AlternateRowColor { get { return alternateRowColor; } set { alternateRowColor = value; Invalidate(); } }
        public Color ColumnHeaderCor_Inicial { get { return colIni; } set { colIni = value; Invalidate(); } }
        public Color ColumnHeaderCor_Final { get { return colFim; } set { colFim = value; Invalidate(); } }
        public Color RowHeaderCor_Inicial { get { return rowIni; } set { rowIni = value; Invalidate(); } }
        public Color RowHeaderCor_Final { get { return rowFim; } set { rowFim = value; Invalidate(); } }
        public Color ColumnHeaderForeColor { get { return colFore; } set { colFore = value; Invalidate(); } }

        /// <summary>Número máximo de linhas que Tamanho() deixa à vista (0: Tamanho não mexe na altura).</summary>
        [DefaultValue(0)]
        public int Max_de_linhas { get; set; }

        /// <summary>Nomes (Name ou DataPropertyName) das colunas de valores decimais.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<string> colunas_decimais { get; set; }

        /// <summary>Nomes (Name ou DataPropertyName) das colunas de números inteiros.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<string> colunas_numerico { get; set; }

        [DefaultValue(false)]
        public bool texto_maiusculo { get; set; }

        /// <summary>Início da carga da grade (ISupportInitialize chamado direto pela tela).</summary>
        public void BeginInit()
        {
            ((ISupportInitialize)this).BeginInit();
        }

        public void EndInit()
        {
            ((ISupportInitialize)this).EndInit();
        }

        /// <summary>Ajusta a altura da grade ao número de linhas, até Max_de_linhas (mínimo uma linha).</summary>
        public void Tamanho()
        {
            if (Max_de_linhas <= 0 || Dock == DockStyle.Fill) return;
            int linhas = Math.Max(1, Math.Min(Rows.Count, Max_de_linhas));
            int altura = ColumnHeadersVisible ? ColumnHeadersHeight : 0;
            for (int i = 0, n = 0; n < linhas; i++, n++)
                altura += i < Rows.Count ? Rows[i].Height : RowTemplate.Height;
            int largura = RowHeadersVisible ? RowHeadersWidth : 0;
            foreach (DataGridViewColumn c in Columns)
                if (c.Visible) largura += c.Width;
            if (largura > ClientSize.Width && (ScrollBars == ScrollBars.Both || ScrollBars == ScrollBars.Horizontal))
                altura += SystemInformation.HorizontalScrollBarHeight;
            altura += BorderStyle == BorderStyle.None ? 0 : 2;
            Height = altura;
        }

        private static bool Contem(List<string> lista, DataGridViewColumn c)
        {
            return lista != null && c != null && (lista.Contains(c.Name) || (!string.IsNullOrEmpty(c.DataPropertyName) && lista.Contains(c.DataPropertyName)));
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                DataGridViewColumn c = Columns[e.ColumnIndex];
                if (!alternateRowColor.IsEmpty && e.RowIndex % 2 == 1)
                    e.CellStyle.BackColor = alternateRowColor;
                if (Contem(colunas_decimais, c) || Contem(colunas_numerico, c))
                {
                    e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    if (Contem(colunas_decimais, c) && string.IsNullOrEmpty(e.CellStyle.Format))
                        e.CellStyle.Format = "N2";
                }
            }
            base.OnCellFormatting(e);
        }

        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox t = e.Control as TextBox;
            if (t != null)
            {
                t.KeyPress -= FiltraTecla;
                t.KeyPress += FiltraTecla;
                t.CharacterCasing = texto_maiusculo ? CharacterCasing.Upper : CharacterCasing.Normal;
            }
            base.OnEditingControlShowing(e);
        }

        private void FiltraTecla(object sender, KeyPressEventArgs e)
        {
            if (CurrentCell == null || char.IsControl(e.KeyChar)) return;
            DataGridViewColumn c = Columns[CurrentCell.ColumnIndex];
            TextBox t = (TextBox)sender;
            if (Contem(colunas_decimais, c))
            {
                if (e.KeyChar == '.') e.KeyChar = ',';
                string resto = t.Text.Remove(t.SelectionStart, t.SelectionLength);
                e.Handled = !(char.IsDigit(e.KeyChar) || (e.KeyChar == ',' && !resto.Contains(","))
                              || (e.KeyChar == '-' && t.SelectionStart == 0 && !resto.Contains("-")));
            }
            else if (Contem(colunas_numerico, c))
                e.Handled = !char.IsDigit(e.KeyChar);
        }

        /// <summary>
        /// Colunas Fill: o Mono arredonda a largura de cada uma por si, e a soma pode passar da grade por um ou dois pixels
        /// (Ge_43_00: 953 em 952); a barra horizontal aparece, a vertical com ela (as linhas cabem na altura exata que
        /// Tamanho() dá), as colunas se refazem mais estreitas sem a horizontal, e as barras se revezam a cada pintura. A
        /// coluna Fill mais larga devolve o que passou, como no .NET, em que as colunas Fill cabem na grade.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            DataGridViewColumn maisLarga = null;
            int largura = (RowHeadersVisible ? RowHeadersWidth : 0) + (VerticalScrollBar.Visible ? VerticalScrollBar.Width : 0), preenchem = 0;
            foreach (DataGridViewColumn c in Columns)
            {
                if (!c.Visible) continue;
                largura += c.Width;
                if (c.InheritedAutoSizeMode != DataGridViewAutoSizeColumnMode.Fill) continue;
                preenchem++;
                if (maisLarga == null || c.Width > maisLarga.Width) maisLarga = c;
            }
            int sobra = largura - Width;
            if (sobra > 0 && sobra <= preenchem && maisLarga.Width - sobra >= maisLarga.MinimumWidth)
                maisLarga.Width -= sobra;
        }

        /// <summary>
        /// As barras de rolagem: o Mono decide cada barra pela outra como está (a horizontal visível pede a vertical e
        /// vice-versa); numa grade em que as linhas e as colunas cabem só sem barras (Tamanho() ao fim de um AddNew),
        /// as duas se revezam a cada pintura e a tela se repinta sem fim. O .NET não mostra nenhuma; aqui também.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (HorizontalScrollBar.Visible || VerticalScrollBar.Visible)
            {
                int largura = RowHeadersVisible ? RowHeadersWidth : 0, altura = ColumnHeadersVisible ? ColumnHeadersHeight : 0;
                foreach (DataGridViewColumn c in Columns)
                    if (c.Visible) largura += c.Width;
                for (int i = 0; i < Rows.Count && altura <= Height; i++)
                    if (Rows.SharedRow(i).Visible) altura += Rows.SharedRow(i).Height;
                if (largura <= Width && altura <= Height)
                {
                    HorizontalScrollBar.Visible = false;
                    VerticalScrollBar.Visible = false;
                }
            }
            base.OnPaint(e);
        }

        /// <summary>
        /// O Mono, depois do evento DoubleClick, lê a posição do mouse na grade (PointToClient); uma tela que fecha e desfaz
        /// a pesquisa no duplo clique (Ge_87_00, Ge_88_00 com o Re_05_00) terminava num ObjectDisposedException que deixava
        /// o programa desabilitado. A grade desfeita pelo próprio evento termina aqui, como no .NET.
        /// </summary>
        protected override void OnDoubleClick(EventArgs e)
        {
            try { base.OnDoubleClick(e); }
            catch (ObjectDisposedException) when (IsDisposed) { }
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            bool cabecalhoColuna = e.RowIndex == -1 && e.ColumnIndex >= 0;
            bool cabecalhoLinha = e.ColumnIndex == -1 && e.RowIndex >= 0;
            if ((cabecalhoColuna || cabecalhoLinha) && e.CellBounds.Width > 0 && e.CellBounds.Height > 0)
            {
                Color ini = cabecalhoColuna ? colIni : rowIni, fim = cabecalhoColuna ? colFim : rowFim;
                if (!ini.IsEmpty && !fim.IsEmpty)
                {
                    using (LinearGradientBrush b = new LinearGradientBrush(e.CellBounds, ini, fim, LinearGradientMode.Vertical))
                        e.Graphics.FillRectangle(b, e.CellBounds);
                    DataGridViewPaintParts partes = DataGridViewPaintParts.All & ~DataGridViewPaintParts.Background;
                    if (cabecalhoColuna && !colFore.IsEmpty) e.CellStyle.ForeColor = colFore;
                    e.Paint(e.CellBounds, partes);
                    e.Handled = true;
                }
            }
            base.OnCellPainting(e);
        }
    }
}
