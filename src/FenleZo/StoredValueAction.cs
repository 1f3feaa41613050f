/*
 * Lists stored value actions: activation, load, unload and balance retrieval.
 */
namespace FenleZo {
public enum StoredValueAction {
	ACTIVATED = 0,
	LOADED = 1,
	UNLOADED = 2,
	BALANCE_RETRIEVED = 3
}
}
