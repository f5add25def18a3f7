/*
 * Exposes data-source methods over the MenuAction table, each tagged with DataObjectMethod so a
 * designer-bound data source can find it. Reads fill a MenuActionCollection from one of three
 * sources: a whole-table Query, a MenuId filter, or a caller-supplied Query. Writes go through
 * MenuAction records or a delete Query. Insert and Update stamp the save with UserName, which is
 * looked up on first use from the web request or the thread principal and then kept in the
 * instance field.
 */
using System.Data;
using System.Data.Common;
using System.ComponentModel;
using SubSonic; 
using SubSonic.Utilities;
namespace EVDARIA.Dal
{
	/// <summary>
	/// Controller class for MenuAction
	/// </summary>
	[DataObject]
	public class MenuActionController
	{
    	// Preload our schema..
    	MenuAction thisSchemaLoad = new MenuAction();
    	string userName = string.Empty;
    	protected string UserName
    	{
			get
			{
    			// The name is looked up only while the cached value is empty, so an identity whose
    			// name is empty is looked up again on every access.
    			if (userName.Length == 0) 
    			{
    				// Outside a web request HttpContext.Current is null, so the thread's principal
    				// supplies the name instead.
    				if (System.Web.HttpContext.Current != null)
    				{
						userName=System.Web.HttpContext.Current.User.Identity.Name;
					}
    				else
    				{
						userName=System.Threading.Thread.CurrentPrincipal.Identity.Name;
					}
				}
				return userName;
			}
		}

		
		[DataObjectMethod(DataObjectMethodType.Select, true)]
        public MenuActionCollection FetchAll()
		{
            MenuActionCollection coll = new MenuActionCollection();
			Query qry = new Query(MenuAction.Schema);
            // LoadAndCloseReader reads every row into the collection and closes the reader
            // afterwards.
            coll.LoadAndCloseReader(qry.ExecuteReader());
            return coll;
		}

        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public MenuActionCollection FetchByID(object MenuId)
		{
            MenuActionCollection coll = new MenuActionCollection().Where("MenuId", MenuId).Load();
			return coll;
		}
		
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public MenuActionCollection FetchByQuery(Query qry)
		{
			MenuActionCollection coll = new MenuActionCollection();
			coll.LoadAndCloseReader(qry.ExecuteReader());
			return coll;
		}

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
		public bool Delete(object MenuId)
		{
			// True only when MenuAction.Delete returns exactly 1; any other count gives false.
			return (MenuAction.Delete(MenuId) == 1);
		}
		
		[DataObjectMethod(DataObjectMethodType.Delete, false)]
		public bool Destroy(object MenuId)
		{
			return (MenuAction.Destroy(MenuId) == 1);
		}
		
		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public bool Delete(int MenuId, int ActionId)
		{
	    Query qry = new Query(MenuAction.Schema);
			qry.QueryType = QueryType.Delete;
			// Both key columns are matched, so only the row linking this menu to this action is
			// targeted. The method returns true once Execute completes without throwing, whatever
			// the row count.
			qry.AddWhere("MenuId", MenuId).AND("ActionId", ActionId);
			qry.Execute();
		    return true;
		}
		
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
		public void Insert(int MenuId,int ActionId)
		{
			MenuAction item = new MenuAction();
			item.MenuId = MenuId;
			item.ActionId = ActionId;
			
			item.Save(UserName);
		}
		
        [DataObjectMethod(DataObjectMethodType.Update, true)]
		public void Update(int MenuId,int ActionId)
		{
			MenuAction item = new MenuAction();
			// MarkOld flags the fresh item as an existing row, so Save updates the row for the
			// values set below instead of inserting one.
			item.MarkOld();
			item.IsLoaded=true;
		    item.MenuId = MenuId;
			item.ActionId = ActionId;
	
			item.Save(UserName);
		}
		
	}
}
