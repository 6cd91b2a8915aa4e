/*
 * A small publish/subscribe hub for data-model changes. PublishEvent maps each eNotify value to
 * its own event and raises it, with this object as sender and the argument wrapped in
 * SubscribeEventArgs.
 */
using GARRETRA.EC.Data.Events;

namespace GARRETRA.EC.Data.Model
{
    public class DataNotify : IDataNotify
    {
        public DataNotify()
        {
            // CallerId has a private setter that only this constructor uses, so it stays an empty
            // string.
            CallerId = string.Empty;
        }
        // Indicates to our data model that this notify event wants labels instead of values
        public bool ShowLabels
        {
            get;
            set;
        }

        public IDataProvider Provider
        {
            get;
            set;
        }

        public string CallerId
        {
            get;
            private set;
        }

        public event SubscribeEventHandler SourceChanged;
        public event SubscribeEventHandler PendingChanged;
        public event SubscribeEventHandler ProvidersChanged;
        public event SubscribeEventHandler AttrsChanged;

        /// <summary>
        /// An event with no subscribers is skipped, and an eNotify value outside these four cases
        /// raises nothing. Handlers run on the caller's thread before PublishEvent returns.
        /// </summary>
        public void PublishEvent(eNotify e, object arg)
        {
            switch(e)
            {
                case eNotify.Source:
                    if (SourceChanged != null)
                    {
                        SourceChanged(this, new SubscribeEventArgs(arg));
                    }
                    break;
                case eNotify.Pending:
                    if (PendingChanged != null)
                    {
                        PendingChanged(this, new SubscribeEventArgs(arg));
                    }
                    break;
                case eNotify.Providers:
                    if (ProvidersChanged != null)
                    {
                        ProvidersChanged(this, new SubscribeEventArgs(arg));
                    }
                    break;
                case eNotify.Attrs:
                    if (AttrsChanged != null)
                    {
                        AttrsChanged(this, new SubscribeEventArgs(arg));
                    }
                    break;
            }
        }

    }
}
