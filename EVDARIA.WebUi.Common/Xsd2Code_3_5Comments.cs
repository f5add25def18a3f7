/*
 * Holds screen layout settings that XmlSerializer reads and writes. A ViewColumn describes one
 * list column. EditObject, SearchObject and SearchResultObject each carry a size, a top offset and
 * a list of their own column type, and every EditColumn can hold validation rules. Each value
 * lives in a public field that carries the XML mapping, with a plain property in front of it, and
 * each container creates its column list on first access so Add, Count and enumeration work on new
 * or deserialized objects. A walk started with DepthFirstTraversal raises each type's static event
 * for an object before visiting its children, passing the container down as parent.
 */
namespace EVDARIA.WebUi.Common
{
    using System;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
   
    
    /// <summary>
    /// One column of a list view, stored as five XML attributes; every value is kept as text, so
    /// IsSelected and Index are never parsed here and whoever reads them must convert them.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ViewColumn")]
    public class ViewColumn {
        
        /// <summary>
        /// Public so XmlSerializer can map it; AttributeName fixes the XML spelling apart from the
        /// field name, so renaming the field keeps existing files readable while changing
        /// AttributeName does not. Advanced browsability hides the field from code completion under
        /// default editor settings, steering callers to the property.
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
        /// Text rather than bool: whatever spelling the XML holds is read back and written out
        /// exactly as it was.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="IsSelected", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __IsSelected;
        
        /// <summary>
        /// Text rather than a number; if callers order columns by it without parsing, string
        /// comparison puts "10" before "2".
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Index", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Index;

        /// <summary>
        /// XmlIgnore keeps the property out of the XML so the value is written once, through the
        /// field above; without it the serializer would map the property as well and write the
        /// value a second time.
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
        /// XmlSerializer needs a public parameterless constructor; all fields start null, and the
        /// serializer leaves a null attribute field out of the output.
        /// </summary>
        public ViewColumn() {
        }
        
        public void MakeSchemaCompliant() {
        }
        
        /// <summary>
        /// Static, so one handler list serves every ViewColumn in the process; a handler added for
        /// one walk keeps firing on later walks until it is removed.
        /// </summary>
        public static event DepthFirstTraversalDelegate DepthFirstTraversalEvent;
        
        /// <summary>
        /// Leaf of the walk: raises the event with this column and passes parent and context on
        /// unchanged; with no handler attached it does nothing.
        /// </summary>
        public void DepthFirstTraversal(object parent, object context) { if (null != DepthFirstTraversalEvent) DepthFirstTraversalEvent(this, parent, context); }
    }
    
    /// <summary>
    /// An edit form: width, height and top offset as text attributes, plus the EditColumn children
    /// that make up the form. Add, the indexer, Count, Clear and Remove all go through the lazily
    /// created column list, so callers rarely touch the list itself.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EditObject")]
    public class EditObject {
        
        /// <summary>
        /// Kept as text, so whatever the XML holds passes through unchanged; nothing here checks
        /// its format.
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
        /// Mapped with XmlElement rather than XmlArray, so each column is a repeated EditColumn
        /// element directly inside EditObject with no wrapping element; on reading, the serializer
        /// fills this field with those elements in document order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="EditColumn", Type=typeof(EditColumn), IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public EditColumnCollection __EditColumnCollection;
        
        /// <summary>
        /// DispId -4 is the COM enumerator id, letting late-bound COM clients enumerate the
        /// columns; in C#, foreach over an EditObject also works because the compiler binds to this
        /// public GetEnumerator even though the class does not declare IEnumerable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        public IEnumerator GetEnumerator() 
        { 
        	// Goes through the property, not the field, so an object with no columns yields an
        	// empty enumeration instead of failing on null.
        	return this.EditColumnCollection.GetEnumerator(); 
        }
        
        /// <summary>
        /// Hands the column to the list and returns the list's result, so a call can be chained on
        /// the column just added.
        /// </summary>
        public EditColumn Add(EditColumn obj)
        {
            return this.EditColumnCollection.Add((EditColumn)obj);
        }
        
        /// <summary>
        /// Read-only, with no setter: replacing a column means removing it and adding another.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public EditColumn this[int index]
        {
            get
            {
                return (EditColumn)this.EditColumnCollection[index];
            }
        }
        
        /// <summary>
        /// Reading Count through the property creates an empty list on an object that had none;
        /// because of the XmlElement mapping an empty list writes no elements, so the XML looks the
        /// same either way.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Count
        {
            get
            {
                return this.EditColumnCollection.Count;
            }
        }
        
