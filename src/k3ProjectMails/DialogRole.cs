/*
 * Two-value choice for a dialog's role: New (0, the default) or Edit (1).
 */
namespace k3ProjectMails {
    public enum DialogRole {
        New,
        Edit
    }
}
