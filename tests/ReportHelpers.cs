using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using FastReport;
using Xunit;

namespace AccountingService.Tests
{
    /// <summary>One preview as it was shown: template, parameters and the enabled data sources (copied).</summary>
    class Preview
    {
        public string Template;
        public Dictionary<string, object> Params;
        public Dictionary<string, DataTable> Data;

        /// <summary>The rows of a data source, each as its named cells joined by "|"; sorted = ordinal order instead of the report's.</summary>
        public string[] Rows(string source, string columns, bool sorted = false)
        {
            string[] rows = Data[source].Rows.Cast<DataRow>()
                .Select(r => string.Join("|", columns.Split(' ').Select(c => Cell(r[c])))).ToArray();
            return sorted ? rows.OrderBy(r => r, StringComparer.Ordinal).ToArray() : rows;
        }

        /// <summary>Numbers without trailing zeros, dates as dd.MM with the time when there is one.</summary>
        public static string Cell(object v)
        {
            if (v is DateTime)
            {
                DateTime d = (DateTime)v;
                return d.ToString(d.TimeOfDay == TimeSpan.Zero ? "dd.MM" : "dd.MM HH:mm", CultureInfo.InvariantCulture);
            }
            if (v is string || v is DBNull) return Convert.ToString(v);
            return Convert.ToDecimal(v, CultureInfo.InvariantCulture).ToString("0.###", CultureInfo.InvariantCulture);
        }
    }

    /// <summary>Runs report calls: each preview is recorded and closed, the product dialog is answered by
    /// the given choice (none: closed), every other window (message boxes) is recorded and closed.</summary>
    class Printed
    {
        public readonly List<Preview> Previews = new List<Preview>();
        public Modal Windows;

        public Preview Only { get { Assert.Single(Previews); return Previews[0]; } }

        /// <summary>The message boxes' texts.</summary>
        public IEnumerable<string> Messages { get { return Windows.Texts.Where(t => t != ""); } }

        public static Printed Of(Action call, Action<ChooseProduct> choose = null)
        {
            Printed p = new Printed();
            Action<Report, PreviewForm> grab = (r, f) => p.Previews.Add(new Preview
            {
                Template = r.TemplateName,
                Params = new Dictionary<string, object>(r.Parameters),
                Data = r.DataSources.Where(d => d.Enabled).ToDictionary(d => d.Name, d => d.Table.Copy())
            });
            // A window that will not close (a refused choice) fails the test instead of hanging it.
            bool stuck = false;
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            Timer watchdog = new Timer { Interval = 15000 };
            watchdog.Tick += delegate
            {
                stuck = true;
                foreach (Form f in Application.OpenForms.Cast<Form>().Except(before).ToList())
                {
                    f.DialogResult = DialogResult.Cancel;
                    f.Close();
                }
            };
            Report.Previewing += grab;
            watchdog.Start();
            try
            {
                p.Windows = Modal.Run(call, f =>
                {
                    if (f is ChooseProduct && choose != null) choose((ChooseProduct)f);
                    else f.Close();
                });
            }
            finally
            {
                watchdog.Dispose();
                Report.Previewing -= grab;
            }
            Assert.False(stuck, "a window stayed open");
            return p;
        }

        /// <summary>Chooses that SVOISTVAPRODUCT in the product dialog and confirms.</summary>
        public static Action<ChooseProduct> Pick(object svt)
        {
            return f => { f.cbxProduct.SelectedValue = svt; f.DialogResult = DialogResult.OK; };
        }
    }

    /// <summary>Seed plus a second organisation, supplier, client, department and type, a second product
    /// (paint, in metres rounded to 2 places, 4 a metre) and two templates of the first department.</summary>
    class Shop : Seed
    {
        public int Org2, Postavshik2, Client2, Podrazd2, Type2, Svt2, Card, Booklet;

