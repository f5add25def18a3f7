namespace EVDARIA.Mef.Contracts {
    using System;
    using System.ComponentModel.Composition;
    using System.ComponentModel.Composition.Hosting;
    using EVDARIA.Mef.Contracts.Classes;

    /// <summary>
    /// The IDescriber interface describes what all the objects within the framework will look like
    /// </summary>
    public interface IDescriber {
        /// <summary>
        /// The name of the object
        /// </summary>
        string ObjectName { get; }

        /// <summary>
        /// The version number of the object
        /// </summary>
        string Version { get; }

        /// <summary>
        /// The authors name of the object
        /// </summary>
        string Author { get; }
    }
}
