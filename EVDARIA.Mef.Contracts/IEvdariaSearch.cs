namespace EVDARIA.Mef.Contracts {
    using System.ComponentModel.Composition;
    using System.ComponentModel.Composition.Hosting;
    using EVDARIA.WebUi.Common;


    /// <summary>
    /// The EVDARIA Search Interface
    /// </summary>
    public interface IEvdariaSearch : IEvdariaControl {
        /// <summary>
        /// Gets / Sets the configuration for this search
        /// </summary>
        SearchObject SearchConfiguration { get; set; }
    }
}
