namespace EVDARIA.Mef.Contracts {
    using System.Linq;
    using System.ComponentModel.Composition;
    using System.ComponentModel.Composition.Hosting;


    /// <summary>
    /// The Evdaria Master interface
    /// </summary>
    public interface IMaster : IForm{
        /// <summary>
        /// Gets / Sets the number of rows per page
        /// </summary>
        int RowsPerPage { get; set; }

        /// <summary>
        /// Gets / Sets the modelname to be used (EVDARIA)
        /// </summary>
        string ModelUsed { get; set; }

        /// <summary>
        /// Loads the master - from the bottom up
        /// </summary>
        /// <param name="metaData"></param>
        void LoadMaster(string metaData, string providerName);
    }
}
