/*
 * Defines three tree node types for rows, cells and groups. Each differs from a plain TreeNode
 * only in a default label and a shallow Copy. The parameterless constructors set the label to Row,
 * Cell or Group, while the other constructors forward to TreeNode and keep the caller's text. Copy
 * returns a new childless node with the same Name and Tag and relies on the parameterless
 * constructor for its label.
 */
using Gizmox.WebGUI.Forms;

namespace EVDARIA.WebUi.Classes
{
    public class RowNode : TreeNode
    {
        public RowNode()
            : base()
        {
            // Only this constructor sets the default label; nodes made with the other constructors
            // carry whatever label was passed in.
            this.Label = "Row";
        }

        public RowNode(string strName, string strLabel, string strIcon)
            : base(strName, strLabel, strIcon)
        {

        }

        public RowNode(string strLabel)
            : base(strLabel)
        {

        }

        public RowNode(string strLabel, TreeNode[] objTreeNodes)
            : base(strLabel, objTreeNodes)
        {

        }

        public RowNode(string strLabel, int intImageIndex, int intSelectedImageIndex)
            : base(strLabel, intImageIndex, intSelectedImageIndex)
        {

        }

        public RowNode(string strLabel, int intImageIndex, int intSelectedImageIndex, TreeNode[] objTreeNodes)
            : base(strLabel, intImageIndex, intSelectedImageIndex, objTreeNodes)
            
        {

        }

        /// <summary>
        /// Copies only Name and Tag, and Tag is shared by reference. The label comes back as Row
        /// from the constructor even if this node's label was changed, and child nodes are not
        /// copied.
        /// </summary>
        public RowNode Copy()
        {
            RowNode objNode = new RowNode();
            objNode.Name = this.Name;
            objNode.Tag = this.Tag;
            return objNode;
        }

    }

    public class CellNode : TreeNode
    {
        public CellNode()
            : base()
        {
            this.Label = "Cell";
        }

        public CellNode(string strName, string strLabel, string strIcon)
            : base(strName, strLabel, strIcon)
        {

        }

        public CellNode(string strLabel)
            : base(strLabel)
        {

        }

        public CellNode(string strLabel, TreeNode[] objTreeNodes)
            : base(strLabel, objTreeNodes)
        {

        }

        public CellNode(string strLabel, int intImageIndex, int intSelectedImageIndex)
            : base(strLabel, intImageIndex, intSelectedImageIndex)
        {

        }

        public CellNode(string strLabel, int intImageIndex, int intSelectedImageIndex, TreeNode[] objTreeNodes)
            : base(strLabel, intImageIndex, intSelectedImageIndex, objTreeNodes)
            
        {

        }
      
        /// <summary>
        /// Works the same as RowNode.Copy: Name and a shared Tag, the label reset to Cell, and no
        /// children.
        /// </summary>
        public CellNode Copy()
        {
        CellNode node = new CellNode();
            node.Name = this.Name;
            node.Tag = this.Tag;
 	        return node;
        }

    }

    public class GroupNode : TreeNode
    {
        public GroupNode()
            : base()
        {
            this.Label = "Group";
        }

        public GroupNode(string strName, string strLabel, string strIcon)
            : base(strName, strLabel, strIcon)
        {

        }

        public GroupNode(string strLabel)
            : base(strLabel)
        {

        }

        public GroupNode(string strLabel, TreeNode[] objTreeNodes)
            : base(strLabel, objTreeNodes)
        {

        }

        public GroupNode(string strLabel, int intImageIndex, int intSelectedImageIndex)
            : base(strLabel, intImageIndex, intSelectedImageIndex)
        {

        }

        public GroupNode(string strLabel, int intImageIndex, int intSelectedImageIndex, TreeNode[] objTreeNodes)
            : base(strLabel, intImageIndex, intSelectedImageIndex, objTreeNodes)
            
        {

        }

 
        /// <summary>
        /// Follows the same rule for groups: a copied group comes back empty, without the nodes it
        /// held, and labelled Group.
        /// </summary>
        public GroupNode Copy()
        {
            GroupNode objNode = new GroupNode();
            objNode.Name = this.Name;
            objNode.Tag = this.Tag;
            return objNode;
        }

   }

}
