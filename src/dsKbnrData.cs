/*
 * Builds a typed DataSet by hand from two tables, List and Shop. Each nested class defines its
 * table's columns, the constructor adds both tables to Tables, and a read-only property returns
 * each one. AddListRow and AddShopRow fill a new row by position. No key or relation joins
 * List.Shop to Shop.Shop, so a shop code is not checked against the Shop table.
 */
using System;
using System.Data;

namespace WindowsApplication27
{
    /// <summary>
    /// The catalogue list (table List) and the shops that its shop column offers (table Shop).
    /// </summary>
    public class dsKbnrData : DataSet
    {
        private ListDataTable tableList = new ListDataTable();
        private ShopDataTable tableShop = new ShopDataTable();

        public dsKbnrData()
        {
            Tables.Add(tableList);
            Tables.Add(tableShop);
        }

        public ListDataTable List
        {
            get { return tableList; }
        }

        public ShopDataTable Shop
        {
            get { return tableShop; }
        }

        public class ListDataTable : DataTable
        {
            public ListDataTable() : base("List")
            {
                Columns.Add("Kbnr", typeof(string));
                Columns.Add("Suffix", typeof(string));
                Columns.Add("BestellSet", typeof(int));
                Columns.Add("Page", typeof(int));
                Columns.Add("Picture", typeof(int));
                Columns.Add("Werbeflaeche", typeof(int));
                Columns.Add("Shop", typeof(string));
                Columns.Add("KbnrText", typeof(string));
                // ListID is the last column, and AddListRow passes only eight values, so each row
                // it adds has DBNull in ListID.
                Columns.Add("ListID", typeof(int));
            }

            public void AddListRow(string kbnr, string suffix, int bestellSet, int page, int picture, int werbeflaeche, string shop, string kbnrText)
            {
                // The values are matched to the columns by position. Reordering the columns above
                // changes where each argument lands.
                Rows.Add(new object[] { kbnr, suffix, bestellSet, page, picture, werbeflaeche, shop, kbnrText });
            }
        }

        public class ShopDataTable : DataTable
        {
            public ShopDataTable() : base("Shop")
            {
                // Without a primary key, AddShopRow accepts the same shop code twice.
                Columns.Add("Shop", typeof(string));
                Columns.Add("Legend", typeof(string));
            }

            public void AddShopRow(string shop, string legend)
            {
                Rows.Add(new object[] { shop, legend });
            }
        }
    }
}
