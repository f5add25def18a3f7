/*
 * Holds Page records in a strongly typed list. Filter uses reflection to compare each item's
 * property named in every where clause with that clause's value, and deletes the item on an Equals
 * mismatch. Items are visited from last to first, and the same list is returned.
 */
using System;
using System.Collections.Generic;
using SubSonic;
using SubSonic.Utilities;
using System.Data;
using System.Xml.Serialization;


namespace EVDARIA.Dal{
	// Collections are defined on top of ActiveList to give you a strongly-typed
    // collection - important when databinding :). Plus, you can add logic or methods on to it

    [Serializable]
    public class PageCollection : ActiveList<Page, PageCollection>
    {
		public PageCollection() { }

        public PageCollection Filter ()
        {
           
            for (int i = this.Count - 1; i > -1; i--)
            {
                // Example: with two clauses, the first matching and the second not, the second
                // marks the item, it is removed, and the inner loop ends.
                Page o = this[i];
				foreach (SubSonic.Where w in this.wheres)
				{
                    bool remove = false;
		            System.Reflection.PropertyInfo pi = o.GetType().GetProperty(w.ColumnName);
		            if (pi.CanRead)
		            {
                       object val = pi.GetValue(o, null);
                       switch (w.Comparison) { 
                            case SubSonic.Comparison.Equals:
		                    if (!object.Equals(val, w.ParameterValue)) 
		                    {
			                    remove = true;
		                    }
                            break;
                    
                        
                            
                        }
                    }
                    if (remove)
                    {
					this.Remove(o);
                    break;
                    }
                    }
                }
            return this;
        }
        
        
    }
}
