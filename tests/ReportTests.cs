/*
 * Tests the report calls of ReportsTemplate against a database reset by Db.Fresh at the start of
 * each test, so no test depends on another's rows or on run order. Each test seeds rows through
 * Shop's helpers, or through MarchOrders or OrderPrints, and calls a report inside Printed.Of. It
 * then checks the captured preview's template name, parameters and data-source rows. Rows are
 * compared as pipe-joined strings from Preview.Rows, sorted ordinally where the report's own order
 * is not asserted. The product dialog is answered by Printed.Pick or by a lambda that sets
 * DialogResult, and the closing theory runs every entry of the Reports table over an empty
 * January.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AccountingService.ServiceDataSetTableAdapters;
using Xunit;
using static AccountingService.Tests.Shop;

namespace AccountingService.Tests
{
    public class ReportTests
    {
        /// <summary>
        /// Every ReportsTemplate here is built on this settings string, so the reports query the
        /// same database that Db.Fresh resets and Shop fills.
        /// </summary>
        static string Con { get { return Properties.Settings.Default.ServiceConnectionString; } }

        static readonly DateTime Jan1 = D(1, 1), Jan31 = D(1, 31), Mar1 = D(3, 1), Mar31 = D(3, 31);

        /// <summary>
        /// The reports are expected to store dtBeg and dtEnd as the dates' short strings, so a time
        /// of day never shows; both sides go through ToShortDateString in the same current culture.
        /// </summary>
        static void Period(Preview p, string template, DateTime beg, DateTime end)
        {
            Assert.Equal(template, p.Template);
            Assert.Equal(beg.ToShortDateString(), p.Params["dtBeg"]);
            Assert.Equal(end.ToShortDateString(), p.Params["dtEnd"]);
        }

        [Fact]
        public void DeliveryReportsSumTheStoredDeliveriesWithTheirFilters()
        {
            Db.Fresh();
            Shop s = new Shop();
            // Two deliveries on the same day at 9:00 and 15:00: the per-delivery reports keep them
            // apart with their times, while VedDay merges them into 10 units worth 100.
            s.Delivery(s.Org, s.Postavshik, D(1, 10, 9), s.Svt, 4, 10);
            s.Delivery(s.Org, s.Postavshik, D(1, 10, 15), s.Svt, 6, 10);
            s.Delivery(s.Org, s.Postavshik2, D(1, 12), s.Svt2, 5, 4);
            s.Delivery(s.Org2, s.Postavshik, D(1, 20), s.Svt, 5, 10);
            // February 1st lies outside every January period and outside VedDetail's January
            // month, so no row of this delivery may appear.
            s.Delivery(s.Org, s.Postavshik, D(2, 1), s.Svt, 1, 10);
            ReportsTemplate call = new ReportsTemplate(Con);

            // No filters: the four January rows in stored order, including the second supplier's
            // paint and the second organisation's paper.
            Preview p = Printed.Of(() => call.VedNakl(Jan1, Jan31, null, null)).Only;
            Period(p, "VedNakl", Jan1, Jan31);
            const string nakl = "DT POSTNM ORGNM PRODNM EDIZMNM KOL CEN SUMMA";
            Assert.Equal(new[] { "10.01 09:00|Поставщик|Сервис|Бумага|шт|4|10|40", "10.01 15:00|Поставщик|Сервис|Бумага|шт|6|10|60",
                "12.01|Оптовик|Сервис|Краска|м|5|4|20", "20.01|Поставщик|Филиал|Бумага|шт|5|10|50" }, p.Rows("PRIHOD", nakl));
            // With organisation and supplier set, Оптовик (other supplier) and Филиал (other
            // organisation) drop, leaving the two rows of 10.01.
            p = Printed.Of(() => call.VedNakl(Jan1, Jan31, s.Org, s.Postavshik)).Only;
            Assert.Equal(2, p.Data["PRIHOD"].Rows.Count);

            // VedDay opens the product dialog; Pick(s.Svt) chooses paper, so paint is excluded on
            // top of the filters: 4 + 6 = 10 at 10 = 100.
            p = Printed.Of(() => call.VedDay(Jan1, Jan31, s.Org, s.Postavshik), Printed.Pick(s.Svt)).Only;
            Period(p, "VedDay", Jan1, Jan31);
            Assert.Equal(new[] { "10.01|Бумага|шт|10|10|100" }, p.Rows("PRIHOD", "DATA PRODNM EDIZMNM KOL CEN SUMMA"));

            // Totals per supplier and product: paper 4 + 6 + 5 = 15 at 10 = 150, which includes
            // Филиал's delivery because the organisation is not filtered; paint 5 × 4 = 20.
            p = Printed.Of(() => call.VedDate(Jan1, Jan31, null, null)).Only;
            Period(p, "VedDate", Jan1, Jan31);
            Assert.Equal(new[] { "Поставщик|Бумага|15|10|150", "Оптовик|Краска|5|4|20" }, p.Rows("PRIHOD", "POSTNM PRODNM KOL CEN SUMMA"));
            // The organisation filter removes Филиал's 5, leaving 10 × 10 = 100.
            p = Printed.Of(() => call.VedDate(Jan1, Jan31, s.Org, s.Postavshik)).Only;
            Assert.Equal(new[] { "Поставщик|Бумага|10|10|100" }, p.Rows("PRIHOD", "POSTNM PRODNM KOL CEN SUMMA"));

            // The calendar month of the date, its first day included, the next month's first day not.
            p = Printed.Of(() => call.VedDetail(D(1, 17), s.Org, null, "Сервис")).Only;
            Assert.Equal("VedDetail", p.Template);
            // The date reaches the report unchanged as a DateTime in dtThis, unlike the string
            // dates that Period checks.
            Assert.Equal(D(1, 17), p.Params["dtThis"]);
            Assert.Equal("Сервис", p.Params["ORG"]);
            // Filtered by the first organisation, Филиал's 20.01 delivery drops. PRIHOD holds
            // product lines and POSTAVSHIK holds supplier lines, and both are sorted because their
            // order is not asserted.
            Assert.Equal(new[] { "10.01 09:00|Поставщик|Бумага|4|40", "10.01 15:00|Поставщик|Бумага|6|60", "12.01|Оптовик|Краска|5|20" },
                p.Rows("PRIHOD", "DT POSTNM PRODNM KOL SUMMA", true));
            Assert.Equal(new[] { "10.01 09:00|Поставщик|40", "10.01 15:00|Поставщик|60", "12.01|Оптовик|20" }, p.Rows("POSTAVSHIK", "DT POSTNM SUMMA", true));
            // Supplier filter only, with an empty organisation name: only Оптовик's paint on 12.01
            // remains in both sources.
            p = Printed.Of(() => call.VedDetail(D(1, 17), null, s.Postavshik2, "")).Only;
            Assert.Equal(new[] { "12.01|Оптовик|Краска|5|20" }, p.Rows("PRIHOD", "DT POSTNM PRODNM KOL SUMMA"));
            Assert.Equal(new[] { "12.01|Оптовик|20" }, p.Rows("POSTAVSHIK", "DT POSTNM SUMMA"));
        }

        /// <summary>Orders in March: A and B on the 2nd, C (other organisation) and E (other department) on
        /// the 5th, B for another client; D on April 1st. A: 3 cards of 2 paper and 0.125 m of paint.</summary>
        static Shop MarchOrders()
        {
            Db.Fresh();
            Shop s = new Shop();
            // Order A: 3 cards, each taking 2 paper and 0.125 m of paint, which gives 6 paper and
            // 0.375 m of paint in all.
            s.Service(s.OrderOn(D(3, 2), s.Org, s.Client, s.Podrazd, 100), s.Type, s.Card, 3, 1, s.Svt, 2m, s.Svt2, 0.125m);
            // Order B: the second client, 2 booklets of 1.5 paper, so 3 paper.
            s.Service(s.OrderOn(D(3, 2), s.Org, s.Client2, s.Podrazd, 50), s.Type, s.Booklet, 2, 1, s.Svt, 1.5m);
            // Order C: the second organisation and second type, 1 card of 1 paper.
            s.Service(s.OrderOn(D(3, 5), s.Org2, s.Client, s.Podrazd, 30), s.Type2, s.Card, 1, 1, s.Svt, 1m);
            // Order E: the second department (Склад), 2 booklets of 0.5 paper, so 1 paper.
            s.Service(s.OrderOn(D(3, 5), s.Org, s.Client, s.Podrazd2, 20), s.Type, s.Booklet, 2, 1, s.Svt, 0.5m);
            // Order D on April 1st falls outside Mar1..Mar31, so its 70 and its 4 pieces enter no
            // March total.
            s.Service(s.OrderOn(D(4, 1), s.Org, s.Client, s.Podrazd, 70), s.Type, s.Card, 4, 1, s.Svt, 1m);
            return s;
        }

        [Fact]
        public void UsageReportsRoundEachLineToTheUnitAndPriceItFromTheCatalogue()
        {
            Shop s = MarchOrders();
            ReportsTemplate call = new ReportsTemplate(Con);

            // Paper per day: 02.03 is A 6 + B 3 = 9 at 10 = 90, and 05.03 is C 1 + E 1 = 2, giving
            // 20.
            Preview p = Printed.Of(() => call.NaklDay(Mar1, Mar31, null, null, null), Printed.Pick(s.Svt)).Only;
            Period(p, "NaklDay", Mar1, Mar31);
            Assert.Equal(new[] { "02.03|Бумага|шт|9|90", "05.03|Бумага|шт|2|20" }, p.Rows("RASHOD", "DATA PRODNM EDIZMNM KOL SUMMA"));
            // Organisation, client and department together leave only order A: 6 paper, 60.
            p = Printed.Of(() => call.NaklDay(Mar1, Mar31, s.Org, s.Client, s.Podrazd), Printed.Pick(s.Svt)).Only;
            Assert.Equal(new[] { "02.03|Бумага|шт|6|60" }, p.Rows("RASHOD", "DATA PRODNM EDIZMNM KOL SUMMA"));

            // NaklDateSum is the same query as NaklDate with its own template.
            foreach (string name in new[] { "NaklDate", "NaklDateSum" })
            {
                // Both methods share one signature, so they are called by name through reflection;
                // if a method were missing, GetMethod would return null and Invoke would throw.
                Action<object, object, object> report = (o, c, d) => typeof(ReportsTemplate).GetMethod(name).Invoke(call, new object[] { Mar1, Mar31, o, c, d });
                p = Printed.Of(() => report(null, null, null)).Only;
                Period(p, name, Mar1, Mar31);
                // Per department and product: Склад paper 1 (E), Цех paper 6 + 3 + 1 = 10. The
                // paint total 3 × 0.125 = 0.375 is rounded to the unit's 2 places before pricing,
                // so 0.38 × 4 = 1.52 rather than 1.5.
                Assert.Equal(new[] { "Склад|Бумага|10|1|10", "Цех|Бумага|10|10|100", "Цех|Краска|4|0.38|1.52" }, p.Rows("RASHOD", "PODRNM PRODNM CEN KOL SUMMA", true));
                p = Printed.Of(() => report(s.Org, s.Client, s.Podrazd)).Only;
                Assert.Equal(new[] { "Цех|Бумага|10|6|60", "Цех|Краска|4|0.38|1.52" }, p.Rows("RASHOD", "PODRNM PRODNM CEN KOL SUMMA", true));
            }

            // The month of March 17th with no organisation filter: every March line, with paint
            // again rounded to 0.38.
            p = Printed.Of(() => call.NaklDetail(D(3, 17), null, "")).Only;
            Assert.Equal("NaklDetail", p.Template);
            Assert.Equal(new[] { "02.03|Бумага|9|90", "02.03|Краска|0.38|1.52", "05.03|Бумага|2|20" }, p.Rows("RASHOD", "DT PRODNM KOL SUMMA", true));
            // The organisation filter drops C (Филиал), so 05.03 keeps only E's 1 paper, worth 10.
            p = Printed.Of(() => call.NaklDetail(D(3, 17), s.Org, "Сервис")).Only;
            Assert.Equal(D(3, 17), p.Params["dtThis"]);
            Assert.Equal("Сервис", p.Params["ORG"]);
            Assert.Equal(new[] { "02.03|Бумага|9|90", "02.03|Краска|0.38|1.52", "05.03|Бумага|1|10" }, p.Rows("RASHOD", "DT PRODNM KOL SUMMA", true));
        }

        [Fact]
        public void VolumeReportsCountPiecesAndOrderAmountsWithTheirFilters()
        {
            Shop s = MarchOrders();
            ReportsTemplate call = new ReportsTemplate(Con);

            // Pieces (COUNT) per day and department: 02.03 Цех is 3 + 2 = 5, and 05.03 gives Склад
            // 2 and Цех 1.
            Preview p = Printed.Of(() => call.KolIzd(Mar1, Mar31, null, null, null)).Only;
            Period(p, "KolIzd", Mar1, Mar31);
            Assert.Equal(new[] { "02.03|Цех|5", "05.03|Склад|2", "05.03|Цех|1" }, p.Rows("RASHOD", "DATE PODRNM KOL_IZD", true));
            p = Printed.Of(() => call.KolIzd(Mar1, Mar31, s.Org, s.Client, s.Podrazd)).Only;
            Assert.Equal(new[] { "02.03|Цех|3" }, p.Rows("RASHOD", "DATE PODRNM KOL_IZD"));

            // The order of 100 gets a second service: its amount still counts once.
            s.Service(User.Int("SELECT ORDER_ID FROM [ORDER] WHERE SUMMA = 100"), s.Type, s.Card, 1, 2);
            // Клиент has A 4 (now 3 + 1) + C 1 + E 2 = 7 pieces and order amounts 100 + 30 + 20 =
            // 150. A's 100 counts once although A has two services, and D is outside March.
            p = Printed.Of(() => call.VolumeClient(Mar1, Mar31, null, null, null)).Only;
            Period(p, "VolumeClient", Mar1, Mar31);
            Assert.Equal(new[] { "Агентство|2|50", "Клиент|7|150" }, p.Rows("RASHOD", "CLIENTNM KOL_IZD SUM_ZAK"));
            p = Printed.Of(() => call.VolumeClient(Mar1, Mar31, s.Org, s.Client, s.Podrazd)).Only;
            Assert.Equal(new[] { "Клиент|4|100" }, p.Rows("RASHOD", "CLIENTNM KOL_IZD SUM_ZAK"));

            // Per client and template: Клиент's cards come to 4 + 1 pieces and 100 + 30 = 130, and
            // E's booklets to 2 and 20.
            p = Printed.Of(() => call.VolumeMaket(Mar1, Mar31, null, null, null)).Only;
            Period(p, "VolumeMaket", Mar1, Mar31);
            Assert.Equal(new[] { "Агентство|Буклет|2|50", "Клиент|Буклет|2|20", "Клиент|Визитка|5|130" }, p.Rows("RASHOD", "CLIENTNM MAKNM KOL_IZD SUM_ZAK"));
            p = Printed.Of(() => call.VolumeMaket(Mar1, Mar31, s.Org, s.Client, s.Podrazd)).Only;
            Assert.Equal(new[] { "Клиент|Визитка|4|100" }, p.Rows("RASHOD", "CLIENTNM MAKNM KOL_IZD SUM_ZAK"));

            // The same totals grouped by department instead of client: Склад holds only E, and Цех
            // holds B's booklets and the cards of A and C.
            p = Printed.Of(() => call.VolumePodrazd(Mar1, Mar31, null, null, null)).Only;
            Period(p, "VolumePodrazd", Mar1, Mar31);
            Assert.Equal(new[] { "Склад|Буклет|2|20", "Цех|Буклет|2|50", "Цех|Визитка|5|130" }, p.Rows("RASHOD", "PODRNM MAKNM KOL_IZD SUM_ZAK"));
            p = Printed.Of(() => call.VolumePodrazd(Mar1, Mar31, s.Org, s.Client, s.Podrazd)).Only;
            Assert.Equal(new[] { "Цех|Визитка|4|100" }, p.Rows("RASHOD", "PODRNM MAKNM KOL_IZD SUM_ZAK"));
        }

        /// <summary>March 2nd: order A (client with address; 3 cards of 2 paper and 0.125 m of paint with
        /// one work each, 1 booklet of the second type with 2 works) and B (other client and department);
        /// March 3rd: one more order.</summary>
        static Shop OrderPrints(out int a, out int card)
        {
            Db.Fresh();
            Shop s = new Shop();
            // Address and phone fill SostavOrders' ADRES and PHONE. The second client keeps them
            // null, and Cell turns DBNull into empty cells.
            Db.Scalar("UPDATE CLIENT SET ADRES = 'ул. Мира, 1', PHONE = '123-45' WHERE CLIENT_ID = @p0", s.Client);
            a = s.OrderOn(D(3, 2), s.Org, s.Client, s.Podrazd, 100);
            card = s.Service(a, s.Type, s.Card, 3, 1, s.Svt, 2m, s.Svt2, 0.125m);
            // One work per card piece; the booklet service below belongs to the second type, has
            // marker M2 and gets two works per piece.
            s.Job(card, 1);
            s.Job(s.Service(a, s.Type2, s.Booklet, 1, 2, s.Svt, 1m), 2);
            s.Service(s.OrderOn(D(3, 2), s.Org, s.Client2, s.Podrazd2, 50), s.Type, s.Booklet, 2, 1, s.Svt, 1.5m);
            // The March 3rd order lies outside every print of March 2nd.
            s.Service(s.OrderOn(D(3, 3), s.Org, s.Client, s.Podrazd, 10), s.Type, s.Card, 1, 1, s.Svt, 5m);
            return s;
        }

        [Fact]
        public void DayPrintsListTheOrdersOfTheDateWithTheirFilters()
        {
            int a, card;
            Shop s = OrderPrints(out a, out card);
            ReportsTemplate call = new ReportsTemplate(Con);

            // The date carries 10:00, yet dtThis is the plain date, and empty names become "По
            // всем". Per type: Дизайн paper 1 (booklet), Услуга paper 6 + B's 3 = 9, paint 0.38.
            Preview p = Printed.Of(() => call.NaklGif(D(3, 2, 10), null, null, null, null, null, "", "", "")).Only;
            Assert.Equal("NaklGif", p.Template);
            Assert.Equal(D(3, 2).ToShortDateString(), p.Params["dtThis"]);
            Assert.Equal(new object[] { "По всем", "По всем", "По всем" }, new[] { p.Params["ORGNM"], p.Params["CLIENTNM"], p.Params["PODRAZDNM"] });
            Assert.Equal(new[] { "Дизайн|001|Бумага|шт|1", "Услуга|001|Бумага|шт|9", "Услуга|002|Краска|м|0.38" }, p.Rows("RASHOD", "TYPENM KOD PRODUCTNM EDIZMNM KOL"));
            // Narrowed to order a and the first type: only the card's 6 paper and 0.38 m of paint
            // remain, and the given names pass through as parameters.
            p = Printed.Of(() => call.NaklGif(D(3, 2), a, s.Org, s.Client, s.Podrazd, s.Type, "Сервис", "Клиент", "Цех")).Only;
            Assert.Equal(new object[] { "Сервис", "Клиент", "Цех" }, new[] { p.Params["ORGNM"], p.Params["CLIENTNM"], p.Params["PODRAZDNM"] });
            Assert.Equal(new[] { "Услуга|001|Бумага|шт|6", "Услуга|002|Краска|м|0.38" }, p.Rows("RASHOD", "TYPENM KOD PRODUCTNM EDIZMNM KOL"));

            const string sostav = "CLIENTNM ADRES PHONE SUMMA TYPENM NOMER MAKET MARKER COUNT";
            // One row per service of the day's orders, with client and order amount: A's 100
            // repeats on both of its services, and B's client shows no address.
            p = Printed.Of(() => call.SostavOrders(D(3, 2, 10), null, null, null, "", "")).Only;
            Assert.Equal("SostavOrders", p.Template);
            Assert.Equal(D(3, 2).ToShortDateString(), p.Params["dtThis"]);
            Assert.Equal(new object[] { "По всем", "По всем" }, new[] { p.Params["ORGNM"], p.Params["PODRAZDNM"] });
            Assert.Equal(new[] { "Агентство|||50|Услуга|1|Буклет|M1|2", "Клиент|ул. Мира, 1|123-45|100|Дизайн|2|Буклет|M2|1",
                "Клиент|ул. Мира, 1|123-45|100|Услуга|1|Визитка|M1|3" }, p.Rows("RASHOD", sostav));
            // Order a with organisation and department leaves A's two services; B drops.
            p = Printed.Of(() => call.SostavOrders(D(3, 2), a, s.Org, s.Podrazd, "Сервис", "Цех")).Only;
            Assert.Equal(new object[] { "Сервис", "Цех" }, new[] { p.Params["ORGNM"], p.Params["PODRAZDNM"] });
            Assert.Equal(2, p.Data["RASHOD"].Rows.Count);
        }

        [Fact]
        public void OrderPrintsListMaterialsAndWorksOfOneOrder()
        {
            int a, card;
            Shop s = OrderPrints(out a, out card);
            ReportsTemplate call = new ReportsTemplate(Con);

            const string lines = "PODRAZDNM TYPENM TEMPLATENM COUNT VIEWNM PRODUCTNM EDIZMNM CEN KOL SUMMA";
            // Parameters pass through with their DateTime and decimal values. Lines are per piece
            // times COUNT: card paper 2 × 3 = 6, paint 0.38 at 4 = 1.52, work 1 × 3 = 3 at 5 = 15
            // (although Job stored 5), and booklet work 2 × 1 = 2, giving 10.
            Preview p = Printed.Of(() => call.NaklGifOrder(a, null, D(3, 2), "Сервис", "Клиент", "Цех", 100m, D(3, 4), "срочно")).Only;
            Assert.Equal("NaklGifOrder", p.Template);
            Assert.Equal(new object[] { D(3, 2), "Сервис", "Клиент", "Цех", 100m, D(3, 4), "срочно" },
                "dtThis ORG CLIENT PODRAZD SUMMA DT_CLOSE COMMENT".Split(' ').Select(n => p.Params[n]));
            Assert.Equal(new[] { "Цех|Дизайн|Буклет|1|Материалы|Бумага|шт|10|1|10", "Цех|Дизайн|Буклет|1|Работа|Печать|шт.|5|2|10",
                "Цех|Услуга|Визитка|3|Материалы|Бумага|шт|10|6|60", "Цех|Услуга|Визитка|3|Материалы|Краска|м|4|0.38|1.52",
                "Цех|Услуга|Визитка|3|Работа|Печать|шт.|5|3|15" }, p.Rows("RASHOD", lines, true));
            // The second type's filter leaves only the booklet's material and work lines.
            p = Printed.Of(() => call.NaklGifOrder(a, s.Type2, D(3, 2), "", "", "", 100m, D(3, 4), "")).Only;
            Assert.Equal(new[] { "Цех|Дизайн|Буклет|1|Материалы|Бумага|шт|10|1|10", "Цех|Дизайн|Буклет|1|Работа|Печать|шт.|5|2|10" }, p.Rows("RASHOD", lines, true));

            // Works only, with the same count scaling: booklet 2 at 10, card 3 at 15.
            p = Printed.Of(() => call.NaklGifWork(a, null, D(3, 2), "Сервис", "Клиент", "Цех", D(3, 4), "срочно")).Only;
            Assert.Equal("NaklGifWork", p.Template);
            Assert.Equal(new object[] { D(3, 2), "Сервис", "Клиент", "Цех", D(3, 4), "срочно" },
                "dtThis ORG CLIENT PODRAZD DT_CLOSE COMMENT".Split(' ').Select(n => p.Params[n]));
            Assert.Equal(new[] { "Печать|Буклет|2|10", "Печать|Визитка|3|15" }, p.Rows("RASHOD", "WORKNM TEMPLATENM KOL SUMMA", true));
            p = Printed.Of(() => call.NaklGifWork(a, s.Type, D(3, 2), "", "", "", D(3, 4), "")).Only;
            Assert.Equal(new[] { "Печать|Визитка|3|15" }, p.Rows("RASHOD", "WORKNM TEMPLATENM KOL SUMMA"));

            // One service's products per piece: KOL 1 and KOLF as stored, so 0.125 is neither
            // rounded nor multiplied by the 3 pieces.
            p = Printed.Of(() => call.TehKartaOrder(card, "Цех", "Визитка", "Печать в 4 цвета", "T-1")).Only;
            Assert.Equal("TehKarta", p.Template);
            Assert.Equal(new object[] { "Цех", "Визитка", "Печать в 4 цвета", "T-1" }, "PODRAZDNM TEMPLATENM TEHKARTA NUM".Split(' ').Select(n => p.Params[n]));
            Assert.Equal(new[] { "001|Бумага|шт|1|2", "002|Краска|м|1|0.125" }, p.Rows("RASHOD", "KOD PRODUCTNM EDIZMNM KOL KOLF"));
        }

        [Fact]
        public void TechCardListsTheTemplatesProductsAndContractComparesPlanWithItsDeliveries()
        {
            Db.Fresh();
            Shop s = new Shop();
            // The card gets paint and then paper; the booklet's 3 paper must not appear in the
            // card's technical sheet.
            Db.Insert("INSERT INTO TEMPLATEPRODUCT (TEMPLATE_ID, SVOISTVAPRODUCT_ID, KOL, KOLF) VALUES (@p0, @p1, 0.2, 0.25)", s.Card, s.Svt2);
            Db.Insert("INSERT INTO TEMPLATEPRODUCT (TEMPLATE_ID, SVOISTVAPRODUCT_ID, KOL, KOLF) VALUES (@p0, @p1, 1, 1.1)", s.Card, s.Svt);
            Db.Insert("INSERT INTO TEMPLATEPRODUCT (TEMPLATE_ID, SVOISTVAPRODUCT_ID, KOL, KOLF) VALUES (@p0, @p1, 3, 3)", s.Booklet, s.Svt);
            ReportsTemplate call = new ReportsTemplate(Con);

            // Only the card's two products, paper (KOD 001) listed first although inserted second;
            // Rows is unsorted, so this order is the report's, and KOLF 0.25 stays unrounded.
            Preview p = Printed.Of(() => call.TehKartaTemplate(s.Card, "Цех", "Визитка", "Печать в 4 цвета", "T-1")).Only;
            Assert.Equal("TehKarta", p.Template);
            Assert.Equal(new object[] { "Цех", "Визитка", "Печать в 4 цвета", "T-1" }, "PODRAZDNM TEMPLATENM TEHKARTA NUM".Split(' ').Select(n => p.Params[n]));
            Assert.Equal(new[] { "001|Бумага|шт|1|1.1", "002|Краска|м|0.2|0.25" }, p.Rows("RASHOD", "KOD PRODUCTNM EDIZMNM KOL KOLF"));

            // Plan: 10 paper at 12.5 and 20 m of paint; delivered against it: 4 + 3 paper. A delivery
            // without a contract and one against another contract do not count; paint never came.
            string insert = "INSERT INTO KONTRACT (ORG_ID, POSTAVSHIK_ID, USER_ID, DT, NUMKONTR, SUMMA) VALUES (@p0, @p1, @p2, @p3, @p4, 0)";
            int k = Db.Insert(insert, s.Org, s.Postavshik, s.User, D(1, 5), "K-1");
            int other = Db.Insert(insert, s.Org, s.Postavshik, s.User, D(1, 6), "K-2");
            Db.Insert("INSERT INTO KONTRACTPRODUCT (KONTRACT_ID, SVOISTVAPRODUCT_ID, KOL, CEN, SUMMA) VALUES (@p0, @p1, 10, 12.5, 125)", k, s.Svt);
            Db.Insert("INSERT INTO KONTRACTPRODUCT (KONTRACT_ID, SVOISTVAPRODUCT_ID, KOL, CEN, SUMMA) VALUES (@p0, @p1, 20, 4, 80)", k, s.Svt2);
            s.Delivery(s.Org, s.Postavshik, D(1, 10), s.Svt, 4, 12.5m, k);
            s.Delivery(s.Org, s.Postavshik, D(1, 20), s.Svt, 3, 12.5m, k);
            // A delivery without a contract and one against the second contract: neither may count
            // toward K-1.
            s.Delivery(s.Org, s.Postavshik, D(1, 21), s.Svt, 5, 10);
            s.Delivery(s.Org, s.Postavshik, D(1, 22), s.Svt, 2, 12.5m, other);
            // A time is given on the contract date, yet the DT parameter is the plain short date
            // string.
            p = Printed.Of(() => call.Kontract(k, D(1, 5, 12), "Сервис", "Поставщик", "K-1")).Only;
            Assert.Equal("Kontract", p.Template);
            Assert.Equal(new object[] { D(1, 5).ToShortDateString(), "K-1", "Сервис", "Поставщик" }, "DT NUMKONTR ORGNM POSTNM".Split(' ').Select(n => p.Params[n]));
            // Plan 10 × 12.5 = 125 against deliveries 4 + 3 = 7, and 7 × 12.5 = 87.5 as SUMMAF;
            // the paint plan of 80 with no deliveries gives no row.
            Assert.Equal(new[] { "Бумага|шт|12.5|10|7|125|87.5" }, p.Rows("PRIHOD", "PRODNM EDIZMNM CEN KOL KOLF SUMMA SUMMAF"));
        }

        [Fact]
        public void StockReportsShowTheCallersBalancesAndTheJournalNarrowsToTheChosenProduct()
        {
            Db.Fresh();
            Shop s = new Shop();
            s.Delivery(s.Org, s.Postavshik, D(1, 10), s.Svt, 100, 10);
            s.Delivery(s.Org, s.Postavshik, D(1, 11), s.Svt2, 50, 4);
            s.Order(D(1, 15), 2, 3);
            SALDOTableAdapter saldo = new SALDOTableAdapter();
            ReportsTemplate call = new ReportsTemplate(Con);

            // The period starts on the 12th, so paper (10th) and paint (11th) appear as opening
            // balances 100 and 50 with KOL_IN 0; the order on the 15th is paper's KOL_OUT 6. An
            // empty title becomes "По всем".
            Preview p = Printed.Of(() => call.OborotVed(D(1, 12), Jan31, "", saldo.GetDataOborotAll(s.Org, D(1, 12), Jan31))).Only;
            Period(p, "OborotVed", D(1, 12), Jan31);
            Assert.Equal("По всем", p.Params["TITLE"]);
            Assert.Equal(new[] { "Бумага|100|0|6", "Краска|50|0|0" }, p.Rows("TMP", "TITLE SALDO KOL_IN KOL_OUT", true));

            // The balance at the 31st: 100 − 6 = 94 paper and 50 paint; the given title passes
            // through as TITLE.
            p = Printed.Of(() => call.SaldoVed(Jan31, "Сервис", saldo.GetDataSaldoAll(s.Org, Jan31))).Only;
            Assert.Equal("SaldoVed", p.Template);
            Assert.Equal(Jan31.ToShortDateString(), p.Params["dtThis"]);
            Assert.Equal("Сервис", p.Params["TITLE"]);
            Assert.Equal(new[] { "Бумага|94", "Краска|50" }, p.Rows("TMP", "TITLE SALDO", true));

            // Read once and given to both JurnalVed calls, so the final count checks that the
            // report leaves the caller's three rows in place.
            DataTable journal = saldo.GetDataJurnalAll(s.Org, Jan1, Jan31);
            const string moves = "TITLE DT KOL_IN KOL_OUT";
            // Picking paint keeps only its delivery on 11.01.
            p = Printed.Of(() => call.JurnalVed(Jan1, Jan31, "", journal), Printed.Pick(s.Svt2)).Only;
            Period(p, "JurnalVed", Jan1, Jan31);
            Assert.Equal("По всем", p.Params["TITLE"]);
            Assert.Equal(new[] { "Краска|11.01|50|0" }, p.Rows("TMP", moves, true));
            // Nothing chosen: every line of the caller's table, which itself stays as it was.
            p = Printed.Of(() => call.JurnalVed(Jan1, Jan31, "Сервис", journal), f => f.DialogResult = DialogResult.OK).Only;
            Assert.Equal(new[] { "Бумага|10.01|100|0", "Бумага|15.01|0|6", "Краска|11.01|50|0" }, p.Rows("TMP", moves, true));
            Assert.Equal(3, journal.Rows.Count);
        }

        [Fact]
        public void ProductDialogListsTheProductsAndInsistsOnAChoiceOrCancelsTheReport()
        {
            Db.Fresh();
            Seed s = new Seed();
            int product = Db.Insert("INSERT INTO PRODUCT (TITLE, KOD) VALUES ('Алебастр', '000')");
            int svt = Db.Insert("INSERT INTO SVOISTVAPRODUCT (PRODUCT_ID, EDIZM_ID, CEN) VALUES (@p0, @p1, 3)", product, s.Edizm);
            s.Prihod(D(1, 10), 5, 10);
            // The dialog is shown on its own, not through a report; products are listed by title
            // and nothing is selected.
            using (ChooseProduct f = new ChooseProduct(Con, true))
            {
                f.Show();
                Assert.Equal(new[] { "Алебастр", "Бумага" }, f.cbxProduct.Items.Cast<DataRowView>().Select(r => (string)r["TITLE"]));
                Assert.Equal(-1, f.cbxProduct.SelectedIndex);
                // OK with no product chosen: closing brings up one message box and the form stays
                // visible.
                f.DialogResult = DialogResult.OK;
                Assert.Equal(new[] { "Не выбран матерал!" }, Modal.Run(f.Close).Texts);
                Assert.True(f.Visible);
                f.cbxProduct.SelectedValue = svt;
                f.DialogResult = DialogResult.OK;
                // With a product chosen, closing shows no window and hides the form.
                Assert.Empty(Modal.Run(f.Close).Captions);
                Assert.False(f.Visible);
            }

            ReportsTemplate call = new ReportsTemplate(Con);
            foreach (Action report in new Action[] { () => call.VedDay(Jan1, Jan31, null, null),
                () => call.NaklDay(Jan1, Jan31, null, null, null), () => call.JurnalVed(Jan1, Jan31, "", new ServiceDataSet.SALDODataTable()) })
            {
                // Cancelling the dialog in each of the three reports that show it ends the report:
                // the dialog is the only window recorded and nothing is previewed.
                Printed p = Printed.Of(report, f => f.DialogResult = DialogResult.Cancel);
                Assert.Equal(new[] { "Выбор материала" }, p.Windows.Captions);
                Assert.Empty(p.Previews);
            }
        }

        /// <summary>
        /// One entry per report method, keyed by name, with January arguments. The single-document
        /// reports get id -1, which matches no stored row, and the stock reports get an empty SALDO
        /// table.
        /// </summary>
        static readonly Dictionary<string, Action<ReportsTemplate>> Reports = new Dictionary<string, Action<ReportsTemplate>>
        {
            { "VedNakl", r => r.VedNakl(Jan1, Jan31, null, null) },
            { "VedDay", r => r.VedDay(Jan1, Jan31, null, null) },
            { "VedDate", r => r.VedDate(Jan1, Jan31, null, null) },
            { "VedDetail", r => r.VedDetail(Jan31, null, null, "") },
            { "NaklDay", r => r.NaklDay(Jan1, Jan31, null, null, null) },
            { "NaklDate", r => r.NaklDate(Jan1, Jan31, null, null, null) },
            { "NaklDateSum", r => r.NaklDateSum(Jan1, Jan31, null, null, null) },
            { "NaklDetail", r => r.NaklDetail(Jan31, null, "") },
            { "OborotVed", r => r.OborotVed(Jan1, Jan31, "", new ServiceDataSet.SALDODataTable()) },
            { "SaldoVed", r => r.SaldoVed(Jan31, "", new ServiceDataSet.SALDODataTable()) },
            { "JurnalVed", r => r.JurnalVed(Jan1, Jan31, "", new ServiceDataSet.SALDODataTable()) },
            { "KolIzd", r => r.KolIzd(Jan1, Jan31, null, null, null) },
            { "VolumeClient", r => r.VolumeClient(Jan1, Jan31, null, null, null) },
            { "VolumeMaket", r => r.VolumeMaket(Jan1, Jan31, null, null, null) },
            { "VolumePodrazd", r => r.VolumePodrazd(Jan1, Jan31, null, null, null) },
            { "SostavOrders", r => r.SostavOrders(Jan31, null, null, null, "", "") },
            { "NaklGif", r => r.NaklGif(Jan31, null, null, null, null, null, "", "", "") },
            { "NaklGifOrder", r => r.NaklGifOrder(-1, null, Jan31, "", "", "", 0m, Jan31, "") },
            { "NaklGifWork", r => r.NaklGifWork(-1, null, Jan31, "", "", "", Jan31, "") },
            { "Kontract", r => r.Kontract(-1, Jan31, "", "", "") },
            { "TehKartaTemplate", r => r.TehKartaTemplate(-1, "", "", "", "") },
            { "TehKartaOrder", r => r.TehKartaOrder(-1, "", "", "", "") },
        };

        /// <summary>
        /// Feeds the theory one case per key through MemberData, each as a one-element argument
        /// array.
        /// </summary>
        public static IEnumerable<object[]> ReportNames { get { return Reports.Keys.Select(k => new object[] { k }); } }

        /// <summary>Deliveries and an order stored in February only; the reports ask for January (or a
        /// document that does not exist).</summary>
        [Theory, MemberData(nameof(ReportNames))]
        public void AnEmptySelectionSaysThereIsNoData(string report)
        {
            Db.Fresh();
            Shop s = new Shop();
            s.Delivery(s.Org, s.Postavshik, D(2, 1), s.Svt, 5, 10);
            // Only February holds data: a delivery and an order with a service and a work, so the
            // tables are not empty but every January query is.
            s.Job(s.Service(s.OrderOn(D(2, 1), s.Org, s.Client, s.Podrazd, 10), s.Type, s.Card, 1, 1, s.Svt, 1m), 1);
            // Pick answers the product dialog for reports that show it; every report must then
            // show the no-data message box and no preview.
            Printed p = Printed.Of(() => Reports[report](new ReportsTemplate(Con)), Printed.Pick(s.Svt));
            Assert.Equal(new[] { "Нет данных для отображения!" }, p.Messages);
            Assert.Empty(p.Previews);
        }
    }
}
