/*
 * Empty; DataTreeNodeWrapper does not declare this interface on itself.
 */
namespace SybeTix
{
	public interface IDataTreeNode
	{
	}
}