        public Shop()
        {
            Org2 = Db.Insert("INSERT INTO ORG (TITLE) VALUES ('Филиал')");
            Postavshik2 = Db.Insert("INSERT INTO POSTAVSHIK (TITLE) VALUES ('Оптовик')");
            Client2 = Db.Insert("INSERT INTO CLIENT (TITLE) VALUES ('Агентство')");
            Podrazd2 = Db.Insert("INSERT INTO PODRAZD (TITLE) VALUES ('Склад')");
            Type2 = Db.Insert("INSERT INTO TYPE (TITLE) VALUES ('Дизайн')");
            int edizm = Db.Insert("INSERT INTO EDIZM (TITLE, OKR) VALUES ('м', 2)");
            int product = Db.Insert("INSERT INTO PRODUCT (TITLE, KOD) VALUES ('Краска', '002')");
            Svt2 = Db.Insert("INSERT INTO SVOISTVAPRODUCT (PRODUCT_ID, EDIZM_ID, CEN, OTHOD) VALUES (@p0, @p1, 4, 0)", product, edizm);
            Card = Db.Insert("INSERT INTO TEMPLATE (PODRAZD_ID, TITLE, NUM, TEHKARTA) VALUES (@p0, 'Визитка', 'T-1', 'Печать в 4 цвета')", Podrazd);
            Booklet = Db.Insert("INSERT INTO TEMPLATE (PODRAZD_ID, TITLE, NUM) VALUES (@p0, 'Буклет', 'T-2')", Podrazd);
        }

        public static DateTime D(int month, int day, int hour = 0)
        {
            return new DateTime(2026, month, day, hour, 0, 0);
        }

        public int Delivery(int org, int postavshik, DateTime dt, int svt, decimal kol, decimal cen, object kontract = null)
        {
            int id = Db.Insert("INSERT INTO PRIHOD (ORG_ID, POSTAVSHIK_ID, KONTRACT_ID, USER_ID, DT, NUMNAKL, SUMMA) VALUES (@p0, @p1, @p2, @p3, @p4, '7', @p5)",
                org, postavshik, kontract ?? DBNull.Value, User, dt, kol * cen);
            Db.Insert("INSERT INTO PRIHODPRODUCT (PRIHOD_ID, SVOISTVAPRODUCT_ID, KOL, CEN, SUMMA) VALUES (@p0, @p1, @p2, @p3, @p4)", id, svt, kol, cen, kol * cen);
            return id;
        }

        public int OrderOn(DateTime dt, int org, int client, int podrazd, decimal summa)
        {
            return Db.Insert("INSERT INTO [ORDER] (ORG_ID, CLIENT_ID, PODRAZD_ID, USER_ID, DT, DT_CLOSE, SUMMA) VALUES (@p0, @p1, @p2, @p3, @p4, @p4, @p5)",
                org, client, podrazd, User, dt, summa);
        }

        /// <summary>A service of an order: count pieces of a template, marker "M" + nomer, each piece taking
        /// the given KOLF of each product (pairs svt, kolf; KOL 1).</summary>
        public int Service(int order, int type, int template, int count, int nomer, params object[] svtKolf)
        {
            int id = Db.Insert("INSERT INTO RASHOD (ORDER_ID, TYPE_ID, TEMPLATE_ID, COUNT, NUM, NOMER) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                order, type, template, count, "M" + nomer, nomer);
            for (int i = 0; i < svtKolf.Length; i += 2)
                Db.Insert("INSERT INTO RASHODPRODUCT (RASHOD_ID, SVOISTVAPRODUCT_ID, KOL, KOLF) VALUES (@p0, @p1, 1, @p2)", id, svtKolf[i], svtKolf[i + 1]);
            return id;
        }

        /// <summary>The work (5 a unit) done kol times for each piece of a service.</summary>
        public void Job(int rashod, decimal kol)
        {
            Db.Insert("INSERT INTO RASHODWORK (RASHOD_ID, WORK_ID, KOL, CEN, SUMMA) VALUES (@p0, @p1, @p2, 5, @p3)", rashod, Work, kol, kol * 5);
        }
    }
}
