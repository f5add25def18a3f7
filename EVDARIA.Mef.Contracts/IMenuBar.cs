namespace EVDARIA.Mef.Contracts {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.Composition.Hosting;
    using EVDARIA.Mef.Contracts.Classes;


    public interface IMenuBar {
        /// <summary>
        /// Returns the list of menu items
        /// </summary>
        List<MenuBarItem> MenuItems { get; }

        /// <summary>
        /// The clicked menu item action
        /// </summary>
        /// <param name="sender">the object that was clicked</param>
        /// <param name="e">the args of that object</param>
        void MenuItemClicked(object sender, EventArgs e);
    }
}
