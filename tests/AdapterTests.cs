/*
 * Exercises the generated table adapters and the user dialogs against a database that each test
 * first resets with Db.Fresh. NewOrder loads the dictionaries into a dataset and adds an order,
 * one service row and one material line to it. It returns a TableAdapterManager whose adapters
 * write each new database key back into the inserted row, so child rows can be saved under their
 * parent's real key. The tests save with UpdateAll or single adapters and read the tables back
 * through Db. They check a complete save, a save in which one line fails, deletes of a dictionary
 * row and of a document, and that EditUser refuses bad input and stores a user whom Login accepts.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AccountingService.ServiceDataSetTableAdapters;
using Xunit;

namespace AccountingService.Tests
{
    public class AdapterTests
    {
        /// <summary>An order with one service and one material in a new dataset, with the key
        /// hand-back the order form wires to its adapters.</summary>
        static TableAdapterManager NewOrder(ServiceDataSet ds, Seed s, int svt, out ServiceDataSet.ORDERRow order, out ServiceDataSet.RASHODRow rashod)
        {
            // The dataset gets the organisation, client, department, user and type rows that the
            // new order and service point at, as the forms load them before a document is edited.
            FillDictionaries(ds);
            ORDERTableAdapter orders = new ORDERTableAdapter();
            RASHODTableAdapter rashods = new RASHODTableAdapter();
            // After each inserted order row is written, the handler asks the adapter for the new
            // key and stores it in ORDER_ID. The first test checks that the service row then
            // reaches the database under that key rather than under the dataset's temporary one.
            orders.Adapter.RowUpdated += (o, e) => { if (e.StatementType == StatementType.Insert) e.Row["ORDER_ID"] = orders.GetIDOrder(); };
            // The same hand-back for service rows, so the material line is saved under the
            // service's real RASHOD_ID.
            rashods.Adapter.RowUpdated += (o, e) => { if (e.StatementType == StatementType.Insert) e.Row["RASHOD_ID"] = rashods.GetIDRashod(); };
            order = ds.ORDER.NewORDERRow();
            order.ORG_ID = s.Org;
            order.CLIENT_ID = s.Client;
            order.PODRAZD_ID = s.Podrazd;
            order.DT = new DateTime(2026, 3, 2);
            ds.ORDER.AddORDERRow(order);
            rashod = ds.RASHOD.NewRASHODRow();
            // At this point ORDER_ID is the temporary key the dataset gave the unsaved order;
            // copying it links the service to the order before either is saved.
            rashod.ORDER_ID = order.ORDER_ID;
            rashod.TYPE_ID = s.Type;
            rashod.COUNT = 2;
            ds.RASHOD.AddRASHODRow(rashod);
            ServiceDataSet.RASHODPRODUCTRow line = ds.RASHODPRODUCT.NewRASHODPRODUCTRow();
            // Links the material line to the still unsaved service in the same way.
            line.RASHOD_ID = rashod.RASHOD_ID;
            // svt chooses the product property the line refers to. The failure test passes a key
            // the seeded database is expected not to have, so that this line's insert fails.
            line.SVOISTVAPRODUCT_ID = svt;
            line.KOLF = 1.5m;
            ds.RASHODPRODUCT.AddRASHODPRODUCTRow(line);
            // InsertUpdateDelete makes the manager write all inserts before updates and deletes,
            // and it inserts parents before children. That order lets each RowUpdated handler set
            // a key before the child rows that carry it are written.
            return new TableAdapterManager
            {
                ORDERTableAdapter = orders,
                RASHODTableAdapter = rashods,
                RASHODPRODUCTTableAdapter = new RASHODPRODUCTTableAdapter(),
                UpdateOrder = TableAdapterManager.UpdateOrderOption.InsertUpdateDelete
            };
        }

        /// <summary>The dictionaries a document refers to, loaded first as the forms do.</summary>
        static void FillDictionaries(ServiceDataSet ds)
        {
            // Each table is filled by a new adapter of its own; only these five dictionaries are
            // loaded.
            new ORGTableAdapter().Fill(ds.ORG);
            new CLIENTTableAdapter().Fill(ds.CLIENT);
            new PODRAZDTableAdapter().Fill(ds.PODRAZD);
            new USERSTableAdapter().Fill(ds.USERS);
            new TYPETableAdapter().Fill(ds.TYPE);
        }

        [Fact]
        public void UpdateAllSavesAHeaderAndItsLinesWithTheirDatabaseKeys()
        {
            // The reset leaves the tables empty, and Seed supplies the keys of the rows the order
            // refers to.
            Db.Fresh();
            Seed s = new Seed();
            ServiceDataSet ds = new ServiceDataSet();
            ServiceDataSet.ORDERRow order;
            ServiceDataSet.RASHODRow rashod;
            // One UpdateAll call writes all three tables; the manager is not kept after it.
            NewOrder(ds, s, s.Svt, out order, out rashod).UpdateAll(ds);

            // The database holds only this order after the reset, so the highest key is the one
            // just inserted, and the handler must have copied it into the row.
            int orderId = Convert.ToInt32(Db.Scalar("SELECT MAX(ORDER_ID) FROM [ORDER]"));
            Assert.Equal(orderId, order.ORDER_ID);
            // The stored service points at the order's real key, which shows the temporary key was
            // replaced before the service was inserted.
            Assert.Equal(orderId, Convert.ToInt32(Db.Scalar("SELECT ORDER_ID FROM RASHOD WHERE RASHOD_ID = @p0", rashod.RASHOD_ID)));
            // RASHODPRODUCT holds the single material line, so these queries need no filter.
            Assert.Equal(rashod.RASHOD_ID, Convert.ToInt32(Db.Scalar("SELECT RASHOD_ID FROM RASHODPRODUCT")));
            Assert.Equal(1.5m, Convert.ToDecimal(Db.Scalar("SELECT KOLF FROM RASHODPRODUCT")));
            // A successful save accepts the changes, so no row in the dataset stays marked as
            // added.
            Assert.False(ds.HasChanges());
        }

        [Fact]
        public void UpdateAllSavesNothingWhenOneLineFails()
        {
            Db.Fresh();
            Seed s = new Seed();
            ServiceDataSet ds = new ServiceDataSet();
            ServiceDataSet.ORDERRow order;
            ServiceDataSet.RASHODRow rashod;
            // s.Svt + 100 is meant to name no existing product property, so the material line,
            // which is written last, fails.
            TableAdapterManager manager = NewOrder(ds, s, s.Svt + 100, out order, out rashod);

            // The order and service were inserted before the failing line. Both tables being empty
            // afterwards shows that UpdateAll undoes its earlier writes when a later one fails.
            Assert.ThrowsAny<Exception>(() => manager.UpdateAll(ds));
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM [ORDER]")));
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM RASHOD")));
        }

        [Fact]
        public void AUsedDictionaryRowIsNotDeletedButADocumentGoesWithItsLines()
        {
            Db.Fresh();
            Seed s = new Seed();
            // The seeded order gives the second half a document that has service and material
            // lines to delete.
            int order = s.Order(new DateTime(2026, 3, 2), 1, 2);
            ServiceDataSet ds = new ServiceDataSet();

            ORGTableAdapter orgs = new ORGTableAdapter();
            orgs.Fill(ds.ORG);
            // The only organisation is marked deleted. Update must refuse it because other rows
            // still use it, and the count afterwards shows the row is still there.
            ds.ORG.Rows[0].Delete();
            Assert.ThrowsAny<Exception>(() => orgs.Update(ds.ORG));
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM ORG")));

            // A new dataset, because the old one still holds the refused delete as a pending
            // change.
            ds = new ServiceDataSet();
            FillDictionaries(ds);
            ORDERTableAdapter orders = new ORDERTableAdapter();
            // The range runs from the start of the month to its last second, so the seeded order
            // falls inside it.
            orders.FillByDate(ds.ORDER, new DateTime(2026, 3, 1), new DateTime(2026, 3, 31, 23, 59, 59));
            Assert.Equal(order, ds.ORDER.Rows[0]["ORDER_ID"]);
            ds.ORDER.Rows[0].Delete();
            // Only the order row is deleted through the adapter; the two zero counts show the
            // database removes its services and their material lines with it.
            orders.Update(ds.ORDER);
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM RASHOD")));
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM RASHODPRODUCT")));
        }

        [Fact]
        public void EditUserRefusesWrongInputAndSavesAUserWhoCanLogIn()
        {
            Db.Fresh();
            // The setting is saved and restored in finally because the test switches it on to get
            // the e-mail check, and the same settings object is shared with every other test.
            bool check = Properties.Settings.Default.check;
            try
            {
                // A null key opens the dialog for a new user.
                using (EditUser edit = new EditUser(null))
                {
                    edit.Show();
                    // Modal.Run collects the message boxes the click raises. With every field
                    // empty, the first text is the warning about the user and login fields.
                    Modal m = Modal.Run(() => Ui.Click(edit, "butOk_Click"));
                    Assert.Contains("Поля 'Пользователь' и 'Логин' не могут быть пустыми!", m.Texts[0]);

                    Ui.Type(edit, "tITLETextBox", "Петров");
                    Ui.Type(edit, "lOGINTextBox", "petr");
                    Ui.Type(edit, "pASSWORDTextBox", "pw");
                    // The confirmation differs from the password by one letter, so the next OK
                    // must still be refused.
                    Ui.Get<TextBox>(edit, "txtConfirmPassword").Text = "pv";
                    m = Modal.Run(() => Ui.Click(edit, "butOk_Click"));
                    Assert.Contains("Поля 'Пароль' и 'Повтор пароля' должны совпадать", m.Texts[0]);

                    Ui.Get<TextBox>(edit, "txtConfirmPassword").Text = "pw";
                    Ui.Type(edit, "eMAILTextBox", "not an address");
                    // With the setting on, the address format is checked. The refused save leaves
                    // USERS empty, which shows that validation runs before anything is written.
                    Properties.Settings.Default.check = true;
                    m = Modal.Run(() => Ui.Click(edit, "butOk_Click"));
                    Assert.Contains("Заполните 'E-Mail' корректно!", m.Texts[0]);
                    Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM USERS")));

                    Ui.Type(edit, "eMAILTextBox", "petr@example.com");
                    m = Modal.Run(() => Ui.Click(edit, "butOk_Click"));
                    // No message box at all means the save went through.
                    Assert.Empty(m.Captions);
                }
            }
            finally { Properties.Settings.Default.check = check; }

            // Login has to accept the new user with the login and the password as they were typed
            // in the card.
            using (Login login = new Login())
            {
                // Load is called directly because this form is never shown.
                Ui.Call(login, "Login_Load", login, EventArgs.Empty);
                Ui.Get<TextBox>(login, "txtLogin").Text = "petr";
                Ui.Get<TextBox>(login, "txtPassword").Text = "pw";
                Ui.Click(login, "butOk_Click");
                Assert.Equal(DialogResult.OK, login.DialogResult);
            }
            // Stored as a hash; a new password typed in the user's card must be confirmed in a box of its own.
            Assert.NotEqual("pw", Convert.ToString(Db.Scalar("SELECT PASSWORD FROM USERS")));
            // The saved user's card is opened by key. A new password typed without confirming it
            // gets the mismatch warning again.
            using (EditUser edit = new EditUser(Db.Scalar("SELECT USER_ID FROM USERS")))
            {
                edit.Show();
                Ui.Type(edit, "pASSWORDTextBox", "new");
                Assert.Contains("Поля 'Пароль' и 'Повтор пароля' должны совпадать", Modal.Run(() => Ui.Click(edit, "butOk_Click")).Texts[0]);
            }
        }
    }
}
