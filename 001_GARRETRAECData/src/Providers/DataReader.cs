/*
 * Reads a named source page by page. Open builds a DataSource and a DataProvider for the name,
 * then opens and populates the provider. Read fetches a row range into m_page, which GetValues
 * then returns. Open must run before Read. Both swallow only a DataException whose code is
 * CanceledPassword.
 */
using System;
using System.Collections.Generic;

namespace GARRETRA.EC.Data.Providers
{
    public class DataReader
    {
        bool m_opened;
        private string m_source;
        private GARRETRA.EC.Data.Model.DataSource m_datasource;
        private DataProvider m_provider;
        private IList<IDataRow> m_page;
        public DataReader( string source)
        {
            m_source = source;
        }
        public IList<IDataRow> GetValues()
        {
            return m_page;
        }
        /// <summary>
        /// Returns false only when the fetch failed with CanceledPassword; m_page then keeps its
        /// previous value. Any other exception is rethrown.
        /// </summary>
        public bool Read(int start, int limit)
        {
            bool bOk = false;
            try
            {
                long overallCount = 0;
                m_page = m_provider.FetchRange(start, limit, 0, 20, out overallCount);
                bOk = true;
            }
            catch (Exception ex)
            {
                DataException de = ex as DataException;
                if (de == null || de.ErrorCode == eDataErrorCode.InvalidPassword)
                    throw;
                else if (de.ErrorCode != eDataErrorCode.CanceledPassword)
                    throw;
            }
            
            return bOk;
        }


        /// <summary>
        /// Closes any earlier provider first. m_opened becomes true only after Populate succeeds.
        /// </summary>
        public virtual void Open()
        {
            try
            {
                if (m_opened)
                {
                    Close();
                }
                m_opened = false;
                m_datasource = new GARRETRA.EC.Data.Model.DataSource(m_source);
                m_provider = new DataProvider(m_datasource,1000000,1000);
                m_provider.Open();
                m_provider.Populate();
                m_opened = true;
            }
            catch (Exception e)
            {
                DataException de = e as DataException;
                if (de == null || de.ErrorCode == eDataErrorCode.InvalidPassword)
                    throw;
                else if (de.ErrorCode != eDataErrorCode.CanceledPassword)
                    throw;
            }
        }

        /// <summary>
        /// Before Open, m_provider is null and only the flag is cleared.
        /// </summary>
        public virtual void Close()
        {
            m_opened = false;
            if (m_provider != null)
            {
                m_provider.Close();
            }
        }

    }
}
