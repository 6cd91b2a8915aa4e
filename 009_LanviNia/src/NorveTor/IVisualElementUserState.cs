/*
 * Pairs a visual element with the list of query request expressions recorded in its user state.
 */
using SybeTix;
using LanviNia;
using System.Collections.Generic;

namespace NorveTor
{
    public interface IVisualElementUserState : IBIRDModel
    {
        IVisualElement element
        {
            get;
            set;
        }

        List<IQueryRequestExpression> expressions
        {
            get;
            set;
        }
    }
}
