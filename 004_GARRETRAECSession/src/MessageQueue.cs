/*
 * Keeps a list of queue entries in memory and mirrors it to an XML file at the given path. The
 * constructor loads entries from that file if it exists. AddEntry and DequeueEntries each change
 * the list under a write lock and then rewrite the whole file. DequeueEntries returns the entries
 * for one recipient or for "*", and drops expired and auto-remove entries.
 */
using System;
using System.IO;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Linq;
using System.Threading;
namespace GARRETRA.EC.Session
{
    /// <summary>Represents a http session scoped message queue.</summary>
    class MessageQueue : IDisposable
    {
        /// <summary>
        /// Set on the first Dispose call so that later calls do nothing.
        /// </summary>
        private bool m_fDisposed;

        /// <summary>
        /// Both mutating methods take this lock in write mode, and Save relies on the caller
        /// already holding it.
        /// </summary>
        ReaderWriterLockSlim m_Lock = new ReaderWriterLockSlim();
        string m_Path;
        List<QueueEntry> m_Queue = new List<QueueEntry>();

        /// <summary>Message queue constructor.</summary>
        /// <param name="path">The path that will be associated with this message queue.</param>
        public MessageQueue(string path)
        {
            m_Path = path;

            // With no file, the queue stays as the empty list from the field initializer.
            if (File.Exists(path))//load existing message queue
            {
                string strXml = File.ReadAllText(m_Path);
                XDocument doc = XDocument.Load(new StringReader(strXml));
                // Every QueueEntry element at any depth in the document becomes an entry.
                IEnumerable<QueueEntry> elements = from el in doc.Descendants("QueueEntry")
                                                   select new QueueEntry(el);
                m_Queue = elements.ToList();
            }
        }

        internal void AddEntry(QueueEntry qe)
        {
            m_Lock.EnterWriteLock();
            try
            {
                m_Queue.Add(qe);
                Save();
            }
            finally
            {
                m_Lock.ExitWriteLock();
            }
        }

        internal Collection<QueueEntry> DequeueEntries(string recipient)
        {
            Collection<QueueEntry> entryList = null;
            Collection<QueueEntry> purge = null;

            m_Lock.EnterWriteLock();

            try
            {
                entryList = new Collection<QueueEntry>();
                purge = new Collection<QueueEntry>();

                // For example, an expired entry for "*" is purged and not returned. A live entry
                // for the recipient is returned, and it is also purged only if AutoRemove is true.
                foreach (QueueEntry entry in m_Queue)
                {
                    if (entry.HasExpired)//delete expired entries
                    {
                        purge.Add(entry);
                    }
                    else if (entry.Recipient == recipient || entry.Recipient == "*")
                    {
                        if (entry.AutoRemove == true)
                        {
                            purge.Add(entry);
                        }

                        entryList.Add(entry);
                    }
                }

                // Removal happens after the loop, because removing items from m_Queue inside the
                // foreach over it would throw.
                foreach (QueueEntry entry in purge)
                {
                    m_Queue.Remove(entry);
                }

                // The file is rewritten even when nothing was removed.
                Save();
            }
            finally
            {
                m_Lock.ExitWriteLock();
            }

            return entryList;
        }

        void Save()
        {
            XDocument doc = new XDocument(
                            new XDeclaration("1.0", "utf-8", "yes"),
                            new XElement("MessageQueue",
                                from entry in m_Queue
                                select entry.ToXML()));

            // Overwrites the file with the full current list.
            File.WriteAllText(m_Path, doc.ToString());
        }
        /// <summary>Dispose of the session message queue.</summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool fDisposing)
        {
            if (m_fDisposed) return;
            m_fDisposed = true;

            if (fDisposing)
            {
                m_Lock.Dispose();
            }
        }
    }
}
