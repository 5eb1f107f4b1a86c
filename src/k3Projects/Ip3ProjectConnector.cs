/*
 * Contract for opening a project from a K3Daten project base template.
 */
using k3Projects;

namespace k3Projects
{
    public interface Ip3ProjectConnector
    {
        void OpenProject(K3Daten.ProjectBaseTemplate basetemplate);

    }
}
