/*
 * Subject contract with Attach, Detach and Notify over IProjectUpdateInterface observers.
 */
namespace k3Projects.Interfaces {
    public interface IProjectUpdates {
        void Attach(IProjectUpdateInterface observer);
        void Detach(IProjectUpdateInterface observer);
        void Notify();
    }
}
