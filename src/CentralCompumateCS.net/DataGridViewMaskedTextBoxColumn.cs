using System;
using System.Windows.Forms;

namespace CentralCompumateCS.net
{
    /// <summary>
    /// Grid column of dates typed through the mask "__/__/____" (dd/MM/yyyy): its cells are
    /// edited in a TextBoxEx whose mask slots take digits only. An untouched mask gives an empty
    /// cell.
    /// </summary>
    public class DataGridViewMaskedTextBoxColumn : DataGridViewColumn
    {
        public DataGridViewMaskedTextBoxColumn()
            : base(new DataGridViewMaskedTextBoxCell())
        {
        }
    }

    public class DataGridViewMaskedTextBoxCell : DataGridViewTextBoxCell
    {
        public override Type EditType
        {
            get { return typeof(DataGridViewMaskedTextBoxEditingControl); }
        }

        /// <summary>
        /// The editor starts with the cell's date as dd/MM/yyyy, or with the empty mask.
        /// </summary>
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            var vControle = (DataGridViewMaskedTextBoxEditingControl)DataGridView.EditingControl;
            // The base puts a new editor into the grid's editing panel. Mono's text box cell would
            // put its own text box in place of this editor, and Mono has already added the editor
            // to the grid, so the base runs only for an editor without a parent.
            if (vControle.Parent == null)
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            vControle.ApplyCellStyleToEditingControl(dataGridViewCellStyle);
            string vTexto = Convert.ToString(initialFormattedValue).Trim();
            if (vTexto == "")
                vControle.Text = vControle.Mascara;
            else if (DateTime.TryParse(vTexto, out DateTime vData))
                vControle.Text = vData.ToString("dd/MM/yyyy");
            else
                vControle.Text = vTexto;
        }
    }

    public class DataGridViewMaskedTextBoxEditingControl : global::TextBox.Net.TextBoxEx, IDataGridViewEditingControl
    {
        #region Campos
        private bool fAlterado;
        #endregion

        public DataGridViewMaskedTextBoxEditingControl()
        {
            Mascara = "__/__/____";
            // Enter belongs to the grid, which ends the edit.
            SimularEnter = false;
            TabStop = false;
        }

        #region IDataGridViewEditingControl
        public DataGridView EditingControlDataGridView { get; set; }

        public int EditingControlRowIndex { get; set; }

        public object EditingControlFormattedValue
        {
            get { return GetEditingControlFormattedValue(DataGridViewDataErrorContexts.Formatting); }
            set { Text = Convert.ToString(value); }
        }

        public bool EditingControlValueChanged
        {
            get { return fAlterado; }
            set { fAlterado = value; }
        }

        public Cursor EditingPanelCursor
        {
            get { return Cursors.IBeam; }
        }

        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
            ForeColor = dataGridViewCellStyle.ForeColor;
            BackColor = dataGridViewCellStyle.BackColor;
        }

        /// <summary>
        /// The editor keeps the keys that move or erase inside the text.
        /// </summary>
        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.Delete:
                case Keys.Back:
                    return true;
                default:
                    return !dataGridViewWantsInputKey;
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return Text == Mascara ? "" : Text;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            if (selectAll)
                SelectAll();
            else
                SelectionStart = Text.Length;
        }
        #endregion

        /// <summary>
        /// Typing (the editor has the focus) marks the cell changed; the text the cell puts in
        /// before the edit does not.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            if (Focused && EditingControlDataGridView != null)
            {
                fAlterado = true;
                EditingControlDataGridView.NotifyCurrentCellDirty(true);
            }
            base.OnTextChanged(e);
        }
    }
}