        public void Clear()
        {
            this.EditColumnCollection.Clear();
        }
        
        /// <summary>
        /// Reads the column at the index first so it can return it after removal; the list then
        /// removes by that object rather than by position.
        /// </summary>
        public EditColumn Remove(int index)
        {
            EditColumn ret = (EditColumn)this.EditColumnCollection[index];
            this.EditColumnCollection.Remove((EditColumn)ret);
            return ret;
        }
        
        /// <summary>
        /// Accepts any object and goes through the list's ArrayList view, so the cast needs the
        /// list to be an ArrayList at run time; unlike Remove(int) it returns nothing.
        /// </summary>
        public void Remove(object obj)
        {
            ((ArrayList)this.EditColumnCollection).Remove(obj);
        }

        /// <summary>
        /// Like the other layout values, read and written as plain text through the mapped field.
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
        /// Lazily created: the getter replaces a null field with an empty list and stores it, so
        /// every wrapper member above shares one list per object. Assigning null is allowed and
        /// makes the next read start a new empty list; assigning another object's list shares it
        /// between both objects.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public EditColumnCollection EditColumnCollection {
            get {
                if ((this.__EditColumnCollection == null))
                {
                    this.__EditColumnCollection = new EditColumnCollection();
                }
                return this.__EditColumnCollection;
            }
            set {
                this.__EditColumnCollection = value;
            }
        }
        
        /// <summary>
        /// Creates no column list; the first use of the property does that.
        /// </summary>
        public EditObject() {
        }
        
        public void MakeSchemaCompliant() {
        }
        
        /// <summary>
        /// Separate from the other types' events: a handler here sees only forms, so a walk that
        /// must see columns and rules needs handlers on EditColumn and validation as well.
        /// </summary>
        public static event DepthFirstTraversalDelegate DepthFirstTraversalEvent;
        
