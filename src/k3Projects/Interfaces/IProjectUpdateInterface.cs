/*
 * Observer contract: UpdateData receives the IProjectUpdates subject as its argument, pairing with
 * that interface.
 */
namespace k3Projects.Interfaces {
    public interface IProjectUpdateInterface {
        void UpdateData(IProjectUpdates subject);
    }
}
