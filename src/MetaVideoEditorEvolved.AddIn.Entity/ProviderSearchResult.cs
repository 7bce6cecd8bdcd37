using System;

namespace MetaVideoEditorEvolved.AddIn.Entity
{
    /// <summary>
    /// Résultat d'une recherche auprès d'un fournisseur.
    /// </summary>
    [Serializable]
    public class ProviderSearchResult
    {
        /// <summary>
        /// Either a movie Id or a serie Id; nothing records which.
        /// </summary>
        public int Id { get; set; }
        public string Title { get; set; }
    }
}
