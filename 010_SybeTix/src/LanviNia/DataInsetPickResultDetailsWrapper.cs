/*
 * Declares a wrapper with no members of its own and only a protected constructor, so only derived
 * classes can create instances.
 */
using SybeTix;

namespace LanviNia {
    public class DataInsetPickResultDetailsWrapper : PickResultDetailsWrapper, IDataInsetPickResultDetails {
        protected DataInsetPickResultDetailsWrapper() : base() {
        }
    }
}
