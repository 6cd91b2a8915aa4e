/*
 * Tracks one request for a data source's distinct values: its source, job id and submission
 * status.
 */
using System;

namespace GARRETRA.EC.Data.Model
{
    public class DistinctValues
    {
        public DistinctValues()
        {
            this.Status = Primitives.eSubmitStatus.None;
        }

        public DataSource Source
        {
            get;
            set;
        }

        public string JobId
        {
            get;
            set;
        }

        public Primitives.eSubmitStatus Status
        {
            get;
            set;
        }

        /// <summary>
        /// A new request is allowed before any submission, and after cancellation or failure.
        /// </summary>
        public Boolean CanRequestValues
        {
            get { return this.Status == Primitives.eSubmitStatus.None || this.Status == Primitives.eSubmitStatus.Canceled || this.Status == Primitives.eSubmitStatus.Failure; }
        }

    }
}
