namespace EVDARIA.Mef.Contracts.Classes {
    using System.Data;

    /// <summary>
    /// A named value of a record, used by models to build their queries
    /// </summary>
    public class Field {
        /// <summary>
        /// Gets / Sets the name of the field (the column)
        /// </summary>
        public string FieldName { get; set; }

        /// <summary>
        /// Gets / Sets the value of the field
        /// </summary>
        public object FieldValue { get; set; }

        /// <summary>
        /// Gets / Sets the data type of the field
        /// </summary>
        public DbType FieldDataType { get; set; }

        public Field() {
        }
    }
}
