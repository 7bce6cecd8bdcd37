using System;

namespace MetaVideoEditorEvolved.AddIn.Entity
{
    /// <summary>
    /// Requête de recherche auprès d'un fournisseur.
    /// </summary>
    [Serializable]
    public class ProviderSearchRequest
    {
        /// <summary>
        /// Part of a title to look for; the in-memory add-in ignores case.
        /// </summary>
        public string Title { get; set; }
    }
}
