using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace AccountingService.Tests
{
    /// <summary>The main window as the program creates it after the login: the user's id in the
    /// settings, a new WorkPanel, shown (its Load runs) and holding the focus.</summary>
    sealed class MainWindow : IDisposable
    {
        public readonly WorkPanel Form;

        public MainWindow(int user)
        {
            Properties.Settings.Default.user = user;
            Form = new WorkPanel();
            Modal m = Modal.Run(() => { Form.Show(); Application.DoEvents(); }, w => { if (w != Form) w.Close(); });
            m.Captions.Remove(Form.Text);
            Assert.Empty(m.Captions);
            Focus();
        }

        /// <summary>The filters and the period refill the lists only while the window has the focus.</summary>
        public void Focus(Control target = null)
        {
            for (int i = 0; i < 200 && !Form.ContainsFocus; i++)
            {
                Form.Activate();
                (target ?? Form).Focus();
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(Form.ContainsFocus, "the main window did not get the focus");
        }

        public T Get<T>(string name) { return Ui.Get<T>(Form, name); }

        public ServiceDataSet Data { get { return Get<ServiceDataSet>("serviceDataSet"); } }

        /// <summary>Selects a tab, then shows one of its lists by its button.</summary>
        public void Show(int tab, string list)
        {
            Get<TabControl>("tabGeneral").SelectedIndex = tab;
            Press(list);
        }

        /// <summary>Clicks a button or menu item, named by its field or its handler (field + "_Click"), through
        /// the control itself, so that its event must be wired to the handler.</summary>
        void Press(string name)
        {
            object c = Form.GetType().GetField(name.EndsWith("_Click") ? name.Substring(0, name.Length - 6) : name,
                BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);
            if (c is Button) ((Button)c).PerformClick(); else ((ToolStripItem)c).PerformClick();
        }

        /// <summary>Raises a control's event as Windows Forms does, through its protected On… method.</summary>
        public static void Raise(object control, string on, EventArgs e)
        {
            Type t = control.GetType();
            MethodInfo m = null;
            for (; m == null && t != null; t = t.BaseType)
                m = t.GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, new[] { e.GetType() }, null);
            m.Invoke(control, new object[] { e });
        }

        /// <summary>Picks a value in a filter combo while the window has the focus.</summary>
        public void Pick(string combo, object value)
        {
            ComboBox c = Get<ComboBox>(combo);
            Focus(c);
            c.SelectedValue = value;
        }

        /// <summary>"Сбросить отбор": no filter chosen, the search boxes emptied.</summary>
        public void Reset()
        {
            Focus();
            Press("butRefresh");
        }

        /// <summary>Presses a key in the window; the windows it opens are recorded and answered.</summary>
        public Opened Key(Keys key, Action<Form> answer = null)
        {
            return Opened.By(() => Raise(Form, "OnKeyDown", new KeyEventArgs(key)), answer);
        }

        /// <summary>Clicks a button or menu item (see Press); the windows it opens are recorded and answered.</summary>
        public Opened Click(string handler, Action<Form> answer = null)
        {
            return Opened.By(() => Press(handler), answer);
        }

        /// <summary>The binding source a grid shows.</summary>
        public BindingSource List(string grid)
        {
            return (BindingSource)Get<DataGridView>(grid).DataSource;
        }

        /// <summary>One column of the rows a grid shows, in their order.</summary>
        public string[] Shown(string grid, string column)
        {
            Assert.Equal(List(grid).Count, Get<DataGridView>(grid).Rows.Count);
            return List(grid).List.Cast<DataRowView>().Select(r => Convert.ToString(r[column])).ToArray();
        }

        /// <summary>The keys of the rows a grid shows, in ascending order.</summary>
        public int[] Keys(string grid)
        {
            string key = ((DataView)List(grid).List).Table.TableName + "_ID";
            return Shown(grid, key).Select(int.Parse).OrderBy(i => i).ToArray();
        }

        /// <summary>Double-clicks a node of a tree (report tree, chart tree), selected first as the mouse does.</summary>
        public void DoubleClick(string tree, string node)
        {
            TreeView tv = Get<TreeView>(tree);
            TreeNode n = tv.Nodes.Find(node, true).Single();
            tv.SelectedNode = n;
            Raise(tv, "OnNodeMouseDoubleClick", new TreeNodeMouseClickEventArgs(n, MouseButtons.Left, 2, 0, 0));
        }

        public void Dispose()
        {
            if (!Form.IsDisposed) Form.Close();
            Form.Dispose();
        }
    }

    /// <summary>The windows a call opened, in order, with the message boxes' texts.</summary>
    class Opened
    {
        public readonly List<Form> Forms = new List<Form>();
        public Modal Windows;

        public IEnumerable<string> Messages { get { return Windows.Texts.Where(t => t != ""); } }

        public T Only<T>() where T : Form
        {
            Assert.Single(Forms);
            return Assert.IsAssignableFrom<T>(Forms[0]);
        }

        /// <summary>Runs the call; each window is kept and handed to answer (default: closed).</summary>
        public static Opened By(Action call, Action<Form> answer = null)
        {
            Opened o = new Opened();
            // A window that will not close fails the test instead of hanging it.
            bool stuck = false;
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            System.Windows.Forms.Timer watchdog = new System.Windows.Forms.Timer { Interval = 10000 };
            watchdog.Tick += delegate
            {
                stuck = true;
                foreach (Form f in Application.OpenForms.Cast<Form>().Except(before).ToList())
                {
                    f.DialogResult = DialogResult.Cancel;
                    f.Close();
                }
            };
            watchdog.Start();
            try { o.Windows = Modal.Run(call, f => { o.Forms.Add(f); if (answer != null) answer(f); else f.Close(); }); }
            finally { watchdog.Dispose(); }
            Assert.False(stuck, "a window stayed open: " + string.Join(", ", o.Windows == null ? new string[0] : o.Windows.Captions.Zip(o.Windows.Texts, (c, t) => c + ": " + t).ToArray()));
            return o;
        }

        public static bool IsMessage(Form f) { return f.GetType().Name == "MessageBoxForm"; }

        /// <summary>Confirms message boxes with OK, closes every other window.</summary>
        public static void Yes(Form f)
        {
            if (IsMessage(f)) f.DialogResult = DialogResult.OK; else f.Close();
        }

        /// <summary>The key of the row a dialog shows: the Current of its binding source on that table.</summary>
        public static object RowOf(Form dialog, string table, string key = null)
        {
            foreach (FieldInfo fi in dialog.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
            {
                BindingSource bs = fi.GetValue(dialog) as BindingSource;
                if (bs != null && bs.DataMember == table && bs.Current != null)
                    return ((DataRowView)bs.Current)[key ?? table + "_ID"];
            }
            return null;
        }
    }

    /// <summary>Shop with documents of the current month (two of each, the second with its lines and after the
    /// first in the dialogs' lists) and of the month before, two ready-made orders, and a row of each list
    /// that nothing uses.</summary>
    class Office : Shop
    {
        public static readonly DateTime Today = DateTime.Today;
        public static readonly DateTime First = new DateTime(Today.Year, Today.Month, 1);
        public static readonly DateTime Before = First.AddMonths(-1).AddDays(4);

        public int Order1, Order2, OrderOld, Prihod1, Prihod2, PrihodOld, Kontract1, Kontract2, Inventory1, Inventory2,
            Orderper1, Orderper2, Edizm3, Product3, Other;
        /// <summary>A row of each list that nothing refers to, by table.</summary>
        public readonly Dictionary<string, int> Free = new Dictionary<string, int>();

        public Office()
        {
            Other = Db.Insert("INSERT INTO USERS (TITLE, LOGIN, PASSWORD, EMAIL) VALUES ('Петров', 'petr', '2', 'petr@example.com')");
            Edizm3 = Db.Insert("INSERT INTO EDIZM (TITLE, OKR) VALUES ('кг', 3)");
            Product3 = Db.Insert("INSERT INTO PRODUCT (TITLE, KOD) VALUES ('Клей', '003')");
            Order1 = Order(Today, 2, 1.5m);
            Order2 = OrderOn(First, Org2, Client2, Podrazd2, 40);
            Db.Scalar("UPDATE [ORDER] SET USER_ID = @p0 WHERE ORDER_ID = @p1", Other, Order2);
            int rashod = Db.Insert("INSERT INTO RASHOD (ORDER_ID, TYPE_ID, COUNT, NUM, NOMER) VALUES (@p0, @p1, 4, '1', 1)", Order2, Type);
            Db.Insert("INSERT INTO RASHODPRODUCT (RASHOD_ID, SVOISTVAPRODUCT_ID, KOL, KOLF) VALUES (@p0, @p1, 1, 1)", rashod, Svt);
            OrderOld = Order(Before, 1, 1);
            Kontract1 = Kontract(Org, Postavshik, First, "К-17");
            Kontract2 = Kontract(Org2, Postavshik2, Today, "К-20");
            foreach (int k in new[] { Kontract1, Kontract2 })
                Db.Insert("INSERT INTO KONTRACTPRODUCT (KONTRACT_ID, SVOISTVAPRODUCT_ID, KOL, CEN, SUMMA) VALUES (@p0, @p1, 8, 10, 80)", k, Svt);
            Prihod1 = Delivery(Org, Postavshik, Today, Svt, 5, 10, Kontract1);
            Prihod2 = Delivery(Org2, Postavshik2, First, Svt, 2, 10);
            PrihodOld = Delivery(Org, Postavshik, Before, Svt, 1, 10);
            Db.Scalar("UPDATE PRIHOD SET NUMNAKL = 'Н-100' WHERE PRIHOD_ID = @p0", Prihod1);
            Db.Scalar("UPDATE PRIHOD SET USER_ID = @p0 WHERE PRIHOD_ID = @p1", Other, Prihod2);
            Inventory1 = Inventory(Today, 3);
            Inventory2 = Db.Insert("INSERT INTO INVENTORY (ORG_ID, USER_ID, DT, NUMINV) VALUES (@p0, @p1, @p2, 'И-7')", Org2, User, First);
            Db.Insert("INSERT INTO INVENTORYPRODUCT (INVENTORY_ID, SVOISTVAPRODUCT_ID, KOL, CEN, SUMMA) VALUES (@p0, @p1, 2, 10, 20)", Inventory2, Svt);
            Inventory(Before, 1);
            Orderper1 = Db.Insert("INSERT INTO ORDERPER (ORG_ID, PODRAZD_ID, TITLE) VALUES (@p0, @p1, 'Набор визиток')", Org, Podrazd);
            Orderper2 = Db.Insert("INSERT INTO ORDERPER (ORG_ID, PODRAZD_ID, TITLE) VALUES (@p0, @p1, 'Тираж')", Org2, Podrazd2);
            // As the program stores them: every document with its change date, orders with their close date.
            foreach (string t in new[] { "[ORDER]", "PRIHOD", "KONTRACT", "INVENTORY" })
                Db.Scalar("UPDATE " + t + " SET DT_CHANGE = DT");
            Db.Scalar("UPDATE [ORDER] SET DT_CLOSE = COALESCE(DT_CLOSE, DT)");
            foreach (string t in new[] { "ORG", "POSTAVSHIK", "CLIENT", "PODRAZD" })
                Free[t] = Db.Insert("INSERT INTO " + t + " (TITLE) VALUES ('Запасной')");
            Free["TYPE"] = Type2; Free["EDIZM"] = Edizm3; Free["PRODUCT"] = Product3; Free["WORK"] = Work;
            Free["ORDER"] = Order2; Free["PRIHOD"] = Prihod2; Free["KONTRACT"] = Kontract2; Free["INVENTORY"] = Inventory2;
            Free["SVOISTVAPRODUCT"] = Svt2; Free["TEMPLATE"] = Booklet; Free["ORDERPER"] = Orderper2;
        }

        public int Kontract(int org, int postavshik, DateTime dt, string num)
        {
            return Db.Insert("INSERT INTO KONTRACT (ORG_ID, POSTAVSHIK_ID, USER_ID, DT, NUMKONTR, SUMMA) VALUES (@p0, @p1, @p2, @p3, @p4, 100)",
                org, postavshik, User, dt, num);
        }

        public int Task(int user, DateTime beg, string text, bool mail = false)
        {
            return Db.Insert("INSERT INTO TASKS (USER_ID, DATE_BEG, DATE_END, COMMENT, ALARM, IS_MAIL) VALUES (@p0, @p1, @p2, @p3, 15, @p4)",
                user, beg, beg.AddHours(1), text, mail);
        }
    }
}
