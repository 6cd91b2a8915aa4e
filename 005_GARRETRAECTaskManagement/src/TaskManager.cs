/*
 * Remotable manager that opens proc models by reflection from an assembly name and a class name,
 * and gives each model a back-reference to itself. It holds one TaskConversion instance for name
 * translation. Opening runs directly, or, when AsyncNeeded is set, it is queued through the
 * inherited Execute and returns null.
 */
using System;
using System.Reflection;
using GARRETRA.EC.Utilities;
using GARRETRA.EC.Utilities.RMP;
using GARRETRA.EC.TaskManagement.TaskConversion;

namespace GARRETRA.EC.TaskManagement
{
	/// <summary>
	/// Class to manage a task model
	/// </summary>
	[Transferable]
    public class TaskManager: RemoteObject
	{
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
	
		private bool m_fDisposed;

        public TaskConversion.TaskConversion TaskConversion;

        public TaskManager()
        {
            this.TaskConversion = new GARRETRA.EC.TaskManagement.TaskConversion.TaskConversion();
        }
        /// <summary>
        /// Creates the task model named in the arguments
        /// </summary>
        /// <param name="args">Assembly, class, library and dataset names</param>
        /// <returns>The created task model</returns>
        private ProcModel OpenModel(object[] args)
        {
            String sDLL = args[0] as String;
            String sClass = args[1] as String;
            string sLibrary = args[2] as string;
            string sDataset = args[3] as string;
            Type tModel = Util.ClassLoader(sDLL, sClass);
            // The loaded type's simple name must match an eProcType member, so a class named
            // Forecast parses to eProcType.Forecast. Otherwise Enum.Parse throws. The three
            // arguments match the internal model constructors.
            object[] ctorArgs = new object[] { Enum.Parse(typeof(eProcType), tModel.Name), sLibrary, sDataset };
            // NonPublic is needed because the model constructors are internal.
            ProcModel tmTasknodel = tModel.InvokeMember(sClass, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.CreateInstance, null, null, ctorArgs, System.Globalization.CultureInfo.InvariantCulture) as ProcModel;
            tmTasknodel.TaskManager = this;
            return tmTasknodel;
        }

    	/// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The flag only records the first call, while base.Dispose runs on every call.
            if (!this.m_fDisposed)
            {
                this.m_fDisposed = true;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="proxyCall"></param>
        public TaskManager(Action<String, Action<String>> proxyCall) : base(proxyCall)
        {
        }

        [Callable]
        public ProcModel OpenModel(string dll, string name, string library, string dataset)
        {
            var args = new object[] { dll, name, library, dataset };
            // In the asynchronous path the private overload is handed to Execute, and the caller
            // gets null instead of a model.
            if (AsyncNeeded)
            {
                Func<object[], object> proxyCall = OpenModel;
                Execute(proxyCall, args);
                return null;
            }
            return OpenModel(args);
        }
    }
}
