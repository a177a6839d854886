/*
 * Pairs a marker attribute with a table of string constants, so that types can be tagged with the
 * application feature they belong to. A type is tagged by writing
 * [Concerns.Function(Concerns.Functions.X)], as the image attachment model does. The attribute
 * only keeps the passed string in ID. The constants are fixed GUID-shaped strings, so they serve
 * as identifiers rather than display text.
 */
using System;

namespace QualitySpy
{
	public class Concerns
	{
		public Concerns()
		{
			
		}

		/// <summary>
		/// C# lets the Attribute suffix be dropped, so [Concerns.Function(...)] resolves to this
		/// class.
		/// </summary>
		public class FunctionAttribute : Attribute
		{
			/// <summary>
			/// Set only by the constructor, so the ID stays fixed once the attribute is built.
			/// </summary>
			public string ID { get; private set; }

			public FunctionAttribute(string id)
			{
				ID = id;
			}
		}

		/// <summary>
		/// Underscores in the names mirror a nesting, such as TestPlans_TestRepository_PlanEditor
		/// under TestPlans_TestRepository; the values themselves carry no such structure.
		/// </summary>
		public class Functions
		{
			/// <summary>
			/// Because these are const, each attribute use embeds the literal value in the tagged
			/// type's metadata.
			/// </summary>
			public const string BasicFileFunctions = "3f186c86-6356-4170-a9db-ff07f2903485";

			public const string ProjectHeader = "4b55993d-5514-4552-b97e-55369da6da79";

			public const string TestStrategy = "012d9b92-37d4-4353-81ad-76016c900ce5";

			public const string TestPlans = "7ab31236-da9b-4184-9d24-a79e1655c700";

			public const string TestPlans_TestRepository = "7a9264b6-e1fb-464e-9275-4f0a346d054c";

			public const string TestPlans_TestRepository_FreemindImport = "0b8089e5-3012-4ede-9676-26b73eed26f6";

			public const string TestPlans_TestRepository_TestLinkImport = "32009fd2-3174-4916-94a1-7cf914e7289d";

			public const string TestPlans_TestRepository_PlanEditor = "5f7d79e6-e84b-4043-b39d-eb1056e14d14";

			public const string TestPlans_PlanCompilations = "01ab99fc-c9a4-4aa4-be6b-ce2eb3a371a1";

			public const string TestRuns = "10f86478-d4b5-4562-bfc0-e0fe68acc3c1";

			public const string TestRuns_List = "81c6ec06-7212-4007-a877-1574e445d383";

			public const string TestRuns_TestRun = "265a823b-c2eb-4307-a9ec-c6bbb41b5ef4";

			public const string TestRuns_TestRun_Header = "e0016c49-5025-4027-bb94-854a10ee933c";

			public const string TestRuns_TestRun_Execution = "7cfc9665-3a34-4819-9d51-fe98d4e7a411";

			public const string TestRuns_TestRun_LightweightBugtracking  ="03630fda-f379-4c8e-b0aa-c8d144e30d3b";

			public const string TestRuns_ExportToFreemind = "37b52ba2-6cb6-45c1-af40-d5848ada7a1a";


			public const string Results = "eb5c599d-aa91-42d1-8a0e-a223297a8cca";

			public const string RiskCatalogue = "10820bfa-b9ef-49eb-9efa-c2deb50368f3";

			public const string Outline = "31708525-8060-4514-a0f5-58b6c08b5a41";

			public const string Reports = "dfb4fd7b-38f2-4beb-a42f-267712edce7b";
		}
	}
}
