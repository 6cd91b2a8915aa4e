/*
 * Declares the cell contract as paired getters and setters for label, span, level, type, sibling
 * flags and the owning node. It also declares the cell type enum.
 */
using GTL_Managed_Windows_Interfaces;
using SybeTix;

namespace SybeTix
{
	/// <summary>
	/// A data cell of a DataTreeNode
	/// </summary>
	public interface IDataTreeNodeCell
	{
		void cleanup();
		string getLabel();
		void setLabel(string label);
		int getSpan();
		void setSpan(int span);
		int getLevel();
		void setLevel(int level);
		DataTreeNodeCellType getType();
		void setType(DataTreeNodeCellType type);
		bool getIsLastChild();
		void setIsLastChild(bool isLastChild);
		bool getIsFirstChild();
		void setIsFirstChild(bool isFirstChild);
		bool getIsRenderAsFirstChild();
		void setIsRenderAsFirstChild(bool isRenderAsFirstChild);
		IDataTreeNode getNode();
		void setNode(IDataTreeNode node);
	}

	/// <summary>
	/// Implicit values are MEASURE 0, CLASSIFICATION 1, SUBTOTAL 2 and TOTAL 3.
	/// </summary>
	public enum DataTreeNodeCellType
	{
				MEASURE,	
				CLASSIFICATION,	
				SUBTOTAL,	
				TOTAL	
		}
}
