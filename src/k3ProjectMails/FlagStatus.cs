/*
 * Follow-up flag states, from dated choices through Custom to Completed; Today is 0, the default.
 */
namespace k3ProjectMails {
    public enum FlagStatus {
        Today,
        Tomorrow,
        ThisWeek,
        NextWeek,
        NoDate,
        Custom,
        Completed
    }
}
