/*
 * Ties a data source to a server and one pooled workspace. The constructor resolves the server,
 * connects it and borrows a Normal-priority workspace. If either the server or the workspace is
 * unavailable, it throws a DataException with the Connection code. EnsureLibraryAssigned then
 * makes the source's library available on that workspace, and Dispose hands the workspace back to
 * the pool.
 */
using System;
using System.Linq;
using GARRETRA.EC.Utilities;
using GARRETRA.EG.SDS.Model;
using GARRETRA.EG.SDS.Model.Base;

namespace GARRETRA.EC.Data.Model
{
    public class DataConnection : IDisposable
    {
        private Server m_server = null;
        private GARRETRAWorkspace m_workspace = null;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        bool m_fDisposed;

        /// <summary>
        /// The flag is set before the disposing check, so a second call does nothing. A workspace
        /// whose Priority is Reserved is not returned to the pool here.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (m_fDisposed) return;
            m_fDisposed = true;
            if (!disposing) return;

            if (m_server != null && m_workspace != null && m_workspace.Priority != ePriority.Reserved)
            {
                m_server.ReturnPooledWorkspace(m_workspace);
            }
        }
        public DataConnection(IDataSource source)
        {
            if (m_server == null)
            {
                m_server = source.GetServer();
                if (m_server == null)
                {
                    throw new DataException(eDataErrorCode.Connection, Strings.ServerInvalid);
                }
            }
            if (m_workspace == null)
            {
                m_server.Connect(true);
                

                m_workspace = (GARRETRAWorkspace)m_server.GetPooledWorkspace(ePriority.Normal, true);
                if (m_workspace == null)
                {
                    throw new DataException(eDataErrorCode.Connection, Strings.WorkspaceInvalid);
                }
            }

        }
        /// <summary>
        /// First compares librefs against the user library; otherwise it looks the library up by
        /// source.Library among libraries of every origin. It attempts assignment only when the
        /// library is not yet assigned on this connection's workspace.
        /// </summary>
        public void EnsureLibraryAssigned(IDataSource source)
        {
            Library lib = null;
            // UserLibrary is an explicit entity but still in the collection
            if (m_server.UserLibrary.Libref == source.Libref)
            {
                lib = m_server.UserLibrary;
            }
            else
            {
                lib = (Library)m_server.GetLibraries(eOrigin.All)[source.Library];
            }
            if (lib != null && lib.IsAssignedOnPooledWorkspace(m_workspace) == false)
            {
                lib.TryAssignOnPooledWorkspace(m_workspace);
            }
        }

        public GARRETRAWorkspace GARRETRAWorkspace
        {
            get
            {
                return m_workspace;
            }
        }

        public Server Server { get { return m_server; } }
    }
}
