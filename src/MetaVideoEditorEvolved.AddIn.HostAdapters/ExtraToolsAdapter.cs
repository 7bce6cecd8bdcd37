/*
 * Wraps an extra-tools contract as the host's ExtraToolsView, passing option display and the
 * option check straight to the add-in.
 */
using System.AddIn.Pipeline;

namespace MetaVideoEditorEvolved.AddIn.HostAdapters
{
    [HostAdapter]
    public class ExtraToolsAdapter  : HostViews.ExtraToolsView
    {
        public ExtraToolsAdapter(Contracts.IExtraToolsContract extraToolsContract)
        {
            this.extraToolsContract = extraToolsContract;
            // The ContractHandle holds a lifetime token on the contract, which keeps the add-in
            // loaded while this adapter is in use.
            this.handle = new ContractHandle(extraToolsContract);
        }

        public override void ShowOption()
        {
            extraToolsContract.ShowOption();
        }

        public override bool HasOption()
        {
            return extraToolsContract.HasOption();
        }
    }
}
