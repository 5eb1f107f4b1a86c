/*
 * Three task categories; an unset value defaults to HouseChores, which is 0.
 */
namespace k3ProjectMails {
    public enum TaskCategory {
        HouseChores,
        Shopping,
        Office
    }
}
