/*
 * Task progress states; the default value 0 is NotStarted, and Deferred is 4.
 */
namespace k3ProjectMails {
    public enum TaskStatus {
        NotStarted,
        InProgress,
        Completed,
        WaitingOnSomeoneElse,
        Deferred
    }
}
