/*
 * Builds a project's web portal address from the portal base URL in the shared application
 * properties plus the template number and base ID.
 */
using MITETOR.classes;
using System;

namespace k3Projects
{
    internal static class LinkCreator
    {



        
     
        
        public static string GetLinkToPortal(this K3Daten.ProjectBaseTemplate projectBasetemplate)
        {
            string ProjectPortalAdress = MITETOR.classes.publicProperties.Instance().PropertiesClass.ProjectsWebPortalBaseURL;
            // The base URL is used exactly as stored, followed by "/Issue/", the template number,
            // "/ID/", the base ID and a trailing slash.
            return ProjectPortalAdress + "/Issue/" + projectBasetemplate.TemplateNumber + "/ID/" + projectBasetemplate.BaseID.ToString() + "/";
        }
    }
}
