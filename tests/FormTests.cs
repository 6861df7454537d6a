/*
 * Drives the program's dictionary dialogs and document forms the way a user would, through User
 * and Ui, then reads what they saved with Db. Each test resets and seeds the database and opens a
 * form with the fixed period bounds and document date. It fills combos, text boxes and grid lines,
 * raises the handlers the grid would raise, and clicks OK. Modal collects every message box, so an
 * empty list of texts means the save went through. Template and Kontract insert ready-made
 * documents for later tests. ChooseTemplate answers the AddTemplates dialog that the order forms
 * open, and Rows flattens a query into strings so several rows can be compared at once.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace AccountingService.Tests
{
    /// <summary>The document forms and dialogs, driven as their user drives them, checked in the database.</summary>
    public class FormTests
    {
        /// <summary>
        /// Start of the period, its end to the last second, and the document date passed to every
        /// work form. New documents are expected to be saved with Day as their date.
        /// </summary>
        static readonly DateTime Beg = new DateTime(2026, 1, 1), End = new DateTime(2026, 1, 31, 23, 59, 59), Day = new DateTime(2026, 1, 10);

        /// <summary>
        /// Each dictionary dialog is built by reflection with one key argument: null to add a row,
        /// the saved key to edit it.
        /// </summary>
        [Theory]
        [InlineData(typeof(EditOrg), "ORG")]
        [InlineData(typeof(EditPostavshik), "POSTAVSHIK")]
        [InlineData(typeof(EditClient), "CLIENT")]
        [InlineData(typeof(EditPodrazd), "PODRAZD")]
        [InlineData(typeof(EditType), "TYPE")]
        [InlineData(typeof(EditEdizm), "EDIZM")]
        [InlineData(typeof(EditProduct), "PRODUCT")]
        [InlineData(typeof(EditWork), "WORK")]
        public void ADictionaryDialogAddsARowAndEditsIt(Type dialog, string table)
        {
            Db.Fresh();
            using (Form add = (Form)Activator.CreateInstance(dialog, new object[] { null }))
            {
                User.Open(add);
                Ui.Type(add, "tITLETextBox", "Первая");
                // No message text after OK means the dialog saved without complaint.
                Assert.Empty(User.Click(add, "butOk_Click").Texts);
            }
            // The key column is named after its table. The brackets allow table names that are
            // also SQL words, such as TYPE.
            object id = Db.Scalar("SELECT " + table + "_ID FROM [" + table + "] WHERE TITLE = 'Первая'");
            Assert.NotNull(id);

            using (Form edit = (Form)Activator.CreateInstance(dialog, new object[] { id }))
            {
                User.Open(edit);
                Assert.Equal("Первая", Ui.Get<TextBox>(edit, "tITLETextBox").Text);
                Ui.Type(edit, "tITLETextBox", "Вторая");
                Assert.Empty(User.Click(edit, "butOk_Click").Texts);
            }
            // Editing has to change the same row in place, not add a second one.
            Assert.Equal(1, User.Int("SELECT COUNT(*) FROM [" + table + "]"));
            // The key goes in as a parameter; only the table name, which comes from the
            // InlineData, is joined into the text.
            Assert.Equal("Вторая", Db.Scalar("SELECT TITLE FROM [" + table + "] WHERE " + table + "_ID = @p0", id));
        }

        [Fact]
        public void EditSvtProdStoresAProductInAUnitWithItsPriceAndWaste()
        {
            Db.Fresh();
            Seed s = new Seed();
            // A unit of its own, so the query below finds the new product property by this unit
            // alone.
            int pack = Db.Insert("INSERT INTO EDIZM (TITLE, OKR) VALUES ('пачка', 0)");
            using (EditSvtProd edit = new EditSvtProd(null))
            {
                User.Open(edit);
                User.Pick(edit, "pRODUCT_IDComboBox", s.Product);
                User.Pick(edit, "eDIZM_IDComboBox", pack);
                // User.Set writes the value through the control's bindings, as leaving the field
                // would; without that, the bound row would keep its old value.
                User.Set<NumericUpDown>(edit, "cENNumericUpDown", n => n.Value = 250.5m);
                User.Set<NumericUpDown>(edit, "oTHODNumericUpDown", n => n.Value = 4);
                Assert.Empty(User.Click(edit, "butOk_Click").Texts);
            }
            DataTable t = Db.Query("SELECT PRODUCT_ID, CEN, OTHOD FROM SVOISTVAPRODUCT WHERE EDIZM_ID = @p0", pack);
            Assert.Equal(1, t.Rows.Count);
            Assert.Equal(s.Product, Convert.ToInt32(t.Rows[0]["PRODUCT_ID"]));
            Assert.Equal(250.5m, Convert.ToDecimal(t.Rows[0]["CEN"]));
            Assert.Equal(4m, Convert.ToDecimal(t.Rows[0]["OTHOD"]));
        }

        [Fact]
        public void EditTaskSavesNewDatesAndTextAndSendsTheEMailReminder()
        {
            Db.Fresh();
            Seed s = new Seed();
            // An existing one-hour task with no alarm and no e-mail, which the dialog opens for
            // editing.
            int task = Db.Insert("INSERT INTO TASKS (USER_ID, DATE_BEG, DATE_END, COMMENT, ALARM, IS_MAIL) VALUES (@p0, @p1, @p2, 'Позвонить', 0, 0)",
                s.User, new DateTime(2026, 1, 12, 9, 0, 0), new DateTime(2026, 1, 12, 10, 0, 0));
            Modal m = User.Dialog(() => new EditTask(task, s.User), edit =>
            {
                Assert.Equal("Позвонить", Ui.Get<TextBox>(edit, "cOMMENTTextBox").Text);
                Ui.Type(edit, "cOMMENTTextBox", "Позвонить клиенту");
                // The end is set before the start, so the new start of 11:00 is never later than
                // an end that was 10:00 up to now.
                User.Set<DateTimePicker>(edit, "dATE_ENDDateTimePicker", d => d.Value = new DateTime(2026, 1, 12, 11, 30, 0));
                User.Set<DateTimePicker>(edit, "dATE_BEGDateTimePicker", d => d.Value = new DateTime(2026, 1, 12, 11, 0, 0));
                // The alarm combo is picked by its value, 15.
                User.Pick(edit, "cbxAlarm", 15);
                User.Set<CheckBox>(edit, "iS_MAILCheckBox", c => c.Checked = true);
                User.PressOk(edit);
            });
            // Exactly one message box comes up during the save, and its text is empty.
            Assert.Equal(new[] { "" }, m.Texts);
            DataTable t = Db.Query("SELECT * FROM TASKS");
            Assert.Equal(1, t.Rows.Count);
            DataRow r = t.Rows[0];
            Assert.Equal("Позвонить клиенту", r["COMMENT"]);
            Assert.Equal(new DateTime(2026, 1, 12, 11, 0, 0), Convert.ToDateTime(r["DATE_BEG"]));
            Assert.Equal(new DateTime(2026, 1, 12, 11, 30, 0), Convert.ToDateTime(r["DATE_END"]));
            Assert.Equal(15, Convert.ToInt32(r["ALARM"]));
            Assert.True(Convert.ToBoolean(r["IS_MAIL"]));
            // The e-mail reminder is checked through the task's IMPORT_ID, which must now be
            // filled.
            Assert.NotEqual("", Convert.ToString(r["IMPORT_ID"]));
        }

        [Fact]
        public void EditTemplateSavesATemplateWithItsMaterialsAndWorks()
        {
            Db.Fresh();
            Seed s = new Seed();
            // A waste of 10 makes 2 units of material count as 2 × 1.1 = 2.2.
            Db.Scalar("UPDATE SVOISTVAPRODUCT SET OTHOD = 10 WHERE SVOISTVAPRODUCT_ID = @p0", s.Svt);
            Modal m = User.Dialog(() => new EditTemplate(null), edit =>
            {
                Ui.Type(edit, "tITLETextBox", "Визитка");
                Ui.Type(edit, "nUMTextBox", "B1");
                User.Pick(edit, "cbxPodrazd", s.Podrazd);
                // Each click adds a line that becomes the binding source's current row, so the
                // test fills it directly.
                Ui.Click(edit, "butAddProduct_Click");
                DataRowView material = (DataRowView)Ui.Get<BindingSource>(edit, "tEMPLATEPRODUCTBindingSource").Current;
                material["SVOISTVAPRODUCT_ID"] = s.Svt;
                material["KOL"] = 2m;
                material.EndEdit();
                // The second material line is left empty. Only one material row is saved, which
                // shows that such a line is not kept.
                Ui.Click(edit, "butAddProduct_Click");
                Ui.Click(edit, "butAddWork_Click");
                DataRowView work = (DataRowView)Ui.Get<BindingSource>(edit, "tEMPLATEWORKBindingSource").Current;
                work["WORK_ID"] = s.Work;
                work["KOL"] = 3m;
                work.EndEdit();
                User.PressOk(edit);
            });
            Assert.Equal(new[] { "" }, m.Texts);
            object tpl = Db.Scalar("SELECT TEMPLATE_ID FROM TEMPLATE WHERE TITLE = 'Визитка' AND NUM = 'B1' AND PODRAZD_ID = @p0", s.Podrazd);
            Assert.NotNull(tpl);
            DataTable p = Db.Query("SELECT SVOISTVAPRODUCT_ID, KOL, KOLF FROM TEMPLATEPRODUCT WHERE TEMPLATE_ID = @p0", tpl);
            Assert.Equal(1, p.Rows.Count);
            // The quantity with waste is worked out on save: 2 × (1 + 10 / 100) = 2.2.
            Assert.Equal(2.2m, Convert.ToDecimal(p.Rows[0]["KOLF"]));
            DataTable w = Db.Query("SELECT WORK_ID, KOL, CEN, SUMMA FROM TEMPLATEWORK WHERE TEMPLATE_ID = @p0", tpl);
            Assert.Equal(1, w.Rows.Count);
            // The work takes its price of 5 from the seeded work, so 3 × 5 = 15.
            Assert.Equal(5m, Convert.ToDecimal(w.Rows[0]["CEN"]));
            Assert.Equal(15m, Convert.ToDecimal(w.Rows[0]["SUMMA"]));
        }

        [Fact]
        public void WorkPrihodSavesADeliveryWithItsLinesAndRepricesTheProduct()
        {
            Db.Fresh();
            Seed s = new Seed();
            // An earlier delivery of 6 at 7 gives the average price computed below something to
            // start from.
            s.Prihod(new DateTime(2025, 12, 5), 6, 7);
            // A null key opens a new delivery; s.User is the user it is saved under.
            using (WorkPrihod form = new WorkPrihod(Beg, End, Day, null, s.User))
            {
                User.Open(form);
                User.Pick(form, "cbxOrg", s.Org);
                User.Pick(form, "cbxPostavshik", s.Postavshik);
                Ui.Type(form, "nUMINVTextBox", "N-5");
                // The line is added and ended, and then its price cell is validated as if the user
                // had left it, which gives the line its sum of 4 × 12 = 48.
                User.AddLine(form, "dgPrihod", "SVOISTVAPRODUCT_ID", s.Svt, "KOL", 4m, "CEN", 12m);
                User.Cell(form, "dgPrihod", "dgPrihod_CellValidated", "CEN");
                Assert.Empty(User.Click(form, "butOk_Click").Texts);
            }
            DataTable h = Db.Query("SELECT * FROM PRIHOD WHERE NUMNAKL = 'N-5'");
            Assert.Equal(1, h.Rows.Count);
            Assert.Equal(s.Org, Convert.ToInt32(h.Rows[0]["ORG_ID"]));
            Assert.Equal(s.Postavshik, Convert.ToInt32(h.Rows[0]["POSTAVSHIK_ID"]));
            Assert.Equal(s.User, Convert.ToInt32(h.Rows[0]["USER_ID"]));
            Assert.Equal(Day, Convert.ToDateTime(h.Rows[0]["DT"]));
            // The header total is the sum of its lines, here just the one.
            Assert.Equal(48m, Convert.ToDecimal(h.Rows[0]["SUMMA"]));
            DataTable l = Db.Query("SELECT * FROM PRIHODPRODUCT WHERE PRIHOD_ID = @p0", h.Rows[0]["PRIHOD_ID"]);
            Assert.Equal(1, l.Rows.Count);
            Assert.Equal(4m, Convert.ToDecimal(l.Rows[0]["KOL"]));
            Assert.Equal(48m, Convert.ToDecimal(l.Rows[0]["SUMMA"]));
            // The product's price is the average of its deliveries: (6 × 7 + 4 × 12) / 10.
            Assert.Equal(9m, User.Dec("SELECT CEN FROM SVOISTVAPRODUCT WHERE SVOISTVAPRODUCT_ID = @p0", s.Svt));
        }

        /// <summary>A template of the seed's department: 2 of the product (2.2 with waste) and one work at 5.</summary>
        static int Template(Seed s)
        {
            int tpl = Db.Insert("INSERT INTO TEMPLATE (PODRAZD_ID, TITLE, NUM) VALUES (@p0, 'Визитка', 'B1')", s.Podrazd);
            // The material is stored with its quantity with waste already worked out, 2.2 for 2.
            Db.Insert("INSERT INTO TEMPLATEPRODUCT (TEMPLATE_ID, SVOISTVAPRODUCT_ID, KOL, KOLF) VALUES (@p0, @p1, 2, 2.2)", tpl, s.Svt);
            Db.Insert("INSERT INTO TEMPLATEWORK (TEMPLATE_ID, WORK_ID, KOL, CEN, SUMMA) VALUES (@p0, @p1, 1, 5, 5)", tpl, s.Work);
            return tpl;
        }

        /// <summary>Answers AddTemplates: one service of the given type, the template ticked with a count.</summary>
        static void ChooseTemplate(Form dialog, int type, int count, string num)
        {
            // Called as the window handler of User.Click when the order form's add button brings
            // up AddTemplates.
            AddTemplates add = (AddTemplates)dialog;
            User.Pick(add, "cbxType", type);
            Ui.Type(add, "txtNum", num);
            // Ticks the service's check box in the grid, then gives its count.
            DataGridView grid = Ui.Get<DataGridView>(add, "dgTemplate");
            // The check cell is made current and edited through the grid's own editor, so the tick
            // is committed as a user's click would commit it.
            grid.CurrentCell = grid.Rows[0].Cells[Ui.Get<DataGridViewColumn>(add, "sELDataGridViewCheckBoxColumn").Index];
            grid.BeginEdit(false);
            ((IDataGridViewEditingCell)grid.CurrentCell).EditingCellFormattedValue = true;
            grid.NotifyCurrentCellDirty(true);
            // The count goes straight into the first pick line's data, which is the line just
            // ticked.
            DataRowView line = (DataRowView)Ui.Get<BindingSource>(add, "pICKBindingSource")[0];
            line["COUNT"] = count;
            line.EndEdit();
            // OK closes the dialog, and the form then takes over the ticked template.
            User.PressOk(add);
        }

        [Fact]
        public void WorkOrderSavesANewOrderWithAServiceFromATemplateAndItsMaterialsAndWorks()
        {
            Db.Fresh();
            Seed s = new Seed();
            int tpl = Template(s);
            using (WorkOrder form = new WorkOrder(Beg, End, Day, null, s.User))
            {
                User.Open(form);
                User.Pick(form, "cbxOrg", s.Org);
                User.Pick(form, "cbxPodrazd", s.Podrazd);
                User.Pick(form, "cbxClient", s.Client);
                Ui.Type(form, "txtComment", "Срочно");
                // The add button opens AddTemplates, and the handler ticks the template for the
                // seeded type, with count 3 and number "7".
                User.Click(form, "butAddWork_Click", d => ChooseTemplate(d, s.Type, 3, "7"));
                Assert.Empty(User.Click(form, "butOk_Click").Texts);
            }
            DataTable o = Db.Query("SELECT * FROM [ORDER]");
            Assert.Equal(1, o.Rows.Count);
            // The order carries the chosen organisation, client and department, and the user the
            // form was opened for.
            Assert.Equal(new object[] { s.Org, s.Client, s.Podrazd, s.User }, new object[] { Convert.ToInt32(o.Rows[0]["ORG_ID"]), Convert.ToInt32(o.Rows[0]["CLIENT_ID"]), Convert.ToInt32(o.Rows[0]["PODRAZD_ID"]), Convert.ToInt32(o.Rows[0]["USER_ID"]) });
            Assert.Equal(Day, Convert.ToDateTime(o.Rows[0]["DT"]));
            Assert.Equal("Срочно", o.Rows[0]["COMMENT"]);
            DataTable r = Db.Query("SELECT * FROM RASHOD WHERE ORDER_ID = @p0", o.Rows[0]["ORDER_ID"]);
            Assert.Equal(1, r.Rows.Count);
            Assert.Equal(new object[] { s.Type, tpl, 3, "7" }, new object[] { Convert.ToInt32(r.Rows[0]["TYPE_ID"]), Convert.ToInt32(r.Rows[0]["TEMPLATE_ID"]), Convert.ToInt32(r.Rows[0]["COUNT"]), r.Rows[0]["NUM"] });
            object rashod = r.Rows[0]["RASHOD_ID"];
            // The template's material and work are copied as they stand, 2.2 and 5, and are not
            // multiplied by the service's count of 3.
            Assert.Equal(2.2m, User.Dec("SELECT KOLF FROM RASHODPRODUCT WHERE RASHOD_ID = @p0 AND SVOISTVAPRODUCT_ID = @p1", rashod, s.Svt));
            Assert.Equal(5m, User.Dec("SELECT SUMMA FROM RASHODWORK WHERE RASHOD_ID = @p0 AND WORK_ID = @p1", rashod, s.Work));
        }

        [Fact]
        public void WorkOrderTakesTheServicesOfAReadyMadeOrderWithTheirMaterialsAndWorks()
        {
            Db.Fresh();
            Seed s = new Seed();
            int tpl = Template(s);
            // A second template with two materials and two works.
            int svt2 = Db.Insert("INSERT INTO SVOISTVAPRODUCT (PRODUCT_ID, EDIZM_ID, CEN, OTHOD) VALUES (@p0, @p1, 20, 0)", s.Product, s.Edizm);
            int work2 = Db.Insert("INSERT INTO WORK (TITLE, CEN) VALUES ('Резка', 3)");
            int tpl2 = Db.Insert("INSERT INTO TEMPLATE (PODRAZD_ID, TITLE, NUM) VALUES (@p0, 'Буклет', 'B2')", s.Podrazd);
            Db.Insert("INSERT INTO TEMPLATEPRODUCT (TEMPLATE_ID, SVOISTVAPRODUCT_ID, KOL, KOLF) VALUES (@p0, @p1, 1, 1.1), (@p0, @p2, 3, 3)", tpl2, s.Svt, svt2);
            Db.Insert("INSERT INTO TEMPLATEWORK (TEMPLATE_ID, WORK_ID, KOL, CEN, SUMMA) VALUES (@p0, @p1, 1, 5, 5), (@p0, @p2, 2, 3, 6)", tpl2, s.Work, work2);
            // A third with a work and no material.
            int tpl3 = Db.Insert("INSERT INTO TEMPLATE (PODRAZD_ID, TITLE, NUM) VALUES (@p0, 'Ламинация', 'L3')", s.Podrazd);
            Db.Insert("INSERT INTO TEMPLATEWORK (TEMPLATE_ID, WORK_ID, KOL, CEN, SUMMA) VALUES (@p0, @p1, 1, 3, 3)", tpl3, work2);
            int op = Db.Insert("INSERT INTO ORDERPER (ORG_ID, PODRAZD_ID, TITLE) VALUES (@p0, @p1, 'Набор')", s.Org, s.Podrazd);
            // The ready-made order lists all three templates with counts 2, 1 and 1, numbers "1"
            // to "3" and positions 1 to 3.
            Db.Insert("INSERT INTO TEMPLATEPER (ORDERPER_ID, TYPE_ID, TEMPLATE_ID, COUNT, NUM, NOMER) VALUES (@p0, @p1, @p2, 2, '1', 1), (@p0, @p1, @p3, 1, '2', 2), (@p0, @p1, @p4, 1, '3', 3)", op, s.Type, tpl, tpl2, tpl3);
            using (WorkOrder form = new WorkOrder(Beg, End, Day, null, s.User))
            {
                User.Open(form);
                User.Pick(form, "cbxOrg", s.Org);
                User.Pick(form, "cbxPodrazd", s.Podrazd);
                User.Pick(form, "cbxClient", s.Client);
                User.Pick(form, "cbxOrderper", op);
                // This button takes every service of the chosen ready-made order into the form.
                Ui.Click(form, "butAddTemplateper_Click");
                // Delete typed in the comment box removes no service.
                form.ActiveControl = Ui.Get<TextBox>(form, "txtComment");
                // The form's KeyDown is raised while the comment box is the active control; all
                // three services must still be there when saved.
                Ui.Call(form, "WorkOrder_KeyDown", form, new KeyEventArgs(Keys.Delete));
                Assert.Empty(User.Click(form, "butOk_Click").Texts);
            }
            // One row per material line: one for the first template and two for the second. The
            // third template has no material and adds no row here, yet the count below still finds
            // its service.
            Assert.Equal(new[] { tpl + "|2|" + s.Svt + "|2.2", tpl2 + "|1|" + s.Svt + "|1.1", tpl2 + "|1|" + svt2 + "|3" },
                Rows("SELECT r.TEMPLATE_ID, r.COUNT, p.SVOISTVAPRODUCT_ID, p.KOLF FROM RASHOD r JOIN RASHODPRODUCT p ON p.RASHOD_ID = r.RASHOD_ID ORDER BY r.TEMPLATE_ID, p.SVOISTVAPRODUCT_ID"));
            Assert.Equal(3, User.Int("SELECT COUNT(*) FROM RASHOD"));
            // Each work keeps its template's sum. The third service's work is saved too, so a
            // template without materials still brings its works.
            Assert.Equal(new[] { tpl + "|" + s.Work + "|5", tpl2 + "|" + s.Work + "|5", tpl2 + "|" + work2 + "|6", tpl3 + "|" + work2 + "|3" },
                Rows("SELECT r.TEMPLATE_ID, w.WORK_ID, w.SUMMA FROM RASHOD r JOIN RASHODWORK w ON w.RASHOD_ID = r.RASHOD_ID ORDER BY r.TEMPLATE_ID, w.WORK_ID"));
        }

        /// <summary>The rows of a query, each as its values joined by "|".</summary>
        static string[] Rows(string sql)
        {
            // Preview.Cell turns each value into the text that the expected strings are built
            // from.
            DataTable t = Db.Query(sql);
            string[] rows = new string[t.Rows.Count];
            for (int i = 0; i < rows.Length; i++)
                rows[i] = string.Join("|", Array.ConvertAll(t.Rows[i].ItemArray, Preview.Cell));
            return rows;
        }

        [Fact]
        public void WorkEditTemplateChangesAnOrdersMaterialsAndWorksAndWorkOrderSavesThem()
        {
            Db.Fresh();
            Seed s = new Seed();
            // Every product property gets a waste of 10, which applies when quantities are
            // recalculated below.
            Db.Scalar("UPDATE SVOISTVAPRODUCT SET OTHOD = 10");
            // The order is saved under the seed's user. editor is a second user, whose key the
            // form is opened with.
            int order = Db.Insert("INSERT INTO [ORDER] (ORG_ID, CLIENT_ID, PODRAZD_ID, USER_ID, DT, DT_CLOSE, DT_CHANGE, SUMMA) VALUES (@p0, @p1, @p2, @p3, @p4, @p4, @p4, 0)", s.Org, s.Client, s.Podrazd, s.User, Day);
            int rashod = Db.Insert("INSERT INTO RASHOD (ORDER_ID, TYPE_ID, COUNT, NUM, NOMER) VALUES (@p0, @p1, 1, '1', 1)", order, s.Type);
            // Two material lines for the same property: 2 with 2.2 after waste, and 1 with 1.
            Db.Insert("INSERT INTO RASHODPRODUCT (RASHOD_ID, SVOISTVAPRODUCT_ID, KOL, KOLF) VALUES (@p0, @p1, 2, 2.2)", rashod, s.Svt);
            Db.Insert("INSERT INTO RASHODPRODUCT (RASHOD_ID, SVOISTVAPRODUCT_ID, KOL, KOLF) VALUES (@p0, @p1, 1, 1)", rashod, s.Svt);
            int editor = Db.Insert("INSERT INTO USERS (TITLE, LOGIN, PASSWORD) VALUES ('Петров', 'petr', '1')");
            using (WorkOrder form = new WorkOrder(Beg, End, Day, order, editor))
            {
                User.Open(form);
                // The service column shows the service type's name rather than its key.
                Assert.Equal("Услуга", Ui.Get<DataGridView>(form, "dgBlud").Rows[0].Cells["tYPEIDDataGridViewComboBoxColumn"].FormattedValue);
                // The material and work columns show names.
                object[] names = new object[2];
                // The edit button opens the service's materials and works; everything in this
                // handler happens inside that dialog.
                User.Click(form, "butEditWork_Click", d =>
                {
                    names[0] = Ui.Get<DataGridView>(d, "dgRashodproduct").Rows[0].Cells["sVOISTVAPRODUCTIDDataGridViewComboBoxColumn"].FormattedValue;
                    // A new work line of 2 units; validating its quantity prices it at the work's
                    // 5, for a sum of 10.
                    User.AddLine(d, "dgWork", "WORK_ID", s.Work, "KOL", 2m);
                    User.Cell(d, "dgWork", "dgWork_CellValidated", "KOL");
                    DataRowView material = User.Line(d, "dgRashodproduct", 0);
                    // 2 → 3, and every material is rescaled by 1.5 as the user agrees.
                    object validating = Activator.CreateInstance(typeof(DataGridViewCellValidatingEventArgs), BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new object[] { 3, 0, 3m }, null);
                    // The validating handler asks whether to rescale the other materials, and the
                    // answer is Yes.
                    Modal.Run(() => Ui.Call(d, "dgRashodproduct_CellValidating", Ui.Get<DataGridView>(d, "dgRashodproduct"), validating), f => f.DialogResult = DialogResult.Yes);
                    // Going from 2 to 3 scales by 1.5. The assertions below expect the first line
                    // to become 3, with 3.3 after waste, and the second to become 1.5 with 1.5.
                    material["KOL"] = 3m;
                    User.Cell(d, "dgRashodproduct", "dgRashodproduct_CellValidated", "KOL");
                    // An empty line is added and ended; only two material rows are saved, so it is
                    // dropped.
                    User.AddLine(d, "dgRashodproduct");
                    names[1] = Ui.Get<DataGridView>(d, "dgWork").Rows[0].Cells["wORKIDDataGridViewComboBoxColumn"].FormattedValue;
                    User.PressOk(d);
                });
                // The material and work cells show names, the material together with its unit.
                Assert.Equal(new object[] { "Бумага (шт)", "Печать" }, names);
                Assert.Empty(User.Click(form, "butOk_Click").Texts);
            }
            DataTable m = Db.Query("SELECT * FROM RASHODPRODUCT ORDER BY RASHODPRODUCT_ID");
            Assert.Equal(2, m.Rows.Count);
            Assert.Equal(new[] { 3m, 3.3m, 1.5m, 1.5m }, new[] { m.Rows[0]["KOL"], m.Rows[0]["KOLF"], m.Rows[1]["KOL"], m.Rows[1]["KOLF"] }.Select(o => Convert.ToDecimal(o)));
            DataTable w = Db.Query("SELECT * FROM RASHODWORK WHERE RASHOD_ID = @p0", rashod);
            Assert.Equal(1, w.Rows.Count);
            Assert.Equal(5m, Convert.ToDecimal(w.Rows[0]["CEN"]));
            Assert.Equal(10m, Convert.ToDecimal(w.Rows[0]["SUMMA"]));
            // Saving records the user who edited the order in place of the one who created it.
            Assert.Equal(editor, User.Int("SELECT USER_ID FROM [ORDER]"));
        }

        [Fact]
        public void WorkKontractSavesAContractWhoseLineTakesTheProductPrice()
        {
            Db.Fresh();
            Seed s = new Seed();
            using (WorkKontract form = new WorkKontract(Beg, End, Day, null, s.User))
            {
                User.Open(form);
                User.Pick(form, "cbxOrg", s.Org);
                User.Pick(form, "cbxPostavshik", s.Postavshik);
                Ui.Type(form, "nUMINVTextBox", "K-7");
                // Only the quantity is typed. Validating it brings in the product's price of 10
                // and the sum 8 × 10 = 80.
                User.AddLine(form, "dgKontract", "SVOISTVAPRODUCT_ID", s.Svt, "KOL", 8m);
                User.Cell(form, "dgKontract", "dgKontract_CellValidated", "KOL");
                Assert.Empty(User.Click(form, "butOk_Click").Texts);
            }
            DataTable k = Db.Query("SELECT * FROM KONTRACT");
            Assert.Equal(1, k.Rows.Count);
            Assert.Equal("K-7", k.Rows[0]["NUMKONTR"]);
            Assert.Equal(new object[] { s.Org, s.Postavshik, s.User }, new object[] { Convert.ToInt32(k.Rows[0]["ORG_ID"]), Convert.ToInt32(k.Rows[0]["POSTAVSHIK_ID"]), Convert.ToInt32(k.Rows[0]["USER_ID"]) });
            Assert.Equal(Day, Convert.ToDateTime(k.Rows[0]["DT"]));
            Assert.Equal(80m, Convert.ToDecimal(k.Rows[0]["SUMMA"]));
            DataTable l = Db.Query("SELECT * FROM KONTRACTPRODUCT WHERE KONTRACT_ID = @p0", k.Rows[0]["KONTRACT_ID"]);
            Assert.Equal(1, l.Rows.Count);
            Assert.Equal(10m, Convert.ToDecimal(l.Rows[0]["CEN"]));
            Assert.Equal(80m, Convert.ToDecimal(l.Rows[0]["SUMMA"]));
        }

        [Fact]
        public void WorkInventoryStartsFromTheBalanceAndSavesTheCountedQuantities()
        {
            Db.Fresh();
            Seed s = new Seed();
            s.Prihod(new DateTime(2026, 1, 5), 100, 10);
            // A second organisation, whose own stock-taking must not affect this one.
            int other = Db.Insert("INSERT INTO ORG (TITLE) VALUES ('Склад')");
            // The first stock-taking of a period: the organisation is open, the lines shut.
            using (WorkInventory form = new WorkInventory(Beg, End, Day, null, s.User))
            {
                User.Open(form);
                // With no organisation chosen yet, the combo is open for a choice and the grid
                // stays disabled.
                Assert.Equal(new object[] { -1, true, false }, new object[] { Ui.Get<ComboBox>(form, "cbxOrg").SelectedIndex, Ui.Get<ComboBox>(form, "cbxOrg").Enabled, Ui.Get<DataGridView>(form, "dgInventory").Enabled });
            }
            // An earlier stock-taking of another organisation in the same month.
            Db.Insert("INSERT INTO INVENTORY (ORG_ID, USER_ID, DT, DT_CHANGE, NUMINV) VALUES (@p0, @p1, @p2, @p2, 'И-0')", other, s.User, new DateTime(2026, 1, 5));
            using (WorkInventory form = new WorkInventory(Beg, End, Day, null, s.User))
            {
                User.Open(form);
                // Nothing is chosen or locked before the user picks the organisation.
                Assert.Equal(-1, Ui.Get<ComboBox>(form, "cbxOrg").SelectedIndex);
                Assert.True(Ui.Get<ComboBox>(form, "cbxOrg").Enabled);
                User.Pick(form, "cbxOrg", s.Org);
                Ui.Type(form, "nUMINVTextBox", "И-1");
                // Picking the organisation fills one line for the product in stock.
                Assert.Equal(1, Ui.Get<BindingSource>(form, "iNVENTORYPRODUCTBindingSource").Count);
                DataRowView line = User.Line(form, "dgInventory", 0);
                // The line starts at the balance: 100 delivered and nothing taken.
                Assert.Equal(100m, Convert.ToDecimal(line["KOL"]));
                line["KOL"] = 97m;
                User.Cell(form, "dgInventory", "dgInventory_CellValidated", "KOL");
                Assert.Empty(User.Click(form, "butOk_Click").Texts);
            }
            DataTable i = Db.Query("SELECT * FROM INVENTORY WHERE ORG_ID = @p0", s.Org);
            Assert.Equal(1, i.Rows.Count);
            Assert.Equal("И-1", i.Rows[0]["NUMINV"]);
            Assert.Equal(Day, Convert.ToDateTime(i.Rows[0]["DT"]));
            DataTable l = Db.Query("SELECT * FROM INVENTORYPRODUCT WHERE INVENTORY_ID = @p0", i.Rows[0]["INVENTORY_ID"]);
            Assert.Equal(1, l.Rows.Count);
            Assert.Equal(s.Svt, Convert.ToInt32(l.Rows[0]["SVOISTVAPRODUCT_ID"]));
            Assert.Equal(97m, Convert.ToDecimal(l.Rows[0]["KOL"]));
            // The sum is the counted quantity at the product's price: 97 × 10 = 970.
            Assert.Equal(970m, Convert.ToDecimal(l.Rows[0]["SUMMA"]));
            // Reopening the stock-taking by its key has to show the stored number, date and count,
            // and OK saves them unchanged.
            using (WorkInventory form = new WorkInventory(Beg, End, Day, i.Rows[0]["INVENTORY_ID"], s.User))
            {
                User.Open(form);
                Assert.Equal("И-1", Ui.Get<TextBox>(form, "nUMINVTextBox").Text);
                Assert.Equal(Day, Ui.Get<DateTimePicker>(form, "dTDateTimePicker").Value);
                // The quantity column shows three decimals.
                Assert.Equal("97.000", Ui.Get<DataGridView>(form, "dgInventory").Rows[0].Cells["kOLDataGridViewTextBoxColumn"].FormattedValue);
                Assert.Empty(User.Click(form, "butOk_Click").Texts);
            }
            DataRow saved = Db.Query("SELECT * FROM INVENTORY WHERE INVENTORY_ID = @p0", i.Rows[0]["INVENTORY_ID"]).Rows[0];
            Assert.Equal(new object[] { "И-1", Day, s.Org }, new object[] { saved["NUMINV"], Convert.ToDateTime(saved["DT"]), Convert.ToInt32(saved["ORG_ID"]) });
            Assert.Equal(97m, User.Dec("SELECT KOL FROM INVENTORYPRODUCT WHERE INVENTORY_ID = @p0", i.Rows[0]["INVENTORY_ID"]));
        }

        [Fact]
        public void EditOrderperSavesAReadyMadeOrderWithServicesFromTemplates()
        {
            Db.Fresh();
            Seed s = new Seed();
            int tpl = Template(s);
            using (EditOrderper form = new EditOrderper(null))
            {
                User.Open(form);
                User.Pick(form, "cbxOrg", s.Org);
                User.Pick(form, "cbxPodrazd", s.Podrazd);
                Ui.Type(form, "tITLETextBox", "Набор визиток");
                // The template is ticked for the seeded type, with count 2 and number "V".
                User.Click(form, "butAddWork_Click", d => ChooseTemplate(d, s.Type, 2, "V"));
                Assert.Empty(User.Click(form, "butOk_Click").Texts);
            }
            DataTable o = Db.Query("SELECT * FROM ORDERPER");
            Assert.Equal(1, o.Rows.Count);
            Assert.Equal("Набор визиток", o.Rows[0]["TITLE"]);
            Assert.Equal(s.Org, Convert.ToInt32(o.Rows[0]["ORG_ID"]));
            Assert.Equal(s.Podrazd, Convert.ToInt32(o.Rows[0]["PODRAZD_ID"]));
            DataTable t = Db.Query("SELECT * FROM TEMPLATEPER WHERE ORDERPER_ID = @p0", o.Rows[0]["ORDERPER_ID"]);
            Assert.Equal(1, t.Rows.Count);
            // NOMER holds the service's position in the ready-made order, 1 for the first.
            Assert.Equal(new object[] { s.Type, tpl, 2, "V", 1 }, new object[] { Convert.ToInt32(t.Rows[0]["TYPE_ID"]), Convert.ToInt32(t.Rows[0]["TEMPLATE_ID"]), Convert.ToInt32(t.Rows[0]["COUNT"]), t.Rows[0]["NUM"], Convert.ToInt32(t.Rows[0]["NOMER"]) });
            using (EditOrderper form = new EditOrderper(o.Rows[0]["ORDERPER_ID"]))
            {
                User.Open(form);
                // The third column shows the type's name.
                Assert.Equal("Услуга", Ui.Get<DataGridView>(form, "dgTemplateper").Rows[0].Cells[2].FormattedValue);
            }
        }

        /// <summary>A contract of the seed's organisation and supplier: 10 of the product at 12.50.</summary>
        static int Kontract(Seed s)
        {
            int k = Db.Insert("INSERT INTO KONTRACT (ORG_ID, POSTAVSHIK_ID, USER_ID, DT, NUMKONTR, SUMMA, DT_CHANGE) VALUES (@p0, @p1, @p2, @p3, 'K-1', 125, @p3)", s.Org, s.Postavshik, s.User, new DateTime(2026, 1, 5));
            // 10 × 12.5 = 125, matching the header total.
            Db.Insert("INSERT INTO KONTRACTPRODUCT (KONTRACT_ID, SVOISTVAPRODUCT_ID, KOL, CEN, SUMMA) VALUES (@p0, @p1, 10, 12.5, 125)", k, s.Svt);
            return k;
        }

        [Fact]
        public void ADeliveryTiedToAContractTakesTheContractPriceAndAtMostItsRemainingQuantity()
        {
            Db.Fresh();
            Seed s = new Seed();
            int kontract = Kontract(s);
            using (WorkPrihod form = new WorkPrihod(Beg, End, Day, null, s.User))
            {
                User.Open(form);
                // Ticking the box and choosing the contract fills the delivery with the contract's
                // lines.
                User.Set<CheckBox>(form, "chkKontract", c => c.Checked = true);
                User.Pick(form, "KONTRACTComboBox", kontract);
                // The contract's line comes in by itself; 12 is more than the contract has left.
                Assert.Equal(1, Ui.Get<BindingSource>(form, "pRIHODPRODUCTBindingSource").Count);
                DataRowView line = User.Line(form, "dgPrihod", 0);
                // 12 is entered, but the contract has only 10 left. The value-changed and
                // validated handlers bring the line back to 10 at 12.5, for 125.
                line["KOL"] = 12m;
                User.Cell(form, "dgPrihod", "dgPrihod_CellValueChanged", "KOL");
                User.Cell(form, "dgPrihod", "dgPrihod_CellValidated", "KOL");
                Ui.Type(form, "nUMINVTextBox", "N-9");
                Assert.Empty(User.Click(form, "butOk_Click").Texts);
            }
            DataTable h = Db.Query("SELECT * FROM PRIHOD");
            Assert.Equal(1, h.Rows.Count);
            Assert.Equal(kontract, Convert.ToInt32(h.Rows[0]["KONTRACT_ID"]));
            Assert.Equal(new object[] { s.Org, s.Postavshik }, new object[] { Convert.ToInt32(h.Rows[0]["ORG_ID"]), Convert.ToInt32(h.Rows[0]["POSTAVSHIK_ID"]) });
            Assert.Equal(125m, Convert.ToDecimal(h.Rows[0]["SUMMA"]));
            DataTable l = Db.Query("SELECT * FROM PRIHODPRODUCT");
            Assert.Equal(1, l.Rows.Count);
            Assert.Equal(new[] { 10m, 12.5m, 125m }, new[] { Convert.ToDecimal(l.Rows[0]["KOL"]), Convert.ToDecimal(l.Rows[0]["CEN"]), Convert.ToDecimal(l.Rows[0]["SUMMA"]) });
            // The product's price follows its only delivery, 12.5.
            Assert.Equal(12.5m, User.Dec("SELECT CEN FROM SVOISTVAPRODUCT WHERE SVOISTVAPRODUCT_ID = @p0", s.Svt));
        }

        [Fact]
        public void LinesWithoutAMaterialAreDroppedBeforeSavingAndLeaveTheTotal()
        {
            Db.Fresh();
            Seed s = new Seed();
            // A delivery of 70 made of two lines, 40 and 30.
            int prihod = Db.Insert("INSERT INTO PRIHOD (ORG_ID, POSTAVSHIK_ID, USER_ID, DT, NUMNAKL, SUMMA, DT_CHANGE) VALUES (@p0, @p1, @p2, @p3, '1', 70, @p3)", s.Org, s.Postavshik, s.User, Day);
            Db.Insert("INSERT INTO PRIHODPRODUCT (PRIHOD_ID, SVOISTVAPRODUCT_ID, KOL, CEN, SUMMA) VALUES (@p0, @p1, 4, 10, 40)", prihod, s.Svt);
            int cleared = Db.Insert("INSERT INTO PRIHODPRODUCT (PRIHOD_ID, SVOISTVAPRODUCT_ID, KOL, CEN, SUMMA) VALUES (@p0, @p1, 3, 10, 30)", prihod, s.Svt);
            using (WorkPrihod form = new WorkPrihod(Beg, End, Day, prihod, s.User))
            {
                User.Open(form);
                BindingSource lines = Ui.Get<BindingSource>(form, "pRIHODPRODUCTBindingSource");
                // Find gives the line's position in the binding source, and Line makes it the
                // current line.
                DataRowView line = User.Line(form, "dgPrihod", lines.Find("PRIHODPRODUCT_ID", cleared));
                // The second line loses its material, so it has to be dropped on save.
                line["SVOISTVAPRODUCT_ID"] = DBNull.Value;
                // A new line typed without a material, still open when OK is clicked.
                User.TypeLine(form, "dgPrihod", "KOL", 5m, "CEN", 3m, "SUMMA", 15m);
                Assert.Empty(User.Click(form, "butOk_Click").Texts);
            }
            DataTable l = Db.Query("SELECT * FROM PRIHODPRODUCT");
            Assert.Equal(1, l.Rows.Count);
            Assert.Equal(40m, Convert.ToDecimal(l.Rows[0]["SUMMA"]));
            // The header total is recomputed from the one line left: 40 in place of 70.
            Assert.Equal(40m, User.Dec("SELECT SUMMA FROM PRIHOD"));
        }

        [Fact]
        public void ALinesSumFollowsPriceTimesQuantityAndTheTotalFollowsTheLines()
        {
            Db.Fresh();
            Seed s = new Seed();
            int kontract = Kontract(s);
            using (WorkKontract form = new WorkKontract(Beg, End, Day, kontract, s.User))
            {
                User.Open(form);
                // The contract's single line: 10 at 12.5.
                DataRowView line = User.Line(form, "dgKontract", 0);
                line["KOL"] = 6m;
                User.Cell(form, "dgKontract", "dgKontract_CellValidated", "KOL");
                // 6 × 12.5 = 75.
                Assert.Equal(75m, Convert.ToDecimal(line["SUMMA"]));
                line["CEN"] = 20m;
                User.Cell(form, "dgKontract", "dgKontract_CellValidated", "CEN");
                Assert.Empty(User.Click(form, "butOk_Click").Texts);
            }
            // 20 × 6 = 120, and the contract's total follows its one line.
            Assert.Equal(120m, User.Dec("SELECT SUMMA FROM KONTRACTPRODUCT"));
            Assert.Equal(120m, User.Dec("SELECT SUMMA FROM KONTRACT"));
        }
    }
}
