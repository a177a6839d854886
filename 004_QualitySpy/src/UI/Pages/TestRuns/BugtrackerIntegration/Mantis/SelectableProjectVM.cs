/*
 * Flattens a tree of Mantis projects into one list for a selection control. It visits the tree
 * depth-first, so each project is followed directly by its subprojects. Every entry keeps its
 * depth, and its display name gets one arrow marker per level.
 */
using System.Collections.Generic;
using MantisConnector.MantisConnectService;

namespace QualitySpy.UI.Pages.TestRuns.BugtrackerIntegration.Mantis
{
    public class SelectableProjectVM
    {
        public static List<SelectableProjectVM> CreateIndentedList(IEnumerable<ProjectData> projects)
        {
            List<SelectableProjectVM> resultList = new List<SelectableProjectVM>();
            CreateIndentedList(resultList, 0, projects);
            return resultList;
        }

        private static void CreateIndentedList(List<SelectableProjectVM> resultList, int indentLevel, IEnumerable<ProjectData> projects)
        {
            foreach (ProjectData project in projects)
            {
                SelectableProjectVM item = new SelectableProjectVM(project, indentLevel);
                resultList.Add(item);
                // Each child is one level deeper than its parent, and the recursion stops at a
                // project whose subproject collection is empty.
                CreateIndentedList(resultList, indentLevel + 1, project.subprojects);
            }
        }


        private ProjectData project;
        internal ProjectData SourceObj { get { return project; } }

        private int indentLevel;

        public SelectableProjectVM(ProjectData project, int indentLevel)
        {
            this.project = project;
            this.indentLevel = indentLevel;
        }

        public string IndentedName
        {
            get { return GetIndent() + project.name; }
        }

        private string GetIndent()
        {
            string indent = "";

            // Depth 2 gives two markers before the name, and depth 0 gives the bare name.
            for(int i = 0;i<indentLevel;i++)
                indent = indent + " » ";

            return indent;
        }
    }
}
