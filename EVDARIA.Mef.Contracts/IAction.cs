namespace EVDARIA.Mef.Contracts {
    using System;
    using System.ComponentModel.Composition;
    using System.ComponentModel.Composition.Hosting;
    using EVDARIA.Mef.Contracts.Classes;


    /// <summary>
    /// The IAction interface describes an executable action
    /// </summary>
    public interface IAction : IPartImportsSatisfiedNotification, IDescriber {
        /// <summary>
        /// The execute function against this Action object
        /// </summary>
        /// <returns>the result of the derived action</returns>
        object ExecuteFunction(string functionName, object[] vars);
    }
}
