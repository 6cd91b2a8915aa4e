/*
 * Lazily builds one shared holder for the config, engine, provider and statistics services, and on
 * first access initializes them in that order, each receiving the holder. Reset and Release
 * forward to those services. A set of static helpers resolves datasets and libraries by building a
 * URI and asking Broker for the object. Callers can name a dataset by server, library and name, by
 * SBIP location, by a Source element, or by a free-form string that ParseDataset sorts into one of
 * those forms.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Xml.Linq;

using GARRETRA.EC.Session;

using log4net;
using GARRETRA.EC.Utilities;

using GARRETRA.EG.SDS.Model;
using GARRETRA.EG.SDS.Configuration;


namespace GARRETRA.EC.Data.Services
{
    public sealed class ModelService
    {

        #region Singleton factory

        /// <summary>
        /// Set before the OnInitialize calls, so a throwing initializer is not run again on a later
        /// access.
        /// </summary>
        private static bool initialized = false;

        private static volatile ModelService instance = null;

        /// <summary>
        /// Volatile so that, once another thread sees it set, the initialization under the lock is
        /// visible too; until then callers go through the lock.
        /// </summary>
        private static volatile bool ready = false;

        private static object syncRoot = new Object();

        /// <summary>
        /// Checked twice: threads that arrive before ready is set wait on the lock, then find the
        /// instance built and initialized.
        /// </summary>
        public static ModelService Instance
        {
            get
            {
                if (!ready)
                {
                    lock (syncRoot)
                    {
                        if (instance == null)
                            instance = new ModelService();

                        if (!initialized)
                        {
                            initialized = true;
                            instance.ConfigService.OnInitialize(instance);
                            instance.EngineService.OnInitialize(instance);
                            instance.ProviderService.OnInitialize(instance);
                            instance.StatisticsService.OnInitialize(instance);
                        }

                        ready = true;
                    }
                }

                return instance;
            }
        }

        /// <summary>
        /// Does nothing if the singleton was never built; ConfigService is not reset, and the
        /// instance itself stays in place.
        /// </summary>
        public static void Reset()
        {
            if (instance == null)
                return;

            instance.StatisticsService.Reset();
            instance.ProviderService.Reset();
            instance.EngineService.Reset();
        }

        /// <summary>
        /// Disposes the config and provider services, optionally cleans up the shared session
        /// first, then disposes the engine. The instance and its flags are left as they are, so
        /// Instance keeps returning this object.
        /// </summary>
        public static void Release(bool bSession = false)
        {
            if (instance == null)
                return;

            instance.ConfigService.Dispose();
            instance.ProviderService.Dispose();

            // The session belongs to LocalSession, not to EngineService, which does not dispose
            // it; it is cleaned up only here and only on request.
            if (bSession)
                instance.EngineService.Session.Cleanup();

            instance.EngineService.Dispose();
        }

        //  Get instance of dataset
        public static Dataset GetDataset(string server, string library, string name)
        {
            s_Logger.DebugFormat("GetDataset Server={0} Library={1} Member={2} Entered", server, library, name);

            //  Create Uri for dataset
            string uri = string.Format(CultureInfo.InvariantCulture, "Dataset://Servers/{0}/Libraries/{1}/Datasets/{2}", server, library, name);
            Dataset dataset = Broker.Instance.GetObject(uri) as Dataset;

            if (dataset == null)
                throw new InvalidOperationException("A failure to retrieve the GARRETRA dataset occurred.");

            s_Logger.DebugFormat("GetDataset Server={0} Library={1} Member={2} Exited", server, library, name);
            return dataset;
        }

        /// <summary>
        /// Resolves the SBIP object, then fetches the dataset through its first server only.
        /// </summary>
        public static Dataset GetDataset(string sbip)
        {
            s_Logger.DebugFormat("GetDataset Sbip={0} Entered", sbip);

            Dataset result = null;
            OMDataset dataset = Broker.Instance.GetObject(sbip) as OMDataset;

            if (dataset == null)
                throw new ArgumentException("Specified dataset not found.", "sbip");

            if (dataset.Servers.Count == 0)
                throw new InvalidOperationException("Dataset is not associated to any servers.");

            if (string.IsNullOrEmpty(dataset.Library))
                throw new InvalidOperationException("Dataset is not associated to a library.");

            result = GetDataset(dataset.Servers[0], dataset.Library, dataset.Name);

            s_Logger.DebugFormat("GetDataset Sbip={0} Exited", sbip);
            return result;
        }

        /// <summary>
        /// Only elements named Source are accepted. A Type of "SBIP" in any letter case uses
        /// Location; any other type reads Server, Library and Name. Missing attributes and lookup
        /// failures are logged and give null, whereas the other overloads throw.
        /// </summary>
        public static Dataset GetDataset(XElement xsource)
        {
            if (xsource.Name != "Source")
            {
                throw new DataException(eDataErrorCode.Unexpected, "Invalid Xml");
            }

            string server = null;
            string library = null;
            string name = null;
            string sbip = null;
            Dataset dataset = null;
            try
            {
                string szType = xsource.Attribute("Type").Value;				// Type should be OBJECT or SBIP
                string uType = szType.ToUpper();
                if (uType == "SBIP")
                {
                    sbip = xsource.Attribute("Location").Value;
                    dataset = GetDataset(sbip);
                }
                else
                {
                    server = xsource.Attribute("Server").Value;		// Server name
                    library = xsource.Attribute("Library").Value;          // Library name
                    name = xsource.Attribute("Name").Value;               // Name is the actual dataset or table name
                    dataset = GetDataset(server, library, name);
                }
            }
            catch (Exception ex)
            {
                s_Logger.Error(ex);
            }
            return dataset;
        }

        public static Library GetLibrary(string server, string library)
        {
            s_Logger.DebugFormat("GetLibrary Server={0} Library={1} Entered", server, library);

            //  Create Uri for library
            string uri = string.Format(CultureInfo.InvariantCulture, "Library://Servers/{0}/Libraries/{1}", server, library);
            Library libItem = Broker.Instance.GetObject(uri) as Library;

            if (libItem == null)
                throw new InvalidOperationException("GARRETRA library not found in server.");

            s_Logger.DebugFormat("GetLibrary Server={0} Library={1} Exited", server, library);
            return libItem;
        }

        /// <summary>
        /// A leading '/' is an SBIP, so "/A/B" is looked up as "/A/B(Table)"; a leading '&lt;' is
        /// parsed as a Source element. Anything else is split on '.' or ':' and must give exactly
        /// three non-blank parts, as in "srv.lib.tbl" or "srv:lib.tbl". Empty or null input and any
        /// failure give null, and exceptions are only written to Trace.
        /// </summary>
        public static Dataset ParseDataset(string source)
        {
            Dataset dataset = null;
            try
            {
                if (source.Length > 0)
                {
                    // SBIP 
                    if (source[0] == '/')
                        dataset = GetDataset(string.Format("{0}(Table)", source));
                    // Xml
                    else if (source[0] == '<')
                    {
                        XElement xml = XElement.Load(new StringReader(source));
                        if (xml != null)
                            dataset = GetDataset(xml);
                    }
                    else
                    {
                        var parts = source.Split('.', ':');
                        if (parts.Length == 3)      // Server.Library.Name
                        {
                            string server = parts[0];
                            string library = parts[1];
                            string name = parts[2];

                            if (!string.IsNullOrEmpty(server) && !string.IsNullOrWhiteSpace(server) &&
                            !string.IsNullOrEmpty(library) && !string.IsNullOrWhiteSpace(library) &&
                            !string.IsNullOrEmpty(name) && !string.IsNullOrWhiteSpace(name))
                            {
                                dataset = GetDataset(server, library, name);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
            }

            return dataset;
        }
        #endregion

        #region Constructors...

        /// <summary>
        /// Initializes a new instance
        /// </summary>
        private ModelService()
        {
            ConfigService = new ConfigService();
            EngineService = new EngineService();
            ProviderService = new ProviderService();
            StatisticsService = new StatisticsService();
        }
        #endregion

        #region Properties...

        public ConfigService ConfigService { get; private set; }

        public EngineService EngineService { get; private set; }

        public ProviderService ProviderService { get; private set; }

        public StatisticsService StatisticsService { get; private set; }

        #endregion

        /// <summary>
        /// Shared by the static lookup helpers for entry, exit and error logging.
        /// </summary>
        private static readonly ILog s_Logger =
          LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
