namespace EVDARIA.Mef.Contracts {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel.Composition;
    using System.ComponentModel.Composition.Hosting;
    using System.Data;
    using EVDARIA.Mef.Contracts.Classes;


    /// <summary>
    /// The interface that specifies all needed abstract methods for interacting with a model
    /// </summary>
    public interface IModel: IPartImportsSatisfiedNotification, IDescriber{
        /// <summary>
        /// Gets / Sets the provider name - needed sometimes
        /// </summary>
        string ProviderName { get; set; }

        /// <summary>
        /// Creates a record in the current model
        /// </summary>
        /// <returns>the ID of the new record</returns>
        int Create(List<Field> fields, string tableName, string providerName);

        /// <summary>
        /// Updates a record in the current model
        /// </summary>
        /// <returns>if the update worked</returns>
        bool Update(List<Field> fields, string tableName, List<QueryField> queryFields, string providerName);

        /// <summary>
        /// Deletes a record in the current model
        /// </summary>
        /// <returns>if the delete worked</returns>
        bool Delete(string tableName, List<QueryField> queryFields, string providerName);

        /// <summary>
        /// Updates a record in the current model
        /// </summary>
        /// <returns>if the update worked</returns>
        bool UpdateByPrimaryKey(List<Field> fields, string tableName, int keyValue, string providerName);

        /// <summary>
        /// Gets an item from the database
        /// </summary>
        DataRow GetItem(string providerName, string tableName, List<QueryField> queryFields, List<string> returnFields);

        /// <summary>
        /// Gets an item from the database by its primary key only
        /// </summary>
        DataRow GetItemByPrimaryKey(string providerName, string tableName, int keyValue, List<string> returnFields);

        /// <summary>
        /// Gets an array of objects from the database
        /// </summary>
        /// <returns>a datarow[] array</returns>
        DataRow[] GetItemArray(string providerName, string tableName, List<QueryField> queryFields, List<string> returnFields);

        /// <summary>
        /// Executes some function that lays within the DAL
        /// </summary>
        /// <param name="functionName">The function to be called</param>
        /// <param name="vars">Array of objects used as arguments</param>
        /// <returns>the result of the function</returns>
        object ExecuteFunction(string functionName, object[] vars);

        /// <summary>
        /// Executes a direct SQL Query against the Database
        /// </summary>
        /// <returns>query results</returns>
        DataSet ExecuteDirectSQL(string query, string providerName);

        /// <summary>
        /// Executes a direct SQL Query against the Database
        /// </summary>
        /// <returns>query results</returns>
        DataSet ExecuteDirectSQL(string query, List<Field> parameters, string providerName);

        /// <summary>
        /// Gets the relations in the database
        /// </summary>
        /// <returns>List of defTable</returns>
        List<defTable> GetRelations();

        /// <summary>
        /// Gets all of the distinct table names in the providedDB
        /// </summary>
        /// <returns>List of defTable[]</returns>
        List<defTable> GetTables();

        List<Field> GetFields(string tableName);
    }
}
