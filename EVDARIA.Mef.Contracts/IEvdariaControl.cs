namespace EVDARIA.Mef.Contracts {
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.Composition.Hosting;


    /// <summary>
    /// The enumed list of control types available in EVDARIA
    /// </summary>
    public enum enControlType {  Label, Text, Numeric, DropDown, Calendar, CheckBox, Option, Grid, List, ListView, Multi, Other }



    /// <summary>
    /// The Base EVDARIA Control object, used for generics
    /// </summary>
    public interface IEvdariaControl : IDescriber, IEvent, IPartImportsSatisfiedNotification {
        /// <summary>
        /// Gets / Sets the provider used for this control - most likely connected to a grid or other data linked control. Do not use this with Search 
        /// </summary>
        string ProviderName { get; set; }

        /// <summary>
        /// Gets / Sets the width of the controls labels
        /// </summary>
        int LabelWidth { get; set; }

        /// <summary>
        /// Gets / Sets the Width of the controls value
        /// </summary>
        int ValueControlWidth { get; set; }

        /// <summary>
        /// Gets / Sets the Name of of this evdaria control - used when rendering and getting the controls label or label/value pair
        /// </summary>
        string LabelName { get; set; }

        /// <summary>
        /// Renders the presentation layer of this control
        /// </summary>
        void RenderPresentation();

        /// <summary>
        /// Sets the controls value
        /// </summary>
        /// <param name="value"></param>
        void SetValue(object value);

        /// <summary>
        /// Gets the controls value
        /// </summary>
        /// <returns>the controls value</returns>
        object GetValue();

        /// <summary>
        /// Gets / Sets An Int list of 'extended' control types that can be supported by this control
        /// </summary>
        List<int> ExtendedControlType { get; set; }

        /// <summary>
        /// Gets the enControlType of this object
        /// </summary>
        enControlType BaseControlType { get; }
    }
}
