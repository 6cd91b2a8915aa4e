/*
 * A provider for readers whose rows carry at least three values; it turns each row into two cells.
 * It reuses GenericProvider's lock, running count and rule for closing the reader. It builds cells
 * differently and returns null once the reader is closed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using GARRETRA.EC.Data.Model;
using GARRETRA.EC.Format;
using GARRETRA.EC.ServerInterfaces;
using System.Data.OleDb;
using System.Data.Odbc;
using log4net;
using System.Reflection;

namespace GARRETRA.EC.Data.Providers
{
    public class StatisticsProvider : GenericProvider
    {

        private static readonly ILog s_Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public StatisticsProvider(GenericReader dataReader)
            : base(dataReader)
        {
        }

        protected override IList<IDataRow> ReadValues(int startIndex, int pageCount, out long overallCount)
        {
            Trace.WriteLine("Read Values Enter: " + startIndex.ToString() + ", " + pageCount.ToString());
            overallCount = 0;
            if (Data == null)
                return null;
            // Unlike the base version, a closed reader yields null. After a short page closes the
            // reader, later calls return nothing until the reader is reopened.
            if (Data.IsClosed)
                return null;

            List<IDataRow> list = new List<IDataRow>(pageCount);
            try
            {
                lock (SyncronizingObject)
                {
                    CurrentCount = CurrentCount == -1 ? 0 : CurrentCount;
                    try
                    {
                        long counter = 0; int localCursorIndex = startIndex;
                        // iterate through reader
                        while (Data.Read())
                        {
                            DataRow dataRow = new DataRow(localCursorIndex + 1);

                            // The array is sized from the reader's ColumnCount, and columns 0 to 2
                            // are read below, so ColumnCount must be at least 3. With the
                            // one-column base GenericReader, objCols[1] throws, and the error ends
                            // up as an SDSException.
                            object[] objCols = new object[Data.ColumnCount];
                            Data.GetValues(objCols);
                            // The first cell pairs column 0's value with column 1's text and is
                            // marked numeric.
                            DataCell objCell = new DataCell(localCursorIndex, 0);
                            objCell.Text = objCols[1].ToString().Trim();
                            objCell.Formatted = objCols[1].ToString();
                            objCell.Value = objCols[0];
                            objCell.Numeric = true;
                            dataRow.Items.Add(objCell);
                            // The second cell takes both its text and its value from column 2 and
                            // is marked non-numeric.
                            DataCell objCell2 = new DataCell(localCursorIndex, 1);
                            objCell2.Text = objCols[2].ToString().Trim();
                            objCell2.Formatted = objCols[2].ToString();
                            objCell2.Value = objCols[2];
                            objCell2.Numeric = false;
                            dataRow.Items.Add(objCell2);

                            list.Add(dataRow);
                            counter++;
                            localCursorIndex++;
                            if (counter == pageCount)
                            {
                                break;
                            }
                        }
                        // Same running total and closing rule as the base. For example, 20 earlier
                        // rows plus 5 now gives 25, and 5 rows against a pageCount of 10 closes
                        // the reader.
                        overallCount = CurrentCount + counter;
                        CurrentCount = overallCount;
                        if (counter != pageCount)
                        {
                            Data.Close();
                        }

                    }
                    catch (Exception e)
                    {
                        throw new SDSException(eErrorCodes.DataReadError, e);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new SDSException(eErrorCodes.DataReadError, ex);
            }

            Trace.WriteLine("Read Values Exit: " + startIndex.ToString() + ", " + pageCount.ToString());
            return list;
        }
    }
}
