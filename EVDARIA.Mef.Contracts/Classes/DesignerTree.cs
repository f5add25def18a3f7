namespace EVDARIA.Mef.Contracts.Classes {
    using System.Collections.Generic;
    using System.Linq;
    using EVDARIA.Mef.Contracts;

    /// <summary>
    /// The Designer Tree class, made as a way to pass data back and forward from a designer context
    /// </summary>
    public class DesignerTree {
        /// <summary>
        /// Gets / Sets the Provider Name
        /// </summary>
        public string ProviderName { get; set; }

        /// <summary>
        /// Gets / Sets the BaseTable Name
        /// </summary>
        public string BaseTable { get; set; }

        /// <summary>
        /// Gets / Sets the presentation mode
        /// </summary>
        public enPresentationType PresentationMode { get; set; } 

        /// <summary>
        /// Gets / Sets the list of nodes in this tree
        /// </summary>
        public List<DesignerTreeNode> Nodes { 
            get { 
                return this._Nodes;
            } 
            set {
                this._Nodes = value;
            } 
        }

        /// <summary>
        /// Represents the actual holder of the Nodes list
        /// </summary>
        private List<DesignerTreeNode> _Nodes = new List<DesignerTreeNode>();
    }
}
