/*
 * Checks the stock arithmetic of the SALDO adapter and of Template.updateProgram on a reset,
 * seeded database. Each test records deliveries, orders and stock-takings through Seed, then fills
 * one dataset's SALDO table and compares quantities and sums. One test checks that updateProgram
 * reprices deliveries tied to a contract; the others compute the balance on a date, with and
 * without an earlier stock-taking.
 */
using System;
using AccountingService.ServiceDataSetTableAdapters;
using Xunit;

namespace AccountingService.Tests
{
    public class BalanceTests
    {
        [Fact]
        public void UpdateProgramBringsContractDeliveryPricesInLineWithTheContract()
        {
            Db.Fresh();
            Seed s = new Seed();
            // The contract sets the seeded product at 12.5 for 10 units, a total of 125.
            int kontract = Db.Insert("INSERT INTO KONTRACT (ORG_ID, POSTAVSHIK_ID, USER_ID, DT, NUMKONTR, SUMMA) VALUES (@p0, @p1, @p2, @p3, 'K-1', 125)", s.Org, s.Postavshik, s.User, new DateTime(2026, 1, 5));
            Db.Insert("INSERT INTO KONTRACTPRODUCT (KONTRACT_ID, SVOISTVAPRODUCT_ID, KOL, CEN, SUMMA) VALUES (@p0, @p1, 10, 12.5, 125)", kontract, s.Svt);
            // Both deliveries are 4 units at 10, as the assertions on the untied one show; only
            // the first is tied to the contract.
            int tied = s.Prihod(new DateTime(2026, 1, 10), 4, 10, kontract);
            int free = s.Prihod(new DateTime(2026, 1, 11), 4, 10);

            new Template().updateProgram();

            // The tied line takes the contract price, 4 × 12.5 = 50, and its header total follows
            // it. The untied delivery keeps 10 and 40.
            Assert.Equal(12.5m, Convert.ToDecimal(Db.Scalar("SELECT CEN FROM PRIHODPRODUCT WHERE PRIHOD_ID = @p0", tied)));
            Assert.Equal(50m, Convert.ToDecimal(Db.Scalar("SELECT SUMMA FROM PRIHODPRODUCT WHERE PRIHOD_ID = @p0", tied)));
            Assert.Equal(50m, Convert.ToDecimal(Db.Scalar("SELECT SUMMA FROM PRIHOD WHERE PRIHOD_ID = @p0", tied)));
            Assert.Equal(10m, Convert.ToDecimal(Db.Scalar("SELECT CEN FROM PRIHODPRODUCT WHERE PRIHOD_ID = @p0", free)));
            Assert.Equal(40m, Convert.ToDecimal(Db.Scalar("SELECT SUMMA FROM PRIHOD WHERE PRIHOD_ID = @p0", free)));
        }

        [Fact]
        public void BalanceWithoutStockTakingCountsDeliveriesLessOrdersUpToTheDate()
        {
            Db.Fresh();
            Seed s = new Seed();
            // 100 units come in at 10, and a later order takes 6 of them, as the balance of 94
            // shows.
            s.Prihod(new DateTime(2026, 1, 10, 9, 0, 0), 100, 10);
            s.Order(new DateTime(2026, 1, 15, 14, 30, 0), 2, 3);
            SALDOTableAdapter adapter = new SALDOTableAdapter();
            ServiceDataSet ds = new ServiceDataSet();

            adapter.FillSaldoAll(ds.SALDO, s.Org, new DateTime(2026, 1, 31));
            Assert.Single(ds.SALDO.Rows);
            Assert.Equal(94m, ds.SALDO.Rows[0]["SALDO"]);
            // The sum is the balance at the delivery price: 94 × 10 = 940.
            Assert.Equal(940m, ds.SALDO.Rows[0]["SUMMA"]);
            Assert.Equal("Бумага", ds.SALDO.Rows[0]["TITLE"]);
            Assert.Equal("шт", ds.SALDO.Rows[0]["EDIZMNM"]);

            // On a date between the delivery and the order, only the delivery counts, so all 100
            // units remain.
            adapter.FillSaldoAll(ds.SALDO, s.Org, new DateTime(2026, 1, 12));
            Assert.Equal(100m, ds.SALDO.Rows[0]["SALDO"]);

            // Turnover over the rest of the month: the opening balance is 100, nothing more comes
            // in and 6 go out. The values are summed over however many rows the fill returns.
            adapter.FillOborotAll(ds.SALDO, s.Org, new DateTime(2026, 1, 12), new DateTime(2026, 1, 31));
            decimal opening = 0, kolIn = 0, kolOut = 0;
            foreach (System.Data.DataRow row in ds.SALDO.Rows)
            {
                opening += (decimal)row["SALDO"];
                kolIn += (decimal)row["KOL_IN"];
                kolOut += (decimal)row["KOL_OUT"];
            }
            Assert.Equal(100m, opening);
            Assert.Equal(0m, kolIn);
            Assert.Equal(6m, kolOut);
            // No stock-taking exists, so no last one is found.
            Assert.Null(adapter.GetLastInventory(s.Org, new DateTime(2026, 1, 31)));
        }

        [Fact]
        public void BalanceAfterAStockTakingStartsFromItsCount()
        {
            Db.Fresh();
            Seed s = new Seed();
            s.Prihod(new DateTime(2026, 1, 10), 100, 10);
            s.Order(new DateTime(2026, 1, 15), 2, 3);
            // The count records 90, where the deliveries and orders so far would give 94.
            int inv = s.Inventory(new DateTime(2026, 1, 20), 90);
            s.Prihod(new DateTime(2026, 1, 25), 5, 10);
            s.Order(new DateTime(2026, 2, 3), 1, 1);
            SALDOTableAdapter adapter = new SALDOTableAdapter();
            ServiceDataSet ds = new ServiceDataSet();

            // The stock-taking is found for a date after it, but not for the day before it.
            Assert.Equal(inv, Convert.ToInt32(adapter.GetLastInventory(s.Org, new DateTime(2026, 1, 31))));
            Assert.Null(adapter.GetLastInventory(s.Org, new DateTime(2026, 1, 19)));
            // Counting starts from the stock-taking: 90 + 5 delivered later = 95 by the end of the
            // month. The order in the next month is not counted yet.
            adapter.FillSaldo(ds.SALDO, inv, new DateTime(2026, 1, 31));
            Assert.Equal(95m, ds.SALDO.Rows[0]["SALDO"]);
            // Up to the end of the next month, that order's 1 unit is taken as well, giving 94.
            adapter.FillInventory(ds.SALDO, inv, new DateTime(2026, 2, 28));
            Assert.Equal(94m, ds.SALDO.Rows[0]["SALDO"]);
        }
    }
}
