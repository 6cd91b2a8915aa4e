/*
 * Settings for a query and its output. Clone produces a new instance that carries all seven
 * property values of another instance.
 */
namespace GARRETRA.EC.Data.Model
{
    public class DataSettings
    {
        /// <summary>
        /// Assigns each property from source, so when Filter or Parent are reference types the
        /// clone refers to the same objects. A null source throws NullReferenceException.
        /// </summary>
        public static DataSettings Clone(DataSettings source)
        {
            DataSettings Settings = new DataSettings();
            Settings.QueryName = source.QueryName;
            Settings.OutputName = source.OutputName;
            Settings.OutputLabel = source.OutputLabel;
            Settings.QueryType = source.QueryType;
            Settings.SubmitType = source.SubmitType;
            Settings.Parent = source.Parent;
            Settings.Filter = source.Filter;
            return Settings;
        }


        #region Filter
        public DataFilter Filter
        {
            get;
            set;
        }
        #endregion

        public string QueryName
        {
            get;
            set;
        }

        public string OutputName
        {
            get;
            set;
        }

        public string OutputLabel
        {
            get;
            set;
        }

        public eQueryType QueryType
        {
            get;
            set;
        }

        public eSubmitType SubmitType
        {
            get;
            set;
        }

        public GARRETRA.EC.Data.Primitives.ProjectItem Parent
        {
            get;
            set;
        }
    }

}
