/*
 * Holds data-set level metadata such as library and member names, timestamps, counts and flags.
 * Every property has an internal setter, so only this assembly fills them in.
 */
using System;

namespace GARRETRA.EC.Data.Model
{
    public class DataProperties : IDataProperties
    {

        /// <summary>
        /// Nobs, Nvar and Nlobs start at -1 so that a value never filled in differs from a real
        /// count of zero. The other properties keep their type defaults.
        /// </summary>
        public DataProperties()
        {
            Nobs = -1;
            Nvar = -1;
            Nlobs = -1;

        }

        public string Libname
        {
            get;
            internal set;
        }

        public string Libref
        {
            get;
            internal set;
        }

        public string Memname
        {
            get;
            internal set;
        }

        public string Memtype
        {
            get;
            internal set;
        }

        public string Memlabel
        {
            get;
            internal set;
        }

        public DateTime Created
        {
            get;
            internal set;
        }

        public DateTime Modified
        {
            get;
            internal set;
        }

        public long Nobs
        {
            get;
            internal set;
        }

        public int Obslen
        {
            get;
            internal set;
        }

        public int Nvar
        {
            get;
            internal set;
        }

        public bool Compressed
        {
            get;
            internal set;
        }

        public long Nlobs
        {
            get;
            internal set;
        }

        public bool Indexed
        {
            get;
            internal set;
        }
    }
}
