namespace EVDARIA.Mef.Contracts.Classes {
    public enum Operand { Is, Equals, EqualsOrGreater, EqualsOrLess, Is_Not}


    /// <summary>
    /// The specialized version of the Field object - specifically used by models
    /// </summary>
    public class QueryField : Field {
        /// <summary>
        /// Gets / Sets the operand to be used on the fields value
        /// </summary>
        public Operand Operand { get; set; }

        public QueryField() : base() {
            
        }
    }
}
