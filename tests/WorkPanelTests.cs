/*
 * Drives the main window, WorkPanel, through its real handlers and checks what it shows and what
 * it stores. Each test starts from Db.Fresh and an Office fixture. That fixture's documents fall
 * in the current month and the month before, split between two organisations, clients, suppliers
 * and departments. Most tests open the window through MainWindow and act on it with keys, clicks,
 * filter picks and tree double-clicks, while Opened.By answers every window a step opens. Results
 * are read both from the grids' binding sources and straight from the database, so a test sees
 * whether a change was saved and whether the list was reloaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static AccountingService.Tests.Office;

namespace AccountingService.Tests
{
    /// <summary>The main window, created as the program creates it behind the licence check and
    /// driven through its own handlers.</summary>
    public class WorkPanelTests
    {
        /// <summary>
        /// A table's keys as a sorted array, so a comparison with Set ignores row order.
        /// </summary>
        static int[] Ids(DataTable t, string key)
        {
            return t.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[key])).OrderBy(i => i).ToArray();
        }

        /// <summary>
        /// A sorted copy of the given keys, the same form Ids and MainWindow.Keys return, so
        /// Assert.Equal between them compares sets.
        /// </summary>
        static int[] Set(params int[] ids) { return ids.OrderBy(i => i).ToArray(); }

        [Fact]
        public void OpensWithTheDocumentsOfTheCurrentMonthAndTheDictionariesLoaded()
        {
            Db.Fresh();
            Office s = new Office();
            using (MainWindow p = new MainWindow(s.User))
            {
                // The period opens on the whole current month. The end is the first of the next
                // month less one day, so for a March it runs from the 1st to the 31st.
                Assert.Equal(First, p.Get<DateTimePicker>("dtBeg").Value);
                Assert.Equal(First.AddMonths(1).AddDays(-1), p.Get<DateTimePicker>("dtEnd").Value);
                ServiceDataSet d = p.Data;
                // Only the month's documents load. OrderOld, PrihodOld and the earlier
                // stock-taking fall before First and stay out.
                Assert.Equal(Set(s.Order1, s.Order2), Ids(d.ORDER, "ORDER_ID"));
                Assert.Equal(Set(s.Prihod1, s.Prihod2), Ids(d.PRIHOD, "PRIHOD_ID"));
                Assert.Equal(Set(s.Inventory1, s.Inventory2), Ids(d.INVENTORY, "INVENTORY_ID"));
                Assert.Equal(Set(s.Order1, s.Order2), p.Keys("dgWork"));
                // The lookups are shown by name.
                DataGridViewRow line = p.Get<DataGridView>("dgWork").Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(((DataRowView)r.DataBoundItem)["ORDER_ID"]) == s.Order2);
                // Order2 belongs to the second organisation, client and department and to the
                // other user, so its cells show those names.
                Assert.Equal(new[] { "Филиал", "Агентство", "Склад", "Петров" }, new[] { "ORG_ID", "CLIENT_ID", "PODRAZD_ID", "USER_ID" }.Select(c => line.Cells[c].FormattedValue));
                // Dictionary tables load whole, whatever the period, so each DataSet table has the
                // database's row count.
                foreach (string t in new[] { "USERS", "ORG", "CLIENT", "POSTAVSHIK", "PODRAZD", "TYPE", "EDIZM", "PRODUCT", "WORK", "SVOISTVAPRODUCT", "TEMPLATE", "ORDERPER", "KONTRACT" })
                    Assert.Equal(Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM " + t)), d.Tables[t].Rows.Count);
                // The filter combos list their dictionary and start with nothing chosen.
                foreach (string c in new[] { "cbxOrg", "cbxClient", "cbxPodrazd", "cbxPostavshik", "cbxKontract", "cbxType" })
                {
                    ComboBox box = p.Get<ComboBox>(c);
                    // At least two items, since Office gives each of these dictionaries two or
                    // more rows.
                    Assert.True(box.Items.Count >= 2, c);
                    Assert.Equal(-1, box.SelectedIndex);
                }
            }
        }

        /// <summary>F3 opens the list's dialog for a new row, F4 the dialog on the current row, Del deletes
        /// the current row after the confirmation.</summary>
        [Theory]
        [InlineData(0, "butOrder_Click", "ORDER", typeof(WorkOrder))]
        [InlineData(0, "butPrihod_Click", "PRIHOD", typeof(WorkPrihod))]
        [InlineData(0, "butKontract_Click", "KONTRACT", typeof(WorkKontract))]
        [InlineData(0, "butInv_Click", "INVENTORY", typeof(WorkInventory))]
        [InlineData(2, "butSvtProd_Click", "SVOISTVAPRODUCT", typeof(EditSvtProd))]
        [InlineData(2, "butTemplate_Click", "TEMPLATE", typeof(EditTemplate))]
        [InlineData(2, "butOrderper_Click", "ORDERPER", typeof(EditOrderper))]
        [InlineData(3, "butOrg_Click", "ORG", typeof(EditOrg))]
        [InlineData(3, "butPostavshik_Click", "POSTAVSHIK", typeof(EditPostavshik))]
        [InlineData(3, "butClient_Click", "CLIENT", typeof(EditClient))]
        [InlineData(3, "butPodrazd_Click", "PODRAZD", typeof(EditPodrazd))]
        [InlineData(3, "butType_Click", "TYPE", typeof(EditType))]
        [InlineData(3, "butEdizm_Click", "EDIZM", typeof(EditEdizm))]
        [InlineData(3, "butProduct_Click", "PRODUCT", typeof(EditProduct))]
        [InlineData(3, "butWork_Click", "WORK", typeof(EditWork))]
        public void KeysOfEachListReachItsDialogsAndDelete(int tab, string list, string table, Type dialog)
        {
            // Each case works on a row that Office left unreferenced (Free), so the delete can
            // succeed. Index 1 of the grid names is empty because no case uses that tab.
            Db.Fresh();
            Office s = new Office();
            int row = s.Free[table];
            string key = table + "_ID";
            string grid = new[] { "dgWork", "", "dgSvt", "dgSpr" }[tab];
            using (MainWindow p = new MainWindow(s.User))
            {
                p.Show(tab, list);
                BindingSource bs = p.List(grid);
                Assert.Equal(table, ((DataView)bs.List).Table.TableName);

                // F3 must open exactly the table's dialog, and not on the free row: the dialog
                // shows either no current row or a row with another key.
                Form add = p.Key(Keys.F3).Only<Form>();
                Assert.IsType(dialog, add);
                Assert.True(Opened.RowOf(add, table) == null || Convert.ToInt32(Opened.RowOf(add, table)) != row);

                // The free row is made current again before Delete, so the delete acts on it
                // whatever the edit dialog left current.
                bs.Position = bs.Find(key, row);
                Form edit = p.Key(Keys.F4).Only<Form>();
                Assert.IsType(dialog, edit);
                Assert.Equal(row, Convert.ToInt32(Opened.RowOf(edit, table)));

                bs.Position = bs.Find(key, row);
                // Opened.Yes confirms the question. The row must then be gone both from the
                // database and from the reloaded grid.
                Opened del = p.Key(Keys.Delete, Opened.Yes);
                Assert.Equal(new[] { "Вы уверены что хотите удалить выделенную запись?" }, del.Messages);
                Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM [" + table + "] WHERE " + key + " = @p0", row)));
                Assert.DoesNotContain(row, p.Keys(grid));
            }
        }

        [Fact]
        public void OrderListFollowsOrganisationClientDepartmentAndMyRecords()
        {
            Db.Fresh();
            Office s = new Office();
            using (MainWindow p = new MainWindow(s.User))
            {
                // Order1 has the first organisation, client, department and user, and Order2 has
                // the second ones, so each pick leaves one order. chkUsers keeps the current
                // user's Order1. Reset between picks clears the previous filter, which would
                // otherwise combine with the next one.
                p.Show(0, "butOrder_Click");
                Assert.Equal(Set(s.Order1, s.Order2), p.Keys("dgWork"));
                p.Pick("cbxOrg", s.Org2);
                Assert.Equal(Set(s.Order2), p.Keys("dgWork"));
                p.Reset();
                p.Pick("cbxClient", s.Client);
                Assert.Equal(Set(s.Order1), p.Keys("dgWork"));
                p.Reset();
                p.Pick("cbxPodrazd", s.Podrazd2);
                Assert.Equal(Set(s.Order2), p.Keys("dgWork"));
                p.Reset();
                p.Get<CheckBox>("chkUsers").Checked = true;
                Assert.Equal(Set(s.Order1), p.Keys("dgWork"));
                p.Get<CheckBox>("chkUsers").Checked = false;
                Assert.Equal(Set(s.Order1, s.Order2), p.Keys("dgWork"));
            }
        }

        /// <summary>
        /// True when the document grid shows the import-date column. The SETTINGS row below enables
        /// it for orders (IS_ORDER 1) and not for receipts (IS_PRIHOD 0).
        /// </summary>
        static bool ImportDate(MainWindow p) { return p.Get<DataGridView>("dgWork").Columns.Contains("DT_IMPORT"); }

        [Fact]
        public void DocumentListsFollowSupplierContractNumberAndMyRecords()
        {
            Db.Fresh();
            Office s = new Office();
            // The settings show the import date of orders only.
            Db.Insert("INSERT INTO SETTINGS (IS_ORDER, IS_PRIHOD) VALUES (1, 0)");
            using (MainWindow p = new MainWindow(s.User))
            {
                p.Show(0, "butPrihod_Click");
                Assert.Equal(Set(s.Prihod1, s.Prihod2), p.Keys("dgWork"));
                Assert.False(ImportDate(p));
                // Prihod1 was renumbered Н-100 and tied to contract К-17. Its lookups show names
                // and the contract number.
                DataGridViewRow line = p.Get<DataGridView>("dgWork").Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(((DataRowView)r.DataBoundItem)["PRIHOD_ID"]) == s.Prihod1);
                Assert.Equal(new[] { "Сервис", "Поставщик", "К-17" }, new[] { "ORG_ID", "POSTAVSHIK_ID", "KONTRACT_ID" }.Select(c => line.Cells[c].FormattedValue));
                Assert.True(p.Get<TextBox>("txtNumSearch").Visible);
                Assert.True(p.Get<ComboBox>("cbxKontract").Enabled);
                p.Pick("cbxPostavshik", s.Postavshik2);
                Assert.Equal(Set(s.Prihod2), p.Keys("dgWork"));
                p.Reset();
                p.Pick("cbxKontract", s.Kontract1);
                Assert.Equal(Set(s.Prihod1), p.Keys("dgWork"));
                p.Reset();
                // The number search matches part of a number: "Н-1" finds Н-100 but not Prihod2's
                // seeded "1", and below "20" finds К-20.
                p.Get<TextBox>("txtNumSearch").Text = "Н-1";
                Assert.Equal(Set(s.Prihod1), p.Keys("dgWork"));
                p.Get<TextBox>("txtNumSearch").Text = "";
                // Prihod2 was reassigned to the other user, so "my records" leaves Prihod1.
                p.Get<CheckBox>("chkUsers").Checked = true;
                Assert.Equal(Set(s.Prihod1), p.Keys("dgWork"));
                p.Get<CheckBox>("chkUsers").Checked = false;

                p.Show(0, "butKontract_Click");
                Assert.Equal(Set(s.Kontract1, s.Kontract2), p.Keys("dgWork"));
                // The contract list has no contract filter, so that combo is disabled here.
                Assert.False(p.Get<ComboBox>("cbxKontract").Enabled);
                p.Get<TextBox>("txtNumSearch").Text = "20";
                Assert.Equal(Set(s.Kontract2), p.Keys("dgWork"));
                p.Get<TextBox>("txtNumSearch").Text = "";
                // Kontract1 belongs to the first organisation and Kontract2 to the second.
                p.Pick("cbxOrg", s.Org);
                Assert.Equal(Set(s.Kontract1), p.Keys("dgWork"));
                p.Reset();

                p.Show(0, "butInv_Click");
                Assert.Equal(Set(s.Inventory1, s.Inventory2), p.Keys("dgWork"));
                // Only Inventory2 carries the number И-7; Inventory1 has the seeded "1".
                p.Get<TextBox>("txtNumSearch").Text = "И-7";
                Assert.Equal(Set(s.Inventory2), p.Keys("dgWork"));

                p.Show(0, "butOrder_Click");
                // Back on orders, the number search is hidden and the import-date column appears,
                // as the SETTINGS row asks.
                Assert.False(p.Get<TextBox>("txtNumSearch").Visible);
                Assert.True(ImportDate(p));
            }
        }

        [Fact]
        public void PropertyAndDictionaryListsFollowNameSearchOrganisationAndDepartment()
        {
            Db.Fresh();
            Office s = new Office();
            using (MainWindow p = new MainWindow(s.User))
            {
                p.Show(2, "butSvtProd_Click");
                Assert.Equal(Set(s.Svt, s.Svt2), p.Keys("dgSvt"));
                // The name search keeps the rows whose name holds the text. It is cleared before
                // the next list, because the property, template and ready-made order lists share
                // this box.
                p.Get<TextBox>("txtSvtSearch").Text = "Краска";
                Assert.Equal(Set(s.Svt2), p.Keys("dgSvt"));
                p.Get<TextBox>("txtSvtSearch").Text = "";

                p.Show(2, "butTemplate_Click");
                Assert.Equal(Set(s.Card, s.Booklet), p.Keys("dgSvt"));
                // "Виз" keeps the card template. Adding the second department then empties the
                // list, so the search and the department filter apply together.
                p.Get<TextBox>("txtSvtSearch").Text = "Виз";
                Assert.Equal(Set(s.Card), p.Keys("dgSvt"));
                p.Pick("cbxPodrazd", s.Podrazd2);
                Assert.Empty(p.Keys("dgSvt"));
                p.Reset();

                p.Show(2, "butOrderper_Click");
                Assert.Equal(Set(s.Orderper1, s.Orderper2), p.Keys("dgSvt"));
                p.Pick("cbxOrg", s.Org2);
                Assert.Equal(Set(s.Orderper2), p.Keys("dgSvt"));
                p.Reset();
                // Orderper1 is in the first organisation and department and Orderper2 in the
                // second ones, so each filter leaves one.
                p.Pick("cbxPodrazd", s.Podrazd);
                Assert.Equal(Set(s.Orderper1), p.Keys("dgSvt"));

                p.Show(3, "butOrg_Click");
                Assert.Equal(Set(s.Org, s.Org2, s.Free["ORG"]), p.Keys("dgSpr"));
                // "Фил" finds only the second organisation. The text stays when the work list is
                // shown, so that list is empty until the box is cleared.
                p.Get<TextBox>("txtSearchSpr").Text = "Фил";
                Assert.Equal(Set(s.Org2), p.Keys("dgSpr"));
                p.Show(3, "butWork_Click");
                Assert.Empty(p.Keys("dgSpr"));
                p.Get<TextBox>("txtSearchSpr").Text = "";
                Assert.Equal(Set(s.Work), p.Keys("dgSpr"));
            }
        }

        [Fact]
        public void AnotherWorkingDateReloadsTheDocumentsOfItsMonth()
        {
            Db.Fresh();
            Office s = new Office();
            using (MainWindow p = new MainWindow(s.User))
            {
                p.Focus();
                // A working date in the previous month resets the period to that month, from First
                // less one month to First less one day, and reloads only that month's documents.
                p.Get<DateTimePicker>("dtThis").Value = Before;
                Assert.Equal(First.AddMonths(-1), p.Get<DateTimePicker>("dtBeg").Value);
                Assert.Equal(First.AddDays(-1), p.Get<DateTimePicker>("dtEnd").Value);
                Assert.Equal(Set(s.OrderOld), p.Keys("dgWork"));
                Assert.Equal(Set(s.PrihodOld), Ids(p.Data.PRIHOD, "PRIHOD_ID"));
                p.Show(0, "butInv_Click");
                // The earlier month holds one stock-taking, the one Office adds without keeping
                // its key.
                Assert.Single(p.Keys("dgWork"));
            }
        }

        [Fact]
        public void AUsedDictionaryRowIsRefusedOnDeleteAndAnUnconfirmedDeleteKeepsTheRow()
        {
            Db.Fresh();
            Office s = new Office();
            using (MainWindow p = new MainWindow(s.User))
            {
                p.Show(3, "butOrg_Click");
                BindingSource bs = p.List("dgSpr");
                // Delete on the free organisation, with the question closed without OK, shows only
                // that question and keeps the row.
                bs.Position = bs.Find("ORG_ID", s.Free["ORG"]);
                Assert.Single(p.Key(Keys.Delete).Messages);
                Assert.Equal(Set(s.Org, s.Org2, s.Free["ORG"]), p.Keys("dgSpr"));

                bs.Position = bs.Find("ORG_ID", s.Org);
                // The first organisation is used by documents. After the confirmation a second
                // message refuses the delete, the table still has three rows, and the order list
                // is unchanged.
                Opened del = p.Key(Keys.Delete, Opened.Yes);
                Assert.Equal(new[] { "Вы уверены что хотите удалить выделенную запись?", "Нельзя удалить запись которая используется в программе!" }, del.Messages);
                Assert.Equal(3, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM ORG")));
                Assert.Equal(Set(s.Org, s.Org2, s.Free["ORG"]), p.Keys("dgSpr"));
                Assert.Equal(Set(s.Order1, s.Order2), Ids(p.Data.ORDER, "ORDER_ID"));
            }
        }

        [Fact]
        public void EditAndDeleteOnAnEmptyListOpenNothing()
        {
            Db.Fresh();
            Office s = new Office();
            using (MainWindow p = new MainWindow(s.User))
            {
                p.Show(3, "butWork_Click");
                // A search that matches nothing leaves the work list empty. F4 and Delete must
                // then open no window at all, not even the question, and the one work row stays.
                p.Get<TextBox>("txtSearchSpr").Text = "нет такой";
                Assert.Empty(p.Key(Keys.F4).Forms);
                Assert.Empty(p.Key(Keys.Delete).Forms);
                Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM WORK")));
            }
        }

        /// <summary>The card template with 2 of paper and 3 of printing.</summary>
        static void CardLines(Office s)
        {
            // The card's lines: 2 of paper with an actual 2.2, and 3 printing works at 5, summing
            // to 15.
            Db.Insert("INSERT INTO TEMPLATEPRODUCT (TEMPLATE_ID, SVOISTVAPRODUCT_ID, KOL, KOLF) VALUES (@p0, @p1, 2, 2.2)", s.Card, s.Svt);
            Db.Insert("INSERT INTO TEMPLATEWORK (TEMPLATE_ID, WORK_ID, KOL, CEN, SUMMA) VALUES (@p0, @p1, 3, 5, 15)", s.Card, s.Work);
        }

        /// <summary>
        /// One entry per template row, material lines first and then work lines. Cells pass through
        /// Preview.Cell and are joined by "|", rows by ";". A copy's lines can then be compared
        /// with the original's as one string.
        /// </summary>
        static string Lines(object template)
        {
            DataTable pr = Db.Query("SELECT SVOISTVAPRODUCT_ID, KOL, KOLF FROM TEMPLATEPRODUCT WHERE TEMPLATE_ID = @p0", template);
            DataTable wk = Db.Query("SELECT WORK_ID, KOL, CEN, SUMMA FROM TEMPLATEWORK WHERE TEMPLATE_ID = @p0", template);
            return string.Join(";", pr.Rows.Cast<DataRow>().Concat(wk.Rows.Cast<DataRow>())
                .Select(r => string.Join("|", r.ItemArray.Select(Preview.Cell))));
        }

        [Fact]
        public void CopyingATemplateStoresItWithItsLinesAndOpensTheCopy()
        {
            Db.Fresh();
            Office s = new Office();
            CardLines(s);
            // The template that the department copy takes last has no lines.
            Db.Insert("INSERT INTO TEMPLATE (PODRAZD_ID, TITLE, NUM) VALUES (@p0, 'Листовка', 'T-3')", s.Podrazd);
            using (MainWindow p = new MainWindow(s.User))
            {
                p.Show(2, "butTemplate_Click");
                // A department copy first, in the same window.
                p.Click("копироватьШаблоныToolStripMenuItem_Click", f =>
                {
                    CopyForm c = (CopyForm)f;
                    c.cbxPodrazdS.SelectedValue = s.Podrazd;
                    c.cbxPodrazdNa.SelectedValue = s.Podrazd2;
                    c.DialogResult = DialogResult.OK;
                });
                // The highest template key after the department copy. The single template above it
                // must be the one the next menu item makes.
                int last = User.Int("SELECT MAX(TEMPLATE_ID) FROM TEMPLATE");
                BindingSource bs = p.List("dgSvt");
                bs.Position = bs.Find("TEMPLATE_ID", s.Card);
                // Copying the current template opens the edit dialog on the new row. That row must
                // keep the card's department, title, number and technical card, and the same
                // lines.
                EditTemplate edit = p.Click("копироватьШаблонtoolStripMenu_Click").Only<EditTemplate>();
                DataTable copy = Db.Query("SELECT TEMPLATE_ID, PODRAZD_ID, TITLE, NUM, TEHKARTA FROM TEMPLATE WHERE TEMPLATE_ID > @p0", last);
                Assert.Single(copy.Rows);
                object id = copy.Rows[0]["TEMPLATE_ID"];
                Assert.Equal(s.Podrazd + "|Визитка|T-1|Печать в 4 цвета", string.Join("|", copy.Rows[0].ItemArray.Skip(1)));
                Assert.Equal(s.Svt + "|2|2.2;" + s.Work + "|3|5|15", Lines(id));
                Assert.Equal(Lines(s.Card), Lines(id));
                Assert.Equal(Convert.ToInt32(id), Convert.ToInt32(Opened.RowOf(edit, "TEMPLATE")));
                Assert.Contains(Convert.ToInt32(id), p.Keys("dgSvt"));
            }
        }

        [Fact]
        public void CopyingADepartmentsTemplatesStoresThemWithTheirLinesInTheOtherDepartment()
        {
            Db.Fresh();
            Office s = new Office();
            CardLines(s);
            using (MainWindow p = new MainWindow(s.User))
            {
                p.Show(2, "butTemplate_Click");
                // Each template of the first department is duplicated into the second, ordered by
                // number: the card with its lines, the booklet with none. The list then shows the
                // two originals and the two copies.
                Opened o = p.Click("копироватьШаблоныToolStripMenuItem_Click", f =>
                {
                    CopyForm c = (CopyForm)f;
                    c.cbxPodrazdS.SelectedValue = s.Podrazd;
                    c.cbxPodrazdNa.SelectedValue = s.Podrazd2;
                    c.DialogResult = DialogResult.OK;
                });
                Assert.Equal("Копирование между подразделениями", o.Only<CopyForm>().Text);
                DataTable copies = Db.Query("SELECT TEMPLATE_ID, TITLE, NUM FROM TEMPLATE WHERE PODRAZD_ID = @p0 ORDER BY NUM", s.Podrazd2);
                Assert.Equal(new[] { "Визитка|T-1", "Буклет|T-2" }, copies.Rows.Cast<DataRow>().Select(r => r["TITLE"] + "|" + r["NUM"]));
                Assert.Equal(Lines(s.Card), Lines(copies.Rows[0]["TEMPLATE_ID"]));
                Assert.Equal("", Lines(copies.Rows[1]["TEMPLATE_ID"]));
                Assert.Equal(4, p.Keys("dgSvt").Length);
            }
        }

        [Fact]
        public void CopyingADepartmentsReadyMadeOrdersLinksTheOtherDepartmentsTemplatesAndListsTheMissingOnes()
        {
            Db.Fresh();
            Office s = new Office();
            // Orderper1 holds two services, one on the card template and one on the booklet. The
            // second department gets a card template with the same title and number, but no
            // booklet.
            Db.Insert("INSERT INTO TEMPLATEPER (ORDERPER_ID, TYPE_ID, TEMPLATE_ID, COUNT, NUM, NOMER) VALUES (@p0, @p1, @p2, 3, 'A', 1)", s.Orderper1, s.Type, s.Card);
            Db.Insert("INSERT INTO TEMPLATEPER (ORDERPER_ID, TYPE_ID, TEMPLATE_ID, COUNT, NUM, NOMER) VALUES (@p0, @p1, @p2, 2, 'B', 2)", s.Orderper1, s.Type, s.Booklet);
            int card2 = Db.Insert("INSERT INTO TEMPLATE (PODRAZD_ID, TITLE, NUM) VALUES (@p0, 'Визитка', 'T-1')", s.Podrazd2);
            using (MainWindow p = new MainWindow(s.User))
            {
                // The template list was left searched for another template.
                p.Show(2, "butTemplate_Click");
                // "Буклет" is left in the shared search box, so the copy must find templates
                // whatever the template list shows. The box is then cleared for the ready-made
                // order list.
                p.Get<TextBox>("txtSvtSearch").Text = "Буклет";
                p.Show(2, "butOrderper_Click");
                p.Get<TextBox>("txtSvtSearch").Text = "";
                Opened o = p.Click("копироватьЗаказToolStripMenuItem_Click", f =>
                {
                    CopyForm c = f as CopyForm;
                    // A message box follows the CopyForm; it is closed here and its text is kept.
                    if (c == null) { f.Close(); return; }
                    c.cbxPodrazdS.SelectedValue = s.Podrazd;
                    c.cbxPodrazdNa.SelectedValue = s.Podrazd2;
                    c.DialogResult = DialogResult.OK;
                });
                Assert.IsType<CopyForm>(o.Forms[0]);
                // Only the card service is linked, to card2, with its count, number and position
                // kept. The booklet has no match in the second department and is named in the
                // single message.
                Assert.Equal("Для выбранного подразделения не найдены услуги:\r\n - Наименование готового заказа:Набор визиток Изделие:Буклет\r\n"
                    + "Скопируйте услуги (Свойство - Шаблоны услуг) и добавьте их вручную!", Assert.Single(o.Messages));
                DataTable copy = Db.Query("SELECT ORDERPER_ID, ORG_ID FROM ORDERPER WHERE PODRAZD_ID = @p0 AND TITLE = 'Набор визиток'", s.Podrazd2);
                Assert.Single(copy.Rows);
                // The copied ready-made order keeps the source's organisation.
                Assert.Equal(s.Org, Convert.ToInt32(copy.Rows[0]["ORG_ID"]));
                DataTable links = Db.Query("SELECT TYPE_ID, TEMPLATE_ID, COUNT, NUM, NOMER FROM TEMPLATEPER WHERE ORDERPER_ID = @p0", copy.Rows[0]["ORDERPER_ID"]);
                Assert.Equal(new[] { s.Type + "|" + card2 + "|3|A|1" }, links.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));
                // Three ready-made orders: Office's two and the copy.
                Assert.Equal(3, p.Keys("dgSvt").Length);
            }
        }

        [Fact]
        public void CopyingAnOrderToADateStoresItWithItsServicesMaterialsAndWorksForTheUser()
        {
            Db.Fresh();
            Office s = new Office();
            // The property gets 10 % waste, and the order's actual quantity is set to 1.65, which
            // is KOL 1.5 plus 10 %. The copy must keep 1.65 as stored.
            Db.Scalar("UPDATE SVOISTVAPRODUCT SET OTHOD = 10 WHERE SVOISTVAPRODUCT_ID = @p0", s.Svt);
            Db.Scalar("UPDATE [ORDER] SET COMMENT = 'срочно', SUMMA = 75, USER_ID = @p0 WHERE ORDER_ID = @p1", s.Other, s.Order1);
            int rashod = Convert.ToInt32(Db.Scalar("SELECT RASHOD_ID FROM RASHOD WHERE ORDER_ID = @p0", s.Order1));
            // The material's actual quantity with its 10 % waste, as the order holds it.
            Db.Scalar("UPDATE RASHODPRODUCT SET KOLF = 1.65 WHERE RASHOD_ID = @p0", rashod);
            // The assertions below expect the copied service's work line to be 2 at 5, summing to
            // 10.
            s.Job(rashod, 2);
            // Order2 loses its close date, for the last copy below.
            Db.Scalar("UPDATE [ORDER] SET DT_CLOSE = NULL WHERE ORDER_ID = @p0", s.Order2);
            DateTime day = First.AddDays(9);
            using (MainWindow p = new MainWindow(s.User))
            {
                p.Show(0, "butOrder_Click");
                BindingSource bs = p.List("dgWork");
                bs.Position = bs.Find("ORDER_ID", s.Order1);
                Opened o = p.Click("копироватьНаДатуToolStripMenuItem_Click", f =>
                {
                    CopyForm c = (CopyForm)f;
                    // The date is given with 15 hours. The copy's DT must still be that day at
                    // midnight, and its DT_CLOSE must be today.
                    c.dtCopy.Value = day.AddHours(15);
                    c.DialogResult = DialogResult.OK;
                });
                Assert.Equal("Копирование заказа на дату", o.Only<CopyForm>().Text);
                DataTable copy = Db.Query("SELECT * FROM [ORDER] WHERE ORDER_ID > @p0", s.OrderOld);
                Assert.Single(copy.Rows);
                DataRow c0 = copy.Rows[0];
                Assert.Equal(day, Convert.ToDateTime(c0["DT"]));
                Assert.Equal(Today, Convert.ToDateTime(c0["DT_CLOSE"]));
                // The copy belongs to the logged-in user, although the source was given to the
                // other user. Its sum and comment are copied.
                Assert.Equal(new[] { s.Org, s.Client, s.Podrazd, s.User }, new[] { "ORG_ID", "CLIENT_ID", "PODRAZD_ID", "USER_ID" }.Select(k => Convert.ToInt32(c0[k])));
                Assert.Equal(75m, Convert.ToDecimal(c0["SUMMA"]));
                Assert.Equal("срочно", c0["COMMENT"]);
                DataTable services = Db.Query("SELECT RASHOD_ID, TYPE_ID, COUNT, NUM, NOMER FROM RASHOD WHERE ORDER_ID = @p0", c0["ORDER_ID"]);
                // One service with count 2, number "1" and position 1, as Order created it.
                Assert.Equal(new[] { s.Type + "|2|1|1" }, services.Rows.Cast<DataRow>().Select(r => r["TYPE_ID"] + "|" + r["COUNT"] + "|" + r["NUM"] + "|" + r["NOMER"]));
                object copied = services.Rows[0]["RASHOD_ID"];
                DataTable mat = Db.Query("SELECT SVOISTVAPRODUCT_ID, KOL, KOLF FROM RASHODPRODUCT WHERE RASHOD_ID = @p0", copied);
                Assert.Equal(new[] { s.Svt + "|1.5|1.65" }, mat.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray.Select(Preview.Cell))));
                DataTable work = Db.Query("SELECT WORK_ID, KOL, CEN, SUMMA FROM RASHODWORK WHERE RASHOD_ID = @p0", copied);
                Assert.Equal(new[] { s.Work + "|2|5|10" }, work.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray.Select(Preview.Cell))));
                Assert.Contains(Convert.ToInt32(c0["ORDER_ID"]), p.Keys("dgWork"));

                // An order without a close date is copied without one.
                bs.Position = bs.Find("ORDER_ID", s.Order2);
                Assert.Empty(p.Click("копироватьНаДатуToolStripMenuItem_Click", f => { ((CopyForm)f).dtCopy.Value = day; f.DialogResult = DialogResult.OK; }).Messages);
                // The second copy is found as the newer order of the second client. It must keep
                // an empty close date.
                Assert.Equal(DBNull.Value, Db.Scalar("SELECT DT_CLOSE FROM [ORDER] WHERE ORDER_ID > @p0 AND CLIENT_ID = @p1", c0["ORDER_ID"], s.Client2));
            }
        }

        /// <summary>The dialog's own OK button pressed: its handler runs and it closes with OK.</summary>
        static void Save(Form f)
        {
            // Message boxes are closed. Other dialogs are saved through their butOk, so their own
            // save code runs.
            if (Opened.IsMessage(f)) f.Close(); else Ui.Get<Button>(f, "butOk").PerformClick();
        }

        [Fact]
        public void ASavedEditIsReloadedIntoTheListAndStaysCurrent()
        {
            Db.Fresh();
            Office s = new Office();
            using (MainWindow p = new MainWindow(s.User))
            {
                p.Show(3, "butOrg_Click");
                BindingSource orgs = p.List("dgSpr");
                // F4 on the second organisation, saved with a new title. The list must be reloaded
                // with the change and keep that row current.
                orgs.Position = orgs.Find("ORG_ID", s.Org2);
                Opened o = p.Key(Keys.F4, f =>
                {
                    if (f is EditOrg) Ui.Type(f, "tITLETextBox", "Филиал на Садовой");
                    Save(f);
                });
                Assert.Empty(o.Messages);
                Assert.Equal(s.Org2, Convert.ToInt32(((DataRowView)orgs.Current)["ORG_ID"]));
                Assert.Equal("Филиал на Садовой", ((DataRowView)orgs.Current)["TITLE"]);

                p.Show(0, "butOrder_Click");
                BindingSource orders = p.List("dgWork");
                orders.Position = orders.Find("ORDER_ID", s.Order2);
                // Changed in the database behind the window. The reload after the order dialog is
                // saved must bring the change in.
                Db.Scalar("UPDATE [ORDER] SET COMMENT = 'изменён' WHERE ORDER_ID = @p0", s.Order1);
                // A double-click on the order's line.
                o = Opened.By(() => MainWindow.Raise(p.Get<DataGridView>("dgWork"), "OnCellMouseDoubleClick",
                    new DataGridViewCellMouseEventArgs(1, orders.Position, 5, 5, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0))), Save);
                // The double-click opens the order dialog. After it is saved, Order2 stays
                // current, Order1's outside change is loaded, and the earlier organisation edit is
                // still there.
                Assert.IsType<WorkOrder>(o.Forms[0]);
                Assert.Empty(o.Messages);
                Assert.Equal(s.Order2, Convert.ToInt32(((DataRowView)orders.Current)["ORDER_ID"]));
                Assert.Equal("изменён", p.Data.ORDER.Rows.Find(s.Order1)["COMMENT"]);
                Assert.Equal("Филиал на Садовой", p.Data.ORG.Rows.Find(s.Org2)["TITLE"]);
            }
        }

        /// <summary>
        /// Report nodes of tvGeneral. Each name without its leading "n" is the template the node
        /// prints, so nVedNakl prints VedNakl.
        /// </summary>
        static readonly string[] Reports = { "nVedNakl", "nVedDay", "nVedDate", "nVedDetail", "nNaklDay", "nNaklDate", "nNaklDateSum", "nNaklDetail",
            "nOborotVed", "nSaldoVed", "nJurnalVed", "nKolIzd", "nVolumeClient", "nVolumeMaket", "nVolumePodrazd" };

        /// <summary>Every report of the tree double-clicked as the panel stands (the paper chosen where a product is asked).</summary>
        static Dictionary<string, Preview> PrintAll(MainWindow p, Office s, params string[] reports)
        {
            // Double-clicks each named node, or every node of Reports when none are given, and
            // keeps its single preview. A dialog that asks for a product gets the paper property
            // and OK.
            return (reports.Length == 0 ? Reports : reports).ToDictionary(n => n, n => Printed.Of(() => p.DoubleClick("tvGeneral", n),
                f => { f.cbxProduct.SelectedValue = s.Svt; f.DialogResult = DialogResult.OK; }).Only);
        }

        static string Content(Preview r)
        {
            // A preview's data as text: tables ordered by name, rows sorted ordinally, so the
            // comparison ignores row order.
            return string.Join(" / ", r.Data.OrderBy(d => d.Key).Select(d => d.Key + ": " + string.Join("; ", d.Value.Rows.Cast<DataRow>()
                .Select(row => string.Join("|", row.ItemArray.Select(Preview.Cell))).OrderBy(x => x, StringComparer.Ordinal))));
        }

        static decimal[] Balance(Preview r, params string[] columns)
        {
            // A balance report must yield exactly one TMP row. The named columns are read from it
            // as decimals.
            DataRow row = Assert.Single(r.Data["TMP"].Rows.Cast<DataRow>());
            return columns.Select(c => Convert.ToDecimal(row[c])).ToArray();
        }

        /// <summary>Each report of the tree, double-clicked: its template, with the panel's period and the chosen
        /// organisation, supplier, client and department; the balances of all organisations are summed.</summary>
        [Fact]
        public void EachReportOfTheTreeShowsItsTemplateForThePeriodAndFilters()
        {
            Db.Fresh();
            Office s = new Office();
            Db.Scalar("UPDATE RASHOD SET TEMPLATE_ID = @p0", s.Card);
            using (MainWindow p = new MainWindow(s.User))
            {
                // Tab 1 holds the reports. They are printed once with no filter and once with an
                // organisation, supplier, client and department chosen.
                p.Get<TabControl>("tabGeneral").SelectedIndex = 1;
                Dictionary<string, Preview> all = PrintAll(p, s);
                p.Pick("cbxOrg", s.Org);
                p.Pick("cbxPostavshik", s.Postavshik);
                p.Pick("cbxClient", s.Client);
                p.Pick("cbxPodrazd", s.Podrazd);
                Dictionary<string, Preview> chosen = PrintAll(p, s);
                DateTime now = p.Get<DateTimePicker>("dtThis").Value;
                foreach (string node in Reports)
                {
                    Preview r = chosen[node];
                    Assert.Equal(node.Substring(1), r.Template);
                    // Period reports get dtBeg and dtEnd as short date strings. nSaldoVed gets the
                    // working date as a string, and the others get it as a DateTime.
                    if (r.Params.ContainsKey("dtBeg"))
                    {
                        Assert.Equal(First.ToShortDateString(), r.Params["dtBeg"]);
                        Assert.Equal(First.AddMonths(1).AddDays(-1).ToShortDateString(), r.Params["dtEnd"]);
                    }
                    else if (node == "nSaldoVed") Assert.Equal(now.ToShortDateString(), r.Params["dtThis"]);
                    else Assert.Equal(now, r.Params["dtThis"]);
                    // The filters must change the data of every report compared with the
                    // unfiltered run.
                    Assert.NotEqual(Content(all[node]), Content(r));
                }
                Assert.Equal(new[] { "Сервис", "Поставщик" }, chosen["nVedNakl"].Rows("PRIHOD", "ORGNM POSTNM").Single().Split('|'));
                Assert.Equal("Сервис", chosen["nNaklDetail"].Params["ORG"]);
                Assert.Equal("Сервис", chosen["nOborotVed"].Params["TITLE"]);
                // Without an organisation, the turnover report's title is "По всем".
                Assert.Equal("По всем", all["nOborotVed"].Params["TITLE"]);

                p.Reset();
                p.Pick("cbxOrg", s.Org2);
                Dictionary<string, Preview> other = PrintAll(p, s, "nOborotVed", "nSaldoVed");
                foreach (string node in new[] { "nOborotVed", "nSaldoVed" })
                {
                    // Balances add up across organisations. The first organisation's figures plus
                    // the second's, column by column, must equal the unfiltered figures; for
                    // example, SALDO 5 and 2 must give 7.
                    string[] sums = node == "nSaldoVed" ? new[] { "SALDO", "SUMMA" } : new[] { "SALDO", "KOL_IN", "KOL_OUT", "SUMMA" };
                    Assert.Equal(Balance(chosen[node], sums).Zip(Balance(other[node], sums), (a, b) => a + b), Balance(all[node], sums));
                }

                // A group heading prints nothing.
                Assert.Empty(Printed.Of(() => p.DoubleClick("tvGeneral", "nVed")).Previews);
            }
        }

        [Fact]
        public void TheBalanceAtADateIgnoresAStockTakingLaterInItsMonth()
        {
            Db.Fresh();
            Office s = new Office();
            // Inventory1 is moved to the second day of the month, while the balance date is the
            // first. Deleting it afterwards must leave SALDO and SUMMA unchanged, so a later
            // stock-taking is not counted.
            Db.Scalar("UPDATE INVENTORY SET DT = @p0 WHERE INVENTORY_ID = @p1", First.AddDays(1), s.Inventory1);
            using (MainWindow p = new MainWindow(s.User))
            {
                p.Get<TabControl>("tabGeneral").SelectedIndex = 1;
                p.Get<DateTimePicker>("dtThis").Value = First;
                p.Pick("cbxOrg", s.Org);
                decimal[] late = Balance(PrintAll(p, s, "nSaldoVed")["nSaldoVed"], "SALDO", "SUMMA");
                Db.Scalar("DELETE FROM INVENTORYPRODUCT WHERE INVENTORY_ID = @p0", s.Inventory1);
                Db.Scalar("DELETE FROM INVENTORY WHERE INVENTORY_ID = @p0", s.Inventory1);
                Assert.Equal(Balance(PrintAll(p, s, "nSaldoVed")["nSaldoVed"], "SALDO", "SUMMA"), late);
            }
        }

        /// <summary>
        /// The texts of the items that are Available in the menu for the shown list.
        /// </summary>
        static string[] Shown(ContextMenuStrip menu)
        {
            return menu.Items.Cast<ToolStripItem>().Where(i => i.Available).Select(i => i.Text).ToArray();
        }

        /// <summary>The print and copy menus offer the items of the shown list, each item showing its
        /// report for the current order or contract.</summary>
        [Fact]
        public void PrintAndCopyMenusOfferTheShownListsItemsAndPrintTheCurrentDocument()
        {
            Db.Fresh();
            Office s = new Office();
            // Order1 gets sum 75 and a comment for the print parameters, each service gets the
            // card template, and Order1's service gets the work line added by Job.
            Db.Scalar("UPDATE [ORDER] SET SUMMA = 75, COMMENT = 'срочно' WHERE ORDER_ID = @p0", s.Order1);
            Db.Scalar("UPDATE RASHOD SET TEMPLATE_ID = @p0", s.Card);
            s.Job(Convert.ToInt32(Db.Scalar("SELECT RASHOD_ID FROM RASHOD WHERE ORDER_ID = @p0", s.Order1)), 2);
            using (MainWindow p = new MainWindow(s.User))
            {
                ContextMenuStrip print = p.Get<ContextMenuStrip>("cmPrint"), copy = p.Get<ContextMenuStrip>("cmCopy");
                p.Show(0, "butOrder_Click");
                Assert.Equal(new[] { "Состав заказов на дату", "Накладная на выдачу материалов на дату", "Накладная на выдачу материалов по заказу", "Акт выполненных работ по заказу" }, Shown(print));
                Assert.Equal(new[] { "Копировать заказ на дату" }, Shown(copy));
                Assert.True(p.Get<Button>("butCopyOrder").Visible && p.Get<Button>("butPrint").Visible && p.Get<Button>("sendCalendar").Enabled);

                BindingSource orders = p.List("dgWork");
                orders.Position = orders.Find("ORDER_ID", s.Order1);
                // Reports on a date get today's short date as dtThis. The per-order reports get
                // the current order's organisation, client and department, and the material one
                // also gets the sum and the comment.
                string day = Today.ToShortDateString();
                Preview r = Printed.Of(() => p.Click("составЗаказаToolStripMenuItem_Click")).Only;
                Assert.Equal("SostavOrders", r.Template);
                Assert.Equal(day, r.Params["dtThis"]);
                r = Printed.Of(() => p.Click("накладнаяНаВыдачуМатериаловToolStripMenuItem_Click")).Only;
                Assert.Equal("NaklGif", r.Template);
                Assert.Equal(day, r.Params["dtThis"]);
                r = Printed.Of(() => p.Click("накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem_Click")).Only;
                Assert.Equal("NaklGifOrder", r.Template);
                Assert.Equal(new object[] { "Сервис", "Клиент", "Цех", 75m, "срочно" }, new[] { "ORG", "CLIENT", "PODRAZD", "SUMMA", "COMMENT" }.Select(k => r.Params[k]));
                r = Printed.Of(() => p.Click("выполненныхРаботПоЗаказуToolStripMenuItem_Click")).Only;
                Assert.Equal("NaklGifWork", r.Template);
                Assert.Equal(new object[] { "Сервис", "Клиент", "Цех" }, new[] { "ORG", "CLIENT", "PODRAZD" }.Select(k => r.Params[k]));

                p.Show(0, "butKontract_Click");
                Assert.Equal(new[] { "Анализ выполнения контракта" }, Shown(print));
                Assert.False(p.Get<Button>("butCopyOrder").Visible);
                BindingSource contracts = p.List("dgWork");
                contracts.Position = contracts.Find("KONTRACT_ID", s.Kontract1);
                r = Printed.Of(() => p.Click("анализВыполненияКонтрактаToolStripMenuItem_Click")).Only;
                Assert.Equal("Kontract", r.Template);
                // The contract analysis gets Kontract1's number, organisation, supplier and date.
                // It has one row: 8 of paper contracted and 5 received through Prihod1.
                Assert.Equal(new object[] { "К-17", "Сервис", "Поставщик", First.ToShortDateString() }, new[] { "NUMKONTR", "ORGNM", "POSTNM", "DT" }.Select(k => r.Params[k]));
                Assert.Equal(new[] { "Бумага|8|5" }, r.Rows("PRIHOD", "PRODNM KOL KOLF"));

                p.Show(0, "butPrihod_Click");
                // The receipt list hides the print button and disables sending to the calendar.
                Assert.False(p.Get<Button>("butPrint").Visible);
                Assert.False(p.Get<Button>("sendCalendar").Enabled);

                p.Show(2, "butTemplate_Click");
                // Templates and ready-made orders each have their copy items; the property list
                // hides the copy button.
                Assert.True(p.Get<Button>("butCopy").Visible);
                Assert.Equal(new[] { "Копировать выбранный шаблон", "Копировать шаблоны подразделения" }, Shown(copy));
                p.Show(2, "butOrderper_Click");
                Assert.Equal(new[] { "Копировать готовые заказы подразделения" }, Shown(copy));
                p.Show(2, "butSvtProd_Click");
                Assert.False(p.Get<Button>("butCopy").Visible);
            }
        }

        static string[] Points(MainWindow p, string chart)
        {
            // Each point of the chart's first series as label=value.
            return p.Get<System.Windows.Forms.DataVisualization.Charting.Chart>(chart).Series[0].Points
                .Select(pt => pt.AxisLabel + "=" + pt.YValues[0]).ToArray();
        }

        /// <summary>The report tab draws the month's order sums per department and the orders per day; the
        /// chart tree groups the sums by organisation, client or department.</summary>
        [Fact]
        public void ChartsSumTheMonthsOrdersByOrganisationClientAndDepartment()
        {
            Db.Fresh();
            Office s = new Office();
            // Order1 at 100, Order2 at 40, and two added orders at 30 (First) and 1000 (previous
            // month). Only this month's three count, so by department Склад gets 40+30=70 and Цех
            // 100.
            Db.Scalar("UPDATE [ORDER] SET SUMMA = 100 WHERE ORDER_ID = @p0", s.Order1);
            s.OrderOn(First, s.Org, s.Client2, s.Podrazd2, 30);
            s.OrderOn(Before, s.Org, s.Client, s.Podrazd, 1000);
            using (MainWindow p = new MainWindow(s.User))
            {
                p.Get<TabControl>("tabGeneral").SelectedIndex = 1;
                Assert.Equal(new[] { "Склад=70", "Цех=100" }, Points(p, "chart"));
                string first = First.ToShortDateString(), today = Today.ToShortDateString();
                // Orders per day: Order2 and the order at 30 fall on First, Order1 on today. When
                // today is the first, all three fall on one day.
                Assert.Equal(Today == First ? new[] { first + "=3" } : new[] { first + "=2", today + "=1" }, Points(p, "chartCount"));

                p.DoubleClick("tvChartMain", "nChartOrg");
                // By organisation: Сервис 100+30=130 and Филиал 40. By client: Агентство 40+30=70
                // and Клиент 100.
                Assert.Equal(new[] { "Сервис=130", "Филиал=40" }, Points(p, "chart"));
                p.DoubleClick("tvChartMain", "nChartClient");
                Assert.Equal(new[] { "Агентство=70", "Клиент=100" }, Points(p, "chart"));
                p.DoubleClick("tvChartMain", "nChartPodrazd");
                Assert.Equal(new[] { "Склад=70", "Цех=100" }, Points(p, "chart"));
            }
        }

        static DataRow Task(object id)
        {
            // Null once the task row is gone, so a deletion can be asserted.
            DataTable t = Db.Query("SELECT USER_ID, DATE_BEG, DATE_END, COMMENT, IMPORT_ID FROM TASKS WHERE TASK_ID = @p0", id);
            return t.Rows.Count == 0 ? null : t.Rows[0];
        }

        /// <summary>The calendar shows the user's tasks; an item created, moved or deleted there is saved at once,
        /// a double-click opens it, and the next-task box follows the nearest coming task of the user.</summary>
        [Fact]
        public void CalendarTasksOfTheUserAreSavedAsTheyAreCreatedMovedAndDeleted()
        {
            Db.Fresh();
            Office s = new Office();
            DateTime tomorrow = Today.AddDays(1);
            int call = s.Task(s.User, tomorrow.AddHours(10), "Позвонить");
            int later = s.Task(s.User, tomorrow.AddHours(14), "Отвезти макет");
            int past = s.Task(s.User, Today.AddDays(-1).AddHours(9), "Прошло");
            s.Task(s.Other, tomorrow.AddHours(9), "Чужая задача");
            using (MainWindow p = new MainWindow(s.User))
            {
                // The info box shows the user's nearest coming task: the call tomorrow at 10, not
                // the past task and not the other user's task at 9.
                Assert.Equal("Позвонить", p.Get<TextBox>("txtInfo").Text);
                Assert.Equal(tomorrow.AddHours(10), p.Get<DateTimePicker>("dtInfoBeg").Value);
                p.Get<TabControl>("tabGeneral").SelectedIndex = 4;
                System.Windows.Forms.Calendar.Calendar cal = p.Get<System.Windows.Forms.Calendar.Calendar>("dgTasks");
                // All the user's tasks; a past one is moved and deleted like any other.
                Assert.Equal(new[] { "Отвезти макет", "Позвонить", "Прошло" }, cal.Items.Select(i => i.Text).OrderBy(x => x));
                // Moving an item saves its new start at once, with no window, and the other tasks
                // keep theirs.
                System.Windows.Forms.Calendar.CalendarItem gone = cal.Items.Single(i => i.Text == "Прошло");
                Assert.Empty(Opened.By(() => cal.MoveItem(gone, Today.AddDays(-1).AddHours(11))).Forms);
                Assert.Equal(new[] { Today.AddDays(-1).AddHours(11), tomorrow.AddHours(10) }, new[] { past, call }.Select(t => Convert.ToDateTime(Task(t)["DATE_BEG"])));
                Opened.By(() => cal.DeleteItem(gone), Opened.Yes);
                Assert.Null(Task(past));
                Assert.NotNull(Task(call));
                // An item that holds no task (its save failed) moves and goes without touching any task.
                System.Windows.Forms.Calendar.CalendarItem loose = new System.Windows.Forms.Calendar.CalendarItem(cal, tomorrow.AddHours(1), tomorrow.AddHours(2), "Без записи");
                // This item was never stored, so moving and deleting it must leave every stored
                // task as it was.
                cal.Items.Add(loose);
                Opened.By(() => cal.MoveItem(loose, tomorrow.AddHours(3)));
                Opened.By(() => cal.DeleteItem(loose), Opened.Yes);
                Assert.Equal(new[] { tomorrow.AddHours(10), tomorrow.AddHours(14) }, new[] { call, later }.Select(t => Convert.ToDateTime(Task(t)["DATE_BEG"])));

                System.Windows.Forms.Calendar.CalendarItem item = null;
                // Creating an item stores a task for the user with its times and text, and its key
                // goes into the item's Tag. At 8 tomorrow it becomes the nearest task.
                Assert.Empty(Opened.By(() => item = cal.CreateItem(tomorrow.AddHours(8), tomorrow.AddHours(9), "Планёрка")).Forms);
                DataRow row = Task(item.Tag);
                Assert.Equal(new object[] { (long)s.User, tomorrow.AddHours(8), tomorrow.AddHours(9), "Планёрка" },
                    new object[] { Convert.ToInt64(row["USER_ID"]), Convert.ToDateTime(row["DATE_BEG"]), Convert.ToDateTime(row["DATE_END"]), row["COMMENT"] });
                Assert.Equal("Планёрка", p.Get<TextBox>("txtInfo").Text);

                // Moved to 15, it keeps its one-hour length (15 to 16), and the call at 10 becomes
                // the nearest task again.
                Assert.Empty(Opened.By(() => cal.MoveItem(item, tomorrow.AddHours(15))).Forms);
                row = Task(item.Tag);
                Assert.Equal(new[] { tomorrow.AddHours(15), tomorrow.AddHours(16) }, new[] { Convert.ToDateTime(row["DATE_BEG"]), Convert.ToDateTime(row["DATE_END"]) });
                Assert.Equal("Позвонить", p.Get<TextBox>("txtInfo").Text);

                // A day chosen in the month shows it and the two days after it.
                p.Get<System.Windows.Forms.Calendar.MonthView>("monthView").SelectionStart = tomorrow;
                // Tomorrow chosen in the month view shows tomorrow to two days later. The items
                // there are the call, the later task and the created one.
                Assert.Equal(new[] { tomorrow, tomorrow.AddDays(2) }, new[] { cal.ViewStart, cal.ViewEnd });
                Assert.Equal(3, cal.Items.Count);

                System.Windows.Forms.Calendar.CalendarItem first = cal.Items.Single(i => i.Text == "Позвонить");
                EditTask edit = Opened.By(() => cal.DoubleClickItem(first)).Only<EditTask>();
                // A double-click opens EditTask on the item's task.
                Assert.Equal(call, Convert.ToInt32(Opened.RowOf(edit, "TASKS", "TASK_ID")));

                // A delete with the question closed keeps the task. With OK, one question is
                // asked, the task is removed, and the info box moves to the task at 14.
                Assert.Single(Opened.By(() => cal.DeleteItem(first)).Messages);
                Assert.NotNull(Task(call));
                Opened del = Opened.By(() => cal.DeleteItem(first), Opened.Yes);
                Assert.Equal(new[] { "Вы уверены что хотите удалить выделенную запись?" }, del.Messages);
                Assert.Null(Task(call));
                Assert.NotNull(Task(later));
                Assert.Equal("Отвезти макет", p.Get<TextBox>("txtInfo").Text);
            }
        }

        [Fact]
        public void AnOrderSentToTheCalendarBecomesAnHourTaskAtItsCloseDate()
        {
            Db.Fresh();
            Office s = new Office();
            // The close date is three days ahead at 11; the task must run from it for one hour.
            DateTime close = Today.AddDays(3).AddHours(11);
            Db.Scalar("UPDATE [ORDER] SET SUMMA = 75, COMMENT = 'срочно', DT_CLOSE = @p0 WHERE ORDER_ID = @p1", close, s.Order1);
            using (MainWindow p = new MainWindow(s.User))
            {
                p.Show(0, "butOrder_Click");
                BindingSource orders = p.List("dgWork");
                orders.Position = orders.Find("ORDER_ID", s.Order1);
                Assert.Empty(p.Click("sendCalendar_Click").Forms);
                DataTable t = Db.Query("SELECT TASK_ID, USER_ID, DATE_BEG, DATE_END, COMMENT FROM TASKS");
                DataRow row = Assert.Single(t.Rows.Cast<DataRow>());
                Assert.Equal(s.User, Convert.ToInt32(row["USER_ID"]));
                Assert.Equal(new[] { close, close.AddHours(1) }, new[] { Convert.ToDateTime(row["DATE_BEG"]), Convert.ToDateTime(row["DATE_END"]) });
                // The sum may appear as 75.00 or 75,00, so both forms are reduced to 75 before
                // comparing. The task text must also become the info box's text.
                Assert.Equal("Заказ на сумму: 75\r\nОрганизация: Сервис\r\nЗаказчик: Клиент\r\nПодразделение: Цех\r\nКомментарий: срочно",
                    Convert.ToString(row["COMMENT"]).Replace("75.00", "75").Replace("75,00", "75"));
                Assert.Equal(row["COMMENT"], p.Get<TextBox>("txtInfo").Text);
            }
        }

        /// <summary>A task with an e-mail reminder goes to the program-registry service when it is saved, its
        /// reminder id is stored, and the reminder is removed with the task.</summary>
        [Fact]
        public void AnEMailReminderIsImportedToTheServiceAndRemovedWithItsTask()
        {
            Db.Fresh();
            Office s = new Office();
            // The unique text picks this test's import line out of the file named by
            // PROGRAMWS_LOG.
            string log = Environment.GetEnvironmentVariable("PROGRAMWS_LOG");
            string text = "Напоминание " + Guid.NewGuid().ToString("N");
            DateTime beg = Today.AddDays(2).AddHours(10);
            int task = s.Task(s.User, beg, text, true);
            using (MainWindow p = new MainWindow(s.User))
            {
                p.Get<TabControl>("tabGeneral").SelectedIndex = 4;
                System.Windows.Forms.Calendar.Calendar cal = p.Get<System.Windows.Forms.Calendar.Calendar>("dgTasks");
                System.Windows.Forms.Calendar.CalendarItem item = cal.Items.Single(i => i.Text == text);
                // Moving the mail task saves it and sends it to the service. The id stored in
                // IMPORT_ID must appear in the import line, with the new start and the user's
                // name, e-mail and alarm.
                Assert.Empty(Opened.By(() => cal.MoveItem(item, beg.AddHours(2))).Forms);
                string id = Convert.ToString(Task(task)["IMPORT_ID"]);
                Assert.NotEqual("", id);
                string import = File.ReadAllLines(log).Single(l => l.Contains(" import ") && l.Contains("message=" + text));
                Assert.Contains(" id=" + id + " ", import);
                Assert.Contains("date_send=" + beg.AddHours(2).ToString("s"), import);
                Assert.Contains("fio=Иванов email=ivan@example.com alarm=15 ismail=True", import);

                Opened.By(() => cal.DeleteItem(item), Opened.Yes);
                Assert.Null(Task(task));
                // The delete must log a remove call with the same id, ending in found=True.
                Assert.Contains(File.ReadAllLines(log), l => l.Contains(" remove id=" + id + " ") && l.EndsWith("found=True"));
            }
        }

        /// <summary>"Сменить пользователя" and "Обновление программы" close the panel with OK and Retry (what
        /// Program.Main reads) once confirmed and keep it open otherwise; "О программе" and "Настройка" open their windows.</summary>
        [Theory]
        [InlineData("сменитьПользователяToolStripMenuItem_Click", "Сменить пользователя?", DialogResult.OK)]
        [InlineData("обновлениеПрограммыToolStripMenuItem_Click", "Обновить программу с сервера?", DialogResult.Retry)]
        public void MenuClosesThePanelWithItsResultOnceConfirmed(string item, string question, DialogResult result)
        {
            Db.Fresh();
            Office s = new Office();
            Properties.Settings.Default.user = s.User;
            // Shown as Program.Main shows it; the question is answered Cancel, then OK.
            bool openAfterCancel = false;
            int asked = 0;
            DialogResult shown = DialogResult.None;
            // WorkPanel runs modally, as Program.Main shows it. The menu item is clicked through
            // BeginInvoke, so the click runs inside the dialog's message loop. The first question
            // is closed, which must keep the panel open, and the click is repeated. The second
            // question is answered OK, and the panel must close with the item's result.
            Opened o = Opened.By(() => { using (WorkPanel wp = new WorkPanel()) shown = wp.ShowDialog(); }, f =>
            {
                WorkPanel wp = f as WorkPanel;
                // asked++ > 0 is false only for the first message box, so that one is closed
                // without OK.
                if (Opened.IsMessage(f) && asked++ > 0) f.DialogResult = DialogResult.OK;
                else if (wp == null) f.Close();
                else wp.BeginInvoke((Action)delegate
                {
                    ToolStripItem menu = Ui.Get<ToolStripItem>(wp, item.Substring(0, item.Length - "_Click".Length));
                    menu.PerformClick();
                    openAfterCancel = wp.Visible;
                    if (openAfterCancel) menu.PerformClick();
                });
            });
            Assert.Equal(new[] { question, question }, o.Messages);
            Assert.True(openAfterCancel);
            Assert.Equal(result, shown);
        }

        [Fact]
        public void MenuOpensAboutAndTheCurrentUsersSettings()
        {
            Db.Fresh();
            Office s = new Office();
            // Opened as the other user, so the settings dialog must show that user's row.
            using (MainWindow p = new MainWindow(s.Other))
            {
                Assert.Equal("О программе", p.Click("оПрограммеToolStripMenuItem_Click").Only<StartView>().Text);
                EditUser edit = p.Click("настройкаToolStripMenuItem_Click").Only<EditUser>();
                Assert.Equal(s.Other, Convert.ToInt32(Opened.RowOf(edit, "USERS", "USER_ID")));
            }
        }
    }
}
