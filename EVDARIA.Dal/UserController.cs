/*
 * Exposes create, read, update and delete operations on user records in a form that data-bound
 * controls can find through the DataObjectMethod attributes. Reads build a SubSonic query and load
 * its rows into a UserCollection. Writes fill a User entity from flat parameters and call Save,
 * passing the current identity name. That name is resolved lazily and cached in the instance.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.XPath;
using SubSonic;
using SubSonic.Utilities;

namespace EVDARIA.Dal
{
    //  <summary>
    //  Controller class for User
    //  </summary>
    [System.ComponentModel.DataObject]
    public class UserController
    {
        // Preload our schema..
        User thisSchemaLoad = new User();
        /// <summary>
        /// An empty string means the name has not been resolved yet, so if the identity name itself
        /// is empty, the lookup is repeated on every read.
        /// </summary>
        string userName = String.Empty;
        protected string UserName 
        {
            get
            {
                if (userName.Length == 0) 
                { 
                    // Outside an HTTP request there is no current context, so the thread's
                    // principal supplies the name instead.
                    if (System.Web.HttpContext.Current != null)
                    {
                        userName = System.Web.HttpContext.Current.User.Identity.Name;
                    }
                    else
                    {
                        userName = System.Threading.Thread.CurrentPrincipal.Identity.Name;
                    }
                }
                return userName;
            }
        }
    
	    [DataObjectMethod(DataObjectMethodType.Select, true)]
        public EVDARIA.Dal.UserCollection FetchAll()
        {
            EVDARIA.Dal.UserCollection coll = new EVDARIA.Dal.UserCollection();
            // A query on the schema with no conditions selects every user row.
            Query qry = new Query(EVDARIA.Dal.User.Schema);
            coll.LoadAndCloseReader(qry.ExecuteReader());
            return coll;
        }

        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public EVDARIA.Dal.UserCollection FetchByID(object UserId)
        {
            // This filters on the UserId column, so the collection holds zero rows or the matching
            // ones.
            EVDARIA.Dal.UserCollection coll = new EVDARIA.Dal.UserCollection().Where("UserId", UserId).Load();
            return coll;
        }

        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public EVDARIA.Dal.UserCollection FetchByQuery(Query qry)
        {
            EVDARIA.Dal.UserCollection coll = new EVDARIA.Dal.UserCollection();
            coll.LoadAndCloseReader(qry.ExecuteReader());
            return coll;
        }
        
	    [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public bool Delete(object UserId)
        {
            // The result is true only when exactly one row is reported as affected. Zero rows, for
            // an unknown id, gives false.
            return (EVDARIA.Dal.User.Delete(UserId) == 1);
        }
        
        [DataObjectMethod(DataObjectMethodType.Delete, false)]
        public bool Destroy(object UserId)
        {
            return (EVDARIA.Dal.User.Destroy(UserId) == 1);
        }
        
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public void Insert(string UserName,string Password,string EmailAddress,DateTime? CreatedDateTime,int? CreatedByUserId,DateTime? LastModifiedDateTime,int? LastModifiedByUserId)
	    {
		    EVDARIA.Dal.User item = new EVDARIA.Dal.User();
		    
            item.UserName = UserName;
            
            item.Password = Password;
            
            item.EmailAddress = EmailAddress;
            
            item.CreatedDateTime = CreatedDateTime;
            
            item.CreatedByUserId = CreatedByUserId;
            
            item.LastModifiedDateTime = LastModifiedDateTime;
            
            item.LastModifiedByUserId = LastModifiedByUserId;
            
	    
		    // Because the entity is newly constructed and never marked old, Save inserts it.
		    item.Save(this.UserName);
	    }
    	
	    [DataObjectMethod(DataObjectMethodType.Update, true)]
        public void Update(int UserId,string UserName,string Password,string EmailAddress,DateTime? CreatedDateTime,int? CreatedByUserId,DateTime? LastModifiedDateTime,int? LastModifiedByUserId)
	    {
		    EVDARIA.Dal.User item = new EVDARIA.Dal.User();
	        // Marking the new entity old and loaded lets Save treat it as an existing row keyed by
	        // UserId, without first reading that row. Every column, including the created fields,
	        // takes the passed values, so callers must supply all of them.
	        item.MarkOld();
	        item.IsLoaded = true;
		    
			item.UserId = UserId;
				
			item.UserName = UserName;
				
			item.Password = Password;
				
			item.EmailAddress = EmailAddress;
				
			item.CreatedDateTime = CreatedDateTime;
				
			item.CreatedByUserId = CreatedByUserId;
				
			item.LastModifiedDateTime = LastModifiedDateTime;
				
			item.LastModifiedByUserId = LastModifiedByUserId;
				
	    	
		    item.Save(this.UserName);
        }
	
    }
}