        /// <summary>
        /// Pre-order walk: the handler sees this form before any of its columns, and each column is
        /// visited with this form as its parent, so a handler can tell which form a column belongs
        /// to. The context is passed down unchanged, letting one walk gather results into a single
        /// object.
        /// </summary>
        public void DepthFirstTraversal(object parent, object context) 
        {
            if (null != DepthFirstTraversalEvent) DepthFirstTraversalEvent(this, parent, context); 
            // Tests the field, not the property, so a walk never creates a column list as a side
            // effect; a null or empty list ends the walk at this form.
            if (((this.__EditColumnCollection != null) 
                        && (this.__EditColumnCollection.Count > 0))) 
            {
        	    System.Collections.IEnumerator enumerator = null;
                // The finally block disposes the enumerator if it implements IDisposable, even
                // when a handler throws partway through the columns; the exception still leaves
                // the walk.
                try
                {
        	        enumerator = this.__EditColumnCollection.GetEnumerator();
        	        while (enumerator.MoveNext())
        	        {
        		        // Each column continues the walk itself, so its validation rules are
        		        // visited right after it and before the next column.
        		        EditColumn item = enumerator.Current as EditColumn;
        		        item.DepthFirstTraversal(this, context);
        	        }
        	    }
            	finally{ IDisposable enumDisp = enumerator as IDisposable; if (enumDisp != null) enumDisp.Dispose(); }
            }
        }
    }
    
    /// <summary>
    /// A form field: the same five text attributes as a view column, plus any number of validation
    /// rules held as repeated validation child elements.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EditColumn")]
    public class EditColumn {
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ColName", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __ColName;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="DisplayName", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __DisplayName;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="DisplayFormat", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __DisplayFormat;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="IsSelected", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __IsSelected;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Index", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Index;
        
        /// <summary>
        /// Each rule is written as a lowercase validation element directly under its EditColumn,
        /// with no wrapping element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="validation", Type=typeof(validation), IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public validationCollection __validationCollection;

        /// <summary>
        /// Enumerates rules, not attributes: foreach over an EditColumn yields its validation
        /// objects.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        public IEnumerator GetEnumerator() 
        { 
        	// The property creates an empty rule list when none exists, so a column without rules
        	// enumerates as empty.
        	return this.validationCollection.GetEnumerator(); 
        }
        
        /// <summary>
        /// Rules keep the order they are added in, which is also the order they are written out.
        /// </summary>
        public validation Add(validation obj)
        {
            return this.validationCollection.Add((validation)obj);
        }
        
        /// <summary>
        /// Read-only; a rule is replaced by removing it and adding another.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public validation this[int index]
        {
            get
            {
                return (validation)this.validationCollection[index];
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Count
        {
            get
            {
                return this.validationCollection.Count;
            }
        }
        
        public void Clear()
        {
            this.validationCollection.Clear();
        }
        
        /// <summary>
        /// Fetches the rule before removing it so the caller gets back what was taken out.
        /// </summary>
        public validation Remove(int index)
        {
            validation ret = (validation)this.validationCollection[index];
            this.validationCollection.Remove((validation)ret);
            return ret;
        }
        
        /// <summary>
        /// Same ArrayList view as the form's Remove(object); the cast needs the rule list to be an
        /// ArrayList at run time.
        /// </summary>
        public void Remove(object obj)
        {
            ((ArrayList)this.validationCollection).Remove(obj);
        }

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
        /// Lazily created like the form's column list; the wrapper members above all work on the
        /// list this getter returns.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public validationCollection validationCollection {
            get {
                if ((this.__validationCollection == null))
                {
                    this.__validationCollection = new validationCollection();
                }
                return this.__validationCollection;
            }
            set {
                this.__validationCollection = value;
            }
        }
        
        public EditColumn() {
        }
        
        public void MakeSchemaCompliant() {
        }
        
        /// <summary>
        /// Static and shared by all EditColumn objects; it fires for columns only, not for their
        /// rules.
        /// </summary>
        public static event DepthFirstTraversalDelegate DepthFirstTraversalEvent;
        
        /// <summary>
        /// When called from EditObject's walk, the parent is the form; the column reports itself,
        /// then each rule with itself as parent, giving a three-level walk of form, column and
        /// rule.
        /// </summary>
        public void DepthFirstTraversal(object parent, object context) 
        {
            if (null != DepthFirstTraversalEvent) DepthFirstTraversalEvent(this, parent, context); 
            // Reads the field directly, so walking a column without rules leaves its list null.
            if (((this.__validationCollection != null) 
                        && (this.__validationCollection.Count > 0))) 
            {
        	    System.Collections.IEnumerator enumerator = null;
                try
                {
        	        enumerator = this.__validationCollection.GetEnumerator();
        	        while (enumerator.MoveNext())
        	        {
        		        // Each rule is a leaf, so this call only raises the validation event.
        		        validation item = enumerator.Current as validation;
        		        item.DepthFirstTraversal(this, context);
        	        }
        	    }
            	finally{ IDisposable enumDisp = enumerator as IDisposable; if (enumDisp != null) enumDisp.Dispose(); }
            }
        }
    }
    
    /// <summary>
    /// One rule for a form field as a pair of text attributes; this code gives Type and Data no
    /// meaning, leaving that to whatever reads them.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="validation")]
    public class validation {
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Type", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Data", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Data;

        /// <summary>
        /// Plain wrapper over the Type attribute field; no check is made on the value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Type {
            get {
                return this.__Type;
            }
            set {
                this.__Type = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Data {
            get {
                return this.__Data;
            }
            set {
                this.__Data = value;
            }
        }
        
        public validation() {
        }
        
        public void MakeSchemaCompliant() {
        }
        
        /// <summary>
        /// Static, so one subscription sees every rule in every walk.
        /// </summary>
        public static event DepthFirstTraversalDelegate DepthFirstTraversalEvent;
        
        /// <summary>
        /// Leaf of the walk; when called from a column's walk, the parent it reports is the
        /// EditColumn that holds the rule.
        /// </summary>
        public void DepthFirstTraversal(object parent, object context) { if (null != DepthFirstTraversalEvent) DepthFirstTraversalEvent(this, parent, context); }
    }
    
    /// <summary>
    /// Same shape as EditObject, but for a search form: size and top offset plus repeated
    /// SearchColumn elements. Its columns hold no rules, so a walk stops one level below the form.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SearchObject")]
    public class SearchObject {
        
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
        /// Each column appears as a SearchColumn element directly under SearchObject, with no
        /// wrapping element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="SearchColumn", Type=typeof(SearchColumn), IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SearchColumnCollection __SearchColumnCollection;

        /// <summary>
        /// COM enumerator id as on EditObject; foreach over a SearchObject yields its SearchColumn
        /// objects.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        public IEnumerator GetEnumerator() 
        { 
        	return this.SearchColumnCollection.GetEnumerator(); 
        }
        
        /// <summary>
        /// Hands the column to the list and returns the list's result.
        /// </summary>
        public SearchColumn Add(SearchColumn obj)
        {
            return this.SearchColumnCollection.Add((SearchColumn)obj);
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public SearchColumn this[int index]
        {
            get
            {
                return (SearchColumn)this.SearchColumnCollection[index];
            }
        }
        
        /// <summary>
        /// Reading Count creates an empty list when none exists, which does not change the XML
        /// written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Count
        {
            get
            {
                return this.SearchColumnCollection.Count;
            }
        }
        
        public void Clear()
        {
            this.SearchColumnCollection.Clear();
        }
        
        /// <summary>
        /// Fetches the column before removing it so it can be returned.
        /// </summary>
        public SearchColumn Remove(int index)
        {
            SearchColumn ret = (SearchColumn)this.SearchColumnCollection[index];
            this.SearchColumnCollection.Remove((SearchColumn)ret);
            return ret;
        }
        
        /// <summary>
        /// The cast needs the column list to be an ArrayList at run time.
        /// </summary>
        public void Remove(object obj)
        {
            ((ArrayList)this.SearchColumnCollection).Remove(obj);
        }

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
        /// Lazy getter: a null field becomes an empty list on first read, and setting null starts
        /// over on the next read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public SearchColumnCollection SearchColumnCollection {
            get {
                if ((this.__SearchColumnCollection == null))
                {
                    this.__SearchColumnCollection = new SearchColumnCollection();
                }
                return this.__SearchColumnCollection;
            }
            set {
                this.__SearchColumnCollection = value;
            }
        }
        
        public SearchObject() {
        }
        
        public void MakeSchemaCompliant() {
        }
        
        /// <summary>
        /// Fires for search forms only; search columns have their own event.
        /// </summary>
        public static event DepthFirstTraversalDelegate DepthFirstTraversalEvent;
        
        /// <summary>
        /// Pre-order: the form is reported first, then each search column with the form as parent
        /// and the same context.
        /// </summary>
        public void DepthFirstTraversal(object parent, object context) 
        {
            if (null != DepthFirstTraversalEvent) DepthFirstTraversalEvent(this, parent, context); 
            // Uses the field, so a walk never creates an empty column list.
            if (((this.__SearchColumnCollection != null) 
                        && (this.__SearchColumnCollection.Count > 0))) 
            {
        	    System.Collections.IEnumerator enumerator = null;
                try
                {
        	        enumerator = this.__SearchColumnCollection.GetEnumerator();
        	        while (enumerator.MoveNext())
        	        {
        		        // Each column is a leaf, so this raises only the SearchColumn event.
        		        SearchColumn item = enumerator.Current as SearchColumn;
        		        item.DepthFirstTraversal(this, context);
        	        }
        	    }
            	finally{ IDisposable enumDisp = enumerator as IDisposable; if (enumDisp != null) enumDisp.Dispose(); }
            }
        }
    }
    
    /// <summary>
    /// One search form field, with the same five text attributes as a view column and no children.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SearchColumn")]
    public class SearchColumn {
        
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
        /// Text rather than bool; any spelling in the XML is kept as written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="IsSelected", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __IsSelected;
        
        /// <summary>
        /// Text rather than a number; ordering by it without parsing puts "10" before "2".
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Index", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Index;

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
        
        public SearchColumn() {
        }
        
        public void MakeSchemaCompliant() {
        }
        
        /// <summary>
        /// Static; shared by every SearchColumn in the process.
        /// </summary>
        public static event DepthFirstTraversalDelegate DepthFirstTraversalEvent;
        
        /// <summary>
        /// Leaf of the walk; the parent is the SearchObject when called from that form's walk.
        /// </summary>
        public void DepthFirstTraversal(object parent, object context) { if (null != DepthFirstTraversalEvent) DepthFirstTraversalEvent(this, parent, context); }
    }
    
    /// <summary>
    /// A search result grid: size and top offset plus repeated SearchResultColumn elements, one per
    /// grid column. Its walk is two levels deep, grid then columns.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SearchResultObject")]
    public class SearchResultObject {
        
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
        /// Each result column appears as a SearchResultColumn element directly under
        /// SearchResultObject, with no wrapping element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="SearchResultColumn", Type=typeof(SearchResultColumn), IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SearchResultColumnCollection __SearchResultColumnCollection;

        /// <summary>
        /// COM enumerator id; foreach over a SearchResultObject yields its result columns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        public IEnumerator GetEnumerator() 
        { 
        	return this.SearchResultColumnCollection.GetEnumerator(); 
        }
        
        /// <summary>
        /// Hands the column to the list and returns the list's result.
        /// </summary>
        public SearchResultColumn Add(SearchResultColumn obj)
        {
            return this.SearchResultColumnCollection.Add((SearchResultColumn)obj);
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public SearchResultColumn this[int index]
        {
            get
            {
                return (SearchResultColumn)this.SearchResultColumnCollection[index];
            }
        }
        
        /// <summary>
        /// Reading Count creates an empty list when none exists; the XML written stays the same.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Count
        {
            get
            {
                return this.SearchResultColumnCollection.Count;
            }
        }
        
        public void Clear()
        {
            this.SearchResultColumnCollection.Clear();
        }
        
        /// <summary>
        /// Fetches the column before removing it so it can be returned.
        /// </summary>
        public SearchResultColumn Remove(int index)
        {
            SearchResultColumn ret = (SearchResultColumn)this.SearchResultColumnCollection[index];
            this.SearchResultColumnCollection.Remove((SearchResultColumn)ret);
            return ret;
        }
        
        /// <summary>
        /// The cast needs the column list to be an ArrayList at run time.
        /// </summary>
        public void Remove(object obj)
        {
            ((ArrayList)this.SearchResultColumnCollection).Remove(obj);
        }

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
        /// Lazy getter, shared by every wrapper member above; assigning another grid's list makes
        /// both grids share it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public SearchResultColumnCollection SearchResultColumnCollection {
            get {
                if ((this.__SearchResultColumnCollection == null))
                {
                    this.__SearchResultColumnCollection = new SearchResultColumnCollection();
                }
                return this.__SearchResultColumnCollection;
            }
            set {
                this.__SearchResultColumnCollection = value;
            }
        }
        
        public SearchResultObject() {
        }
        
        public void MakeSchemaCompliant() {
        }
        
        /// <summary>
        /// Fires for result grids only; result columns raise their own event.
        /// </summary>
        public static event DepthFirstTraversalDelegate DepthFirstTraversalEvent;
        
        /// <summary>
        /// Pre-order: the grid is reported first, then each result column with the grid as parent
        /// and the same context.
        /// </summary>
        public void DepthFirstTraversal(object parent, object context) 
        {
            if (null != DepthFirstTraversalEvent) DepthFirstTraversalEvent(this, parent, context); 
            // Uses the field, so walking a grid with no columns leaves its list null.
            if (((this.__SearchResultColumnCollection != null) 
                        && (this.__SearchResultColumnCollection.Count > 0))) 
            {
        	    System.Collections.IEnumerator enumerator = null;
                try
                {
        	        enumerator = this.__SearchResultColumnCollection.GetEnumerator();
        	        while (enumerator.MoveNext())
        	        {
        		        // Each result column is a leaf, so this raises only the SearchResultColumn
        		        // event.
        		        SearchResultColumn item = enumerator.Current as SearchResultColumn;
        		        item.DepthFirstTraversal(this, context);
        	        }
        	    }
            	finally{ IDisposable enumDisp = enumerator as IDisposable; if (enumDisp != null) enumDisp.Dispose(); }
            }
        }
    }
    
    /// <summary>
    /// One result grid column, with the same five text attributes as a view column and no children.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SearchResultColumn")]
    public class SearchResultColumn {
        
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
        /// Text rather than bool; read back exactly as written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="IsSelected", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __IsSelected;
        
        /// <summary>
        /// Text rather than a number; ordering by it without parsing puts "10" before "2".
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Index", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Index;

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
        
        public SearchResultColumn() {
        }
        
        public void MakeSchemaCompliant() {
        }
        
        /// <summary>
        /// Static; shared by every SearchResultColumn in the process.
        /// </summary>
        public static event DepthFirstTraversalDelegate DepthFirstTraversalEvent;
        
        /// <summary>
        /// Leaf of the walk; the parent is the SearchResultObject when called from that grid's
        /// walk.
        /// </summary>
        public void DepthFirstTraversal(object parent, object context) { if (null != DepthFirstTraversalEvent) DepthFirstTraversalEvent(this, parent, context); }
    }
    
    /// <summary>
    /// Holds constants for this schema; only SchemaVersion is declared.
    /// </summary>
    public struct Declarations
    {
         /// <summary>
         /// Being a const, the value is compiled into every caller, so changing it here needs those
         /// callers rebuilt.
         /// </summary>
         public const string SchemaVersion = "";
    }
    
    /// <summary>
    /// Signature of every traversal event: instance is the object being visited, parent is whatever
    /// its caller passed (the containing object for columns and rules, the caller's choice at the
    /// root), and context is the object given to the first call, passed down untouched.
    /// </summary>
    public delegate void DepthFirstTraversalDelegate(object instance, object parent, object context);
}
