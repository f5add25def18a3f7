namespace EVDARIA.Mef.Contracts.Classes {
    using System.Collections.Generic;

    /// <summary>
    /// A table of the database and its fields, as a model describes it
    /// </summary>
    public class defTable {
        /// <summary>
        /// Gets / Sets the name of the table
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// Gets / Sets the fields of the table; for a relation, the foreign key fields with the table they point at as value
        /// </summary>
        public List<Field> Fields { get; set; }

        public defTable() {
            Fields = new List<Field>();
        }
    }
}
