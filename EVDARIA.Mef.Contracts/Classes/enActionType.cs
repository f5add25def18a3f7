/*
 * Lists the kinds of update that UpdateEventArgs.Action can name.
 */
namespace EVDARIA.Mef.Contracts.Classes {
    public enum enActionType {
        UpdateMenu,
        UpdateControl,
        UpdateTree,
        UpdatePage,
    }
}
