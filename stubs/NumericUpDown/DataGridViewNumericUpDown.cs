// Stands in for the DataGridView NumericUpDown column sample (namespace
// DataGridViewNumericUpDownElements), which is not served. Written from this repository's callers:
// the grids of WorkPrihod, WorkKontract, WorkInventory, WorkEditTemplate and EditTemplate create
// DataGridViewNumericUpDownColumn and set DecimalPlaces, Minimum and Maximum (nothing else of
// its own). A cell shows its value with DecimalPlaces decimals (unless the cell style has a
// Format) and is edited with a NumericUpDown.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DataGridViewNumericUpDownElements
{
    /// <summary>
    /// Besides DecimalPlaces, Minimum and Maximum, the sample's column and cell also offer
    /// Increment and ThousandsSeparator. This stub has neither, so the editor always steps by the
    /// NumericUpDown default of 1, and formatted values never carry group separators.
    /// </summary>
    public class DataGridViewNumericUpDownColumn : DataGridViewColumn
    {
        public DataGridViewNumericUpDownColumn() : base(new DataGridViewNumericUpDownCell()) { }

        public override DataGridViewCell CellTemplate
        {
            get { return base.CellTemplate; }
            set
            {
                if (value != null && !(value is DataGridViewNumericUpDownCell))
                    throw new InvalidCastException("CellTemplate must be a DataGridViewNumericUpDownCell.");
                base.CellTemplate = value;
            }
        }

        private DataGridViewNumericUpDownCell Template { get { return (DataGridViewNumericUpDownCell)CellTemplate; } }

        public int DecimalPlaces
        {
            get { return Template.DecimalPlaces; }
            set { Template.DecimalPlaces = value; ForEachCell(c => c.DecimalPlaces = value); }
        }

        public decimal Minimum
        {
            get { return Template.Minimum; }
            set { Template.Minimum = value; ForEachCell(c => c.Minimum = value); }
        }

        public decimal Maximum
        {
            get { return Template.Maximum; }
            set { Template.Maximum = value; ForEachCell(c => c.Maximum = value); }
        }

        // Cells already in the grid are copies of the template; they follow a change too.
        private void ForEachCell(Action<DataGridViewNumericUpDownCell> set)
        {
            if (DataGridView == null) return;
            DataGridViewRowCollection rows = DataGridView.Rows;
            for (int i = 0; i < rows.Count; i++)
            {
                DataGridViewNumericUpDownCell cell = rows.SharedRow(i).Cells[Index] as DataGridViewNumericUpDownCell;
                if (cell != null) set(cell);
            }
            DataGridView.InvalidateColumn(Index);
        }

        public override object Clone()
        {
            DataGridViewNumericUpDownColumn col = (DataGridViewNumericUpDownColumn)base.Clone();
            col.CellTemplate = (DataGridViewCell)CellTemplate.Clone();
            return col;
        }
    }

    public class DataGridViewNumericUpDownCell : DataGridViewTextBoxCell
    {
        public int DecimalPlaces { get; set; }
        public decimal Minimum { get; set; }
        public decimal Maximum { get; set; }

        public DataGridViewNumericUpDownCell()
        {
            Maximum = 100m;
        }

        public override Type EditType { get { return typeof(DataGridViewNumericUpDownEditingControl); } }
        public override Type ValueType { get { return base.ValueType ?? typeof(decimal); } }
        public override object DefaultNewRowValue { get { return null; } }

        public override object Clone()
        {
            DataGridViewNumericUpDownCell cell = (DataGridViewNumericUpDownCell)base.Clone();
            cell.DecimalPlaces = DecimalPlaces;
            cell.Minimum = Minimum;
            cell.Maximum = Maximum;
            return cell;
        }

        private static readonly bool OnMono = Type.GetType("Mono.Runtime") != null;

        internal decimal Clamp(decimal d)
        {
            return Math.Max(Minimum, Math.Min(Maximum, d));
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Mono's text box cell puts its own TextBox in as the editing control, so its base is
            // skipped there; Mono's grid has already created the control of EditType.
            if (!OnMono) base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            DataGridViewNumericUpDownEditingControl ctl = DataGridView.EditingControl as DataGridViewNumericUpDownEditingControl;
            if (ctl == null) return;
            ctl.DecimalPlaces = DecimalPlaces;
            ctl.Minimum = Minimum;
            ctl.Maximum = Maximum;
            object v = GetValue(rowIndex);
            decimal d = 0;
            if (v != null && !(v is DBNull))
                d = Convert.ToDecimal(v, CultureInfo.CurrentCulture);
            ctl.Value = Clamp(d);
            ctl.ApplyCellStyleToEditingControl(dataGridViewCellStyle);
            ctl.EditingControlValueChanged = false;
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            System.ComponentModel.TypeConverter valueTypeConverter, System.ComponentModel.TypeConverter formattedValueTypeConverter,
            DataGridViewDataErrorContexts context)
        {
            if (value != null && !(value is DBNull) && string.IsNullOrEmpty(cellStyle.Format))
            {
                try
                {
                    decimal d = Convert.ToDecimal(value, CultureInfo.CurrentCulture);
                    return d.ToString("F" + DecimalPlaces, cellStyle.FormatProvider ?? CultureInfo.CurrentCulture);
                }
                catch (FormatException) { }
                catch (InvalidCastException) { }
            }
            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        public override string ToString()
        {
            return "DataGridViewNumericUpDownCell { ColumnIndex=" + ColumnIndex + ", RowIndex=" + RowIndex + " }";
        }
    }

    public class DataGridViewNumericUpDownEditingControl : NumericUpDown, IDataGridViewEditingControl
    {
        public DataGridView EditingControlDataGridView { get; set; }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }
        public Cursor EditingPanelCursor { get { return Cursors.Default; } }
        public bool RepositionEditingControlOnValueChange { get { return false; } }

        public DataGridViewNumericUpDownEditingControl()
        {
            TabStop = false;
        }

        public object EditingControlFormattedValue
        {
            get { return GetEditingControlFormattedValue(DataGridViewDataErrorContexts.Formatting); }
            set
            {
                decimal d;
                if (value != null && decimal.TryParse(Convert.ToString(value), NumberStyles.Number, CultureInfo.CurrentCulture, out d))
                    Value = Math.Max(Minimum, Math.Min(Maximum, d));
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            // Text typed but not yet taken into Value is taken now.
            ValidateEditText();
            return Value.ToString("F" + DecimalPlaces, CultureInfo.CurrentCulture);
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle style)
        {
            Font = style.Font;
            if (style.BackColor.A == 255) BackColor = style.BackColor;
            ForeColor = style.ForeColor;
            TextAlign = (style.Alignment & (DataGridViewContentAlignment.TopRight | DataGridViewContentAlignment.MiddleRight | DataGridViewContentAlignment.BottomRight)) != 0
                ? HorizontalAlignment.Right
                : (style.Alignment & (DataGridViewContentAlignment.TopCenter | DataGridViewContentAlignment.MiddleCenter | DataGridViewContentAlignment.BottomCenter)) != 0
                    ? HorizontalAlignment.Center : HorizontalAlignment.Left;
        }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.Delete:
                case Keys.Back:
                    return true;
            }
            return !dataGridViewWantsInputKey;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            if (selectAll) Select(0, Text.Length);
        }

        private void NotifyChanged()
        {
            if (EditingControlValueChanged) return;
            EditingControlValueChanged = true;
            if (EditingControlDataGridView != null)
                EditingControlDataGridView.NotifyCurrentCellDirty(true);
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            NotifyChanged();
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!e.Handled) NotifyChanged();
        }
    }
}
