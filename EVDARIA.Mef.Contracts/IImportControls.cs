namespace EVDARIA.Mef.Contracts {
    using System.Collections.Generic;
    using System.ComponentModel.Composition;


    /// <summary>
    /// The Import control interface, provides all of the needed import objects 
    /// </summary>
    public interface IImportControls {
        /// <summary>
        /// The collection of dynamically imported evdaria controls
        /// </summary>
        List<IEvdariaControl> ImportedControls { get; set; }
    }
}
