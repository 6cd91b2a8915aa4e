/*
 * Read-write saved user state for a report, made up of a schema, a date string, a content key, the
 * current section index, and a list of user states for its visual elements.
 */
using SybeTix;
using LanviNia;
using System.Collections.Generic;

namespace NorveTor
{
    public interface ISASReportUserState : IBIRDModel
    {
        IBIRDSchema xmlns
        {
            get;
            set;
        }

        string date
        {
            get;
            set;
        }

        string contentKey
        {
            get;
            set;
        }

        int currentSectionIndex
        {
            get;
            set;
        }

        List<IVisualElementUserState> visualElementUserStates
        {
            get;
            set;
        }
    }
}
