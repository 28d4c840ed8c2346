using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Meus_Controles
{
    /// <summary>Coluna de grade editada com máscara (Mask, PromptChar, IncludeLiterals, IncludePrompt, ValidatingType).</summary>
    public class MaskedTextBoxColumn : DataGridViewColumn
    {
        public MaskedTextBoxColumn() : base(new MaskedTextBoxCell()) { }

        public string Mask { get; set; }
        public char PromptChar { get; set; } = '_';
        public bool IncludeLiterals { get; set; }
        public bool IncludePrompt { get; set; }
        public Type ValidatingType { get; set; }

        /// <summary>Nome do campo conferido com o valor digitado (opcional).</summary>
        public string Campo_Validar { get; set; }

        public override DataGridViewCell CellTemplate
        {
            get { return base.CellTemplate; }
            set
            {
                if (value != null && !(value is MaskedTextBoxCell))
                    throw new InvalidCastException("A célula deve ser MaskedTextBoxCell.");
                base.CellTemplate = value;
            }
        }

        public override object Clone()
        {
            MaskedTextBoxColumn c = (MaskedTextBoxColumn)base.Clone();
            c.Mask = Mask;
            c.PromptChar = PromptChar;
            c.IncludeLiterals = IncludeLiterals;
            c.IncludePrompt = IncludePrompt;
            c.ValidatingType = ValidatingType;
            c.Campo_Validar = Campo_Validar;
            return c;
        }
    }

    public class MaskedTextBoxCell : DataGridViewTextBoxCell
    {
        public override Type EditType { get { return typeof(MaskedTextBoxEditingControl); } }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            MaskedTextBoxEditingControl m = DataGridView.EditingControl as MaskedTextBoxEditingControl;
            MaskedTextBoxColumn col = OwningColumn as MaskedTextBoxColumn;
            if (m == null || col == null) return;
            m.Mask = col.Mask ?? "";
            if (col.PromptChar != '\0') m.PromptChar = col.PromptChar;
            m.TextMaskFormat = col.IncludeLiterals
                ? (col.IncludePrompt ? MaskFormat.IncludePromptAndLiterals : MaskFormat.IncludeLiterals)
                : (col.IncludePrompt ? MaskFormat.IncludePrompt : MaskFormat.ExcludePromptAndLiterals);
            m.ValidatingType = col.ValidatingType;
            m.Text = initialFormattedValue as string ?? "";
        }
    }

    public class MaskedTextBoxEditingControl : MaskedTextBox, IDataGridViewEditingControl
    {
        public DataGridView EditingControlDataGridView { get; set; }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }
        public Cursor EditingPanelCursor { get { return Cursors.IBeam; } }
        public bool RepositionEditingControlOnValueChange { get { return false; } }

        public object EditingControlFormattedValue
        {
            get { return Text; }
            set { Text = value as string ?? ""; }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return Text;
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle s)
        {
            Font = s.Font;
            ForeColor = s.ForeColor;
            BackColor = s.BackColor;
        }

        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            switch (key & Keys.KeyCode)
            {
                case Keys.Left: case Keys.Right: case Keys.Home: case Keys.End: case Keys.Delete:
                    return true;
                default:
                    return !dataGridViewWantsInputKey;
            }
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            if (selectAll) SelectAll();
            else SelectionStart = Text.Length;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            EditingControlValueChanged = true;
            if (EditingControlDataGridView != null) EditingControlDataGridView.NotifyCurrentCellDirty(true);
            base.OnTextChanged(e);
        }
    }
}
