namespace EVDARIA.Mef.Contracts.Classes {
    /// <summary>
    /// The arguments of an 'upwards propagating' update event
    /// </summary>
    public class UpdateEventArgs {
        /// <summary>
        /// Gets / Sets the object that raised the update
        /// </summary>
        public object Sender { get; set; }

        /// <summary>
        /// Gets / Sets the element (tag) that is updated
        /// </summary>
        public string Element { get; set; }

        /// <summary>
        /// Gets / Sets what should be done
        /// </summary>
        public enActionType Action { get; set; }

        /// <summary>
        /// Gets / Sets the object of the update
        /// </summary>
        public object UpdateObject { get; set; }
    }
}
