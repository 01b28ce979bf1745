/*
 * Keeps every open project keyed by the editor tab page that shows it, and finds a game project by
 * Guid, skipping set projects and returning null when none matches.
 */
namespace O8XEditor
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class DataStorage
    {
        public static Dictionary<TabPage, OctgnProject> Projects = new Dictionary<TabPage, OctgnProject>();

        public static OctgnGameProject GetGameByGuid(Guid id)
        {
            foreach (OctgnProject project in Projects.Values) {
                if (project is OctgnGameProject && project.Guid == id) {
                    return project as OctgnGameProject;
                }
            }

            return null;
        }
    }
}
