/*
 * The rest of the layout settings, in the shape of Xsd2Code_3_5Comments.cs: the column lists,
 * the view and grid forms, and the settings root (ConfigurationData, its ConfigurationObjects
 * and their form lists) that the page wizard and the designer store as XML.
 */
namespace EVDARIA.WebUi.Common
{
    using System;
    using System.Collections;
    using System.Xml.Serialization;

    /// <summary>
    /// Base of the generated lists: an ArrayList (the forms' Remove(object) casts to it) whose Add
    /// returns the item added and whose indexer is typed.
    /// </summary>
    [System.SerializableAttribute()]
    public class GeneratedList<T> : ArrayList where T : class
    {
        /// <summary>
        /// Overloads ArrayList.Add(object). A T argument picks this overload and gets the item
        /// back, so a new GridColumn can be built, added and kept in one expression. An argument
        /// typed as object still reaches ArrayList.Add and gets the index instead.
        /// </summary>
        public T Add(T obj)
        {
            // ArrayList.Add returns the new item's index, which is dropped here.
            base.Add(obj);
            return obj;
        }

        /// <summary>
        /// new hides the untyped indexer only for code that sees this type; through an ArrayList
        /// reference the object indexer runs and no cast is made.
        /// </summary>
        public new T this[int index]
        {
            get
            {
                // The index must be 0 to Count - 1 or ArrayList throws. An item of another type,
                // stored through the untyped members, makes this cast throw InvalidCastException,
                // while a null item comes back as null.
                return (T)base[index];
            }
            set
            {
                // Only T or null can be stored through this setter, and it replaces an existing
                // slot; ArrayList does not grow on set.
                base[index] = value;
            }
        }
    }

    /// <summary>
    /// The typed lists below add nothing to GeneratedList except a fixed element type.
    /// </summary>
    [System.SerializableAttribute()]
    public class EditColumnCollection : GeneratedList<EditColumn>
    {
    }

    [System.SerializableAttribute()]
    public class validationCollection : GeneratedList<validation>
    {
    }

    [System.SerializableAttribute()]
    public class SearchColumnCollection : GeneratedList<SearchColumn>
    {
    }

    /// <summary>
    /// ViewObject keeps its ViewColumns in this list.
    /// </summary>
    [System.SerializableAttribute()]
    public class ViewColumnCollection : GeneratedList<ViewColumn>
    {
    }

    [System.SerializableAttribute()]
    public class GridColumnCollection : GeneratedList<GridColumn>
    {
        /// <summary>
        /// Whether a column of that name is held.
        /// </summary>
        public bool Contains(string colName)
        {
            // This Contains(string) overloads ArrayList.Contains(object), and a string argument
            // picks it, so it tests column names, never whether the string itself is an item. The
            // scan is linear and returns on the first hit. String == is ordinal and
            // case-sensitive, so "Name" does not find "name".
            foreach (GridColumn column in this)
            {
                // A null colName matches a column whose ColName is null.
                if (column.ColName == colName) return true;
            }
            return false;
        }
    }

    [System.SerializableAttribute()]
    public class SearchResultColumnCollection : GeneratedList<SearchResultColumn>
    {
        /// <summary>
        /// Whether a column of that name is held.
        /// </summary>
        public bool Contains(string colName)
        {
            // Follows the same rules as GridColumnCollection.Contains: a linear, ordinal,
            // case-sensitive scan, and a string argument never reaches ArrayList.Contains.
            foreach (SearchResultColumn column in this)
            {
                if (column.ColName == colName) return true;
            }
            return false;
        }
    }

    /// <summary>
    /// ConfigurationData keeps its ConfigurationObjects in this list.
    /// </summary>
    [System.SerializableAttribute()]
    public class ConfigurationObjectCollection : GeneratedList<ConfigurationObject>
    {
    }

    /// <summary>
    /// This list and the four after it back the five form fields of ConfigurationObject.
    /// </summary>
    [System.SerializableAttribute()]
    public class GridObjectCollection : GeneratedList<GridObject>
    {
    }

