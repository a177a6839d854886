/*
 * The constructor builds a FlowDocument once and hands it to the viewer: a bold title, the project
 * comment if there is one, then every suite of the test repository, depth first. AddSuites passes
 * its own heading as the numbering prefix and a deeper level into each recursion. Fonts therefore
 * shrink and numbers lengthen as the suite tree deepens. The document is not rebuilt when the
 * project changes later.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using QualitySpy.Models;

namespace QualitySpy.UI.Pages.Reports
{
    /// <summary>
    /// Shows the project's test plan, its suites and test cases, as a read-only document.
    /// </summary>
    [Concerns.Function(Concerns.Functions.Reports)]
    public partial class UcReports : UserControl
    {
        public UcReports(TestProject project)
        {
            InitializeComponent();

            var document = new FlowDocument();
            document.Blocks.Add(new Paragraph(new Run(project.Title)) { FontSize = 24, FontWeight = FontWeights.Bold });
            if (!string.IsNullOrEmpty(project.Comment))
                document.Blocks.Add(new Paragraph(new Run(project.Comment)));

            AddSuites(document.Blocks, project.TestRepository.RootTestSuites, 1);
            viewer.Document = document;
        }

        /// <summary>
        /// Each suite becomes a heading, numbered after its parent's, followed by its test cases.
        /// </summary>
        private static void AddSuites(BlockCollection blocks, IEnumerable<TestSuite> suites, int level, string prefix = "")
        {
            // The count restarts at 1 on each call, so each parent's children are numbered from 1.
            int number = 1;
            foreach (var suite in suites)
            {
                // For example, the second sub-suite of suite 3 gets prefix "3.", then "2", then
                // ".", which gives "3.2."; top-level suites start from the empty prefix and read
                // "1.", "2.", and so on.
                string heading = prefix + number++ + ".";
                // The size drops by 2 per level and stops falling at level 4: level 1 gives 18,
                // level 2 gives 16, and level 4 or deeper gives 12.
                blocks.Add(new Paragraph(new Run(heading + " " + suite.Title)) { FontSize = 20 - 2 * System.Math.Min(level, 4), FontWeight = FontWeights.Bold });
                if (!string.IsNullOrEmpty(suite.Description))
                    blocks.Add(new Paragraph(new Run(suite.Description)));

                // A suite without test cases gets no empty list.
                if (suite.TestCases.Count > 0)
                {
                    var list = new List();
                    foreach (var testCase in suite.TestCases)
                    {
                        var item = new Paragraph(new Bold(new Run(testCase.Title)));
                        if (!string.IsNullOrEmpty(testCase.Description))
                        {
                            item.Inlines.Add(new LineBreak());
                            item.Inlines.Add(new Run(testCase.Description));
                        }
                        list.ListItems.Add(new ListItem(item));
                    }
                    blocks.Add(list);
                }

                // Sub-suites follow the parent's test cases, so a parent's cases always come
                // before its children's headings.
                AddSuites(blocks, suite.SubSuites, level + 1, heading);
            }
        }
    }
}
