namespace EVDARIA.Mef.Contracts {
    /// <summary>
    /// The 'view modes' of EVDARIA
    /// </summary>
    public enum enPresentationType {
        /// <summary>
        /// The object should be viewed in view mode
        /// </summary>
        View,

        /// <summary>
        /// The object should be viewed in edit mode
        /// </summary>
        Edit
    }
}
