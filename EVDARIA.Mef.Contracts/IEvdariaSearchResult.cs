namespace EVDARIA.Mef.Contracts {
    using System.ComponentModel.Composition;
    using System.ComponentModel.Composition.Hosting;
    using EVDARIA.WebUi.Common;

    /// <summary>
    /// The Result interface for the search class
    /// </summary>
    public interface IEvdariaSearchResult : IEvdariaControl {
        /// <summary>
        /// Gets / Sets the search result configuration object
        /// </summary>
        SearchResultObject SearchResultConfiguration { get; set; }
    }
}
