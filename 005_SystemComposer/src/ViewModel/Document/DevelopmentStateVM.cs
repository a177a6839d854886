/*
 * Read-only wrapper that exposes a development state's title. FunctionVM.State finds instances of
 * it in the document's DevelopmentStates by matching the wrapped entity.
 */
using SystemComposer.Model;
using PurpleBox.Common.ViewModels;

namespace SystemComposer.ViewModel.Document
{
    public class DevelopmentStateVM:ViewModelBase<DevelopmentState>
    {
        private SpecificationDocumentVM doc;
        private DevelopmentState devState;

        public DevelopmentStateVM(DevelopmentState devState, SpecificationDocumentVM doc) : base(devState)
        {
            this.doc = doc;
            this.devState = devState;
        }

        public string Title { get { return devState.Title; } }
    }
}
