namespace EVDARIA.Mef.Contracts {
    using System.ComponentModel.Composition;
    using System.ComponentModel.Composition.Hosting;

    using EVDARIA.Mef.Contracts.Classes;


    public delegate void ParentUpdate(UpdateEventArgs args);

    /// <summary>
    /// The evdaria event handler interface, used to link all of CEMs Objects together
    /// </summary>
    public interface IEvent {
        /// <summary>
        /// Handles all of the 'upwards propagating' update events that occur due to a lower control missing some paramets
        /// </summary>
        event ParentUpdate parentUpdate;

        /// <summary>
        /// Handles loading data
        /// </summary>
        /// <param name="id">identifies what you need to load</param>
        void LoadData(int id);
    }
}
