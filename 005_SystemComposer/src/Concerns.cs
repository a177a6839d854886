/*
 * Groups string identifiers for application functions together with an attribute that carries one
 * or more of them. Code can then be tagged with the functions it belongs to.
 */
using System;

namespace SystemComposer
{
    public class Concerns
    {
        /// <summary>
        /// Attribute that holds the identifiers passed to its constructor. IDs is the params array
        /// as given, so it is empty when no arguments are passed.
        /// </summary>
        public class FunctionAttribute : Attribute
        {
            public string[] IDs { get; private set; }

            public FunctionAttribute(params string[] id)
            {
                IDs = id;
            }
        }

        /// <summary>
        /// Constant identifier strings usable as FunctionAttribute arguments; the shown code gives
        /// their values no further meaning.
        /// </summary>
        public class Functions
        {
            public const string BasicFileShellFunctions = "41ed4567-0db4-4c12-9059-1cd3cbd8df5a";
            public const string Editor = "e407831a-5eea-44ff-acfd-0626a1433ca8";
            public const string Explorer = "abb1479d-4893-43b2-b771-5c912a06c2a5";
            public const string ImageViewer = "e1b38c95-9de7-41ef-8c35-cf51d1c983d4";
            public const string ExportToWord = "f6fc3dc3-b0e8-49f0-843a-2c27eba8e70f";
            public const string ExportAsImage = "65c81283-d136-4a08-bcb9-6e131db9cf77";
            public const string CopyAsXmlToClipboard = "113a0516-4479-4267-a06c-16bda2bdd9fb";
            public const string FreemindIntegration = "fe4c9064-d98c-4b3f-b3f5-e37a4a46a4d6";
            public const string ExcelIntegration = "60fff37b-4ce7-4d6a-9af6-972aa6a62d02";
            public const string SourceTracing = "83313393-cb79-4135-a52f-968be1a00a79";
        }
    }
}
