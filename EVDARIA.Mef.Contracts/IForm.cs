namespace EVDARIA.Mef.Contracts {
    using System.ComponentModel.Composition;
    using System.ComponentModel.Composition.Hosting;

    /// <summary>
    /// The form interface, describes the basic needs of EVDARIA's main object, the EVDARIAForm
    /// </summary>
    public interface IForm : IDescriber, IPartImportsSatisfiedNotification, IMenuBar, IEvent {
        /// <summary>
        /// Gets the main window object of this form
        /// </summary>
        IForm ExporterObject { get; }

        /// <summary>
        /// Gets / Sets whether or not this form is visible or not
        /// </summary>
        bool Visible { get; set; }
    }
}