    [System.SerializableAttribute()]
    public class ViewObjectCollection : GeneratedList<ViewObject>
    {
    }

    [System.SerializableAttribute()]
    public class EditObjectCollection : GeneratedList<EditObject>
    {
    }

    [System.SerializableAttribute()]
    public class SearchObjectCollection : GeneratedList<SearchObject>
    {
    }

    [System.SerializableAttribute()]
    public class SearchResultObjectCollection : GeneratedList<SearchResultObject>
    {
    }

    /// <summary>
    /// A view form: size and top offset plus the ViewColumn elements that make up the form.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ViewObject")]
    public class ViewObject {

        /// <summary>
        /// The __ fields carry the data that XmlSerializer reads and writes, here as the XML
        /// attributes Width, Height and Top. The properties of the same names are XmlIgnore, so
        /// each value appears once. Values stay as text: "100px" and "100" are both kept exactly as
        /// given.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Width", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Width;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Height", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Height;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Top", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Top;

        /// <summary>
        /// Each ViewColumn child element becomes one item, in document order; a null field writes
        /// no ViewColumn elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ViewColumn", Type=typeof(ViewColumn), IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ViewColumnCollection __ViewColumnCollection;

        /// <summary>
        /// A pass-through to __Width; Height and Top below work the same way.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Width {
            get {
                return this.__Width;
            }
            set {
                this.__Width = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Height {
            get {
                return this.__Height;
            }
            set {
                this.__Height = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Top {
            get {
                return this.__Top;
            }
            set {
                this.__Top = value;
            }
        }

        /// <summary>
        /// Created empty on first read, so callers can Add without a null check. If it is set to
        /// null, the next read creates a fresh empty list.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ViewColumnCollection ViewColumnCollection {
            get {
                // The test is on the field, so a list set from outside, even an empty one, is kept
                // as it is.
                if ((this.__ViewColumnCollection == null))
                {
                    this.__ViewColumnCollection = new ViewColumnCollection();
                }
                return this.__ViewColumnCollection;
            }
            set {
                this.__ViewColumnCollection = value;
            }
        }

        /// <summary>
        /// Every field starts null; the list appears only once its property is read.
        /// </summary>
        public ViewObject() {
        }
        
        /// <summary>
        /// The body is empty, so a call leaves the object unchanged.
        /// </summary>
        public void MakeSchemaCompliant() {
        }

        /// <summary>
        /// Static, so one set of handlers serves every ViewObject: a handler added once sees each
        /// ViewObject that any traversal reaches, until it is removed.
        /// </summary>
        public static event DepthFirstTraversalDelegate DepthFirstTraversalEvent;
        
        /// <summary>
        /// Pre-order: this object first, then each child with this object as its parent.
        /// </summary>
        public void DepthFirstTraversal(object parent, object context) 
        {
            // The handler gets this view, the parent the caller passed, and the context unchanged
            // from the root.
            if (null != DepthFirstTraversalEvent) DepthFirstTraversalEvent(this, parent, context); 
            // The field is read rather than the property, so walking never creates an empty list.
            // The handler runs first, so columns it adds before returning are walked too.
            if (((this.__ViewColumnCollection != null) 
                        && (this.__ViewColumnCollection.Count > 0))) 
            {
                foreach (ViewColumn item in this.__ViewColumnCollection)
                {
                    // Each column is given this view as its parent and the same context.
                    item.DepthFirstTraversal(this, context);
                }
            }
        }
    }

    /// <summary>
    /// A grid: size and top offset plus one GridColumn element per grid column.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="GridObject")]
    public class GridObject {

        /// <summary>
        /// As in ViewObject, the three size attributes are plain text written from the __ fields.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Width", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Width;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Height", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Height;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Top", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Top;

        /// <summary>
        /// One GridColumn element is written per item, in list order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="GridColumn", Type=typeof(GridColumn), IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GridColumnCollection __GridColumnCollection;

        /// <summary>
        /// The same pass-through as ViewObject.Width; the grid's Height and Top follow suit.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Width {
            get {
                return this.__Width;
            }
            set {
                this.__Width = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Height {
            get {
                return this.__Height;
            }
            set {
                this.__Height = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Top {
            get {
                return this.__Top;
            }
            set {
                this.__Top = value;
            }
        }

        /// <summary>
        /// Created lazily like ViewObject's list, so a read never returns null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public GridColumnCollection GridColumnCollection {
            get {
                if ((this.__GridColumnCollection == null))
                {
                    this.__GridColumnCollection = new GridColumnCollection();
                }
                return this.__GridColumnCollection;
            }
            set {
                this.__GridColumnCollection = value;
            }
        }

        /// <summary>
        /// Leaves the grid with no columns until GridColumnCollection is read or set.
        /// </summary>
        public GridObject() {
        }
        
        public void MakeSchemaCompliant() {
        }

        /// <summary>
        /// GridObject's own static event, separate from ViewObject's; a listener on one hears
        /// nothing from the other.
        /// </summary>
        public static event DepthFirstTraversalDelegate DepthFirstTraversalEvent;
        
        /// <summary>
        /// Pre-order: this object first, then each child with this object as its parent.
        /// </summary>
        public void DepthFirstTraversal(object parent, object context) 
        {
            // Raised before the columns, so a handler sees the grid first and then each GridColumn
            // event follows.
            if (null != DepthFirstTraversalEvent) DepthFirstTraversalEvent(this, parent, context); 
            if (((this.__GridColumnCollection != null) 
                        && (this.__GridColumnCollection.Count > 0))) 
            {
                // Columns are walked in list order, which is the order they were added or read
                // from XML.
                foreach (GridColumn item in this.__GridColumnCollection)
                {
                    // Each column raises GridColumn's static event with this grid as its parent.
                    item.DepthFirstTraversal(this, context);
                }
            }
        }
    }

    /// <summary>
    /// One grid column, with the same five text attributes as a view column and no children.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="GridColumn")]
    public class GridColumn {

        /// <summary>
        /// All five attributes are text; nothing in this class parses ColName, Index or IsSelected.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ColName", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __ColName;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="DisplayName", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __DisplayName;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="DisplayFormat", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __DisplayFormat;

        /// <summary>
        /// IsSelected is a string, not a bool, so "true", "True" and "1" are all stored as given
        /// and callers must agree on one form.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="IsSelected", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __IsSelected;

        /// <summary>
        /// Index is also text and is not used here to order columns, so list order and Index can
        /// differ.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Index", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Index;

        /// <summary>
        /// ColName is the key that GridColumnCollection.Contains matches on.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string ColName {
            get {
                return this.__ColName;
            }
            set {
                this.__ColName = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string DisplayName {
            get {
                return this.__DisplayName;
            }
            set {
                this.__DisplayName = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string DisplayFormat {
            get {
                return this.__DisplayFormat;
            }
            set {
                this.__DisplayFormat = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string IsSelected {
            get {
                return this.__IsSelected;
            }
            set {
                this.__IsSelected = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Index {
            get {
                return this.__Index;
            }
            set {
                this.__Index = value;
            }
        }

        /// <summary>
        /// Fields start null; a GridColumn has no child list to create.
        /// </summary>
        public GridColumn() {
        }
        
        public void MakeSchemaCompliant() {
        }

        /// <summary>
        /// Static and shared by all GridColumns, separate from the events of the other types.
        /// </summary>
        public static event DepthFirstTraversalDelegate DepthFirstTraversalEvent;
        
        /// <summary>
        /// A leaf: it raises the event with its parent and context and returns, so a GridColumn
        /// always ends a branch of the walk.
        /// </summary>
        public void DepthFirstTraversal(object parent, object context) { if (null != DepthFirstTraversalEvent) DepthFirstTraversalEvent(this, parent, context); }
    }

    /// <summary>
    /// The settings of one page: its provider, base table, name and title, and its grid, view, edit, search and search result forms.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ConfigurationObject")]
    public class ConfigurationObject {

        /// <summary>
        /// Attribute names mix case, with lower-case providername and tablename beside PageName and
        /// PageTitle. XML names are case-sensitive, so a file must spell them exactly this way or
        /// the value is read as null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="providername", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __providername;

        /// <summary>
        /// tablename names the page's base table as text; no check against a database is made here.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="tablename", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __tablename;

        /// <summary>
        /// PageName and PageTitle are stored as given; nothing here checks that they are unique
        /// across ConfigurationObjects.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="PageName", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __PageName;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="PageTitle", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __PageTitle;

        /// <summary>
        /// The five form lists are written as repeated elements directly under ConfigurationObject,
        /// each named after its item type. Each form kind may appear any number of times, including
        /// none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="GridObject", Type=typeof(GridObject), IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GridObjectCollection __GridObjectCollection;

        [System.Xml.Serialization.XmlElementAttribute(ElementName="ViewObject", Type=typeof(ViewObject), IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ViewObjectCollection __ViewObjectCollection;

        [System.Xml.Serialization.XmlElementAttribute(ElementName="EditObject", Type=typeof(EditObject), IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public EditObjectCollection __EditObjectCollection;

        [System.Xml.Serialization.XmlElementAttribute(ElementName="SearchObject", Type=typeof(SearchObject), IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SearchObjectCollection __SearchObjectCollection;

        [System.Xml.Serialization.XmlElementAttribute(ElementName="SearchResultObject", Type=typeof(SearchResultObject), IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SearchResultObjectCollection __SearchResultObjectCollection;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string providername {
            get {
                return this.__providername;
            }
            set {
                this.__providername = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string tablename {
            get {
                return this.__tablename;
            }
            set {
                this.__tablename = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string PageName {
            get {
                return this.__PageName;
            }
            set {
                this.__PageName = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string PageTitle {
            get {
                return this.__PageTitle;
            }
            set {
                this.__PageTitle = value;
            }
        }

        /// <summary>
        /// Like the other form lists in this file, this one is created empty on first read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public GridObjectCollection GridObjectCollection {
            get {
                if ((this.__GridObjectCollection == null))
                {
                    this.__GridObjectCollection = new GridObjectCollection();
                }
                return this.__GridObjectCollection;
            }
            set {
                // Setting a list replaces the old one outright; its items are not copied over.
                this.__GridObjectCollection = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ViewObjectCollection ViewObjectCollection {
            get {
                if ((this.__ViewObjectCollection == null))
                {
                    this.__ViewObjectCollection = new ViewObjectCollection();
                }
                return this.__ViewObjectCollection;
            }
            set {
                this.__ViewObjectCollection = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public EditObjectCollection EditObjectCollection {
            get {
                if ((this.__EditObjectCollection == null))
                {
                    this.__EditObjectCollection = new EditObjectCollection();
                }
                return this.__EditObjectCollection;
            }
            set {
                this.__EditObjectCollection = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public SearchObjectCollection SearchObjectCollection {
            get {
                if ((this.__SearchObjectCollection == null))
                {
                    this.__SearchObjectCollection = new SearchObjectCollection();
                }
                return this.__SearchObjectCollection;
            }
            set {
                this.__SearchObjectCollection = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public SearchResultObjectCollection SearchResultObjectCollection {
            get {
                if ((this.__SearchResultObjectCollection == null))
                {
                    this.__SearchResultObjectCollection = new SearchResultObjectCollection();
                }
                return this.__SearchResultObjectCollection;
            }
            set {
                this.__SearchResultObjectCollection = value;
            }
        }

        /// <summary>
        /// All five form lists start null and appear one by one as their properties are read.
        /// </summary>
        public ConfigurationObject() {
        }
        
        public void MakeSchemaCompliant() {
        }

        /// <summary>
        /// Shared by all ConfigurationObjects and separate from ConfigurationData's event.
        /// </summary>
        public static event DepthFirstTraversalDelegate DepthFirstTraversalEvent;
        
        /// <summary>
        /// Pre-order: this object first, then each child with this object as its parent.
        /// </summary>
        public void DepthFirstTraversal(object parent, object context) 
        {
            // The walk is pre-order, then covers the forms in a fixed kind order: grids, views,
            // edits, searches, search results, with each list in stored order. Example: one
            // GridObject with two columns plus one ViewObject gives ConfigurationObject,
            // GridObject, GridColumn, GridColumn, ViewObject, then whatever that view's children
            // raise.
            if (null != DepthFirstTraversalEvent) DepthFirstTraversalEvent(this, parent, context); 
            // Null or empty lists are skipped by testing the fields, so the walk creates none of
            // them.
            if (((this.__GridObjectCollection != null) 
                        && (this.__GridObjectCollection.Count > 0))) 
            {
                foreach (GridObject item in this.__GridObjectCollection)
                {
                    item.DepthFirstTraversal(this, context);
                }
            }
            // Views come after every grid, whatever order the XML had them in.
            if (((this.__ViewObjectCollection != null) 
                        && (this.__ViewObjectCollection.Count > 0))) 
            {
                foreach (ViewObject item in this.__ViewObjectCollection)
                {
                    item.DepthFirstTraversal(this, context);
                }
            }
            if (((this.__EditObjectCollection != null) 
                        && (this.__EditObjectCollection.Count > 0))) 
            {
                // Each EditObject, SearchObject and SearchResultObject gets this
                // ConfigurationObject as its parent, like the grids and views.
                foreach (EditObject item in this.__EditObjectCollection)
                {
                    item.DepthFirstTraversal(this, context);
                }
            }
            if (((this.__SearchObjectCollection != null) 
                        && (this.__SearchObjectCollection.Count > 0))) 
            {
                foreach (SearchObject item in this.__SearchObjectCollection)
                {
                    item.DepthFirstTraversal(this, context);
                }
            }
            if (((this.__SearchResultObjectCollection != null) 
                        && (this.__SearchResultObjectCollection.Count > 0))) 
            {
                foreach (SearchResultObject item in this.__SearchResultObjectCollection)
                {
                    item.DepthFirstTraversal(this, context);
                }
            }
        }
    }

    /// <summary>
    /// The settings root a page stores as XML: its ConfigurationObjects.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ConfigurationData")]
    public class ConfigurationData {

        /// <summary>
        /// Each ConfigurationObject element under the root becomes one item, kept in document
        /// order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ConfigurationObject", Type=typeof(ConfigurationObject), IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ConfigurationObjectCollection __ConfigurationObjectCollection;

        /// <summary>
        /// Read through this property, the list is never null; an empty settings root yields an
        /// empty list.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ConfigurationObjectCollection ConfigurationObjectCollection {
            get {
                if ((this.__ConfigurationObjectCollection == null))
                {
                    this.__ConfigurationObjectCollection = new ConfigurationObjectCollection();
                }
                return this.__ConfigurationObjectCollection;
            }
            set {
                this.__ConfigurationObjectCollection = value;
            }
        }

        public ConfigurationData() {
        }
        
        public void MakeSchemaCompliant() {
        }

        /// <summary>
        /// One static event for every ConfigurationData instance, separate from the events of the
        /// types below it.
        /// </summary>
        public static event DepthFirstTraversalDelegate DepthFirstTraversalEvent;
        
        /// <summary>
        /// Pre-order: this object first, then each child with this object as its parent.
        /// </summary>
        public void DepthFirstTraversal(object parent, object context) 
        {
            // A walk of a whole settings tree starts here. The root raises its event with the
            // parent passed in, then each ConfigurationObject is walked with the root as its
            // parent and the same context.
            if (null != DepthFirstTraversalEvent) DepthFirstTraversalEvent(this, parent, context); 
            if (((this.__ConfigurationObjectCollection != null) 
                        && (this.__ConfigurationObjectCollection.Count > 0))) 
            {
                foreach (ConfigurationObject item in this.__ConfigurationObjectCollection)
                {
                    // Items are visited in list order. Adding or removing items from a handler
                    // while this foreach runs makes the ArrayList enumerator throw.
                    item.DepthFirstTraversal(this, context);
                }
            }
        }
    }
}
