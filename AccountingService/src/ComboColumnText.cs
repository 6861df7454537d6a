using System;
using System.Data;
using System.Windows.Forms;

namespace AccountingService
{
    /// <summary>
    /// Mono's DataGridViewComboBoxCell shows the raw key (SVOISTVAPRODUCT_ID 2) instead of its
    /// DisplayMember. Attach gives a grid's lookup columns the name from their source table under
    /// Mono; on .NET the combo cell does this itself and nothing is attached.
    /// </summary>
    internal static class ComboColumnText
    {
        static readonly bool isMono = Type.GetType("Mono.Runtime") != null;

        internal static void Attach(params DataGridView[] grids)
        {
            if (isMono)
                foreach (DataGridView grid in grids)
                    grid.CellFormatting += Format;
        }

        private static void Format(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.Value == null || e.Value is DBNull)
                return;
            DataGridViewComboBoxColumn column = ((DataGridView)sender).Columns[e.ColumnIndex] as DataGridViewComboBoxColumn;
            BindingSource source = column == null ? null : column.DataSource as BindingSource;
            DataView view = source == null ? null : source.List as DataView;
            if (view == null || !view.Table.Columns.Contains(column.ValueMember) || !view.Table.Columns.Contains(column.DisplayMember))
                return;
            foreach (DataRow row in view.Table.Rows)
                if (row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached && Equals(row[column.ValueMember], e.Value))
                {
                    e.Value = Convert.ToString(row[column.DisplayMember]);
                    e.FormattingApplied = true;
                    return;
                }
        }
    }
}
