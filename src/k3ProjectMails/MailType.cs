/*
 * Kinds of mail folder; Inbox is 0, so an unset MailType means Inbox.
 */
namespace k3ProjectMails {
    public enum MailType {
        Inbox,
        Deleted,
        Sent,
        Draft
    }
}
