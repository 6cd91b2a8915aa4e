/*
 * Registry of data providers kept in two forms: Index maps an id to its provider, and List holds
 * them in order, with Root as the provider given at construction. Add and Remove update both
 * collections. Reindex rebuilds only List, and Dispose disposes every provider found in Index.
 */
using System;
using System.Collections.Generic;

namespace GARRETRA.EC.Data.Model
{
    public class DataManager : IDisposable
    {
        bool m_fDisposed;

        public IDataProvider Root;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (m_fDisposed) return;
            m_fDisposed = true;

            if (disposing)
            {
                foreach (IDataProvider provider in Index.Values)
                {
                    provider.Dispose();
                }
            }

        }

        Dictionary<string, IDataProvider> Index { get; set; }

        public List<IDataProvider> List { get; private set; }

        /// <summary>
        /// The root is registered under its own Source.Id, so a later Add with that id throws.
        /// </summary>
        public DataManager(IDataProvider provider)
        {
            Root = provider;
            Index = new Dictionary<string, IDataProvider>();
            List = new List<IDataProvider>();
            Index.Add(provider.Source.Id, provider);
            List.Add(provider);
        }

        /// <summary>
        /// Linear scan comparing by reference; returns -1 when the provider is not in List.
        /// </summary>
        public int GetIndex(IDataProvider provider)
        {
            for (int i = 0; i < List.Count; i++)
            {
                if (List[i] == provider)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// An index of -1 appends and any other value inserts at that position. A duplicate id
        /// makes Dictionary.Add throw before List is touched.
        /// </summary>
        public void Add(string id, IDataProvider provider, int index)
        {
            Index.Add(id, provider);
            if (index == -1)
            {
                List.Add(provider);
            }
            else
            {
                List.Insert(index, provider);
            }
        }

        /// <summary>
        /// An unknown id throws KeyNotFoundException from the dictionary indexer before anything is
        /// removed.
        /// </summary>
        public void Remove(string id)
        {
            IDataProvider provider = Index[id];
            if (provider != null)
            {
                List.Remove(provider);
            }

            Index.Remove(id);
        }

        public IDataProvider Get(string id)
        {
            return (IDataProvider)Index[id];
        }

        public bool ContainsKey(string id)
        {
            return Index.ContainsKey(id);
        }

        /// <summary>
        /// Drops from List every provider whose Source.IsRoot is false, then appends the given ones
        /// in order. For example, List [root, a, b] with list [c] becomes [root, c]. Index keeps
        /// all its entries.
        /// </summary>
        public void Reindex(List<IDataProvider> list)
        {
            // First remove all non root leafs
            List<IDataProvider> purge = new List<IDataProvider>();
            foreach (IDataProvider source in List)
            {
                if (!source.Source.IsRoot)
                    purge.Add(source);
            }
            foreach (IDataProvider prov in purge)
            {
                List.Remove(prov);
            }
            // List all visible leafs
            foreach (IDataProvider current in list)
            {
                List.Add(current);
            }
        }
    }
}
