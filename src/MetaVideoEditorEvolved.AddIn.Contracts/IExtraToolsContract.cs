using System.AddIn.Contract;

namespace MetaVideoEditorEvolved.AddIn.Contracts
{
    /// <summary>
    /// Contrat des outils supplémentaires.
    /// </summary>
    public interface IExtraToolsContract : IContract
    {
        /// <summary>
        /// The example host calls ShowOption only after HasOption returns true.
        /// </summary>
        void ShowOption();
        bool HasOption();
    }
}
