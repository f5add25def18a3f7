/*
 * Defines a tree node that stands for one database column in the designer. Beside the usual node
 * text it carries the column's table, type, length, format, sort position, display width,
 * primary-key flag, column span and an assembly and class pair. Its constructors only forward to
 * the matching TreeNode constructors, so the column data starts at type defaults and is filled in
 * afterwards through the properties. Copy produces a detached duplicate that can be added at
 * another place in a tree.
 */
using Gizmox.WebGUI.Forms;
using System.Data;

namespace EVDARIA.WebUi.Classes
{
    public class ColumnNode : TreeNode
    {
        private string _ColumnName;
        private string _TableName;
        private string _Format;
        private int _Sort;
        private bool _CurrentSelected;
        private DbType _DataType;
        private int _Length;
        private string _Assembly;
        private string _AssemblyClass;
        private int _ValueControlWidth;
        private bool _IsPrimary;
        /// <summary>
        /// Starts at 1 so a column takes one cell unless set otherwise; the other fields start at
        /// their type defaults: null strings, zero numbers, false flags and DbType's zero value.
        /// </summary>
        private int _ColSpan = 1;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the components container only when called from Dispose() and the container
        /// exists, then lets TreeNode release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
         }
        #endregion

        /// <summary>
        /// Every constructor passes straight to the TreeNode base and sets no column data.
        /// </summary>
        public ColumnNode(string strName, string strLabel, string strIcon)
            :base(strName, strLabel, strIcon)
        {

        }

        public ColumnNode(string strLabel)
            : base(strLabel)
        {

        }

        public ColumnNode()
            : base()
        {

        }

        public ColumnNode(string strLabel, TreeNode[] objTreeNodes)
            : base(strLabel, objTreeNodes)
        {

        }

        public ColumnNode(string strLabel, int intImageIndex, int intSelectedImageIndex)
            : base(strLabel, intImageIndex, intSelectedImageIndex)
        {

        }

        public ColumnNode(string strLabel, int intImageIndex, int intSelectedImageIndex, TreeNode[] objTreeNodes)
            : base(strLabel, intImageIndex, intSelectedImageIndex, objTreeNodes)
            
        {

        }

        /// <summary>
        /// Plain field-backed properties with no checks: Sort, Length and ValueControlWidth accept
        /// any int, including zero and negatives.
        /// </summary>
        public string ColumnName { get { return _ColumnName; } set { _ColumnName = value; } }
        public string TableName { get { return _TableName; } set { _TableName = value; } }
        public string Format { get { return _Format; } set { _Format = value; } }
        public int Sort { get { return _Sort; } set { _Sort = value; } }
        public bool CurrentSelected { get { return _CurrentSelected; } set { _CurrentSelected = value; } }
        public DbType DataType { get { return _DataType; } set { _DataType = value; } }
        public int Length { get { return _Length; } set { _Length = value; } }
        public string Assembly { get { return _Assembly; } set { _Assembly = value; } }
        public string AssemblyClass { get { return _AssemblyClass; } set { _AssemblyClass = value; } }
        public int ValueControlWidth { get { return _ValueControlWidth; } set { _ValueControlWidth = value; } }
        public bool IsPrimary { get { return _IsPrimary; } set { _IsPrimary = value; } }
        public int ColSpan { get { return _ColSpan; } set { _ColSpan = value; } }

        /// <summary>
        /// Builds a fresh node with the parameterless constructor and copies Text, Tag and the
        /// column properties one by one. Tag is assigned by reference, so both nodes share one Tag
        /// object. The copy has no parent and no child nodes, so it can be added to any node
        /// collection.
        /// </summary>
        public ColumnNode Copy()
        {
            ColumnNode objNode = new ColumnNode();
            objNode.Tag = this.Tag;
            objNode.Text = this.Text;
            objNode.ColumnName = this.ColumnName;
            objNode.TableName = this.TableName;
            objNode.Format = this.Format;
            objNode.Sort = this.Sort;
            objNode.CurrentSelected = this.CurrentSelected;
            objNode.DataType = this.DataType;
            objNode.Length = this.Length;
            objNode.Assembly = this.Assembly;
            objNode.AssemblyClass = this.AssemblyClass;
            objNode.ValueControlWidth = this.ValueControlWidth;
            objNode.IsPrimary = this.IsPrimary;
            objNode.ColSpan = this.ColSpan;
            return objNode;
        }


    }
}
