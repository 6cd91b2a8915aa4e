/*
 * Crosstab cell model extending IBIRDModel with a settable action, style class and text content.
 */
using SybeTix;
using LanviNia;

namespace NorveTor
{
    public interface ICrosstabCell : IBIRDModel
    {
        IAbstractAction action
        {
            get;
            set;
        }

        string styleClass
        {
            get;
            set;
        }

        string content
        {
            get;
            set;
        }
    }
}
