/*
 * An abstract host-side view that mirrors IProviderContract member for member, so host code calls
 * this class rather than the contract. It sets neither protected field, so subclasses must assign
 * providerContract and handle themselves.
 */
using System.AddIn.Pipeline;
using System.Collections.Generic;
using MetaVideoEditorEvolved.AddIn.Contracts;
using MetaVideoEditorEvolved.AddIn.Entity;

namespace MetaVideoEditorEvolved.AddIn.HostViews
{
    /// <summary>
    /// Vue du fournisseur côté hôte.
    /// </summary>
    public abstract class ProviderView
    {
        protected IProviderContract providerContract;
        protected ContractHandle handle;

        /// <summary>
        /// Callers such as the example iterate the returned list directly, so a subclass that
        /// returns null would make them throw.
        /// </summary>
        public abstract List<ProviderSearchResult> FindPossible(ProviderSearchRequest request);
        public abstract Movie FetchMovie(int movieId);
        public abstract Episode FetchEpisode(int serieId, int seasonNumber, int episodeNumber);
        public abstract Season FetchSeason(int serieId, int seasonNumber);
        public abstract Serie FetchSerie(int serieId);
        public abstract void ShowOption();
        public abstract bool HasOption();
    }
}
