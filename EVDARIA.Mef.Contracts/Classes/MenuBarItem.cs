namespace EVDARIA.Mef.Contracts.Classes {
    /// <summary>
    /// One item of a control's menu bar
    /// </summary>
    public class MenuBarItem {
        /// <summary>
        /// Gets / Sets the text shown on the item
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Gets / Sets the command the item hands to MenuItemClicked
        /// </summary>
        public string Command { get; set; }

        /// <summary>
        /// Gets / Sets the image file of the item
        /// </summary>
        public string Image { get; set; }

        /// <summary>
        /// Gets / Sets the tooltip of the item
        /// </summary>
        public string ToolbarTip { get; set; }
    }
}
