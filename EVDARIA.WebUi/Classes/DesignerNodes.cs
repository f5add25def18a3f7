/*
 * Defines tree node types that attach configuration elements to a designer tree. A grid node holds
 * a GridObject, a detail node holds both a ViewObject and an EditObject, a search node holds a
 * SearchObject and a search-result node holds a SearchResultObject. Every constructor forwards to
 * the matching TreeNode constructor and leaves the element at its default. Whoever builds the tree
 * must assign the element through its property before anything reads it.
 */
using Gizmox.WebGUI.Forms;
using Gizmox.WebGUI.Common;
using EVDARIA.WebUi.Common;

namespace EVDARIA.WebUi.Classes
{
    #region DESIGNER NODES

   /// <summary>
   /// Grid node; GridConfigElement is its only state beyond what TreeNode provides.
   /// </summary>
   public class DesignerGridNode : TreeNode
    {
        private GridObject _GridConfigElement;

        /// <summary>
        /// The six constructors mirror TreeNode's overloads, so a node can be built from a name, a
        /// label, image indices or a set of child nodes.
        /// </summary>
        public DesignerGridNode()
            : base()
        {

        }

        public DesignerGridNode(string strName, string strLabel, string strIcon)
            : base(strName, strLabel, strIcon)
        {

        }

        public DesignerGridNode(string strLabel)
            : base(strLabel)
        {

        }

        public DesignerGridNode(string strLabel, TreeNode[] objTreeNodes)
            : base(strLabel, objTreeNodes)
        {

        }

        public DesignerGridNode(string strLabel, int intImageIndex, int intSelectedImageIndex)
            : base(strLabel, intImageIndex, intSelectedImageIndex)
        {

        }

        public DesignerGridNode(string strLabel, int intImageIndex, int intSelectedImageIndex, TreeNode[] objTreeNodes)
            : base(strLabel, intImageIndex, intSelectedImageIndex, objTreeNodes)
            
        {

        }


        /// <summary>
        /// Plain get and set with no notification: replacing the element changes neither the node's
        /// text nor its children.
        /// </summary>
        public GridObject GridConfigElement { get { return _GridConfigElement; } set { _GridConfigElement = value; } }
    }

   /// <summary>
   /// Detail node that carries two separate elements, one for viewing and one for editing; either
   /// can be set without the other.
   /// </summary>
   public class DesignerDetailNode : TreeNode
   {
       private ViewObject _ViewConfigElement;
       private EditObject _EditConfigElement;

       public DesignerDetailNode()
           : base()
       {

       }

       public DesignerDetailNode(string strName, string strLabel, string strIcon)
           : base(strName, strLabel, strIcon)
       {

       }

       public DesignerDetailNode(string strLabel)
           : base(strLabel)
       {

       }

       public DesignerDetailNode(string strLabel, TreeNode[] objTreeNodes)
           : base(strLabel, objTreeNodes)
       {

       }

       public DesignerDetailNode(string strLabel, int intImageIndex, int intSelectedImageIndex)
           : base(strLabel, intImageIndex, intSelectedImageIndex)
       {

       }

       public DesignerDetailNode(string strLabel, int intImageIndex, int intSelectedImageIndex, TreeNode[] objTreeNodes)
           : base(strLabel, intImageIndex, intSelectedImageIndex, objTreeNodes)
            
       {

       }


       /// <summary>
       /// Read and written independently of EditConfigElement; nothing keeps the two in step.
       /// </summary>
       public ViewObject ViewConfigElement { get { return _ViewConfigElement; } set { _ViewConfigElement = value; } }
       public EditObject EditConfigElement { get { return _EditConfigElement; } set { _EditConfigElement = value; } }
   }


   /// <summary>
   /// Search node; SearchConfigElement is its only added state.
   /// </summary>
   public class DesignerSearchNode : TreeNode
   {
       private SearchObject _SearchConfigElement;

       public DesignerSearchNode()
           : base()
       {

       }

       public DesignerSearchNode(string strName, string strLabel, string strIcon)
           : base(strName, strLabel, strIcon)
       {

       }

       public DesignerSearchNode(string strLabel)
           : base(strLabel)
       {

       }

       public DesignerSearchNode(string strLabel, TreeNode[] objTreeNodes)
           : base(strLabel, objTreeNodes)
       {

       }

       public DesignerSearchNode(string strLabel, int intImageIndex, int intSelectedImageIndex)
           : base(strLabel, intImageIndex, intSelectedImageIndex)
       {

       }

       public DesignerSearchNode(string strLabel, int intImageIndex, int intSelectedImageIndex, TreeNode[] objTreeNodes)
           : base(strLabel, intImageIndex, intSelectedImageIndex, objTreeNodes)
            
       {

       }


       /// <summary>
       /// Starts at its default until assigned, because none of the constructors set it.
       /// </summary>
       public SearchObject SearchConfigElement { get { return _SearchConfigElement; } set { _SearchConfigElement = value; } }
   }


   /// <summary>
   /// Search-result node; SearchResultConfigElement is its only added state.
   /// </summary>
   public class DesignerSearchResultNode : TreeNode
   {
       private SearchResultObject _SearchResultConfigElement;

       public DesignerSearchResultNode()
           : base()
       {

       }

       public DesignerSearchResultNode(string strName, string strLabel, string strIcon)
           : base(strName, strLabel, strIcon)
       {

       }

       public DesignerSearchResultNode(string strLabel)
           : base(strLabel)
       {

       }

       public DesignerSearchResultNode(string strLabel, TreeNode[] objTreeNodes)
           : base(strLabel, objTreeNodes)
       {

       }

       public DesignerSearchResultNode(string strLabel, int intImageIndex, int intSelectedImageIndex)
           : base(strLabel, intImageIndex, intSelectedImageIndex)
       {

       }

       public DesignerSearchResultNode(string strLabel, int intImageIndex, int intSelectedImageIndex, TreeNode[] objTreeNodes)
           : base(strLabel, intImageIndex, intSelectedImageIndex, objTreeNodes)
            
       {

       }


       /// <summary>
       /// Plain get and set like the other nodes' elements, with no checks on the value assigned.
       /// </summary>
       public SearchResultObject SearchResultConfigElement { get { return _SearchResultConfigElement; } set { _SearchResultConfigElement = value; } }
   }

    #endregion

}
