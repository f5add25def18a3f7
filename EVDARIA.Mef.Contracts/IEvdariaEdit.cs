namespace EVDARIA.Mef.Contracts {
    using System.ComponentModel.Composition;
    using System.ComponentModel.Composition.Hosting;
    using EVDARIA.WebUi.Common;


    /// <summary>
    /// The interface for the EVDARIA edit object
    /// </summary>
    public interface IEvdariaEdit : IEvdariaControl {
        /// <summary>
        /// Gets / Sets the edit mode
        /// </summary>
        bool isInEditMode { get; set; }

        /// <summary>
        /// Gets / Sets the configuration for this edit
        /// </summary>
        EditObject EditConfiguration { get; set; }
    }
}
