/*
 * Adds no members of its own; the protected constructor lets only derived classes create it.
 */
namespace NorveTor {
    public class PositionedModelOwnerWrapper : PositionedModelWrapper, IPositionedModelOwner {
        
        protected PositionedModelOwnerWrapper() {
        }
    }
}
