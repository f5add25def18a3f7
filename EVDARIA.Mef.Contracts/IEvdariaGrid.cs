namespace EVDARIA.Mef.Contracts {
    using System.ComponentModel.Composition;
    using System.ComponentModel.Composition.Hosting;
    using EVDARIA.WebUi.Common;


    /// <summary>
    /// The EVDARIA Grid interface
    /// </summary>
    public interface IEvdariaGrid : IEvdariaControl {
        /// <summary>
        /// Gets / Sets a grids Datasource
        /// </summary>
        object DataSource { get; set; }

        /// <summary>
        /// Gets / Sets the grids current Row
        /// </summary>
        object CurrentRow { get; set; }

        /// <summary>
        /// Gets / Sets the Grids WIDTH
        /// </summary>
        int Width { get; set; }

        /// <summary>
        /// Gets / Sets the Grids Height
        /// </summary>
        int Height { get; set; }

        /// <summary>
        /// Binds a grids datasource to the main datasource
        /// </summary>
        void BindData();

        /// <summary>
        /// Binds an external datasource to this grid
        /// </summary>
        /// <param name="DataSource">the data source object to be bound to this grid</param>
        void BindData(object DataSource);
        
        /// <summary>
        /// Gets the current selected item
        /// </summary>
        void GetCurrent();


        /// <summary>
        /// Gets / Sets the configuration for this grid
        /// </summary>
        GridObject GridConfiguration { get; set; }
    }
}
