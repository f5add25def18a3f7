/*
 * Names four node kinds: row, cell, group and control.
 */
namespace EVDARIA.Mef.Contracts.Classes {
    public enum enNodeType {
        Row,
        Cell,
        Group,
        Control,
    }
}
