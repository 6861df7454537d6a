/*
 * Builds the rows a test starts from. The constructor inserts one row into each dictionary table
 * and keeps what each Db.Insert call returns in a public field. Prihod, Order and Inventory then
 * add documents whose columns take those values. Each document method inserts its header before
 * its single line, because the line needs the header's value as its parent column.
 */
using System;

namespace AccountingService.Tests
{
    /// <summary>Stores the rows a test needs, straight into the test's database.</summary>
    class Seed
    {
        /// <summary>
        /// Svt joins Product to Edizm, and every document line below points at Svt rather than at
        /// Product.
        /// </summary>
        public int User, Org, Postavshik, Client, Podrazd, Type, Edizm, Product, Svt, Work;

        /// <summary>One of each dictionary; the product costs 10 a unit and is counted to 3 places.</summary>
        public Seed()
        {
            User = Db.Insert("INSERT INTO USERS (TITLE, LOGIN, PASSWORD, EMAIL) VALUES ('Иванов', 'ivan', '1', 'ivan@example.com')");
            Org = Db.Insert("INSERT INTO ORG (TITLE) VALUES ('Сервис')");
            Postavshik = Db.Insert("INSERT INTO POSTAVSHIK (TITLE) VALUES ('Поставщик')");
            Client = Db.Insert("INSERT INTO CLIENT (TITLE) VALUES ('Клиент')");
            Podrazd = Db.Insert("INSERT INTO PODRAZD (TITLE) VALUES ('Цех')");
            Type = Db.Insert("INSERT INTO TYPE (TITLE) VALUES ('Услуга')");
            Edizm = Db.Insert("INSERT INTO EDIZM (TITLE, OKR) VALUES ('шт', 3)");
            Product = Db.Insert("INSERT INTO PRODUCT (TITLE, KOD) VALUES ('Бумага', '001')");
            // This row takes the two values inserted just above, so these lines must stay in this
            // order.
            Svt = Db.Insert("INSERT INTO SVOISTVAPRODUCT (PRODUCT_ID, EDIZM_ID, CEN, OTHOD) VALUES (@p0, @p1, 10, 0)", Product, Edizm);
            Work = Db.Insert("INSERT INTO WORK (TITLE, CEN) VALUES ('Печать', 5)");
        }

        /// <summary>
        /// A receipt of kol at price cen from the seeded supplier. The header's SUMMA equals its
        /// one line's: kol 5 at cen 10 gives 50 in both. A null kontract is sent as DBNull.Value,
        /// so the column is stored empty.
        /// </summary>
        public int Prihod(DateTime dt, decimal kol, decimal cen, object kontract = null)
        {
            int id = Db.Insert("INSERT INTO PRIHOD (ORG_ID, POSTAVSHIK_ID, KONTRACT_ID, USER_ID, DT, NUMNAKL, SUMMA) VALUES (@p0, @p1, @p2, @p3, @p4, '1', @p5)",
                Org, Postavshik, kontract ?? DBNull.Value, User, dt, kol * cen);
            Db.Insert("INSERT INTO PRIHODPRODUCT (PRIHOD_ID, SVOISTVAPRODUCT_ID, KOL, CEN, SUMMA) VALUES (@p0, @p1, @p2, @p3, @p4)", id, Svt, kol, cen, kol * cen);
            return id;
        }

        /// <summary>An order with one service of count pieces, each taking kolf of the product.</summary>
        public int Order(DateTime dt, int count, decimal kolf)
        {
            int id = Db.Insert("INSERT INTO [ORDER] (ORG_ID, CLIENT_ID, PODRAZD_ID, USER_ID, DT, SUMMA) VALUES (@p0, @p1, @p2, @p3, @p4, 0)", Org, Client, Podrazd, User, dt);
            int rashod = Db.Insert("INSERT INTO RASHOD (ORDER_ID, TYPE_ID, COUNT, NUM, NOMER) VALUES (@p0, @p1, @p2, '1', 1)", id, Type, count);
            // KOL and KOLF both take @p2, so the planned and the actual quantity of the material
            // start equal.
            Db.Insert("INSERT INTO RASHODPRODUCT (RASHOD_ID, SVOISTVAPRODUCT_ID, KOL, KOLF) VALUES (@p0, @p1, @p2, @p2)", rashod, Svt, kolf);
            return id;
        }

        public int Inventory(DateTime dt, decimal kol)
        {
            int id = Db.Insert("INSERT INTO INVENTORY (ORG_ID, USER_ID, DT, NUMINV) VALUES (@p0, @p1, @p2, '1')", Org, User, dt);
            // The stock-taking line is always priced at 10, the same price the constructor gave
            // the property, so kol 3 gives SUMMA 30.
            Db.Insert("INSERT INTO INVENTORYPRODUCT (INVENTORY_ID, SVOISTVAPRODUCT_ID, KOL, CEN, SUMMA) VALUES (@p0, @p1, @p2, 10, @p3)", id, Svt, kol, kol * 10);
            return id;
        }
    }
}
