using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace AccountingService.Tests
{
    /// <summary>Drives a form as its user would: open it, fill its fields, edit its grid lines.</summary>
    static class User
    {
        /// <summary>Shows the form (its Load runs) and gives it the focus, as the program's own
        /// window has; fails when Load reports an error.</summary>
        public static void Open(Form form)
        {
            Modal m = Modal.Run(() => { form.Show(); Application.DoEvents(); }, w => { if (w != form) w.Close(); });
            m.Texts.RemoveAll(t => t == "");
            Assert.Empty(m.Texts);
            for (int i = 0; i < 200 && !form.ContainsFocus; i++)
            {
                form.Activate();
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(form.ContainsFocus);
        }

        /// <summary>Sets a bound control (a combo's SelectedValue, a number's Value …) and leaves it,
        /// so its bindings write the value.</summary>
        public static void Set<T>(object owner, string name, Action<T> set) where T : Control
        {
            T c = Ui.Get<T>(owner, name);
            set(c);
            foreach (Binding b in c.DataBindings) b.WriteValue();
        }

        public static void Pick(object owner, string combo, object value)
        {
            Set<ComboBox>(owner, combo, c => c.SelectedValue = value);
        }

        /// <summary>Opens a dialog as the program does (ShowDialog) and lets fill work in it once it is
        /// shown; message boxes it opens are closed. Returns the windows that came up.</summary>
        public static Modal Dialog<T>(Func<T> make, Action<T> fill) where T : Form
        {
            return Modal.Run(() => { using (T d = make()) d.ShowDialog(); }, f =>
            {
                T d = f as T;
                if (d != null) fill(d); else f.Close();
            });
        }

        /// <summary>Clicks a dialog's OK button: it sets the DialogResult, which closes a modal dialog
        /// (on Mono at once, with its FormClosing), then its Click handler runs. A dialog that refuses
        /// to close is cancelled a little later, so that the test fails instead of hanging.</summary>
        public static void PressOk(Form dialog)
        {
            bool closed = false;
            dialog.FormClosed += delegate { closed = true; };
            Ui.Get<Button>(dialog, "butOk").PerformClick();
            if (closed) return;
            System.Windows.Forms.Timer later = new System.Windows.Forms.Timer { Interval = 2000 };
            later.Tick += delegate
            {
                later.Stop();
                if (!closed) dialog.DialogResult = DialogResult.Cancel;
            };
            later.Start();
        }

        /// <summary>Clicks a button whose handler may open message boxes; returns their texts.</summary>
        public static Modal Click(object owner, string handler, Action<Form> answer = null)
        {
            return Modal.Run(() => Ui.Click(owner, handler), answer);
        }

        /// <summary>Types a new line into a grid: the binding source holds it as a pending new row,
        /// which becomes the current line. (Mono's grid takes the list's move onto a line it has not
        /// drawn yet for a step into its own new row, and fails; so the grid lets go of the list
        /// while the line is typed.)</summary>
        public static DataRowView TypeLine(object owner, string grid, params object[] columnsAndValues)
        {
            DataGridView g = Ui.Get<DataGridView>(owner, grid);
            BindingSource bs = (BindingSource)g.DataSource;
            g.DataSource = null;
            DataRowView row = (DataRowView)bs.AddNew();
            for (int i = 0; i < columnsAndValues.Length; i += 2)
                row[(string)columnsAndValues[i]] = columnsAndValues[i + 1];
            g.DataSource = bs;
            bs.Position = bs.IndexOf(row);
            return row;
        }

        /// <summary>Types a new line into a grid and moves on, so the line is ended.</summary>
        public static DataRowView AddLine(object owner, string grid, params object[] columnsAndValues)
        {
            DataRowView row = TypeLine(owner, grid, columnsAndValues);
            ((BindingSource)Ui.Get<DataGridView>(owner, grid).DataSource).EndEdit();
            return row;
        }

        /// <summary>Clicks into a line of a grid: it becomes the current line (the grid lets go of
        /// the list meanwhile, for the reason given at TypeLine).</summary>
        public static DataRowView Line(object owner, string grid, int index)
        {
            DataGridView g = Ui.Get<DataGridView>(owner, grid);
            BindingSource bs = (BindingSource)g.DataSource;
            g.DataSource = null;
            bs.Position = index;
            g.DataSource = bs;
            bs.Position = index;
            return (DataRowView)bs.Current;
        }

        /// <summary>The grid's cell event (CellValueChanged, CellValidated …) for a column of the
        /// current line, as the grid raises it when the user edits or leaves that cell.</summary>
        public static void Cell(object owner, string grid, string handler, string column)
        {
            DataGridView g = Ui.Get<DataGridView>(owner, grid);
            int col = -1;
            foreach (DataGridViewColumn c in g.Columns)
                if (c.DataPropertyName == column) col = c.Index;
            Ui.Call(owner, handler, g, new DataGridViewCellEventArgs(col, ((BindingSource)g.DataSource).Position));
        }

        public static decimal Dec(string sql, params object[] values)
        {
            return Convert.ToDecimal(Db.Scalar(sql, values));
        }

        public static int Int(string sql, params object[] values)
        {
            return Convert.ToInt32(Db.Scalar(sql, values));
        }
    }
}
