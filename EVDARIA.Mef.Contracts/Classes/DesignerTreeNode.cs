namespace EVDARIA.Mef.Contracts.Classes {
    using System.Collections.Generic;

    /// <summary>
    /// One node of a DesignerTree: a row, a cell, a group or a control (a column) with its child nodes
    /// </summary>
    public class DesignerTreeNode {
        /// <summary>
        /// Gets / Sets the kind of node
        /// </summary>
        public enNodeType NodeType { get; set; }

        /// <summary>
        /// Gets / Sets the text shown for the node
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Gets / Sets the column of a control node
        /// </summary>
        public string ColumnName { get; set; }

        /// <summary>
        /// Gets / Sets the table of a control node
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// Gets / Sets the child nodes
        /// </summary>
        public List<DesignerTreeNode> Nodes { get; set; }

        public DesignerTreeNode() {
            Nodes = new List<DesignerTreeNode>();
        }
    }
}
