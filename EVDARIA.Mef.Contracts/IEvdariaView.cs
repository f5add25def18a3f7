namespace EVDARIA.Mef.Contracts {
    using System.ComponentModel.Composition;
    using System.ComponentModel.Composition.Hosting;
    using EVDARIA.WebUi.Common;


    /// <summary>
    /// The evdaria view interface, used for all of CEMs views
    /// </summary>
    public interface IEvdariaView : IEvdariaControl {
        /// <summary>
        /// Gets / Sets the view mode
        /// </summary>
        bool isInViewMode { get; set; }

        /// <summary>
        /// Gets / Sets the configuration for this view
        /// </summary>
        ViewObject ViewConfiguration { get; set; }
    }
}
