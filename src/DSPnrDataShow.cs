/*
 * Builds a typed DataSet by hand from two tables, PnrList and Currency. Each nested class defines
 * its table's columns, the constructor adds both tables to Tables, and a read-only property
 * returns each one. AddPnrListRow and AddCurrencyRow fill a new row by position.
 * PnrList.CurrencyID holds the ID of a Currency row, but no DataRelation, key or constraint joins
 * the two tables, so nothing checks that the currency exists.
 */
using System;
using System.Data;

namespace WindowsApplication27
{
    /// <summary>
    /// The product numbers of a catalogue entry (table PnrList) and the currencies of their
    /// prices (table Currency).
    /// </summary>
    public class DSPnrDataShow : DataSet
    {
        /// <summary>
        /// Each DSPnrDataShow gets its own tables. A DataTable can belong to only one DataSet, so
        /// adding one table to a second set would make that Tables.Add throw.
        /// </summary>
        private PnrListDataTable tablePnrList = new PnrListDataTable();
        private CurrencyDataTable tableCurrency = new CurrencyDataTable();

        public DSPnrDataShow()
        {
            Tables.Add(tablePnrList);
            Tables.Add(tableCurrency);
        }

        public PnrListDataTable PnrList
        {
            get { return tablePnrList; }
        }

        public CurrencyDataTable Currency
        {
            get { return tableCurrency; }
        }

        public class PnrListDataTable : DataTable
        {
            public PnrListDataTable() : base("PnrList")
            {
                // AddPnrListRow fills the columns in this order, so inserting or moving a column
                // here shifts every later argument into the wrong column.
                Columns.Add("PnrID", typeof(int));
                Columns.Add("Pnr", typeof(string));
                Columns.Add("PnrName", typeof(string));
                Columns.Add("CountrySize", typeof(string));
                Columns.Add("Size", typeof(string));
                Columns.Add("SizeOrder", typeof(int));
                Columns.Add("Color", typeof(string));
                Columns.Add("Price", typeof(decimal));
                Columns.Add("Ausverkauft", typeof(int));
                Columns.Add("CurrencyID", typeof(int));
                Columns.Add("Fixprice", typeof(decimal));
                Columns.Add("ListID", typeof(int));
                Columns.Add("Kbnr", typeof(string));
            }

            /// <summary>ListID and Kbnr stay empty; a new row gets them from the panel.</summary>
            public void AddPnrListRow(int pnrID, string pnr, string pnrName, string countrySize, string size, int sizeOrder,
                string color, decimal price, int ausverkauft, int currencyID, decimal fixprice)
            {
                // No primary key is set, so a repeated pnrID is added as a second row rather than
                // raising an error.
                Rows.Add(new object[] { pnrID, pnr, pnrName, countrySize, size, sizeOrder, color, price, ausverkauft, currencyID, fixprice });
            }
        }

        public class CurrencyDataTable : DataTable
        {
            public CurrencyDataTable() : base("Currency")
            {
                Columns.Add("CurrencyID", typeof(int));
                Columns.Add("CurrencyCode", typeof(string));
                Columns.Add("CurrencyName", typeof(string));
            }

            public void AddCurrencyRow(int currencyID, string currencyCode, string currencyName)
            {
                // The three values go into CurrencyID, CurrencyCode and CurrencyName by position.
                // Without a key, the same CurrencyID can be added twice.
                Rows.Add(new object[] { currencyID, currencyCode, currencyName });
            }
        }
    }
}
