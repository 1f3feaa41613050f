/*
 * Lists user roles, from ADMIN at zero through MANAGER and CASHIER to STAFF.
 */
namespace FenleZo {
public enum Roles {
	ADMIN = 0,
	MANAGER = 1,
	CASHIER = 2,
	STAFF = 3
}
}
