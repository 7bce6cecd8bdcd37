/*
 * An abstract host-side view of the extra tools add-in; it never sets its protected contract and
 * handle fields and leaves both to subclasses.
 */
using System.AddIn.Pipeline;
using MetaVideoEditorEvolved.AddIn.Contracts;

namespace MetaVideoEditorEvolved.AddIn.HostViews
{
    /// <summary>
    /// Vue des outils supplémentaires côté hôte.
    /// </summary>
    public abstract class ExtraToolsView
    {
        protected IExtraToolsContract extraToolsContract;
        protected ContractHandle handle;

        public abstract void ShowOption();
        public abstract bool HasOption();
    }
}
